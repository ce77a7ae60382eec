using System;
using RenbeRio;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using System.IO;


namespace WobblerSeamTracker
{
    public class ConfigReadWritter
    {
        public ConfigReadWritter()
        {
        }
        //read config file & deserializao to object -- return success if worked
        public  uint cfgFileReader(string cfgFileName, ref SystemSettings config)
        {
            uint err = 0;

            SystemSettings SysCfg = new SystemSettings();
            try
            {
                using (Stream stream = File.Open(cfgFileName, FileMode.Open))
                {
                    BinaryFormatter bin = new BinaryFormatter();
                    SysCfg = (SystemSettings)bin.Deserialize(stream);
                }
               
                config = SysCfg;
            }
            catch (Exception exc)
            {
                Console.WriteLine("Config file read ERROR: " + exc.Message);
                err = (uint)Marshal.GetHRForException(exc);
                return err;
            }

            return err;
        }

        //my serializer that converts object back to a binary file
        public bool cfgFileWriter(string cfgFileName, SystemSettings config)
        {
            try
            {
                using (Stream stream = File.Open(cfgFileName, FileMode.OpenOrCreate))
                {
                    BinaryFormatter bin = new BinaryFormatter();
                    bin.Serialize(stream, config);
                }

            }
            catch (Exception exc)
            {
                Console.WriteLine("Config file erite ERROR: " + exc.Message);
                return false;
            }
            return true;
        }
    }
}
