/*
 * Persists the last export location as a binary-serialized ExportPathInfo in
 * Setting\ExportPath.bin under the application's startup folder. Every get and every set goes to
 * disk, and nothing is cached. The getter deserializes through SettingBinder, so only
 * ExportPathInfo is accepted. A missing folder, a missing file or any read error yields an empty
 * string.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace ObraTo.Setting
{
    public class ExportPathManager
    {
        public string ExportPath
        {
            get
            {
                string folderPath = Path.Combine(Application.StartupPath, "Setting");
                if (!Directory.Exists(folderPath))
                {
                    return string.Empty;
                }

                string filePath = Path.Combine(folderPath, "ExportPath.bin");
                if (!File.Exists(filePath))
                {
                    return string.Empty;
                }

                try
                {
                    using (Stream stream = File.Open(filePath, FileMode.Open))
                    {
                        BinaryFormatter formatter = new BinaryFormatter();
                        formatter.Binder = new SettingBinder<ExportPathInfo>();
                        ExportPathInfo info = (ExportPathInfo)formatter.Deserialize(stream);
                        // Only the directory part of the stored path comes back, so storing
                        // D:\out\a.xls reads back as D:\out.
                        return Path.GetDirectoryName(info.ExportPath);
                    }
                }
                catch { }

                return string.Empty;
            }
            // The setter creates the Setting folder when needed and overwrites the file. Errors
            // are swallowed, so a failed save goes unreported.
            set
            {
                string folderPath = Path.Combine(Application.StartupPath, "Setting");
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }

                string filePath = Path.Combine(folderPath, "ExportPath.bin");

                try
                {
                    using (Stream stream = File.Open(filePath, FileMode.Create))
                    {
                        BinaryFormatter formatter = new BinaryFormatter();
                        formatter.Serialize(stream, new ExportPathInfo { ExportPath = value });
                    }
                }
                catch { }
            }
        }
    }

    [Serializable]
    public class ExportPathInfo
    {
        public string ExportPath { get; set; }
    }
}
