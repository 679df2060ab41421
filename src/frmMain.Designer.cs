using System.Windows.Forms;
using System.Resources;

namespace Process_Sandglass
{
    partial class frmMain
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.lvList = new ListView();
            this.column1 = new System.Windows.Forms.ColumnHeader();
            this.column2 = new System.Windows.Forms.ColumnHeader();
            this.column2i5 = new System.Windows.Forms.ColumnHeader();
            this.column3 = new System.Windows.Forms.ColumnHeader();
            this.cmList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mZerujUptime = new System.Windows.Forms.ToolStripMenuItem();
            this.mNieukonczono = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mWlasneUkonczenie = new System.Windows.Forms.ToolStripMenuItem();
            this.mZmianaNazwy = new System.Windows.Forms.ToolStripMenuItem();
            this.iconList = new System.Windows.Forms.ImageList(this.components);
            this.tray = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mOtworz = new System.Windows.Forms.ToolStripMenuItem();
            this.mStronaProjektu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSledz = new System.Windows.Forms.ToolStripMenuItem();
            this.cmInterval = new System.Windows.Forms.ToolStripMenuItem();
            this.cmOpacity = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmAutostart = new System.Windows.Forms.ToolStripMenuItem();
            this.cmStartTray = new System.Windows.Forms.ToolStripMenuItem();
            this.cmStayTop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmZakoncz = new System.Windows.Forms.ToolStripMenuItem();
            this.cmEdycja = new System.Windows.Forms.ToolStripMenuItem();
            this.cmWyzeruj = new System.Windows.Forms.ToolStripMenuItem();
            this.cmWyczyscUkonczenie = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmWprowadzUkonczenie = new System.Windows.Forms.ToolStripMenuItem();
            this.cmNazwaWlasna = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmStronaProjektu = new System.Windows.Forms.ToolStripMenuItem();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.tProcWatcher = new System.Windows.Forms.Timer(this.components);
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.btnFinish = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnStats = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.mainBG = new System.Windows.Forms.PictureBox();
            this.cmList.SuspendLayout();
            this.cmTray.SuspendLayout();
            this.menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBG)).BeginInit();
            this.SuspendLayout();
            // 
            // lvList
            // 
            this.lvList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.column1,
            this.column2,
            this.column2i5,
            this.column3});
            this.lvList.ContextMenuStrip = this.cmList;
            this.lvList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvList.Font = new System.Drawing.Font("Arial", 8F);
            this.lvList.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvList.FullRowSelect = true;
            this.lvList.GridLines = true;
            this.lvList.HideSelection = false;
            this.lvList.Location = new System.Drawing.Point(1, 199);
            this.lvList.Name = "lvList";
            this.lvList.ShowItemToolTips = true;
            this.lvList.Size = new System.Drawing.Size(368, 326);
            this.lvList.SmallImageList = this.iconList;
            this.lvList.TabIndex = 0;
            this.lvList.UseCompatibleStateImageBehavior = false;
            this.lvList.View = System.Windows.Forms.View.Details;
            this.lvList.SelectedIndexChanged += new System.EventHandler(this.lvList_SelectedIndexChanged);
            this.lvList.DoubleClick += new System.EventHandler(this.btnStats_Click);
            this.lvList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvList_KeyDown);
            // 
            // column1
            // 
            this.column1.Text = "Process name";
            this.column1.Width = 100;
            // 
            // column2
            // 
            this.column2.Text = "Total uptime";
            this.column2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column2.Width = 86;
            // 
            // column2i5
            // 
            this.column2i5.Text = "Uptime";
            this.column2i5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column2i5.Width = 86;
            // 
            // column3
            // 
            this.column3.Text = "Checkpoint";
            this.column3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column3.Width = 92;
            // 
            // cmList
            // 
            this.cmList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mZerujUptime,
            this.mNieukonczono,
            this.toolStripSeparator7,
            this.mWlasneUkonczenie,
            this.mZmianaNazwy});
            this.cmList.Name = "cmList";
            this.cmList.Size = new System.Drawing.Size(192, 120);
            this.cmList.Opening += new System.ComponentModel.CancelEventHandler(this.cmList_Opening);
            // 
            // mZerujUptime
            // 
            this.mZerujUptime.Image = global::Process_Sandglass.Properties.Resources.clear;
            this.mZerujUptime.Name = "mZerujUptime";
            this.mZerujUptime.Size = new System.Drawing.Size(191, 22);
            this.mZerujUptime.Text = "Reset total uptime";
            this.mZerujUptime.Click += new System.EventHandler(this.mZerujUptime_Click);
            // 
            // mNieukonczono
            // 
            this.mNieukonczono.Image = global::Process_Sandglass.Properties.Resources.clear2;
            this.mNieukonczono.Name = "mNieukonczono";
            this.mNieukonczono.Size = new System.Drawing.Size(191, 22);
            this.mNieukonczono.Text = "Remove checkpoint";
            this.mNieukonczono.Click += new System.EventHandler(this.mNieukonczono_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(188, 6);
            // 
            // mWlasneUkonczenie
            // 
            this.mWlasneUkonczenie.Image = global::Process_Sandglass.Properties.Resources.finish_m;
            this.mWlasneUkonczenie.Name = "mWlasneUkonczenie";
            this.mWlasneUkonczenie.Size = new System.Drawing.Size(191, 22);
            this.mWlasneUkonczenie.Text = "Set checkpoint";
            this.mWlasneUkonczenie.Click += new System.EventHandler(this.mWlasneUkonczenie_Click);
            // 
            // mZmianaNazwy
            // 
            this.mZmianaNazwy.Image = global::Process_Sandglass.Properties.Resources.change;
            this.mZmianaNazwy.Name = "mZmianaNazwy";
            this.mZmianaNazwy.Size = new System.Drawing.Size(191, 22);
            this.mZmianaNazwy.Text = "Change process name";
            this.mZmianaNazwy.Click += new System.EventHandler(this.mZmianaNazwy_Click);
            // 
            // iconList
            // 
            this.iconList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iconList.ImageSize = new System.Drawing.Size(32, 32);
            this.iconList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tray
            // 
            this.tray.ContextMenuStrip = this.cmTray;
            this.tray.Icon = ((System.Drawing.Icon)(resources.GetObject("tray.Icon")));
            this.tray.Text = "Process Sandglass 1.0";
            this.tray.Visible = true;
            this.tray.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tray_MouseClick);
            // 
            // cmTray
            // 
            this.cmTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mOtworz,
            this.mStronaProjektu,
            this.toolStripSeparator1,
            this.cmClose});
            this.cmTray.Name = "cmTray";
            this.cmTray.Size = new System.Drawing.Size(117, 76);
            // 
            // mOtworz
            // 
            this.mOtworz.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.mOtworz.Image = global::Process_Sandglass.Properties.Resources.def_icon;
            this.mOtworz.Name = "mOtworz";
            this.mOtworz.Size = new System.Drawing.Size(116, 22);
            this.mOtworz.Text = "Open";
            this.mOtworz.Click += new System.EventHandler(this.mOtworz_Click);
            // 
            // mStronaProjektu
            // 
            this.mStronaProjektu.Image = global::Process_Sandglass.Properties.Resources.homepage;
            this.mStronaProjektu.Name = "mStronaProjektu";
            this.mStronaProjektu.Size = new System.Drawing.Size(116, 22);
            this.mStronaProjektu.Text = "Website";
            this.mStronaProjektu.Click += new System.EventHandler(this.mStronaProjektu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(113, 6);
            // 
            // cmClose
            // 
            this.cmClose.Image = global::Process_Sandglass.Properties.Resources.closeapp;
            this.cmClose.Name = "cmClose";
            this.cmClose.Size = new System.Drawing.Size(116, 22);
            this.cmClose.Text = "Exit";
            this.cmClose.Click += new System.EventHandler(this.cmClose_Click);
            // 
            // menu
            // 
            this.menu.AutoSize = false;
            this.menu.BackColor = System.Drawing.Color.DimGray;
            this.menu.Dock = System.Windows.Forms.DockStyle.None;
            this.menu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem,
            this.cmEdycja,
            this.oProgramieToolStripMenuItem});
            this.menu.Location = new System.Drawing.Point(1, 109);
            this.menu.Name = "menu";
            this.menu.Padding = new System.Windows.Forms.Padding(0);
            this.menu.Size = new System.Drawing.Size(368, 24);
            this.menu.TabIndex = 5;
            this.menu.Text = "menuStrip1";
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmSledz,
            this.cmInterval,
            this.cmOpacity,
            this.toolStripSeparator4,
            this.cmAutostart,
            this.cmStartTray,
            this.cmStayTop,
            this.toolStripSeparator2,
            this.cmZakoncz});
            this.menuToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new System.Drawing.Size(50, 24);
            this.menuToolStripMenuItem.Tag = "0";
            this.menuToolStripMenuItem.Text = "Menu";
            // 
            // cmSledz
            // 
            this.cmSledz.Checked = true;
            this.cmSledz.CheckOnClick = true;
            this.cmSledz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmSledz.Name = "cmSledz";
            this.cmSledz.Size = new System.Drawing.Size(289, 22);
            this.cmSledz.Text = "Track processes";
            this.cmSledz.Click += new System.EventHandler(this.cmSledz_Click);
            // 
            // cmInterval
            // 
            this.cmInterval.Image = global::Process_Sandglass.Properties.Resources.interval;
            this.cmInterval.Name = "cmInterval";
            this.cmInterval.Size = new System.Drawing.Size(289, 22);
            this.cmInterval.Text = "Set refresh interval [current: 1s]";
            this.cmInterval.Click += new System.EventHandler(this.cmInterval_Click);
            // 
            // cmOpacity
            // 
            this.cmOpacity.Image = global::Process_Sandglass.Properties.Resources.transparent;
            this.cmOpacity.Name = "cmOpacity";
            this.cmOpacity.Size = new System.Drawing.Size(289, 22);
            this.cmOpacity.Text = "Set window transparency [current: 100%]";
            this.cmOpacity.Click += new System.EventHandler(this.cmOpacity_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(286, 6);
            // 
            // cmAutostart
            // 
            this.cmAutostart.CheckOnClick = true;
            this.cmAutostart.Name = "cmAutostart";
            this.cmAutostart.Size = new System.Drawing.Size(289, 22);
            this.cmAutostart.Text = "Run at startup";
            this.cmAutostart.Click += new System.EventHandler(this.cmAutostart_Click);
            // 
            // cmStartTray
            // 
            this.cmStartTray.CheckOnClick = true;
            this.cmStartTray.Name = "cmStartTray";
            this.cmStartTray.Size = new System.Drawing.Size(289, 22);
            this.cmStartTray.Text = "Launch in tray";
            // 
            // cmStayTop
            // 
            this.cmStayTop.CheckOnClick = true;
            this.cmStayTop.Name = "cmStayTop";
            this.cmStayTop.Size = new System.Drawing.Size(289, 22);
            this.cmStayTop.Text = "Stay on top";
            this.cmStayTop.Click += new System.EventHandler(this.cmStayTop_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(286, 6);
            // 
            // cmZakoncz
            // 
            this.cmZakoncz.Image = global::Process_Sandglass.Properties.Resources.closeapp;
            this.cmZakoncz.Name = "cmZakoncz";
            this.cmZakoncz.Size = new System.Drawing.Size(289, 22);
            this.cmZakoncz.Text = "Exit";
            this.cmZakoncz.Click += new System.EventHandler(this.cmClose_Click);
            // 
            // cmEdycja
            // 
            this.cmEdycja.BackColor = System.Drawing.Color.Transparent;
            this.cmEdycja.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmWyzeruj,
            this.cmWyczyscUkonczenie,
            this.toolStripSeparator5,
            this.cmWprowadzUkonczenie,
            this.cmNazwaWlasna});
            this.cmEdycja.ForeColor = System.Drawing.Color.White;
            this.cmEdycja.Name = "cmEdycja";
            this.cmEdycja.Size = new System.Drawing.Size(39, 24);
            this.cmEdycja.Tag = "1";
            this.cmEdycja.Text = "Edit";
            this.cmEdycja.DropDownOpening += new System.EventHandler(this.cmEdycja_DropDownOpening);
            // 
            // cmWyzeruj
            // 
            this.cmWyzeruj.Image = global::Process_Sandglass.Properties.Resources.clear;
            this.cmWyzeruj.Name = "cmWyzeruj";
            this.cmWyzeruj.Size = new System.Drawing.Size(191, 22);
            this.cmWyzeruj.Text = "Reset total uptime";
            this.cmWyzeruj.Click += new System.EventHandler(this.mZerujUptime_Click);
            // 
            // cmWyczyscUkonczenie
            // 
            this.cmWyczyscUkonczenie.Image = global::Process_Sandglass.Properties.Resources.clear2;
            this.cmWyczyscUkonczenie.Name = "cmWyczyscUkonczenie";
            this.cmWyczyscUkonczenie.Size = new System.Drawing.Size(191, 22);
            this.cmWyczyscUkonczenie.Text = "Remove checkpoint";
            this.cmWyczyscUkonczenie.Click += new System.EventHandler(this.mNieukonczono_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(188, 6);
            // 
            // cmWprowadzUkonczenie
            // 
            this.cmWprowadzUkonczenie.Image = global::Process_Sandglass.Properties.Resources.finish_m;
            this.cmWprowadzUkonczenie.Name = "cmWprowadzUkonczenie";
            this.cmWprowadzUkonczenie.Size = new System.Drawing.Size(191, 22);
            this.cmWprowadzUkonczenie.Text = "Set checkpoint";
            this.cmWprowadzUkonczenie.Click += new System.EventHandler(this.mWlasneUkonczenie_Click);
            // 
            // cmNazwaWlasna
            // 
            this.cmNazwaWlasna.Image = global::Process_Sandglass.Properties.Resources.change;
            this.cmNazwaWlasna.Name = "cmNazwaWlasna";
            this.cmNazwaWlasna.Size = new System.Drawing.Size(191, 22);
            this.cmNazwaWlasna.Text = "Change process name";
            this.cmNazwaWlasna.Click += new System.EventHandler(this.mZmianaNazwy_Click);
            // 
            // oProgramieToolStripMenuItem
            // 
            this.oProgramieToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.oProgramieToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmStronaProjektu});
            this.oProgramieToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            this.oProgramieToolStripMenuItem.Size = new System.Drawing.Size(52, 24);
            this.oProgramieToolStripMenuItem.Tag = "2";
            this.oProgramieToolStripMenuItem.Text = "About";
            // 
            // cmStronaProjektu
            // 
            this.cmStronaProjektu.Image = global::Process_Sandglass.Properties.Resources.homepage;
            this.cmStronaProjektu.Name = "cmStronaProjektu";
            this.cmStronaProjektu.Size = new System.Drawing.Size(116, 22);
            this.cmStronaProjektu.Text = "Website";
            this.cmStronaProjektu.Click += new System.EventHandler(this.mStronaProjektu_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.LimeGreen;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.DimGray;
            this.linkLabel1.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.linkLabel1.ForeColor = System.Drawing.Color.White;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.PaleGreen;
            this.linkLabel1.Location = new System.Drawing.Point(219, 113);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(148, 16);
            this.linkLabel1.TabIndex = 6;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.project-home.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // tProcWatcher
            // 
            this.tProcWatcher.Interval = 1000;
            this.tProcWatcher.Tick += new System.EventHandler(this.tProcWatcher_Tick);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = global::Process_Sandglass.Properties.Resources.close;
            this.btnClose.Location = new System.Drawing.Point(352, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(15, 15);
            this.btnClose.TabIndex = 7;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.BackColor = System.Drawing.SystemColors.Control;
            this.btnFinish.Enabled = false;
            this.btnFinish.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnFinish.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.btnFinish.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.btnFinish.Image = global::Process_Sandglass.Properties.Resources.finish;
            this.btnFinish.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFinish.Location = new System.Drawing.Point(280, 136);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Padding = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.btnFinish.Size = new System.Drawing.Size(86, 60);
            this.btnFinish.TabIndex = 4;
            this.btnFinish.TabStop = false;
            this.btnFinish.Text = "Checkpoint";
            this.btnFinish.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.SystemColors.Control;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnDel.Enabled = false;
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.btnDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.btnDel.Image = global::Process_Sandglass.Properties.Resources.delete;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDel.Location = new System.Drawing.Point(97, 136);
            this.btnDel.Name = "btnDel";
            this.btnDel.Padding = new System.Windows.Forms.Padding(1, 3, 0, 2);
            this.btnDel.Size = new System.Drawing.Size(86, 60);
            this.btnDel.TabIndex = 2;
            this.btnDel.TabStop = false;
            this.btnDel.Text = "Remove";
            this.btnDel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnStats
            // 
            this.btnStats.BackColor = System.Drawing.SystemColors.Control;
            this.btnStats.Enabled = false;
            this.btnStats.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnStats.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.btnStats.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnStats.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.btnStats.Image = global::Process_Sandglass.Properties.Resources.stats;
            this.btnStats.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnStats.Location = new System.Drawing.Point(189, 136);
            this.btnStats.Name = "btnStats";
            this.btnStats.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
            this.btnStats.Size = new System.Drawing.Size(86, 60);
            this.btnStats.TabIndex = 3;
            this.btnStats.TabStop = false;
            this.btnStats.Text = "Statistics";
            this.btnStats.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnStats.UseVisualStyleBackColor = true;
            this.btnStats.Click += new System.EventHandler(this.btnStats_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.btnAdd.Image = global::Process_Sandglass.Properties.Resources.add2;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAdd.Location = new System.Drawing.Point(5, 136);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
            this.btnAdd.Size = new System.Drawing.Size(86, 60);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "Add process";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mainBG
            // 
            this.mainBG.Image = global::Process_Sandglass.Properties.Resources.MainBG;
            this.mainBG.Location = new System.Drawing.Point(0, 0);
            this.mainBG.Name = "mainBG";
            this.mainBG.Size = new System.Drawing.Size(370, 114);
            this.mainBG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.mainBG.TabIndex = 6;
            this.mainBG.TabStop = false;
            this.mainBG.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainBG_MouseDown);
            this.mainBG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mainBG_MouseUp);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.ClientSize = new System.Drawing.Size(370, 526);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnStats);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lvList);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.mainBG);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menu;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(370, 526);
            this.Name = "frmMain";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Process Sandglass 1.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.cmList.ResumeLayout(false);
            this.cmTray.ResumeLayout(false);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBG)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private ColumnHeader column1;
        private ColumnHeader column2;
        private Button btnAdd;
        private Button btnDel;
        private Button btnStats;
        public ListView lvList;
        public ImageList iconList;
        private NotifyIcon tray;
        private MenuStrip menu;
        private ToolStripMenuItem menuToolStripMenuItem;
        private ToolStripMenuItem cmEdycja;
        private ToolStripMenuItem oProgramieToolStripMenuItem;
        private ColumnHeader column3;
        private Button btnFinish;
        private LinkLabel linkLabel1;
        private Timer tProcWatcher;
        private PictureBox mainBG;
        private PictureBox btnClose;
        private ColumnHeader column2i5;
        private ContextMenuStrip cmList;
        private ToolStripMenuItem mZerujUptime;
        private ToolStripMenuItem mNieukonczono;
        private ToolStripMenuItem mZmianaNazwy;
        private ToolStripMenuItem mWlasneUkonczenie;
        private ContextMenuStrip cmTray;
        private ToolStripMenuItem cmClose;
        private ToolStripMenuItem mOtworz;
        private ToolStripMenuItem mStronaProjektu;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem cmStronaProjektu;
        private ToolStripMenuItem cmWyzeruj;
        private ToolStripMenuItem cmWyczyscUkonczenie;
        private ToolStripMenuItem cmWprowadzUkonczenie;
        private ToolStripMenuItem cmNazwaWlasna;
        private ToolStripMenuItem cmZakoncz;
        private ToolStripMenuItem cmSledz;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem cmStartTray;
        private ToolStripMenuItem cmAutostart;
        private ToolStripMenuItem cmStayTop;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem cmInterval;
        private ToolStripMenuItem cmOpacity;
    }
}
