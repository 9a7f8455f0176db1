// Stand-in for the vendor's separate batch program, which can't be had. FrmMain's 批量 icon starts
// it from ObraTo.exe's folder; it only says what it is and that it started.
using System;
using System.Windows.Forms;

namespace BatchTool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Console.WriteLine("个税精灵批理计算 stand-in: started");
            MessageBox.Show("个税精灵批理计算（替身程序）已启动。", "个税精灵批理计算");
        }
    }
}
