using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObraTo.Utils
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public class Tools
    {
        private const string HomePage = "http://www.payroll-tools.example";

        /// <summary>
        /// 解决.NET, ListView 高度被指定，字体大小的问题: a one-pixel-wide image list sets the row
        /// height, so the rows are tall enough for the list's own font.
        /// </summary>
        public static void SetListViewItemHeight(ListView listView)
        {
            ImageList imageList = new ImageList();
            imageList.ImageSize = new Size(1, listView.Font.Height + 6);
            listView.SmallImageList = imageList;
        }

        /// <summary>
        /// The number of the next row: one past the highest number in the list, so numbering
        /// continues after rows were deleted or sorted.
        /// </summary>
        public static int NextIndex(ListView listView)
        {
            int max = 0;
            foreach (ListViewItem item in listView.Items)
            {
                int index;
                if (int.TryParse(item.Text, out index) && index > max)
                {
                    max = index;
                }
            }
            return max + 1;
        }

        /// <summary>
        /// Disposes a dialog once ShowDialog has returned to its caller. Mono finalizes a closed
        /// dialog that nobody disposed together with the message boxes it owned, and that kills the
        /// program; a disposed dialog lets go of them first.
        /// </summary>
        public static void DisposeWhenClosed(Form form)
        {
            form.FormClosed += (sender, e) => form.BeginInvoke(new MethodInvoker(form.Dispose));
        }

        /// <summary>
        /// 打开网页; a failure, such as no browser, is swallowed.
        /// </summary>
        public static void OpenWebPage(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 官网
        /// </summary>
        public static void OpenHomePage()
        {
            OpenWebPage(HomePage);
        }

        /// <summary>
        /// Excel批量计算
        /// </summary>
        public static void OpenExcelPage()
        {
            OpenWebPage(HomePage + "/excel.html");
        }

        /// <summary>
        /// 软件升级: 个人版下载页
        /// </summary>
        public static void OpenPersonalObrato()
        {
            OpenWebPage(HomePage + "/download.html");
        }

        /// <summary>
        /// 客服QQ
        /// </summary>
        public static void OpenQQ()
        {
            OpenWebPage(HomePage + "/qq.html");
        }
    }
}
