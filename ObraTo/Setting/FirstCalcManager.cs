/*
 * Loads and saves a FirstCalcInfo settings object as XML text in Setting/FirstCalc.bin under the
 * application's startup folder. Each read of FirstCalc deserializes the file anew and each
 * assignment rewrites it whole, so nothing is cached between calls.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ObraTo.Setting
{
    /// <summary>
    /// 优先计算
    /// </summary>
    public class FirstCalcManager
    {
        /// <summary>
        /// 优先计算
        /// </summary>
        public FirstCalcInfo FirstCalc
        {
            // Callers get a fresh object each time, so changes to it persist only when it is
            // assigned back to FirstCalc.
            get
            {
                string path = Path.Combine(Application.StartupPath, "Setting");
                if (!Directory.Exists(path))
                {
                    return new FirstCalcInfo();
                }
                string fileName = Path.Combine(path, "FirstCalc.bin");
                if (!File.Exists(fileName))
                {
                    return new FirstCalcInfo();
                }
                // Any exception while opening or deserializing is swallowed and falls through to
                // the default object below.
                try
                {
                    using (Stream s = File.Open(fileName, System.IO.FileMode.Open))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(FirstCalcInfo));
                        return (FirstCalcInfo)serializer.Deserialize(s);
                    }
                }
                catch
                {
                }
                return new FirstCalcInfo();
            }
            set
            {
                string path = Path.Combine(Application.StartupPath, "Setting");
                if (!Directory.Exists(path))
                {
                    // The folder is created first so that File.Open with Create has a directory to
                    // write into.
                    Directory.CreateDirectory(path);
                }
                string fileName = Path.Combine(path, "FirstCalc.bin");
                try
                {
                    // FileMode.Create replaces any existing file, so the stored settings are
                    // exactly the last value assigned; errors while writing are ignored.
                    using (Stream s = File.Open(fileName, System.IO.FileMode.Create))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(FirstCalcInfo));
                        serializer.Serialize(s, value);
                    }
                }
                catch
                {
                }
            }
        }
    }

    /// <summary>
    /// 优先计算
    /// </summary>
    [Serializable]
    public class FirstCalcInfo
    {
        /// <summary>
        /// A new instance starts with all four states at 0, which is also what the getter returns
        /// when nothing can be loaded.
        /// </summary>
        public FirstCalcInfo()
        {
            this.GongZi = 0;
            this.Labour = 0;
            this.YearAward = 0;
            this.Both = 0;
        }

        /// <summary>
        /// 工资浮动项启用状态
        /// </summary>
        public int GongZi { get; set; }

        /// <summary>
        /// 劳务浮动项启用状态
        /// </summary>
        public int Labour { get; set; }

        /// <summary>
        /// 年终浮动项启用状态
        /// </summary>
        public int YearAward { get; set; }

        /// <summary>
        /// 工资和劳务浮动项启用状态
        /// </summary>
        public int Both { get; set; }
    }
}
