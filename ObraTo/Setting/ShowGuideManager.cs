/*
 * Stores whether the guide is shown, as a serialized ShowGuideInfo in Setting\ShowGuide.bin beside
 * the application. Unlike the path managers, the fallback is true: a missing folder, a missing
 * file or a failed read each report that the guide should show. Writes create the folder, replace
 * the file and ignore errors.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace ObraTo.Setting
{
    public class ShowGuideManager
    {
        public bool ShowGuide
        {
            get
            {
                string folderPath = Path.Combine(Application.StartupPath, "Setting");
                if (!Directory.Exists(folderPath))
                {
                    return true;
                }

                string filePath = Path.Combine(folderPath, "ShowGuide.bin");
                if (!File.Exists(filePath))
                {
                    return true;
                }

                try
                {
                    using (Stream stream = File.Open(filePath, FileMode.Open))
                    {
                        BinaryFormatter formatter = new BinaryFormatter();
                        formatter.Binder = new SettingBinder<ShowGuideInfo>();
                        ShowGuideInfo info = (ShowGuideInfo)formatter.Deserialize(stream);
                        return info.ShowGuide;
                    }
                }
                catch { }

                return true;
            }
            set
            {
                string folderPath = Path.Combine(Application.StartupPath, "Setting");
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }

                string filePath = Path.Combine(folderPath, "ShowGuide.bin");

                try
                {
                    using (Stream stream = File.Open(filePath, FileMode.Create))
                    {
                        BinaryFormatter formatter = new BinaryFormatter();
                        formatter.Serialize(stream, new ShowGuideInfo { ShowGuide = value });
                    }
                }
                catch { }
            }
        }
    }

    [Serializable]
    public class ShowGuideInfo
    {
        /// <summary>
        /// BinaryFormatter saves this field, and deserialization does not run the constructor, so a
        /// stored false is kept rather than reset by the default below.
        /// </summary>
        private bool _showGuide;

        /// <summary>
        /// New instances default to showing the guide, which matches the manager's fallback.
        /// </summary>
        public ShowGuideInfo()
        {
            _showGuide = true;
        }

        public bool ShowGuide
        {
            get { return _showGuide; }
            set { _showGuide = value; }
        }
    }
}
