/*
 * Keeps the last import location as a binary-serialized ImportPathInfo in Setting\ImportPath.bin
 * beside the application. The getter returns an empty string when the folder or file is missing or
 * reading fails. Deserialization goes through SettingBinder, which admits only ImportPathInfo.
 * Each access reads or writes the file afresh.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace ObraTo.Setting
{
    public class ImportPathManager
    {
        public string ImportPath
        {
            get
            {
                string folderPath = Path.Combine(Application.StartupPath, "Setting");
                if (!Directory.Exists(folderPath))
                {
                    return string.Empty;
                }

                string filePath = Path.Combine(folderPath, "ImportPath.bin");
                if (!File.Exists(filePath))
                {
                    return string.Empty;
                }

                try
                {
                    using (Stream stream = File.Open(filePath, FileMode.Open))
                    {
                        BinaryFormatter formatter = new BinaryFormatter();
                        formatter.Binder = new SettingBinder<ImportPathInfo>();
                        ImportPathInfo info = (ImportPathInfo)formatter.Deserialize(stream);
                        // The directory of the saved path is returned, not the path itself: a
                        // stored D:\in\data.xls gives D:\in.
                        return Path.GetDirectoryName(info.ImportPath);
                    }
                }
                catch { }

                return string.Empty;
            }
            // The Setting folder is created on demand, and FileMode.Create replaces the previous
            // file. Any failure while writing is ignored without notice.
            set
            {
                string folderPath = Path.Combine(Application.StartupPath, "Setting");
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }

                string filePath = Path.Combine(folderPath, "ImportPath.bin");

                try
                {
                    using (Stream stream = File.Open(filePath, FileMode.Create))
                    {
                        BinaryFormatter formatter = new BinaryFormatter();
                        formatter.Serialize(stream, new ImportPathInfo { ImportPath = value });
                    }
                }
                catch { }
            }
        }
    }

    [Serializable]
    public class ImportPathInfo
    {
        public string ImportPath { get; set; }
    }
}
