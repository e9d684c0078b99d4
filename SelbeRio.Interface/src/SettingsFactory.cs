using System;
using System.IO;
using System.Xml.Serialization;
using SelbeRio.Interface;

namespace SelbeRio.Data
{
    /// <summary>
    /// Reads the saved settings when first asked for, and keeps them.
    /// </summary>
    public static class SettingsFactory
    {
        private static Settings settings;

        /// <summary>
        /// Read with XmlSerializer from SETTINGS_FILE_NAME in the folder SAVEFILE_FOLDER_NAME of
        /// the documents folder. With no such file, the defaults.
        /// </summary>
        public static Settings Settings
        {
            get
            {
                if (settings == null)
                {
                    ProductConfig config = ProductConfig.getInstance();
                    string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), config.SAVEFILE_FOLDER_NAME, config.SETTINGS_FILE_NAME);
                    if (File.Exists(path))
                    {
                        using (FileStream stream = File.OpenRead(path))
                        {
                            settings = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
                        }
                    }
                    else
                    {
                        settings = new Settings();
                    }
                }
                return settings;
            }
        }
    }
}
