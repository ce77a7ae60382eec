/*
 * Saves and loads the whole SystemSettings graph as a BinaryFormatter file. Loading goes through
 * SettingsBinder, which only lets the listed settings and network types be created. Any other type
 * ends the read with an error.
 */
using System;
using RenbeRio;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;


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
            // Returns 0 on success, or else the HRESULT of the exception. On failure config keeps
            // the value it had before.
            uint err = 0;

            SystemSettings SysCfg = new SystemSettings();
            try
            {
                using (Stream stream = File.Open(cfgFileName, FileMode.Open))
                {
                    BinaryFormatter bin = new BinaryFormatter();
                    bin.Binder = new SettingsBinder();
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
                // BinaryFormatter needs every object in the graph to be serializable, which is why
                // the settings classes carry [Serializable].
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

        //lets the reader make only the settings classes found in a settings file
        private class SettingsBinder : SerializationBinder
        {
            /// <summary>
            /// Each type that appears in a saved settings graph must be listed here, or loading
            /// fails with a SerializationException, which cfgFileReader turns into a nonzero code.
            /// </summary>
            private static readonly Type[] settingsTypes = { typeof(SystemSettings), typeof(CameraSettings), typeof(IlluminatorSettings),
                typeof(WobblerSettings), typeof(MainformSettings), typeof(NetworkConfig), typeof(IPAddress), typeof(AddressFamily) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in settingsTypes)
                {
                    // Matches the full type name and the simple assembly name only, so files
                    // written by another build of the same assembly still load.
                    if (type.FullName == typeName && type.Assembly.GetName().Name == new AssemblyName(assemblyName).Name)
                        return type;
                }
                throw new SerializationException("Not a settings type: " + typeName);
            }
        }
    }
}
