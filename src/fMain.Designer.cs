namespace HTTP_Tunnel_Genius
{
    partial class fMain
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mFile = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mView = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.checkUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbHideMe = new System.Windows.Forms.ToolStripButton();
            this.tsbSelectNextProxy = new System.Windows.Forms.ToolStripButton();
            this.tsbReloadProxyList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_ConnectionStatus = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssUpDown = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssSpeed = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tTrafficANDSpeed = new System.Windows.Forms.Timer(this.components);
            this.niGenius = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsNI = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.tbSP = new System.Windows.Forms.TextBox();
            this.rtbResp = new System.Windows.Forms.RichTextBox();
            this.lbProxyList = new System.Windows.Forms.ListBox();
            this.bSingleProxyChecker = new System.Windows.Forms.Button();
            this.bProxyChecker = new System.Windows.Forms.Button();
            this.tpSettings = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gpProxy = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.rbDefault = new System.Windows.Forms.RadioButton();
            this.rbNoProxy = new System.Windows.Forms.RadioButton();
            this.rbSpecifyProxy = new System.Windows.Forms.RadioButton();
            this.gbCustomProxy = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.tbProxyHostIP = new System.Windows.Forms.TextBox();
            this.cbProxyAuthentication = new System.Windows.Forms.CheckBox();
            this.tlpProxyAuthentication = new System.Windows.Forms.TableLayoutPanel();
            this.tbProxyDomainUser = new System.Windows.Forms.TextBox();
            this.tbProxyPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.DetectConnection = new System.Windows.Forms.Button();
            this.gbTunnelProxy = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tlpPROXYSERVERSETTINGS = new System.Windows.Forms.TableLayoutPanel();
            this.gbTRANS = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.chbTRANS_T = new System.Windows.Forms.CheckBox();
            this.chbTRANS_A = new System.Windows.Forms.CheckBox();
            this.chbTRANS_E = new System.Windows.Forms.CheckBox();
            this.gbPORT = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.chbPORT80 = new System.Windows.Forms.CheckBox();
            this.chbPORT443 = new System.Windows.Forms.CheckBox();
            this.chbPORT3128 = new System.Windows.Forms.CheckBox();
            this.chbPORT8080 = new System.Windows.Forms.CheckBox();
            this.chbPORT_OTH = new System.Windows.Forms.CheckBox();
            this.gbSPEED = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.rbSPEED_ALL = new System.Windows.Forms.RadioButton();
            this.rbSPEED_REC = new System.Windows.Forms.RadioButton();
            this.rbSPEED_FAST = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.rbPublicUnlimited = new System.Windows.Forms.RadioButton();
            this.rbFreePublicServers = new System.Windows.Forms.RadioButton();
            this.rbCaucasusOnline = new System.Windows.Forms.RadioButton();
            this.tbTunnelProxyHostIP = new System.Windows.Forms.TextBox();
            this.rbCustomProxyTunnel = new System.Windows.Forms.RadioButton();
            this.tblPPSButtons = new System.Windows.Forms.TableLayoutPanel();
            this.bSelectNext = new System.Windows.Forms.Button();
            this.bReload = new System.Windows.Forms.Button();
            this.bOpen = new System.Windows.Forms.Button();
            this.bSaveSettings = new System.Windows.Forms.Button();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.tpConnStats = new System.Windows.Forms.TabPage();
            this.lvStatus = new System.Windows.Forms.ListView();
            this.chN = new System.Windows.Forms.ColumnHeader();
            this.chThreadid = new System.Windows.Forms.ColumnHeader();
            this.chHost = new System.Windows.Forms.ColumnHeader();
            this.chSent = new System.Windows.Forms.ColumnHeader();
            this.chReceived = new System.Windows.Forms.ColumnHeader();
            this.chStatus = new System.Windows.Forms.ColumnHeader();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.bMemoryGenius = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.tNI = new System.Windows.Forms.Timer(this.components);
            this.timer_ping = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.cmsNI.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tpSettings.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gpProxy.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.gbCustomProxy.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tlpProxyAuthentication.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.gbTunnelProxy.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tlpPROXYSERVERSETTINGS.SuspendLayout();
            this.gbTRANS.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.gbPORT.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.gbSPEED.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tblPPSButtons.SuspendLayout();
            this.tpLog.SuspendLayout();
            this.tpConnStats.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFile,
            this.mView,
            this.mOptions,
            this.mHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(722, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // mFile
            // 
            this.mFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.mFile.Name = "mFile";
            this.mFile.Size = new System.Drawing.Size(37, 20);
            this.mFile.Text = "&File";
            this.mFile.Click += new System.EventHandler(this.mFile_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.Menu_Click);
            // 
            // mView
            // 
            this.mView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionStatusToolStripMenuItem,
            this.logToolStripMenuItem});
            this.mView.Name = "mView";
            this.mView.Size = new System.Drawing.Size(44, 20);
            this.mView.Text = "&View";
            // 
            // connectionStatusToolStripMenuItem
            // 
            this.connectionStatusToolStripMenuItem.Name = "connectionStatusToolStripMenuItem";
            this.connectionStatusToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.connectionStatusToolStripMenuItem.Text = "Connection Status";
            this.connectionStatusToolStripMenuItem.Click += new System.EventHandler(this.Menu_Click);
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.logToolStripMenuItem.Text = "Log";
            this.logToolStripMenuItem.Click += new System.EventHandler(this.Menu_Click);
            // 
            // mOptions
            // 
            this.mOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem1});
            this.mOptions.Name = "mOptions";
            this.mOptions.Size = new System.Drawing.Size(61, 20);
            this.mOptions.Text = "&Options";
            // 
            // settingsToolStripMenuItem1
            // 
            this.settingsToolStripMenuItem1.Name = "settingsToolStripMenuItem1";
            this.settingsToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.settingsToolStripMenuItem1.Text = "Settings";
            this.settingsToolStripMenuItem1.Click += new System.EventHandler(this.Menu_Click);
            // 
            // mHelp
            // 
            this.mHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mAbout,
            this.toolStripSeparator2,
            this.checkUpdateToolStripMenuItem});
            this.mHelp.Name = "mHelp";
            this.mHelp.Size = new System.Drawing.Size(44, 20);
            this.mHelp.Text = "&Help";
            // 
            // mAbout
            // 
            this.mAbout.Name = "mAbout";
            this.mAbout.Size = new System.Drawing.Size(148, 22);
            this.mAbout.Text = "&About";
            this.mAbout.Click += new System.EventHandler(this.Menu_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            // 
            // checkUpdateToolStripMenuItem
            // 
            this.checkUpdateToolStripMenuItem.Name = "checkUpdateToolStripMenuItem";
            this.checkUpdateToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.checkUpdateToolStripMenuItem.Text = "Check Update";
            this.checkUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkUpdateToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbHideMe,
            this.tsbSelectNextProxy,
            this.tsbReloadProxyList,
            this.toolStripSeparator3,
            this.toolStripButton_ConnectionStatus});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(722, 25);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbHideMe
            // 
            this.tsbHideMe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbHideMe.Image = ((System.Drawing.Image)(resources.GetObject("tsbHideMe.Image")));
            this.tsbHideMe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHideMe.Name = "tsbHideMe";
            this.tsbHideMe.Size = new System.Drawing.Size(56, 22);
            this.tsbHideMe.Text = "Hide Me";
            this.tsbHideMe.Click += new System.EventHandler(this.tsbHideMe_Click);
            // 
            // tsbSelectNextProxy
            // 
            this.tsbSelectNextProxy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSelectNextProxy.Image = ((System.Drawing.Image)(resources.GetObject("tsbSelectNextProxy.Image")));
            this.tsbSelectNextProxy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelectNextProxy.Name = "tsbSelectNextProxy";
            this.tsbSelectNextProxy.Size = new System.Drawing.Size(101, 22);
            this.tsbSelectNextProxy.Text = "Select Next Proxy";
            this.tsbSelectNextProxy.Click += new System.EventHandler(this.bSelectNext_Click);
            // 
            // tsbReloadProxyList
            // 
            this.tsbReloadProxyList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbReloadProxyList.Image = ((System.Drawing.Image)(resources.GetObject("tsbReloadProxyList.Image")));
            this.tsbReloadProxyList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReloadProxyList.Name = "tsbReloadProxyList";
            this.tsbReloadProxyList.Size = new System.Drawing.Size(100, 22);
            this.tsbReloadProxyList.Text = "Reload Proxy List";
            this.tsbReloadProxyList.Click += new System.EventHandler(this.bReload_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_ConnectionStatus
            // 
            this.toolStripButton_ConnectionStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_ConnectionStatus.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_ConnectionStatus.Image")));
            this.toolStripButton_ConnectionStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ConnectionStatus.Name = "toolStripButton_ConnectionStatus";
            this.toolStripButton_ConnectionStatus.Size = new System.Drawing.Size(108, 22);
            this.toolStripButton_ConnectionStatus.Text = "Connection Status";
            this.toolStripButton_ConnectionStatus.Click += new System.EventHandler(this.toolStripButton_ConnectionStatus_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssUpDown,
            this.tssSpeed});
            this.statusStrip1.Location = new System.Drawing.Point(0, 489);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.Size = new System.Drawing.Size(722, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tssUpDown
            // 
            this.tssUpDown.Name = "tssUpDown";
            this.tssUpDown.Size = new System.Drawing.Size(98, 17);
            this.tssUpDown.Text = "Up/Down Kb: 0/0";
            // 
            // tssSpeed
            // 
            this.tssSpeed.Name = "tssSpeed";
            this.tssSpeed.Size = new System.Drawing.Size(95, 17);
            this.tssSpeed.Text = "Speed: 0.00 Kbps";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tTrafficANDSpeed
            // 
            this.tTrafficANDSpeed.Enabled = true;
            this.tTrafficANDSpeed.Interval = 1500;
            this.tTrafficANDSpeed.Tick += new System.EventHandler(this.tTrafficANDSpeed_Tick);
            // 
            // niGenius
            // 
            this.niGenius.ContextMenuStrip = this.cmsNI;
            this.niGenius.Icon = ((System.Drawing.Icon)(resources.GetObject("niGenius.Icon")));
            this.niGenius.Text = "HTTPTunnel Genius";
            this.niGenius.Visible = true;
            // 
            // cmsNI
            // 
            this.cmsNI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem1});
            this.cmsNI.Name = "cmsNI";
            this.cmsNI.Size = new System.Drawing.Size(104, 54);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.showToolStripMenuItem.Text = "Show";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.Menu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(100, 6);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem1.Text = "E&xit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.Menu_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.tbSP);
            this.tabPage1.Controls.Add(this.rtbResp);
            this.tabPage1.Controls.Add(this.lbProxyList);
            this.tabPage1.Controls.Add(this.bSingleProxyChecker);
            this.tabPage1.Controls.Add(this.bProxyChecker);
            this.tabPage1.ImageIndex = 27;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(714, 414);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Proxy Checker";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(529, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(172, 81);
            this.button2.TabIndex = 4;
            this.button2.Text = "Get Proxy List From Server";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tbSP
            // 
            this.tbSP.Location = new System.Drawing.Point(303, 4);
            this.tbSP.Name = "tbSP";
            this.tbSP.Size = new System.Drawing.Size(220, 20);
            this.tbSP.TabIndex = 3;
            this.tbSP.Text = "host40.example:3128";
            // 
            // rtbResp
            // 
            this.rtbResp.Location = new System.Drawing.Point(9, 91);
            this.rtbResp.Name = "rtbResp";
            this.rtbResp.Size = new System.Drawing.Size(692, 317);
            this.rtbResp.TabIndex = 2;
            this.rtbResp.Text = "203.0.113.2:8080\n203.0.113.1:8080\n203.0.113.6:6588\nhost39.example:8080";
            // 
            // lbProxyList
            // 
            this.lbProxyList.FormattingEnabled = true;
            this.lbProxyList.Items.AddRange(new object[] {
            "203.0.113.1:8080",
            "203.0.113.2:8080",
            "203.0.113.3:3127",
            "203.0.113.4:8080",
            "203.0.113.5:8080",
            "203.0.113.6:6588",
            "203.0.113.7:6588",
            "203.0.113.8:8000",
            "203.0.113.9:8080",
            "203.0.113.10:80",
            "203.0.113.11:3128",
            "203.0.113.12:80",
            "203.0.113.13:3128",
            "host21.example:80",
            "host22.example:3128",
            "host23.example:6588",
            "203.0.113.14:80",
            "203.0.113.15:808",
            "host24.example:8080",
            "203.0.113.16:808",
            "host25.example:8080",
            "203.0.113.17:8000",
            "203.0.113.18:6695",
            "203.0.113.19:3128",
            "arari.snu.ac.kr:3124",
            "host26.example:3128",
            "host27.example:8000",
            "cache0.syd.ops.aspac.uu.net:8080",
            "cache0.syd.ops.aspac.uu.net:88",
            "cache-mex-roma-2.uninet.net.mx:3128",
            "cache-mex-roma-2.uninet.net.mx:8080",
            "host28.example:3128",
            "edi.tkn.tu-berlin.de:3124",
            "host29.example:3128",
            "host30.example:8080",
            "host31.example:2085",
            "host32.example:3128",
            "irabonnie.iralab.uni-karlsruhe.de:3124",
            "iraclyde.iralab.uni-karlsruhe.de:3124",
            "jerry.cc.vt.edu:3124",
            "lefthand.eecs.harvard.edu:3124",
            "lefthand.eecs.harvard.edu:3127",
            "host33.example:3128",
            "host34.example:80",
            "host35.example:7212",
            "pads21.cs.nthu.edu.tw:3124",
            "pads21.cs.nthu.edu.tw:3127",
            "peace.ri.uni-tuebingen.de:3127",
            "host36.example:80",
            "righthand.eecs.harvard.edu:3127",
            "host37.example:8080",
            "host38.example:808",
            "vn3.cse.wustl.edu:3128",
            "voip-forum.ccu.edu.tw:3127",
            "willow.ics.es.osaka-u.ac.jp:3124"});
            this.lbProxyList.Location = new System.Drawing.Point(8, 3);
            this.lbProxyList.Name = "lbProxyList";
            this.lbProxyList.Size = new System.Drawing.Size(169, 82);
            this.lbProxyList.TabIndex = 1;
            // 
            // bSingleProxyChecker
            // 
            this.bSingleProxyChecker.Location = new System.Drawing.Point(303, 30);
            this.bSingleProxyChecker.Name = "bSingleProxyChecker";
            this.bSingleProxyChecker.Size = new System.Drawing.Size(220, 55);
            this.bSingleProxyChecker.TabIndex = 0;
            this.bSingleProxyChecker.Text = " Check Single Servers";
            this.bSingleProxyChecker.UseVisualStyleBackColor = true;
            this.bSingleProxyChecker.Click += new System.EventHandler(this.bSingleProxyChecker_Click);
            // 
            // bProxyChecker
            // 
            this.bProxyChecker.Location = new System.Drawing.Point(183, 3);
            this.bProxyChecker.Name = "bProxyChecker";
            this.bProxyChecker.Size = new System.Drawing.Size(114, 82);
            this.bProxyChecker.TabIndex = 0;
            this.bProxyChecker.Text = " Check Proxy Servers";
            this.bProxyChecker.UseVisualStyleBackColor = true;
            this.bProxyChecker.Click += new System.EventHandler(this.bProxyChecker_Click);
            // 
            // tpSettings
            // 
            this.tpSettings.Controls.Add(this.tableLayoutPanel1);
            this.tpSettings.ImageIndex = 6;
            this.tpSettings.Location = new System.Drawing.Point(4, 22);
            this.tpSettings.Name = "tpSettings";
            this.tpSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tpSettings.Size = new System.Drawing.Size(714, 414);
            this.tpSettings.TabIndex = 2;
            this.tpSettings.Text = "Settings";
            this.tpSettings.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.gpProxy, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbTunnelProxy, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.bSaveSettings, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(708, 408);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gpProxy
            // 
            this.gpProxy.Controls.Add(this.tableLayoutPanel2);
            this.gpProxy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpProxy.Location = new System.Drawing.Point(3, 3);
            this.gpProxy.Name = "gpProxy";
            this.gpProxy.Size = new System.Drawing.Size(348, 373);
            this.gpProxy.TabIndex = 0;
            this.gpProxy.TabStop = false;
            this.gpProxy.Text = "Connection Settings";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.rbDefault, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rbNoProxy, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.rbSpecifyProxy, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.gbCustomProxy, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(342, 354);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // rbDefault
            // 
            this.rbDefault.AutoSize = true;
            this.rbDefault.Checked = true;
            this.rbDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbDefault.Location = new System.Drawing.Point(3, 3);
            this.rbDefault.Name = "rbDefault";
            this.rbDefault.Size = new System.Drawing.Size(336, 17);
            this.rbDefault.TabIndex = 0;
            this.rbDefault.TabStop = true;
            this.rbDefault.Text = "Default Proxy";
            this.rbDefault.UseVisualStyleBackColor = true;
            this.rbDefault.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // rbNoProxy
            // 
            this.rbNoProxy.AutoSize = true;
            this.rbNoProxy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbNoProxy.Location = new System.Drawing.Point(3, 26);
            this.rbNoProxy.Name = "rbNoProxy";
            this.rbNoProxy.Size = new System.Drawing.Size(336, 17);
            this.rbNoProxy.TabIndex = 1;
            this.rbNoProxy.Text = "No Proxy";
            this.rbNoProxy.UseVisualStyleBackColor = true;
            this.rbNoProxy.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // rbSpecifyProxy
            // 
            this.rbSpecifyProxy.AutoSize = true;
            this.rbSpecifyProxy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbSpecifyProxy.Location = new System.Drawing.Point(3, 49);
            this.rbSpecifyProxy.Name = "rbSpecifyProxy";
            this.rbSpecifyProxy.Size = new System.Drawing.Size(336, 17);
            this.rbSpecifyProxy.TabIndex = 2;
            this.rbSpecifyProxy.Text = "Specify Proxy";
            this.rbSpecifyProxy.UseVisualStyleBackColor = true;
            this.rbSpecifyProxy.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // gbCustomProxy
            // 
            this.gbCustomProxy.Controls.Add(this.tableLayoutPanel3);
            this.gbCustomProxy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCustomProxy.Enabled = false;
            this.gbCustomProxy.Location = new System.Drawing.Point(3, 72);
            this.gbCustomProxy.Name = "gbCustomProxy";
            this.gbCustomProxy.Size = new System.Drawing.Size(336, 153);
            this.gbCustomProxy.TabIndex = 3;
            this.gbCustomProxy.TabStop = false;
            this.gbCustomProxy.Text = "Proxy Settings";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tbProxyHostIP, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.cbProxyAuthentication, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tlpProxyAuthentication, 0, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(330, 134);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(324, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Host/IP:Port (ex. myporxy.com:8080)";
            // 
            // tbProxyHostIP
            // 
            this.tbProxyHostIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbProxyHostIP.Location = new System.Drawing.Point(3, 16);
            this.tbProxyHostIP.Name = "tbProxyHostIP";
            this.tbProxyHostIP.Size = new System.Drawing.Size(324, 20);
            this.tbProxyHostIP.TabIndex = 1;
            this.tbProxyHostIP.TextChanged += new System.EventHandler(this.proxy_setting);
            // 
            // cbProxyAuthentication
            // 
            this.cbProxyAuthentication.AutoSize = true;
            this.cbProxyAuthentication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbProxyAuthentication.Location = new System.Drawing.Point(3, 42);
            this.cbProxyAuthentication.Name = "cbProxyAuthentication";
            this.cbProxyAuthentication.Size = new System.Drawing.Size(324, 17);
            this.cbProxyAuthentication.TabIndex = 2;
            this.cbProxyAuthentication.Text = "Proxy Requires Authentication";
            this.cbProxyAuthentication.UseVisualStyleBackColor = true;
            this.cbProxyAuthentication.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // tlpProxyAuthentication
            // 
            this.tlpProxyAuthentication.ColumnCount = 2;
            this.tlpProxyAuthentication.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpProxyAuthentication.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpProxyAuthentication.Controls.Add(this.tbProxyDomainUser, 1, 0);
            this.tlpProxyAuthentication.Controls.Add(this.tbProxyPassword, 1, 1);
            this.tlpProxyAuthentication.Controls.Add(this.label3, 0, 0);
            this.tlpProxyAuthentication.Controls.Add(this.label4, 0, 1);
            this.tlpProxyAuthentication.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpProxyAuthentication.Enabled = false;
            this.tlpProxyAuthentication.Location = new System.Drawing.Point(3, 65);
            this.tlpProxyAuthentication.Name = "tlpProxyAuthentication";
            this.tlpProxyAuthentication.RowCount = 2;
            this.tlpProxyAuthentication.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProxyAuthentication.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProxyAuthentication.Size = new System.Drawing.Size(324, 51);
            this.tlpProxyAuthentication.TabIndex = 3;
            // 
            // tbProxyDomainUser
            // 
            this.tbProxyDomainUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbProxyDomainUser.Location = new System.Drawing.Point(83, 3);
            this.tbProxyDomainUser.Name = "tbProxyDomainUser";
            this.tbProxyDomainUser.Size = new System.Drawing.Size(238, 20);
            this.tbProxyDomainUser.TabIndex = 2;
            this.tbProxyDomainUser.TextChanged += new System.EventHandler(this.proxy_setting);
            // 
            // tbProxyPassword
            // 
            this.tbProxyPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbProxyPassword.Location = new System.Drawing.Point(83, 29);
            this.tbProxyPassword.Name = "tbProxyPassword";
            this.tbProxyPassword.PasswordChar = '*';
            this.tbProxyPassword.Size = new System.Drawing.Size(238, 20);
            this.tbProxyPassword.TabIndex = 3;
            this.tbProxyPassword.TextChanged += new System.EventHandler(this.proxy_setting);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 7);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "User Name:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 33);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Password:";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.DetectConnection, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 231);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(336, 30);
            this.tableLayoutPanel4.TabIndex = 4;
            // 
            // DetectConnection
            // 
            this.DetectConnection.Dock = System.Windows.Forms.DockStyle.Right;
            this.DetectConnection.Location = new System.Drawing.Point(196, 3);
            this.DetectConnection.Name = "DetectConnection";
            this.DetectConnection.Size = new System.Drawing.Size(137, 24);
            this.DetectConnection.TabIndex = 0;
            this.DetectConnection.Text = "Auto Detect && Apply";
            this.DetectConnection.UseVisualStyleBackColor = true;
            this.DetectConnection.Click += new System.EventHandler(this.bDetectConnection_Click);
            // 
            // gbTunnelProxy
            // 
            this.gbTunnelProxy.Controls.Add(this.tableLayoutPanel5);
            this.gbTunnelProxy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTunnelProxy.Location = new System.Drawing.Point(357, 3);
            this.gbTunnelProxy.Name = "gbTunnelProxy";
            this.gbTunnelProxy.Size = new System.Drawing.Size(348, 373);
            this.gbTunnelProxy.TabIndex = 1;
            this.gbTunnelProxy.TabStop = false;
            this.gbTunnelProxy.Text = "Tunnel Settings";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.tlpPROXYSERVERSETTINGS, 0, 7);
            this.tableLayoutPanel5.Controls.Add(this.rbPublicUnlimited, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.rbFreePublicServers, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.rbCaucasusOnline, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.tbTunnelProxyHostIP, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.rbCustomProxyTunnel, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.tblPPSButtons, 0, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 8;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(342, 354);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // tlpPROXYSERVERSETTINGS
            // 
            this.tlpPROXYSERVERSETTINGS.ColumnCount = 1;
            this.tlpPROXYSERVERSETTINGS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPROXYSERVERSETTINGS.Controls.Add(this.gbTRANS, 0, 0);
            this.tlpPROXYSERVERSETTINGS.Controls.Add(this.gbPORT, 0, 1);
            this.tlpPROXYSERVERSETTINGS.Controls.Add(this.gbSPEED, 0, 2);
            this.tlpPROXYSERVERSETTINGS.Controls.Add(this.label5, 0, 3);
            this.tlpPROXYSERVERSETTINGS.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpPROXYSERVERSETTINGS.Location = new System.Drawing.Point(3, 162);
            this.tlpPROXYSERVERSETTINGS.Name = "tlpPROXYSERVERSETTINGS";
            this.tlpPROXYSERVERSETTINGS.RowCount = 4;
            this.tlpPROXYSERVERSETTINGS.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPROXYSERVERSETTINGS.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPROXYSERVERSETTINGS.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPROXYSERVERSETTINGS.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPROXYSERVERSETTINGS.Size = new System.Drawing.Size(336, 189);
            this.tlpPROXYSERVERSETTINGS.TabIndex = 12;
            // 
            // gbTRANS
            // 
            this.gbTRANS.Controls.Add(this.tableLayoutPanel8);
            this.gbTRANS.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTRANS.Location = new System.Drawing.Point(3, 3);
            this.gbTRANS.Name = "gbTRANS";
            this.gbTRANS.Size = new System.Drawing.Size(330, 43);
            this.gbTRANS.TabIndex = 0;
            this.gbTRANS.TabStop = false;
            this.gbTRANS.Text = "Transparency Settings";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel8.Controls.Add(this.chbTRANS_T, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.chbTRANS_A, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.chbTRANS_E, 2, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(324, 23);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // chbTRANS_T
            // 
            this.chbTRANS_T.AutoSize = true;
            this.chbTRANS_T.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbTRANS_T.Location = new System.Drawing.Point(3, 3);
            this.chbTRANS_T.Name = "chbTRANS_T";
            this.chbTRANS_T.Size = new System.Drawing.Size(102, 17);
            this.chbTRANS_T.TabIndex = 0;
            this.chbTRANS_T.Text = "Transparent";
            this.chbTRANS_T.UseVisualStyleBackColor = true;
            this.chbTRANS_T.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // chbTRANS_A
            // 
            this.chbTRANS_A.AutoSize = true;
            this.chbTRANS_A.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbTRANS_A.Location = new System.Drawing.Point(111, 3);
            this.chbTRANS_A.Name = "chbTRANS_A";
            this.chbTRANS_A.Size = new System.Drawing.Size(102, 17);
            this.chbTRANS_A.TabIndex = 1;
            this.chbTRANS_A.Text = "Anonimous";
            this.chbTRANS_A.UseVisualStyleBackColor = true;
            this.chbTRANS_A.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // chbTRANS_E
            // 
            this.chbTRANS_E.AutoSize = true;
            this.chbTRANS_E.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbTRANS_E.Location = new System.Drawing.Point(219, 3);
            this.chbTRANS_E.Name = "chbTRANS_E";
            this.chbTRANS_E.Size = new System.Drawing.Size(102, 17);
            this.chbTRANS_E.TabIndex = 2;
            this.chbTRANS_E.Text = "Elite";
            this.chbTRANS_E.UseVisualStyleBackColor = true;
            this.chbTRANS_E.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // gbPORT
            // 
            this.gbPORT.Controls.Add(this.tableLayoutPanel9);
            this.gbPORT.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbPORT.Location = new System.Drawing.Point(3, 52);
            this.gbPORT.Name = "gbPORT";
            this.gbPORT.Size = new System.Drawing.Size(330, 65);
            this.gbPORT.TabIndex = 1;
            this.gbPORT.TabStop = false;
            this.gbPORT.Text = "Tunnel Proxy Port Settings";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33444F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33444F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33112F));
            this.tableLayoutPanel9.Controls.Add(this.chbPORT80, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.chbPORT443, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.chbPORT3128, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.chbPORT8080, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.chbPORT_OTH, 2, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(324, 46);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // chbPORT80
            // 
            this.chbPORT80.AutoSize = true;
            this.chbPORT80.Location = new System.Drawing.Point(3, 3);
            this.chbPORT80.Name = "chbPORT80";
            this.chbPORT80.Size = new System.Drawing.Size(65, 17);
            this.chbPORT80.TabIndex = 0;
            this.chbPORT80.Text = "80 (http)";
            this.chbPORT80.UseVisualStyleBackColor = true;
            this.chbPORT80.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // chbPORT443
            // 
            this.chbPORT443.AutoSize = true;
            this.chbPORT443.Location = new System.Drawing.Point(111, 3);
            this.chbPORT443.Name = "chbPORT443";
            this.chbPORT443.Size = new System.Drawing.Size(76, 17);
            this.chbPORT443.TabIndex = 4;
            this.chbPORT443.Text = "443 (https)";
            this.chbPORT443.UseVisualStyleBackColor = true;
            this.chbPORT443.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // chbPORT3128
            // 
            this.chbPORT3128.AutoSize = true;
            this.chbPORT3128.Location = new System.Drawing.Point(111, 26);
            this.chbPORT3128.Name = "chbPORT3128";
            this.chbPORT3128.Size = new System.Drawing.Size(84, 17);
            this.chbPORT3128.TabIndex = 2;
            this.chbPORT3128.Text = "3128 (proxy)";
            this.chbPORT3128.UseVisualStyleBackColor = true;
            this.chbPORT3128.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // chbPORT8080
            // 
            this.chbPORT8080.AutoSize = true;
            this.chbPORT8080.Location = new System.Drawing.Point(3, 26);
            this.chbPORT8080.Name = "chbPORT8080";
            this.chbPORT8080.Size = new System.Drawing.Size(84, 17);
            this.chbPORT8080.TabIndex = 1;
            this.chbPORT8080.Text = "8080 (proxy)";
            this.chbPORT8080.UseVisualStyleBackColor = true;
            this.chbPORT8080.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // chbPORT_OTH
            // 
            this.chbPORT_OTH.AutoSize = true;
            this.chbPORT_OTH.Location = new System.Drawing.Point(219, 3);
            this.chbPORT_OTH.Name = "chbPORT_OTH";
            this.chbPORT_OTH.Size = new System.Drawing.Size(79, 17);
            this.chbPORT_OTH.TabIndex = 3;
            this.chbPORT_OTH.Text = "Other Ports";
            this.chbPORT_OTH.UseVisualStyleBackColor = true;
            this.chbPORT_OTH.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // gbSPEED
            // 
            this.gbSPEED.Controls.Add(this.tableLayoutPanel7);
            this.gbSPEED.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSPEED.Location = new System.Drawing.Point(3, 123);
            this.gbSPEED.Name = "gbSPEED";
            this.gbSPEED.Size = new System.Drawing.Size(330, 43);
            this.gbSPEED.TabIndex = 2;
            this.gbSPEED.TabStop = false;
            this.gbSPEED.Text = "Tunnel Proxy Speed Settings";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.Controls.Add(this.rbSPEED_ALL, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.rbSPEED_REC, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.rbSPEED_FAST, 2, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(324, 24);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // rbSPEED_ALL
            // 
            this.rbSPEED_ALL.AutoSize = true;
            this.rbSPEED_ALL.Location = new System.Drawing.Point(3, 3);
            this.rbSPEED_ALL.Name = "rbSPEED_ALL";
            this.rbSPEED_ALL.Size = new System.Drawing.Size(43, 17);
            this.rbSPEED_ALL.TabIndex = 0;
            this.rbSPEED_ALL.TabStop = true;
            this.rbSPEED_ALL.Text = "Any";
            this.rbSPEED_ALL.UseVisualStyleBackColor = true;
            this.rbSPEED_ALL.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // rbSPEED_REC
            // 
            this.rbSPEED_REC.AutoSize = true;
            this.rbSPEED_REC.Location = new System.Drawing.Point(111, 3);
            this.rbSPEED_REC.Name = "rbSPEED_REC";
            this.rbSPEED_REC.Size = new System.Drawing.Size(97, 17);
            this.rbSPEED_REC.TabIndex = 1;
            this.rbSPEED_REC.TabStop = true;
            this.rbSPEED_REC.Text = "Recommended";
            this.rbSPEED_REC.UseVisualStyleBackColor = true;
            this.rbSPEED_REC.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // rbSPEED_FAST
            // 
            this.rbSPEED_FAST.AutoSize = true;
            this.rbSPEED_FAST.Location = new System.Drawing.Point(219, 3);
            this.rbSPEED_FAST.Name = "rbSPEED_FAST";
            this.rbSPEED_FAST.Size = new System.Drawing.Size(69, 17);
            this.rbSPEED_FAST.TabIndex = 2;
            this.rbSPEED_FAST.TabStop = true;
            this.rbSPEED_FAST.Text = "Only Fast";
            this.rbSPEED_FAST.UseVisualStyleBackColor = true;
            this.rbSPEED_FAST.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(3, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(330, 20);
            this.label5.TabIndex = 13;
            this.label5.Text = "Note: You have to reaload proxy lists when changing tunnel settings.";
            // 
            // rbPublicUnlimited
            // 
            this.rbPublicUnlimited.AutoSize = true;
            this.rbPublicUnlimited.Checked = true;
            this.rbPublicUnlimited.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbPublicUnlimited.Location = new System.Drawing.Point(3, 26);
            this.rbPublicUnlimited.Name = "rbPublicUnlimited";
            this.rbPublicUnlimited.Size = new System.Drawing.Size(336, 17);
            this.rbPublicUnlimited.TabIndex = 6;
            this.rbPublicUnlimited.TabStop = true;
            this.rbPublicUnlimited.Text = "Public Proxy Servers (Unlimited Speed)";
            this.rbPublicUnlimited.UseVisualStyleBackColor = true;
            this.rbPublicUnlimited.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // rbFreePublicServers
            // 
            this.rbFreePublicServers.AutoSize = true;
            this.rbFreePublicServers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbFreePublicServers.Enabled = false;
            this.rbFreePublicServers.Location = new System.Drawing.Point(3, 3);
            this.rbFreePublicServers.Name = "rbFreePublicServers";
            this.rbFreePublicServers.Size = new System.Drawing.Size(336, 17);
            this.rbFreePublicServers.TabIndex = 5;
            this.rbFreePublicServers.TabStop = true;
            this.rbFreePublicServers.Text = "Public Proxy Servers (Free Version, Limited Speed)";
            this.rbFreePublicServers.UseVisualStyleBackColor = true;
            this.rbFreePublicServers.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // rbCaucasusOnline
            // 
            this.rbCaucasusOnline.AutoSize = true;
            this.rbCaucasusOnline.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbCaucasusOnline.Image = global::HTTP_Tunnel_Genius.Properties.Resources.caucasussmall;
            this.rbCaucasusOnline.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbCaucasusOnline.Location = new System.Drawing.Point(3, 132);
            this.rbCaucasusOnline.Name = "rbCaucasusOnline";
            this.rbCaucasusOnline.Size = new System.Drawing.Size(336, 24);
            this.rbCaucasusOnline.TabIndex = 9;
            this.rbCaucasusOnline.Text = "Caucasus Online Tunnel";
            this.rbCaucasusOnline.UseVisualStyleBackColor = true;
            this.rbCaucasusOnline.Visible = false;
            this.rbCaucasusOnline.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // tbTunnelProxyHostIP
            // 
            this.tbTunnelProxyHostIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTunnelProxyHostIP.Location = new System.Drawing.Point(3, 106);
            this.tbTunnelProxyHostIP.Name = "tbTunnelProxyHostIP";
            this.tbTunnelProxyHostIP.Size = new System.Drawing.Size(336, 20);
            this.tbTunnelProxyHostIP.TabIndex = 0;
            this.tbTunnelProxyHostIP.TextChanged += new System.EventHandler(this.proxy_setting);
            // 
            // rbCustomProxyTunnel
            // 
            this.rbCustomProxyTunnel.AutoSize = true;
            this.rbCustomProxyTunnel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbCustomProxyTunnel.Location = new System.Drawing.Point(3, 83);
            this.rbCustomProxyTunnel.Name = "rbCustomProxyTunnel";
            this.rbCustomProxyTunnel.Size = new System.Drawing.Size(336, 17);
            this.rbCustomProxyTunnel.TabIndex = 8;
            this.rbCustomProxyTunnel.Text = "Custom Tunnel Proxy ";
            this.rbCustomProxyTunnel.UseVisualStyleBackColor = true;
            this.rbCustomProxyTunnel.CheckedChanged += new System.EventHandler(this.proxy_setting);
            // 
            // tblPPSButtons
            // 
            this.tblPPSButtons.ColumnCount = 3;
            this.tblPPSButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblPPSButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblPPSButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblPPSButtons.Controls.Add(this.bSelectNext, 0, 0);
            this.tblPPSButtons.Controls.Add(this.bReload, 1, 0);
            this.tblPPSButtons.Controls.Add(this.bOpen, 2, 0);
            this.tblPPSButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPPSButtons.Location = new System.Drawing.Point(3, 49);
            this.tblPPSButtons.Name = "tblPPSButtons";
            this.tblPPSButtons.RowCount = 1;
            this.tblPPSButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPPSButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tblPPSButtons.Size = new System.Drawing.Size(336, 28);
            this.tblPPSButtons.TabIndex = 10;
            // 
            // bSelectNext
            // 
            this.bSelectNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bSelectNext.Location = new System.Drawing.Point(3, 3);
            this.bSelectNext.Name = "bSelectNext";
            this.bSelectNext.Size = new System.Drawing.Size(106, 23);
            this.bSelectNext.TabIndex = 10;
            this.bSelectNext.Text = "Select Next Proxy";
            this.bSelectNext.UseVisualStyleBackColor = true;
            this.bSelectNext.Click += new System.EventHandler(this.bSelectNext_Click);
            // 
            // bReload
            // 
            this.bReload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bReload.Location = new System.Drawing.Point(115, 3);
            this.bReload.Name = "bReload";
            this.bReload.Size = new System.Drawing.Size(106, 23);
            this.bReload.TabIndex = 10;
            this.bReload.Text = "Reload Proxy List";
            this.bReload.UseVisualStyleBackColor = true;
            this.bReload.Click += new System.EventHandler(this.bReload_Click);
            // 
            // bOpen
            // 
            this.bOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bOpen.Location = new System.Drawing.Point(227, 3);
            this.bOpen.Name = "bOpen";
            this.bOpen.Size = new System.Drawing.Size(106, 23);
            this.bOpen.TabIndex = 11;
            this.bOpen.Text = "Get From File";
            this.bOpen.UseVisualStyleBackColor = true;
            this.bOpen.Click += new System.EventHandler(this.bReload_Click);
            // 
            // bSaveSettings
            // 
            this.bSaveSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.bSaveSettings.Enabled = false;
            this.bSaveSettings.Location = new System.Drawing.Point(630, 382);
            this.bSaveSettings.Name = "bSaveSettings";
            this.bSaveSettings.Size = new System.Drawing.Size(75, 23);
            this.bSaveSettings.TabIndex = 2;
            this.bSaveSettings.Text = "Apply";
            this.bSaveSettings.UseVisualStyleBackColor = true;
            this.bSaveSettings.Click += new System.EventHandler(this.savesettings);
            // 
            // tpLog
            // 
            this.tpLog.Controls.Add(this.richTextBox2);
            this.tpLog.ImageIndex = 5;
            this.tpLog.Location = new System.Drawing.Point(4, 22);
            this.tpLog.Name = "tpLog";
            this.tpLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpLog.Size = new System.Drawing.Size(714, 414);
            this.tpLog.TabIndex = 1;
            this.tpLog.Text = "Log";
            this.tpLog.UseVisualStyleBackColor = true;
            // 
            // richTextBox2
            // 
            this.richTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox2.Location = new System.Drawing.Point(3, 3);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(708, 408);
            this.richTextBox2.TabIndex = 2;
            this.richTextBox2.Text = "";
            // 
            // tpConnStats
            // 
            this.tpConnStats.Controls.Add(this.lvStatus);
            this.tpConnStats.Controls.Add(this.richTextBox1);
            this.tpConnStats.Controls.Add(this.label1);
            this.tpConnStats.ImageIndex = 15;
            this.tpConnStats.Location = new System.Drawing.Point(4, 22);
            this.tpConnStats.Name = "tpConnStats";
            this.tpConnStats.Padding = new System.Windows.Forms.Padding(3);
            this.tpConnStats.Size = new System.Drawing.Size(714, 414);
            this.tpConnStats.TabIndex = 0;
            this.tpConnStats.Text = "Connection Status";
            this.tpConnStats.UseVisualStyleBackColor = true;
            // 
            // lvStatus
            // 
            this.lvStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chN,
            this.chThreadid,
            this.chHost,
            this.chSent,
            this.chReceived,
            this.chStatus});
            this.lvStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvStatus.Location = new System.Drawing.Point(3, 3);
            this.lvStatus.Name = "lvStatus";
            this.lvStatus.Size = new System.Drawing.Size(708, 303);
            this.lvStatus.TabIndex = 3;
            this.lvStatus.UseCompatibleStateImageBehavior = false;
            this.lvStatus.View = System.Windows.Forms.View.Details;
            this.lvStatus.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvStatus_MouseDoubleClick);
            // 
            // chN
            // 
            this.chN.Text = "¹";
            this.chN.Width = 40;
            // 
            // chThreadid
            // 
            this.chThreadid.Text = "Thread ID";
            // 
            // chHost
            // 
            this.chHost.Text = "Host";
            this.chHost.Width = 200;
            // 
            // chSent
            // 
            this.chSent.Text = "Sent";
            this.chSent.Width = 90;
            // 
            // chReceived
            // 
            this.chReceived.Text = "Received";
            this.chReceived.Width = 90;
            // 
            // chStatus
            // 
            this.chStatus.Text = "Status";
            this.chStatus.Width = 120;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richTextBox1.Location = new System.Drawing.Point(3, 306);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(708, 105);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpConnStats);
            this.tcMain.Controls.Add(this.tpLog);
            this.tcMain.Controls.Add(this.tpSettings);
            this.tcMain.Controls.Add(this.tabPage1);
            this.tcMain.Controls.Add(this.tabPage2);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 49);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(722, 440);
            this.tcMain.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.bMemoryGenius);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(714, 414);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "Thread Information";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // bMemoryGenius
            // 
            this.bMemoryGenius.Location = new System.Drawing.Point(89, 6);
            this.bMemoryGenius.Name = "bMemoryGenius";
            this.bMemoryGenius.Size = new System.Drawing.Size(294, 23);
            this.bMemoryGenius.TabIndex = 1;
            this.bMemoryGenius.Text = "Memory Genius";
            this.bMemoryGenius.UseVisualStyleBackColor = true;
            this.bMemoryGenius.Click += new System.EventHandler(this.bMemoryGenius_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Ping";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tNI
            // 
            this.tNI.Enabled = true;
            this.tNI.Tick += new System.EventHandler(this.tNI_Tick);
            // 
            // timer_ping
            // 
            this.timer_ping.Enabled = true;
            this.timer_ping.Interval = 600000;
            this.timer_ping.Tick += new System.EventHandler(this.timer_ping_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.list";
            this.openFileDialog1.FileName = "proxy.list";
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 511);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "fMain";
            this.Text = "HTTP Tunnel Genius By SYRANOR - BETA VERSION ! ! !";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMain_FormClosing);
            this.Load += new System.EventHandler(this.fMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.cmsNI.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tpSettings.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gpProxy.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.gbCustomProxy.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tlpProxyAuthentication.ResumeLayout(false);
            this.tlpProxyAuthentication.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.gbTunnelProxy.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tlpPROXYSERVERSETTINGS.ResumeLayout(false);
            this.tlpPROXYSERVERSETTINGS.PerformLayout();
            this.gbTRANS.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.gbPORT.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.gbSPEED.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tblPPSButtons.ResumeLayout(false);
            this.tpLog.ResumeLayout(false);
            this.tpConnStats.ResumeLayout(false);
            this.tpConnStats.PerformLayout();
            this.tcMain.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem mFile;
        private System.Windows.Forms.ToolStripMenuItem mOptions;
        private System.Windows.Forms.ToolStripMenuItem mHelp;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel tssUpDown;
        private System.Windows.Forms.ToolStripStatusLabel tssSpeed;
        private System.Windows.Forms.Timer tTrafficANDSpeed;
        private System.Windows.Forms.NotifyIcon niGenius;
        private System.Windows.Forms.ContextMenuStrip cmsNI;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mView;
        private System.Windows.Forms.ToolStripMenuItem connectionStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mAbout;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.RichTextBox rtbResp;
        private System.Windows.Forms.ListBox lbProxyList;
        private System.Windows.Forms.Button bProxyChecker;
        private System.Windows.Forms.TabPage tpSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gpProxy;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.RadioButton rbDefault;
        private System.Windows.Forms.RadioButton rbNoProxy;
        private System.Windows.Forms.RadioButton rbSpecifyProxy;
        private System.Windows.Forms.GroupBox gbCustomProxy;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbProxyHostIP;
        private System.Windows.Forms.CheckBox cbProxyAuthentication;
        private System.Windows.Forms.TableLayoutPanel tlpProxyAuthentication;
        private System.Windows.Forms.TextBox tbProxyDomainUser;
        private System.Windows.Forms.TextBox tbProxyPassword;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gbTunnelProxy;
        private System.Windows.Forms.TextBox tbTunnelProxyHostIP;
        private System.Windows.Forms.TabPage tpLog;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.TabPage tpConnStats;
        private System.Windows.Forms.ListView lvStatus;
        private System.Windows.Forms.ColumnHeader chN;
        private System.Windows.Forms.ColumnHeader chThreadid;
        private System.Windows.Forms.ColumnHeader chHost;
        private System.Windows.Forms.ColumnHeader chSent;
        private System.Windows.Forms.ColumnHeader chReceived;
        private System.Windows.Forms.ColumnHeader chStatus;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tcMain;
        public System.Windows.Forms.Timer tNI;
        private System.Windows.Forms.TextBox tbSP;
        private System.Windows.Forms.Button bSingleProxyChecker;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button DetectConnection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.RadioButton rbPublicUnlimited;
        private System.Windows.Forms.RadioButton rbFreePublicServers;
        private System.Windows.Forms.RadioButton rbCustomProxyTunnel;
        private System.Windows.Forms.RadioButton rbCaucasusOnline;
        private System.Windows.Forms.Button bSelectNext;
        private System.Windows.Forms.ToolStripButton tsbHideMe;
        private System.Windows.Forms.Timer timer_ping;
        private System.Windows.Forms.TableLayoutPanel tblPPSButtons;
        private System.Windows.Forms.Button bReload;
        private System.Windows.Forms.ToolStripButton tsbSelectNextProxy;
        private System.Windows.Forms.ToolStripButton tsbReloadProxyList;
        private System.Windows.Forms.Button bOpen;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TableLayoutPanel tlpPROXYSERVERSETTINGS;
        private System.Windows.Forms.GroupBox gbTRANS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.CheckBox chbTRANS_T;
        private System.Windows.Forms.CheckBox chbTRANS_A;
        private System.Windows.Forms.CheckBox chbTRANS_E;
        private System.Windows.Forms.GroupBox gbPORT;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.CheckBox chbPORT80;
        private System.Windows.Forms.CheckBox chbPORT443;
        private System.Windows.Forms.CheckBox chbPORT3128;
        private System.Windows.Forms.CheckBox chbPORT8080;
        private System.Windows.Forms.CheckBox chbPORT_OTH;
        private System.Windows.Forms.GroupBox gbSPEED;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.RadioButton rbSPEED_ALL;
        private System.Windows.Forms.RadioButton rbSPEED_REC;
        private System.Windows.Forms.RadioButton rbSPEED_FAST;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem checkUpdateToolStripMenuItem;
        private System.Windows.Forms.Button bSaveSettings;
        private System.Windows.Forms.Button bMemoryGenius;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton_ConnectionStatus;
    }
}
