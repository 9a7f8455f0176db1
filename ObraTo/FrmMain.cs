/*
 * Main window that swaps four cached calculator panels into a central panel through picture-box
 * menu tiles, and gives the borderless form mouse dragging, hover images, a context menu and
 * clickable footer labels. On load it shows the GongZi panel, starts a background thread that asks
 * an update service for the latest version, and starts a timer. The thread and the timer share
 * _needUpdate and _updateUrl: the timer's single tick after five seconds reads the flag once and
 * offers the download. The hover handlers rebuild resource names from each picture box's Tag, so
 * initMenus and initControlButtons must tag the boxes before any mouse event fires.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ObraTo.Utils;
using ObraTo.UpdateTaxLord;
using ObraTo.Model;
using ObraTo.Calc;
using System.Runtime.InteropServices;
namespace ObraTo
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Written by the update thread and read once by the first timer tick; stays false if the
        /// check fails or has not finished by then.
        /// </summary>
        private bool _needUpdate = false;
        /// <summary>
        /// Negated client coordinates of the left press that began a drag, added to the screen
        /// cursor position so the grabbed point stays under the cursor.
        /// </summary>
        private Point mouseOffset;
        /// <summary>
        /// True only between a left press and release on the form surface; MouseMove moves the
        /// window only while it is set.
        /// </summary>
        private bool isMouseDown = false;

        /// <summary>
        /// Download address taken from the second field of the update reply; left empty unless a
        /// different version was reported.
        /// </summary>
        private string _updateUrl = "";

        /// <summary>
        /// Panel now shown; switchInterface compares against it to skip reselection, and the tile
        /// hover handlers leave this type's tile in its highlighted image.
        /// </summary>
        private MenuType _currentMenu;
        /// <summary>
        /// Each panel is built once with the form and reused, so returning to a tile shows the same
        /// instance with whatever was entered before.
        /// </summary>
        private UCGongZi _ucGongZi = new UCGongZi();
        private UCYearAward _ucYearAward = new UCYearAward();
        private UCLabour _ucLabour = new UCLabour();
        private UCBoth _ucBoth = new UCBoth();
        public FrmMain() {
            InitializeComponent();
        }
        private void FrmMain_Load(object sender, EventArgs e) {
            // Shows the wage panel first and gives its tile the selected image.
            this.switchInterface(_ucGongZi, MenuType.GongZi);
            Thread thread = new Thread(this.checkUpdateService);
            // A background thread: a hanging call does not keep the program alive once it is closed.
            thread.IsBackground = true;
            thread.Start();

            // Five seconds is all the time the update thread gets, because the tick handler stops
            // the timer on its first run.
            this.updateTimer.Interval = 5000;
            this.updateTimer.Start();
            // Tags are assigned here, after the designer has wired the Click handlers but before
            // the form is shown, so hover handlers always find a tag to cast.
            this.initMenus();
            this.initControlButtons();

            this.toolTip.SetToolTip(this.pBoxMenu, "菜单");
            this.toolTip.SetToolTip(this.pBoxMin, "最小化");
            this.toolTip.SetToolTip(this.pBoxClose, "关闭");
            // Drag handlers go on the form only, so pressing on a child control such as a tile or
            // the panel does not start a drag.
            this.setFormMouseDrag();
            this.initBottomLinks();
        }

        private void setFormMouseDrag() {
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseUp);
        }

        private void FrmMain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                this.isMouseDown = false;
            }
        }

        /// <summary>
        /// Example: a press at client (30,10) stores offset (-30,-10); with the cursor at screen
        /// (500,300) the form moves to (470,290).
        /// </summary>
        private void FrmMain_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (this.isMouseDown) {
                Point mousePosition = Control.MousePosition;
                mousePosition.Offset(this.mouseOffset.X, this.mouseOffset.Y);
                this.Location = mousePosition;
            }
        }

        private void FrmMain_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                int mouseOffsetX = -e.X;
                int mouseOffsetY = -e.Y;
                this.mouseOffset = new Point(mouseOffsetX, mouseOffsetY);
                this.isMouseDown = true;
            }
        }

        /// <summary>
        /// Sets the selected "_2" image on the chosen tile and the normal "_1" image on the other
        /// three, then docks the panel to fill panelMain; reselecting the current menu does
        /// nothing.
        /// </summary>
        private void switchInterface(UserControl userControl, MenuType menuType) {
            if (this._currentMenu == menuType) {
                return;
            }
            this._currentMenu = menuType;
            this.pBoxGongZi.Image = (_currentMenu == MenuType.GongZi) ? MenuImagesManager.GongZi_2 : MenuImagesManager.GongZi_1;
            this.pBoxYearAward.Image = (_currentMenu == MenuType.YearAward) ? MenuImagesManager.YearAward_2 : MenuImagesManager.YearAward_1;
            this.pBoxBoth.Image = (_currentMenu == MenuType.Both) ? MenuImagesManager.Both_2 : MenuImagesManager.Both_1;
            this.pBoxLabour.Image = (_currentMenu == MenuType.Labour) ? MenuImagesManager.Labour_2 : MenuImagesManager.Labour_1;

            // Clear detaches the previous panel without disposing it, which keeps the cached
            // instance usable for the next switch.
            this.panelMain.Controls.Clear();
            this.panelMain.Controls.Add(userControl);
            userControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Brings the window of the launched batch tool to the front in pBoxBatch_Click.
        /// </summary>
        [DllImport("USER32.DLL")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Expects a reply of the form "version|address"; after splitting on '|' with empty parts
        /// dropped, exactly two parts are required, and any other shape or any exception leaves
        /// both fields unchanged.
        /// </summary>
        public void checkUpdateService() {
            try {
                string version = "1.0.0.5";
                string lastVersion = "";
                UpdateTaxLord.UpdateService service = new UpdateTaxLord.UpdateService();
                String[] ss = service.ObraTo(version).Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                if (ss != null && ss.Length == 2) {
                    lastVersion = ss[0];
                    // A plain string inequality, not an ordering, so any differing version, older
                    // ones included, triggers the prompt.
                    if (version != lastVersion) {
                        this._needUpdate = true;
                        this._updateUrl = ss[1];
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Alternative check that reads a plain text file over HTTP, decodes it as GB2312 and
        /// compares the trimmed text with Application.ProductVersion; it sets only the flag, never
        /// _updateUrl, and swallows every error.
        /// </summary>
        public void checkUpdate() {
            string url = "http://m.payroll-tools.example/version_p.txt";
            try {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(url));
                request.UserAgent = "User-Agent:Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705";
                request.Accept = "*/*";
                request.KeepAlive = true;
                request.Headers.Add("Accept-Language", "zh-cn,en-us;q=0.5");
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream stream = response.GetResponseStream();
                StreamReader reader = new StreamReader(stream, Encoding.GetEncoding("gb2312"));
                string serverVersion = reader.ReadToEnd();
                reader.Close();
                stream.Close();
                response.Close();
                if (serverVersion.Trim() != Application.ProductVersion) {
                    this._needUpdate = true;
                }
            }
            catch { }
        }


        /// <summary>
        /// This and the following link handlers swallow any failure to start the browser, so a
        /// missing default browser just does nothing.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e) {
            try {
                System.Diagnostics.Process.Start("http://www.payroll-tools.example");
            }
            catch {
            }
        }
        private void mHelp_Exit_Click(object sender, EventArgs e) {
            Application.Exit();
        }
        private void mHelp_Home_Click(object sender, EventArgs e) {
            try {
                System.Diagnostics.Process.Start("http://www.payroll-tools.example");
            }
            catch {
            }
        }
        private void label17_Click(object sender, EventArgs e) {
            try {
                System.Diagnostics.Process.Start("http://www.payroll-tools.example/2016/1279.html");
            }
            catch {
            }
        }
        private void cMenu_Profession_Click(object sender, EventArgs e) {
            try {
                System.Diagnostics.Process.Start("http://www.payroll-tools.example/2016/1279.html");
            }
            catch {
            }
        }
        private void cMenu_QQ_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Stopped before anything else so the prompt can appear at most once per run, even if the
        /// flag is set later.
        /// </summary>
        private void updateTimer_Tick(object sender, EventArgs e) {
            this.updateTimer.Stop();
            if (!_needUpdate) {
                return;
            }
            // Only a Yes answer opens the address the update thread stored.
            if (DialogResult.Yes == MessageBox.Show("软件更新，请下载最新版本！", "软件升级", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)) {
                Tools.OpenWebPage(this._updateUrl);
            }
        }

        /// <summary>
        /// Each tile's Tag holds its MenuType; the shared hover handlers cast it back and append
        /// "_1" or "_2" to its name to find the image resource.
        /// </summary>
        private void initMenus() {
            this.pBoxGongZi.Tag = MenuType.GongZi;
            this.pBoxYearAward.Tag = MenuType.YearAward;
            this.pBoxBoth.Tag = MenuType.Both;
            this.pBoxLabour.Tag = MenuType.Labour;
            this.pBoxMore.Tag = MenuType.More;
            this.pBoxExcel.Tag = MenuType.Excel;
            this.pBoxBatch.Tag = MenuType.Batch;
            this.pBoxUpdate.Tag = MenuType.Update;

            this.pBoxGongZi.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PBoxGongZi_MouseMove);
            this.pBoxYearAward.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PBoxGongZi_MouseMove);
            this.pBoxBoth.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PBoxGongZi_MouseMove);
            this.pBoxLabour.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PBoxGongZi_MouseMove);
            this.pBoxMore.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PBoxGongZi_MouseMove);
            this.pBoxExcel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PBoxGongZi_MouseMove);
            this.pBoxBatch.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PBoxGongZi_MouseMove);
            this.pBoxUpdate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PBoxGongZi_MouseMove);

            this.pBoxGongZi.MouseLeave += new System.EventHandler(this.PBoxGongZi_MouseLeave);
            this.pBoxGongZi.MouseLeave += new System.EventHandler(this.PBoxGongZi_MouseLeave);
            this.pBoxYearAward.MouseLeave += new System.EventHandler(this.PBoxGongZi_MouseLeave);
            this.pBoxBoth.MouseLeave += new System.EventHandler(this.PBoxGongZi_MouseLeave);
            this.pBoxLabour.MouseLeave += new System.EventHandler(this.PBoxGongZi_MouseLeave);
            this.pBoxMore.MouseLeave += new System.EventHandler(this.PBoxGongZi_MouseLeave);
            this.pBoxExcel.MouseLeave += new System.EventHandler(this.PBoxGongZi_MouseLeave);
            this.pBoxBatch.MouseLeave += new System.EventHandler(this.PBoxGongZi_MouseLeave);
            this.pBoxUpdate.MouseLeave += new System.EventHandler(this.PBoxGongZi_MouseLeave);
        }

        /// <summary>
        /// Restores the normal image, e.g. YearAward leads to resource "YearAward_1"; the selected
        /// tile is skipped so it keeps its highlighted look.
        /// </summary>
        private void PBoxGongZi_MouseLeave(object sender, EventArgs e) {
            PictureBox pbox = sender as PictureBox;
            MenuType menuType = (MenuType)pbox.Tag;
            if (menuType == this._currentMenu) {
                return;
            }
            pbox.Image = (Image)MenuImagesManager.ResourceManager.GetObject(menuType.ToString() + "_1");
        }

        /// <summary>
        /// Runs on every mouse move over a tile, reloading the "_2" hover image each time unless
        /// the tile is the selected one.
        /// </summary>
        private void PBoxGongZi_MouseMove(object sender, MouseEventArgs e) {
            PictureBox pbox = sender as PictureBox;
            MenuType menuType = (MenuType)pbox.Tag;
            if (menuType == this._currentMenu) {
                return;
            }
            pbox.Image = (Image)MenuImagesManager.ResourceManager.GetObject(menuType.ToString() + "_2");
        }

        private void pBoxGongZi_Click(object sender, EventArgs e) {
            this.switchInterface(_ucGongZi, MenuType.GongZi);
        }

        private void pBoxYearAward_Click(object sender, EventArgs e) {
            this.switchInterface(_ucYearAward, MenuType.YearAward);
        }

        private void pBoxBoth_Click(object sender, EventArgs e) {
            this.switchInterface(_ucBoth, MenuType.Both);
        }

        private void pBoxLabour_Click(object sender, EventArgs e) {
            this.switchInterface(_ucLabour, MenuType.Labour);
        }

        /// <summary>
        /// The More, Excel and Update tiles are hidden in the designer, so these handlers run only
        /// if those tiles are made visible.
        /// </summary>
        private void pBoxMore_Click(object sender, EventArgs e) {
            Tools.OpenHomePage();
        }

        private void pBoxExcel_Click(object sender, EventArgs e) {
            Tools.OpenExcelPage();
        }

        /// <summary>
        /// Starts the batch calculator found beside this program's executable and raises its
        /// window; if the file is absent the click does nothing.
        /// </summary>
        private void pBoxBatch_Click(object sender, EventArgs e) {
            string batchToolPath = Path.Combine(Application.StartupPath, "个税精灵批理计算.exe");
            if (File.Exists(batchToolPath)) {
                SetForegroundWindow(System.Diagnostics.Process.Start(batchToolPath).MainWindowHandle);
            }
        }

        private void pBoxUpdate_Click(object sender, EventArgs e) {
            Tools.OpenPersonalObrato();
        }

        /// <summary>
        /// Window buttons use ControlType tags and resource names built as "Btn" plus the name plus
        /// "_1" or "_2", e.g. Close hovering gives "BtnClose_2"; unlike the tiles they have no
        /// selected state.
        /// </summary>
        private void initControlButtons() {
            this.pBoxMenu.Tag = ControlType.Menu;
            this.pBoxClose.Tag = ControlType.Close;
            this.pBoxMin.Tag = ControlType.Min;

            this.pBoxMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PBoxMenu_MouseMove);
            this.pBoxClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PBoxMenu_MouseMove);
            this.pBoxMin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PBoxMenu_MouseMove);

            this.pBoxMenu.MouseLeave += new System.EventHandler(this.PBoxMenu_MouseLeave);
            this.pBoxClose.MouseLeave += new System.EventHandler(this.PBoxMenu_MouseLeave);
            this.pBoxMin.MouseLeave += new System.EventHandler(this.PBoxMenu_MouseLeave);
        }

        private void PBoxMenu_MouseLeave(object sender, EventArgs e) {
            PictureBox pbox = sender as PictureBox;
            ControlType controlType = (ControlType)pbox.Tag;
            pbox.Image = (Image)BtnImagesManager.ResourceManager.GetObject("Btn" + controlType.ToString() + "_1");
        }

        private void PBoxMenu_MouseMove(object sender, MouseEventArgs e) {
            PictureBox pbox = sender as PictureBox;
            ControlType controlType = (ControlType)pbox.Tag;
            pbox.Image = (Image)BtnImagesManager.ResourceManager.GetObject("Btn" + controlType.ToString() + "_2");
        }

        private void pBoxMenu_Click(object sender, EventArgs e) {
            // Drops the context menu from the button's lower-left corner.
            this.cMenu.Show(pBoxMenu, new Point(0, pBoxMenu.Height));
        }

        private void pBoxClose_Click(object sender, EventArgs e) {
            // Closes this form, whereas the menu's exit item ends the whole application.
            this.Close();
        }

        private void pBoxMin_Click(object sender, EventArgs e) {
            this.WindowState = FormWindowState.Minimized;
        }

        private void cMenuExit_Click(object sender, EventArgs e) {
            Application.Exit();
        }

        private void cMenuHomePage_Click(object sender, EventArgs e) {
            Tools.OpenHomePage();
        }

        private void cMenuUpdate_Click(object sender, EventArgs e) {
            Tools.OpenPersonalObrato();
        }

        private void cMenuSetting_Click(object sender, EventArgs e) {
            // Settings open as a modal dialog, blocking this window until closed.
            new Setting.FrmSetting().ShowDialog();
        }

        /// <summary>
        /// Footer labels turn blue while hovered and black on leave, mimicking hyperlinks; their
        /// clicks delegate to Tools.
        /// </summary>
        private void initBottomLinks() {
            lblHomePage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LblHomePage_MouseMove);
            lblQQ.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LblQQ_MouseMove);
            lblEnterprise.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LblEnterprise_MouseMove);

            lblHomePage.MouseLeave += new System.EventHandler(this.LblHomePage_MouseLeave);
            lblQQ.MouseLeave += new System.EventHandler(this.LblQQ_MouseLeave);
            lblEnterprise.MouseLeave += new System.EventHandler(this.LblEnterprise_MouseLeave);
        }

        private void LblEnterprise_MouseLeave(object sender, EventArgs e) {
            this.lblEnterprise.ForeColor = Color.Black;
        }

        private void LblQQ_MouseLeave(object sender, EventArgs e) {
            this.lblQQ.ForeColor = Color.Black;
        }

        private void LblHomePage_MouseLeave(object sender, EventArgs e) {
            this.lblHomePage.ForeColor = Color.Black;
        }

        private void LblEnterprise_MouseMove(object sender, MouseEventArgs e) {
            this.lblEnterprise.ForeColor = Color.Blue;
        }

        private void LblQQ_MouseMove(object sender, MouseEventArgs e) {
            this.lblQQ.ForeColor = Color.Blue;
        }

        private void LblHomePage_MouseMove(object sender, MouseEventArgs e) {
            this.lblHomePage.ForeColor = Color.Blue;
        }

        private void lblHomePage_Click(object sender, EventArgs e) {
            Tools.OpenHomePage();
        }

        private void lblQQ_Click(object sender, EventArgs e) {
            Tools.OpenQQ();
        }

        private void lblEnterprise_Click(object sender, EventArgs e) {
            Tools.OpenHomePage();
        }
    }
}
