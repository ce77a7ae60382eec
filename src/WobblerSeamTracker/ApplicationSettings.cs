/*
 * Stores string key/value settings as "key=value" lines in a user-, domain- and assembly-scoped
 * isolated-storage file. The constructor loads the file into a Hashtable. saveSetting changes one
 * entry and, if the value really changed, rewrites the whole file from the table. The name gets a
 * "_dat" suffix plus an optional config number, so ("cam", 2) uses "cam_dat2".
 */
using System;
using System.Collections;
using System.IO;
using System.IO.IsolatedStorage;

namespace WobblerSeamTracker{
    class ApplicationSettings{
        private string filename;
        private Hashtable settings;
        private IsolatedStorageFile isoStore;

        //constructors
        public ApplicationSettings(string filename){
            settings = new Hashtable();
            this.filename = filename + "_dat";
            readFile();
        }

        public ApplicationSettings(string filename, int configNumber) {
            settings = new Hashtable();
            this.filename = filename + "_dat" + configNumber.ToString();
            readFile();
        }

        private void readFile(){
            try{
                isoStore = IsolatedStorageFile.GetStore(IsolatedStorageScope.User|
                                                        IsolatedStorageScope.Domain|
                                                        IsolatedStorageScope.Assembly, null, null);
                // A missing file is created empty, so later saves and loads find it.
                if (!isoStore.FileExists(filename)){
                    isoStore.CreateFile(filename).Close();
                }else{
                    //read
                    try{
                        using (IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(filename, FileMode.Open, isoStore)){
                            using (StreamReader reader = new StreamReader(isoStream)){
                                try{
                                    while (!reader.EndOfStream){
                                        string temp = reader.ReadLine();
                                        // Lines without "=" are skipped. The split is at the first
                                        // "=", so "a=b=c" gives key "a" and value "b=c". A key
                                        // repeated later in the file overwrites the earlier value.
                                        if (temp.IndexOf("=") != -1){
                                            string key = temp.Substring(0, temp.IndexOf("="));
                                            string value = temp.Substring(temp.IndexOf("=") + 1, temp.Length - (temp.IndexOf("=") + 1));
                                            updateTable(key, value);
                                        }
                                    }
                                }catch{
                                    //broke out
                                }finally{
                                    reader.Close();
                                }
                            }
                        }
                    }catch{
                        //ignore
                    }
                }
            }catch{
                //ignore
            }
        }

        public void saveSetting(string key, string value){
            // Saving a value equal to the stored one skips the file write.
            if (!updateTable(key, value))          
                return;

            if (isoStore.FileExists(filename)){
                try{
                    // The file is deleted and then rewritten in full, because every entry in the
                    // table is written out again. Line order follows the Hashtable, not the order
                    // of the original file.
                    isoStore.DeleteFile(filename);
                }catch (System.IO.IOException e){
                    Console.WriteLine("IO Exception" + e.ToString());
                }
            }

            using (IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(filename, FileMode.OpenOrCreate, isoStore)){
                using (StreamWriter writer = new StreamWriter(isoStream)){
                    foreach (DictionaryEntry entry in settings){
                        writer.WriteLine(entry.Key + "=" + entry.Value); 
                    }
                    writer.Close();
                }
            }
        }

        private bool updateTable(string key, string value){
            if (!settings.ContainsKey(key)){
                settings.Add(key, value);
            }else{
                // The new value is compared as a string with the stored one. A false result tells
                // saveSetting that nothing changed.
                if (settings[key].ToString() == value){
                    return false;
                }
                else{
                    settings[key] = value;
                }
            }
            return true;
        }

        public string returnVal(string key){
            if (settings.Contains(key)){
                return (string)settings[key];
            }
            // Returns null for a key that is not loaded or saved, so callers must handle null.
            return null;
        }
    }
}
