using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;


namespace HTTP_Tunnel_Genius
{
    public partial class fMain : Form
    {
        private static String status = "";
        private static bool bDownloadNewVersion=false;
        private static bool bCheckForNewVersion = true;
        private static bool bDownloadPRENCSERVERSLIST = true;

        private HTTPTunnelGeniusTCPListener htgTCPListener = new HTTPTunnelGeniusTCPListener();
        private HTTPTunnelGeniusSocket htgSocket = new HTTPTunnelGeniusSocket();
        private static System.Collections.ArrayList alStatus = System.Collections.ArrayList.Synchronized(new System.Collections.ArrayList());
        
        private static int iTransportID = 1;
        
        public bool bAutoDetect;
        public long lTotalBUploaded;
        public long lTotalBDownloaded;
        public long lPreviousTotalBDownloaded;
        public DateTime dtSpeedCalculation = DateTime.Now;
        public double dPreviousSpeed;
        
        private static HTTPTunnelSettings cfg = new HTTPTunnelSettings();
        public static DateTime dtNI = DateTime.Now;
        
        public delegate int DelegateWithParameters(Socket socProxy, int iTrID);
        
        public delegate void pingDelegate();

        #region Form Main
        public fMain()
        {
            InitializeComponent();
            htgTCPListener.ConnectionEvent += new ConnectionEventHandler(htgTCPListener_Connect);
            htgTCPListener.ListenerStartedEvent += new ListenerStartedEventHandler(htgTCPListener_ListenerStartedEvent);


            htgSocket.HTTPTunnelGeniusSocketConnectedEvent += new HTTPTunnelGeniusSocketConnectedEventHandler(htgSocket_HTTPTunnelGeniusSocketConnectedEvent);
            htgSocket.HTTPTunnelGeniusSocketDisconnectedEvent += new HTTPTunnelGeniusSocketDisconnectedEventHandler(htgSocket_HTTPTunnelGeniusSocketDisconnectedEvent);
            htgSocket.HTTPTunnelGeniusSocketSentEvent += new HTTPTunnelGeniusSocketSentEventHandler(htgSocket_HTTPTunnelGeniusSocketSentEvent);
            htgSocket.HTTPTunnelGeniusSocketReceivedEvent += new HTTPTunnelGeniusSocketReceivedEventHandler(htgSocket_HTTPTunnelGeniusSocketReceivedEvent);
            
            HTTPTunnelGeniusAsyncSocket.OnConnect += new AsyncSocketConnectedEventHandler(AsyncSocket_OnConnect);
            HTTPTunnelGeniusAsyncSocket.OnDisconnected += new AsyncSocketDisconnectedEventHandler(AsyncSocket_OnDisconnected);
            HTTPTunnelGeniusAsyncSocket.OnSent += new AsyncSocketSentEventHandler(AsyncSocket_OnSent);
            HTTPTunnelGeniusAsyncSocket.OnReceived += new AsyncSocketReceivedEventHandler(AsyncSocket_OnReceived);
            
            
        }

        void htgSocket_HTTPTunnelGeniusSocketReceivedEvent(object sender, HTTPTunnelGeniusSocketReceivedEventArgs e)
        {
            {
                String[] sTMP = new String[3] { e.ThreadID.ToString(), "Received", e.BytesReceived.ToString() };
                alStatus.Add(sTMP);
            }
            Interlocked.Add(ref lTotalBDownloaded, e.BytesReceived);
            
        }

        void AsyncSocket_OnReceived(AsyncSocketEventArgs e)
        {
            dtNI = DateTime.Now;
            {
                String[] sTMP = new String[3] { e.ThreadID.ToString(), "Received", e.Bytes.ToString() };
                alStatus.Add(sTMP);
            }
            Interlocked.Add(ref lTotalBDownloaded, e.Bytes);
        }

        void htgSocket_HTTPTunnelGeniusSocketSentEvent(object sender, HTTPTunnelGeniusSocketSentEventArgs e)
        {
            {
                String[] sTMP = new String[3] { e.ThreadID.ToString(), "Sent", e.BytesSent.ToString() };
                alStatus.Add(sTMP);
                String[] sTMP2 = new String[3] { e.ThreadID.ToString(), "Host", getHost(e.DataSent) };
                alStatus.Add(sTMP2);
            }
            Interlocked.Add(ref lTotalBUploaded, e.BytesSent);
        }

        void AsyncSocket_OnSent(AsyncSocketEventArgs e)
        {
            dtNI = DateTime.Now;
            {
                String[] sTMP = new String[3] { e.ThreadID.ToString(), "Sent", e.Bytes.ToString() };
                alStatus.Add(sTMP);
                String[] sTMP2 = new String[3] { e.ThreadID.ToString(), "Host", getHost(e.Data) };
                alStatus.Add(sTMP2);
            }
            Interlocked.Add(ref lTotalBUploaded, e.Bytes);

        }

        void htgSocket_HTTPTunnelGeniusSocketConnectedEvent(object sender, HTTPTunnelGeniusSocketConnectedEventArgs e)
        {
            status = System.DateTime.Now.ToString() + " - Thread ID: " + e.ThreadID.ToString() + " Connected to HTTPTunnel...\n" + status;
            {
                String[] sTMP = new String[3] { e.ThreadID.ToString(), "Status", "Connected" };
                alStatus.Add(sTMP);
            }
        }

        void AsyncSocket_OnConnect(AsyncSocketEventArgs e)
        {
            dtNI = DateTime.Now;
            status = System.DateTime.Now.ToString() + " - Thread ID: " + e.ThreadID.ToString() + " Connected to HTTPTunnel...\n" + status;
            {
                String[] sTMP = new String[3] { e.ThreadID.ToString(), "Status", "Connected" };
                alStatus.Add(sTMP);
            }
        }

        void htgSocket_HTTPTunnelGeniusSocketDisconnectedEvent(object sender, HTTPTunnelGeniusSocketDisconnectedEventArgs e)
        {
            status = System.DateTime.Now.ToString() + " - Thread ID: " + e.ThreadID.ToString() + " Disconnected from HTTPTunnel...\n" + status;
            {
                String[] sTMP = new String[3] { e.ThreadID.ToString(), "Status", "Disconnected" };
                alStatus.Add(sTMP);
            }
        }

        void AsyncSocket_OnDisconnected(AsyncSocketEventArgs e)
        {
            status = System.DateTime.Now.ToString() + " - Thread ID: " + e.ThreadID.ToString() + " Disconnected from HTTPTunnel...\n" + status;
            {
                String[] sTMP = new String[3] { e.ThreadID.ToString(), "Status", "Disconnected" };
                alStatus.Add(sTMP);
            }
        }

        void htgTCPListener_ListenerStartedEvent(object sender, ListenerStartedEventArgs e)
        {
            if (status.Length > 100000) { status = status.Substring(0, 1024); }
            status = System.DateTime.Now.ToString() + " - Listener Started: " + e.Note + ";\n" + status;
        }

        void htgTCPListener_Connect(object sender, ConnectionEventEventArgs e)
        {
            if (status.Length>100000){status=status.Substring(0,1024);}
            
            status = System.DateTime.Now.ToString() + " - Connected: " + e.EndPoint.ToString() + ";\n" + status;
            


            {
                String[] sTMP = new String[3] { iTransportID.ToString(), "Init", "Connecting..." };
                alStatus.Add(sTMP);
            }
            DelegateWithParameters dp = new HTTPTunnelGeniusAsyncSocket().Transport;
            dp.BeginInvoke(e.Socket, iTransportID, null, null);
            
            status = System.DateTime.Now.ToString() + " - Started Tunnel ID: " + iTransportID.ToString() + ";\n" + status;
            iTransportID++;
            return;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            {
                if (status.Length > 100000) { status = status.Substring(0, 1024); }
                if (richTextBox1.Text != status) { richTextBox1.Text = status; richTextBox2.Text = status; }
            }
            



            int iMax = alStatus.Count;
            lvStatus.BeginUpdate();
            
            if (toolStripButton_ConnectionStatus.Checked)
            while (iMax > 0)
            {
                try
                {
                    switch (((String[])alStatus[0])[1])
                    {
                        case "Init":
                            ListViewItem lvi = lvStatus.Items.Add(Convert.ToString(lvStatus.Items.Count + 1));
                            lvi.SubItems.Add("AthID:" + ((String[])alStatus[0])[0]);
                            lvi.SubItems.Add("");
                            lvi.SubItems.Add("0");
                            lvi.SubItems.Add("0");
                            lvi.SubItems.Add(((String[])alStatus[0])[2]);
                            break;
                        case "Status":
                            findlvitem("AthID:" + ((String[])alStatus[0])[0]).SubItems[5].Text = ((String[])alStatus[0])[2];
                            break;
                        case "Host":
                            ListViewItem lv = findlvitem("AthID:" + ((String[])alStatus[0])[0]);
                            if (lv.SubItems[2].Text == "" || lv.SubItems[2].Text == null)
                                lv.SubItems[2].Text = ((String[])alStatus[0])[2];
                            break;
                        case "Sent":
                            ListViewItem lvSent = findlvitem("AthID:" + ((String[])alStatus[0])[0]);
                            int isent = int.Parse(lvSent.SubItems[3].Text) + int.Parse(((String[])alStatus[0])[2]);
                            lvSent.SubItems[3].Text = isent.ToString();
                            break;
                        case "Received":
                            ListViewItem lvReceived = findlvitem("AthID:" + ((String[])alStatus[0])[0]);
                            int ireceived = int.Parse(lvReceived.SubItems[4].Text) + int.Parse(((String[])alStatus[0])[2]);
                            lvReceived.SubItems[4].Text = ireceived.ToString();
                            break;
                        default:
                            Console.WriteLine("Default case");
                            break;
                    }


                }
                catch (Exception Ex)
                {
                    status = Ex.Message + "\n" + status;
                }
                alStatus.RemoveRange(0, 1);
                iMax = alStatus.Count;
            }
            else { alStatus.Clear(); }
            lvStatus.EndUpdate();
            
            timer1.Enabled = true;
            return;
        }

        private ListViewItem findlvitem(string sThread)
        {
            ListViewItem lvi = null;
            ListViewItem res = null;
            int i = 0;
            while ((lvi = lvStatus.FindItemWithText(sThread, true, i, false)) != null)
            {
                res = lvi;
                i = lvi.Index + 1;
                if (i >= lvStatus.Items.Count)
                    break;
            }
            return res;
        }
        #endregion

        private void fMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            cfg.Save();
            htgTCPListener.killthreads = true;
            niGenius.Visible = false;
            niGenius.Dispose();
            
            int thrcount = Process.GetCurrentProcess().Threads.Count;
            for (int i = 0; i <= thrcount; i++)
            {
                try
                {
                    Process.GetCurrentProcess().Threads[i].Dispose();
                }
                catch (Exception)
                {
                }
            }
            Process.GetCurrentProcess().Kill();  
            Application.DoEvents();
        }

        private void fMain_Load(object sender, EventArgs e)
        {
            if (Environment.UserName != "fennerix" && Environment.UserName != "SYRANOR" && Environment.UserName != "dev.tester")
            {
                tcMain.TabPages.RemoveAt(4);
                tcMain.TabPages.RemoveAt(3);
                rbCaucasusOnline.Enabled = false;
                rbFreePublicServers.Enabled = false;
            }

            niGenius.Icon = Properties.rGenius.disconnected;

            fStatus.sStatus = "Loading Application Settings, Please Wait...";
            loadsettings();
            fStatus.sStatus = "Starting Local Proxy Server...";
            htgTCPListener.start2();
            timer_ping_Tick(new Object(), new EventArgs());
            niGenius.Icon = Properties.rGenius.connected;
            Application.DoEvents();
            this.Visible = false;
        }

        private string getHost(string data)
        {
            String stmp="";
            try
            {
                stmp = data.Substring(data.IndexOf(" ")+1, data.IndexOf(" ",data.IndexOf(" ")+5)-data.IndexOf(" ")-1);
            }
            catch { };
            return stmp;
        }

        



        private void loadsettings()
        {
            fStatus.ShowSplashScreen();

            
            fStatus.sStatus = "Loading Connection Settings...";

            
            if (cfg.sProxySel=="Proxy"){bDetectConnection_Click(new Object(),new EventArgs());
            if (rbDefault.Checked){cfg.sProxySel = "DefProxy";}else{cfg.sProxySel = "NoProxy";}
            cfg.Save();
            }

            switch (cfg.sProxySel)
            {
                case "DefProxy":
                    rbDefault.Checked = true;
                    gbCustomProxy.Enabled = false;
                    HTTPTunnelGeniusAsyncSocket.sProxySel = cfg.sProxySel;
                    IWebProxy iwp = WebRequest.DefaultWebProxy;
                    Uri destinationURI = new Uri("http://www.microsoft.com/");
                    Uri proxyURI = iwp.GetProxy(destinationURI);
                    if (proxyURI == destinationURI) { cfg.sProxySel = "NoProxy"; goto case "NoProxy"; }
                    string dproxy = proxyURI.Host + ":" + proxyURI.Port.ToString();
                    if (dproxy.StartsWith("34.")) { dproxy = "203.0.113.20:80"; }
                    cfg.sProxyAddrPort = dproxy;
                    cfg.Save();
                    httptunnel.init(dproxy.Split(':')[0]);

                    HTTPTunnelGeniusSocket.sProxyHostPort = dproxy;
                    HTTPTunnelGeniusAsyncSocket.sProxyHostPort = dproxy;
                    HTTPTunnelGeniusSocket.sProxyDomainUser = "";
                    HTTPTunnelGeniusSocket.sProxyPassword = "";
                    HTTPTunnelGeniusAsyncSocket.sProxyDomainUser = "";
                    HTTPTunnelGeniusAsyncSocket.sProxyPassword = "";
                    break;
                case "NoProxy":
                    rbNoProxy.Checked = true;
                    gbCustomProxy.Enabled = false;
                    HTTPTunnelGeniusAsyncSocket.sProxySel = cfg.sProxySel;
                    break;
                case "MyProxy":
                    HTTPTunnelGeniusSocket.sProxyHostPort = cfg.sProxyAddrPort;
                    HTTPTunnelGeniusSocket.sProxyDomainUser = cfg.sProxydomainuser;
                    HTTPTunnelGeniusSocket.sProxyPassword = cfg.sProxyPassword;
                    HTTPTunnelGeniusAsyncSocket.sProxyHostPort = cfg.sProxyAddrPort;
                    HTTPTunnelGeniusAsyncSocket.sProxyDomainUser = cfg.sProxydomainuser;
                    HTTPTunnelGeniusAsyncSocket.sProxyPassword = cfg.sProxyPassword;
                    HTTPTunnelGeniusAsyncSocket.sProxySel = cfg.sProxySel;
                    httptunnel.init(cfg.sProxyAddrPort.Split(':')[0]);
                    rbSpecifyProxy.Checked = true;
                    gbCustomProxy.Enabled = true;
                    break;
                default:
                    rbDefault.Checked = true;
                    break;
            }
            tbProxyHostIP.Text = cfg.sProxyAddrPort;
            cbProxyAuthentication.Checked = cfg.sProxyAuth;
            tlpProxyAuthentication.Enabled = cbProxyAuthentication.Checked;
            tbProxyDomainUser.Text = cfg.sProxydomainuser;
            tbProxyPassword.Text = cfg.sProxyPassword;
            
            fStatus.sStatus = "Loading Tunnel Settings...";

            HTTPTunnelGeniusAsyncSocket.sTunnelProxyAddrPort = HTTPTunnelGeniusSocket.sTunnelProxyAddrPort = GetTunnelProxy(cfg.sTunnelSel);
            
            tbTunnelProxyHostIP.Text = cfg.sTunnelProxyAddrPort;
            tbTunnelProxyHostIP.Enabled = false;

            switch (cfg.sTunnelSel)
            {
                case "PublicProxyFree":
                    rbFreePublicServers.Checked = true;
                    break;
                case "PublicProxy":
                    rbPublicUnlimited.Checked = true;
                    break;
                case "CustomProxy":
                    rbCustomProxyTunnel.Checked = true;
                    tbTunnelProxyHostIP.Text = cfg.sTunnelProxyAddrPort; 
                    tbTunnelProxyHostIP.Enabled=true;
                    break;
                case "CaucasusProxy":
                    rbCaucasusOnline.Checked = true;
                    break;
                default:
                    rbPublicUnlimited.Checked = true;
                    break;
            }

            if (cfg.sTRANS.IndexOf("t") > -1) { chbTRANS_T.Checked = true; }
            if (cfg.sTRANS.IndexOf("a") > -1) { chbTRANS_A.Checked = true; }
            if (cfg.sTRANS.IndexOf("e") > -1) { chbTRANS_E.Checked = true; }
            
            if (cfg.sPORT.IndexOf("80,") == 0 || cfg.sPORT == "80") { chbPORT80.Checked = true; }
            if (cfg.sPORT.IndexOf("8080") > -1) { chbPORT8080.Checked = true; }
            if (cfg.sPORT.IndexOf("443") > -1) { chbPORT443.Checked = true; }
            if (cfg.sPORT.IndexOf("3128") > -1) { chbPORT3128.Checked = true; }
            if (cfg.sPORT.IndexOf("OTH") > -1) { chbPORT_OTH.Checked = true; }

            switch (cfg.sSPEED)
            {
                case "all":
                    rbSPEED_ALL.Checked = true;
                    break;
                case "rec":
                    rbSPEED_REC.Checked = true;
                    break;
                case "fast":
                    rbSPEED_FAST.Checked = true;
                    break;
                default:
                    rbSPEED_REC.Checked = true;
                    break;
            }
            fStatus.CloseForm();
        }



        private string GetTunnelProxy(String sMode)
        {
            status = System.DateTime.Now.ToString() + " - Selected Proxy Mode: " + sMode + "\n" + status;
            fStatus.sStatus = "Selected Proxy Mode: "+sMode;
            switch (sMode)
            {
                case "PublicProxyFree":
                    return SelectWorkingProxy();
                case "PublicProxy":
                    return SelectWorkingProxy();
                case "CustomProxy":
                    return cfg.sTunnelProxyAddrPort;
                case "CaucasusProxy":
                    return "1.1.1.1:8080";
                default:
                    return cfg.sTunnelProxyAddrPort;
            }
        }

        private string SelectWorkingProxy()
        {
            if (cfg.sTPs == "") { 
                status = System.DateTime.Now.ToString() + " - Downloading Fresh Proxy Servers From listserver-a.example\n"+status;
                fStatus.sStatus = "Downloading Fresh Proxy Servers From listserver-a.example...";
                cfg.sTPs = GetPublicProxyServers(); cfg.iTPs = 0; cfg.Save(); }
            string[] sTPs = Decode(cfg.sTPs).Split('\n');
            httptunnel htt = new httptunnel();
            bool bCheckDirect;
            
            switch (cfg.sProxySel)
            {
                case "NoProxy":
                    bCheckDirect = true;
                    break;
                case "MyProxy":
                    bCheckDirect = false;
                    break;
                case "DefProxy":
                    bCheckDirect = false;
                    break;
                default:
                    bCheckDirect = true;
                    break;
            }

            Application.DoEvents();
            
            while (cfg.iTPs < sTPs.Length-1)
            {
                if (fStatus.bCancel) { fStatus.bCancel = false; return "cache-mex-roma-2.uninet.net.mx:8080"; }
                Application.DoEvents();
                string sCheckResult = "";
                status = System.DateTime.Now.ToString() + " - Testing Proxy: " + sTPs[cfg.iTPs] + "\n" + status;
                fStatus.sStatus = "Testing Proxy: " + sTPs[cfg.iTPs];
                if (bCheckDirect) {
                    sCheckResult = htt.CheckForPost(sTPs[cfg.iTPs].Split(':')[0], sTPs[cfg.iTPs].Split(':')[1]);
                }
                else
                {
                    sCheckResult = htt.CheckForPost(cfg.sProxyAddrPort.Split(':')[0], cfg.sProxyAddrPort.Split(':')[1], cfg.sProxydomainuser, cfg.sProxyPassword, sTPs[cfg.iTPs].Split(':')[0], sTPs[cfg.iTPs].Split(':')[1]);
                }
                if (sCheckResult == "OK")
                {
                    status = System.DateTime.Now.ToString() + " - Selected Proxy: " + sTPs[cfg.iTPs] + "\n" + status;
                    fStatus.sStatus = "Selected Proxy: " + sTPs[cfg.iTPs];
                    return sTPs[cfg.iTPs];
                }
                else
                {
                    status = System.DateTime.Now.ToString() + " - Response From: " + sTPs[cfg.iTPs] + " - " + sCheckResult + "\n" + status;
                }
                cfg.iTPs++; cfg.Save();
            }
            if (fStatus.bCancel) { fStatus.bCancel = false; return "cache-mex-roma-2.uninet.net.mx:8080"; }
            Application.DoEvents();
            status = System.DateTime.Now.ToString() + " - Downloading Fresh Proxy Servers From listserver-a.example\n" + status;
            fStatus.sStatus = "Downloading Fresh Proxy Servers From listserver-a.example...";
            cfg.sTPs = GetPublicProxyServers(); cfg.iTPs = 0; cfg.Save();
            sTPs = Decode(cfg.sTPs).Split('\n');

            while (cfg.iTPs < sTPs.Length - 1)
            {
                if (fStatus.bCancel) { fStatus.bCancel = false; return "cache-mex-roma-2.uninet.net.mx:8080"; }
                Application.DoEvents();
                string sCheckResult = "";
                status = System.DateTime.Now.ToString() + " - Testing Proxy: " + sTPs[cfg.iTPs] + "\n" + status;
                fStatus.sStatus = "Testing Proxy: " + sTPs[cfg.iTPs];
                if (bCheckDirect)
                {
                    sCheckResult = htt.CheckForPost(sTPs[cfg.iTPs].Split(':')[0], sTPs[cfg.iTPs].Split(':')[1]);
                }
                else
                {
                    sCheckResult = htt.CheckForPost(cfg.sProxyAddrPort.Split(':')[0], cfg.sProxyAddrPort.Split(':')[1], cfg.sProxydomainuser, cfg.sProxyPassword, sTPs[cfg.iTPs].Split(':')[0], sTPs[cfg.iTPs].Split(':')[1]);
                }
                if (sCheckResult == "OK")
                {
                    status = System.DateTime.Now.ToString() + " - Selected Proxy: " + sTPs[cfg.iTPs] + "\n" + status;
                    fStatus.sStatus = "Selected Proxy: " + sTPs[cfg.iTPs];
                    return sTPs[cfg.iTPs];
                }
                else
                {
                    status = System.DateTime.Now.ToString() + " - Response From: " + sTPs[cfg.iTPs] + " - " + sCheckResult + "\n" + status;
                }
                cfg.iTPs++; cfg.Save();
            }
            if (!bAutoDetect) { bAutoDetect = true; bDetectConnection_Click(new object(), new EventArgs()); savesettings(new object(), new EventArgs()); }
            status = System.DateTime.Now.ToString() + " - Working PROXY Server Not Found!!!\n" + status;
            fStatus.sStatus = "Working PROXY Server Not Found!!!";
            return "cache-mex-roma-2.uninet.net.mx:8080";
        }

        private void savesettings(object sender, EventArgs e)
        {
            this.Visible = false;
            if (rbFreePublicServers.Checked) { cfg.sTunnelSel = "PublicProxyFree"; }
            if (rbPublicUnlimited.Checked) { cfg.sTunnelSel = "PublicProxy"; }
            if (rbCustomProxyTunnel.Checked) { cfg.sTunnelSel = "CustomProxy"; }
            if (rbCaucasusOnline.Checked) { cfg.sTunnelSel = "CaucasusProxy"; }

            if (rbDefault.Checked) { cfg.sProxySel = "DefProxy"; }
            if (rbNoProxy.Checked) { cfg.sProxySel = "NoProxy"; }
            if (rbSpecifyProxy.Checked) { cfg.sProxySel = "MyProxy"; }

            cfg.sProxyAddrPort = tbProxyHostIP.Text;
            cfg.sProxyAuth = cbProxyAuthentication.Checked;
            cfg.sProxydomainuser = tbProxyDomainUser.Text;
            cfg.sProxyPassword = tbProxyPassword.Text;

            cfg.sTunnelProxyAddrPort = tbTunnelProxyHostIP.Text;

            string stmp = "";
            if (chbTRANS_A.Checked) { stmp = stmp + "a"; }
            if (chbTRANS_E.Checked) { stmp = stmp + "e"; }
            if (chbTRANS_T.Checked) { stmp = stmp + "t"; }
            cfg.sTRANS = stmp;

            if (rbSPEED_ALL.Checked) { cfg.sSPEED = "all"; }
            else if (rbSPEED_REC.Checked) { cfg.sSPEED = "rec"; }
            else if (rbSPEED_FAST.Checked) { cfg.sSPEED = "fast"; }
            else { cfg.sSPEED = "rec"; }
            
            string sPORT = "";
            
            if (chbPORT80.Checked) { sPORT = "80,"; }
            if (chbPORT8080.Checked) { sPORT = sPORT + "8080,"; }
            if (chbPORT443.Checked) { sPORT = sPORT + "443,"; }
            if (chbPORT3128.Checked) { sPORT = sPORT + "3128,"; }
            if (chbPORT_OTH.Checked) { sPORT = sPORT + "OTH"; }
            sPORT = sPORT.TrimEnd(',');
            cfg.sPORT = sPORT;
            
            cfg.Save();

            

            loadsettings();
            bSaveSettings.Enabled = false;
            this.Visible = true;
        }

        private void proxy_setting(object sender, EventArgs e)
        {
            if (rbDefault.Checked) { gbCustomProxy.Enabled = false; }
            if (rbNoProxy.Checked) { gbCustomProxy.Enabled = false; }
            if (rbSpecifyProxy.Checked) { gbCustomProxy.Enabled = true; }
            tlpProxyAuthentication.Enabled = cbProxyAuthentication.Checked;

            if (rbCaucasusOnline.Checked) { tbTunnelProxyHostIP.Enabled = false; tblPPSButtons.Enabled = false; tlpPROXYSERVERSETTINGS.Enabled = false; }
            if (rbCustomProxyTunnel.Checked) { tbTunnelProxyHostIP.Enabled = true; tblPPSButtons.Enabled = false; tlpPROXYSERVERSETTINGS.Enabled = false; }
            if (rbFreePublicServers.Checked) { tbTunnelProxyHostIP.Enabled = false; tblPPSButtons.Enabled = true; tlpPROXYSERVERSETTINGS.Enabled = true; }
            if (rbPublicUnlimited.Checked) { tbTunnelProxyHostIP.Enabled = false; tblPPSButtons.Enabled = true; tlpPROXYSERVERSETTINGS.Enabled = true; }
            bSaveSettings.Enabled = true;
        }

        private void bProxyChecker_Click(object sender, EventArgs e)
        {
            checkproxy();
        }

        void checkproxy()
        {
            httptunnel htt = new httptunnel(); string[] sProxyAddrPort = cfg.sProxyAddrPort.Split(':');

            if (lbProxyList.SelectedIndex > -1)
            {
                string[] sCheckedHostPort = lbProxyList.Items[lbProxyList.SelectedIndex].ToString().Split(':');
                string s = htt.CheckForPost(sProxyAddrPort[0], sProxyAddrPort[1], cfg.sProxydomainuser, cfg.sProxyPassword, sCheckedHostPort[0], sCheckedHostPort[1]);
                rtbResp.Text = "\n\n------------------------------------------------------------\n" + lbProxyList.Items[lbProxyList.SelectedIndex].ToString() + "\n" + s + "\n" + rtbResp.Text;
                Application.DoEvents();
            }
            else
            {
                for (int i = 0; i < lbProxyList.Items.Count; i++)
                {
                    string[] sCheckedHostPort = lbProxyList.Items[i].ToString().Split(':');
                    string s = htt.CheckForPost(sProxyAddrPort[0], sProxyAddrPort[1], cfg.sProxydomainuser, cfg.sProxyPassword, sCheckedHostPort[0], sCheckedHostPort[1]);
                    rtbResp.Text = "\n\n------------------------------------------------------------\n" + lbProxyList.Items[i].ToString() + "\n" + s + "\n" + rtbResp.Text;
                    Application.DoEvents();
                }
            }
            
        }

       


        private void tTrafficANDSpeed_Tick(object sender, EventArgs e)
        {
            if (!timer1.Enabled)
                return;

            double secdiff = (System.DateTime.Now.Ticks - dtSpeedCalculation.Ticks);

            try
            {
                double Speed = (lTotalBDownloaded - lPreviousTotalBDownloaded) / 1024 / (secdiff / TimeSpan.TicksPerSecond);

                Speed -= (Speed - dPreviousSpeed) / 4;
                tssSpeed.Text = "Download Speed: " + Speed.ToString("0.00") + " Kbps";
                dPreviousSpeed = Speed;
            }
            catch { };
            dtSpeedCalculation = DateTime.Now;
            tssUpDown.Text = "Up/Down: " + (lTotalBUploaded / 1024).ToString() + "Kb/" + (lTotalBDownloaded / 1024).ToString() + "Kb";
            lPreviousTotalBDownloaded = lTotalBDownloaded;

            if (bDownloadNewVersion)
            {
                bDownloadNewVersion = false;
                if (MessageBox.Show("New Version Available!\nDo You Want to Download New Version Now?", "Update Notification", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {

                    if (cfg.sPRENCURL.Trim() == "http://www.listserver-a.example/prenc.aspx")
                    {
                        System.Diagnostics.Process.Start("iexplore.exe", " http://www.listserver-a.example");
                    }
                    else
                    {
                        System.Diagnostics.Process.Start("iexplore.exe", " http://downloads.example/");
                    }
                    Close();
                }
            }


        }

        private void Menu_Click(object sender, EventArgs e)
        {
            String sItem = ((ToolStripMenuItem)sender).Text;

            switch (sItem)
            {
                case "E&xit":
                    Close();
                    break;
                case "&About":
                    fAbout fa = new fAbout();
                    fa.ShowDialog();
                    break;
                case "Connection Status":
                    tcMain.SelectTab(0);
                    break;
                case "Log":
                    tcMain.SelectTab(1);
                    break;
                case "Settings":
                    tcMain.SelectTab(2);
                    break;
                case "Show":
                    this.Visible = true;
                    break;
                default:
                    break;
            }
         
        }

        private void tNI_Tick(object sender, EventArgs e)
        {
            if (!timer1.Enabled)
                return;

            if (DateTime.Now.Ticks<dtNI.Ticks+TimeSpan.TicksPerSecond)
                niGenius.Icon = Properties.rGenius.active;
            else
                niGenius.Icon = Properties.rGenius.connected;

            
        }

        private void bSingleProxyChecker_Click(object sender, EventArgs e)
        {
            httptunnel htt = new httptunnel();
            string[] sProxyAddrPort = cfg.sProxyAddrPort.Split(':');


            string[] sCheckedHostPort = tbSP.Text.Split(':');
            string s = String.Empty;
            if (rbSpecifyProxy.Checked)
                s = htt.CheckForPost(sProxyAddrPort[0], sProxyAddrPort[1], cfg.sProxydomainuser, cfg.sProxyPassword, sCheckedHostPort[0], sCheckedHostPort[1]);
            else
                s = htt.CheckForPost(sCheckedHostPort[0], sCheckedHostPort[1]);
            
            rtbResp.Text = "\n\n------------------------------------------------------------\n" + tbSP.Text + "\n" + s + "\n" + rtbResp.Text;
            Application.DoEvents();

        }



        private int GetTotalThreads()
        {
            int maxWorkThreads; int maxPortThreads;
            ThreadPool.GetMaxThreads(out maxWorkThreads, out maxPortThreads);
            Console.WriteLine(
                "\nMaximum worker threads: \t{0}" +
                "\nMaximum completion port threads: {1}",
                maxWorkThreads, maxPortThreads);

            ThreadPool.GetAvailableThreads(out maxWorkThreads, out maxPortThreads);
            Console.WriteLine(
                "\nAvailable worker threads: \t{0}" +
                "\nAvailable completion port threads: {1}\n",
                maxWorkThreads, maxPortThreads);
            return 0;
        }

        private int GetPoolThreads()
        {
            return 0;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ping();
        }

        string GetPublicProxyServers()
        {
            string uri = "?";
            try
            {
                string str = "";
                
                if (chbTRANS_A.Checked) { str = str + "a"; }
                if (chbTRANS_E.Checked) { str = str + "e"; }
                if (chbTRANS_T.Checked) { str = str + "t"; }
                uri = uri+"trans=" + str;

                string PORT = "";
                
                if (chbPORT80.Checked) { PORT = "80,"; }
                if (chbPORT8080.Checked) { PORT = PORT + "8080,"; }
                if (chbPORT443.Checked) { PORT = PORT + "443,"; }
                if (chbPORT3128.Checked) { PORT = PORT + "3128,"; }
                if (chbPORT_OTH.Checked) { PORT = PORT + "OTH"; }
                PORT = PORT.TrimEnd(',');

                uri = uri + "&port=" + PORT;
                
                uri = uri + "&speed=";
                if (rbSPEED_ALL.Checked) { uri = uri + "all"; }
                else if (rbSPEED_REC.Checked) { uri = uri + "rec"; }
                else if (rbSPEED_FAST.Checked) { uri = uri + "fast"; }
                else { uri = uri + "rec"; }
            }
            catch { uri = ""; }

            try
            {
                HttpWebRequest wreq = (HttpWebRequest)WebRequest.Create(cfg.sPRENCURL + uri);
                IWebProxy wProxy = WebRequest.DefaultWebProxy;
                wProxy.Credentials = CredentialCache.DefaultCredentials;
                wreq.Proxy = wProxy;
                wreq.Credentials = CredentialCache.DefaultCredentials;
                wreq.Referer = "getlist";

                HttpWebResponse wres = (HttpWebResponse)wreq.GetResponse();
                StreamReader swr = new StreamReader(wres.GetResponseStream(), Encoding.UTF8);
                string sr = swr.ReadToEnd();
                sr = sr.Replace("\r\n", "");
                wres.Close();
                swr.Close();

                if (sr.IndexOf("fopen()") < 0 & sr.IndexOf("Service Unavailable") < 0 & sr.IndexOf("Error") < 0 & sr.Length > 8)
                {
                    cfg.sTPs = sr;
                    status = DateTime.Now.ToString() + " - Downloaded Fresh Proxy List!!!\n" + status;
                    fStatus.sStatus = "Downloaded Fresh Proxy List!!!";
                    return sr;
                }
                else
                {
                    status = DateTime.Now.ToString() + " - Proxy Server List Download Error!!!(" + sr + ")\n" + status;
                    fStatus.sStatus = "Proxy Server List Download Error!!!";
                }
            }
            catch (Exception ex)
            {
                status = DateTime.Now.ToString() + " - Proxy Server List Download Error!!!(" + ex.Message + ")\n" + status;
                fStatus.sStatus = "Proxy Server List Download Error!!!";
            }

            if (fStatus.sStatus == "Proxy Server List Download Error!!!")
            {
                foreach (string ss2 in cfg.sPRENCURLLIST.Split(','))
                {
                    try
                    {
                        HttpWebRequest wreq = (HttpWebRequest)WebRequest.Create(ss2 + uri);
                        IWebProxy wProxy = WebRequest.DefaultWebProxy;
                        wProxy.Credentials = CredentialCache.DefaultCredentials;
                        wreq.Proxy = wProxy;

                        wreq.Credentials = CredentialCache.DefaultCredentials;
                        wreq.Referer = "getlist";

                        HttpWebResponse wres = (HttpWebResponse)wreq.GetResponse();
                        StreamReader swr = new StreamReader(wres.GetResponseStream(), Encoding.UTF8);
                        string sr = swr.ReadToEnd();
                        sr = sr.Replace("\r\n", "");
                        wres.Close();
                        swr.Close();
                        if (sr.IndexOf("fopen()") < 0 & sr.IndexOf("Service Unavailable") < 0 & sr.IndexOf("Error") < 0 & sr.Length > 8)
                        {
                            cfg.sTPs = sr;
                            status = DateTime.Now.ToString() + " - Downloaded Fresh Proxy List!!!\n" + status;
                            fStatus.sStatus = "Downloaded Fresh Proxy List!!!";
                            cfg.sPRENCURL = ss2;
                            cfg.Save();
                            return sr;
                        }
                        else
                        {
                            status = DateTime.Now.ToString() + " - Proxy Server List Download Error!!!(" + sr + ")\n" + status;
                            fStatus.sStatus = "Proxy Server List Download Error!!!";
                        }
                    }
                    catch (Exception ex)
                    {
                        status = DateTime.Now.ToString() + " - Proxy Server List Download Error!!!(" + ex.Message + ")\n" + status;
                        fStatus.sStatus = "Proxy Server List Download Error!!!";
                    }
                }
            }

            if (fStatus.sStatus == "Proxy Server List Download Error!!!")
            {
                cfg.sPRENCURLLIST = "http://www.listserver-a.example/prenc.aspx,http://www.listserver-b.example/prenc.aspx,http://www.listserver-c.example/prenc.php";
                cfg.Save();
                foreach (string ss2 in cfg.sPRENCURLLIST.Split(','))
                {
                    try
                    {
                        HttpWebRequest wreq = (HttpWebRequest)WebRequest.Create(ss2 + uri);
                        IWebProxy wProxy = WebRequest.DefaultWebProxy;
                        wProxy.Credentials = CredentialCache.DefaultCredentials;
                        wreq.Proxy = wProxy;

                        wreq.Credentials = CredentialCache.DefaultCredentials;
                        wreq.Referer = "getlist";

                        HttpWebResponse wres = (HttpWebResponse)wreq.GetResponse();
                        StreamReader swr = new StreamReader(wres.GetResponseStream(), Encoding.UTF8);
                        string sr = swr.ReadToEnd();
                        sr = sr.Replace("\r\n", "");
                        wres.Close();
                        swr.Close();
                        if (sr.IndexOf("fopen()") < 0 & sr.IndexOf("Service Unavailable") < 0 & sr.IndexOf("Error") < 0 & sr.Length > 8)
                        {
                            cfg.sTPs = sr;
                            status = DateTime.Now.ToString() + " - Downloaded Fresh Proxy List!!!\n" + status;
                            fStatus.sStatus = "Downloaded Fresh Proxy List!!!";
                            cfg.sPRENCURL = ss2;
                            cfg.Save();
                            return sr;
                        }
                        else
                        {
                            status = DateTime.Now.ToString() + " - Proxy Server List Download Error!!!(" + sr + ")\n" + status;
                            fStatus.sStatus = "Proxy Server List Download Error!!!";
                        }
                    }
                    catch (Exception ex)
                    {
                        status = DateTime.Now.ToString() + " - Proxy Server List Download Error!!!(" + ex.Message + ")\n" + status;
                        fStatus.sStatus = "Proxy Server List Download Error!!!";
                    }
                }
            }
            return Encode("cache-mex-roma-2.uninet.net.mx:8080");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            string sProxyList = GetPublicProxyServers();
            sProxyList = Decode(sProxyList);
            String[] sProxies = sProxyList.Split('\n');
            lbProxyList.Items.Clear();
            for (int i = 0; i < sProxies.Length - 1; i++)
            {
                lbProxyList.Items.Add(sProxies[i]);
            }
        }

        private string Decode(string sStr)
        {
            char[] c = sStr.ToCharArray();
            sStr = "";
            for (int i=0;i<c.Length;i++)
            {
                c[i] = (char)(c[i] - 5);
                sStr = sStr + c[i].ToString();
            }
            return sStr;
        }

        private string Encode(string sStr)
        {
            char[] c = sStr.ToCharArray();
            sStr = "";
            for (int i = 0; i < c.Length; i++)
            {
                c[i] = (char)(c[i] + 5);
                sStr = sStr + c[i].ToString();
            }
            return sStr;
        }

        private void bDetectConnection_Click(object sender, EventArgs e)
        {
            if (WebRequest.DefaultWebProxy.GetProxy(new Uri("http://www.listserver-a.example/prenc.aspx")).AbsoluteUri == "http://www.listserver-a.example/prenc.aspx")
            { rbNoProxy.Checked = true; }
            else
            { rbDefault.Checked = true; }
            Application.DoEvents();
            proxy_setting(new object(), new EventArgs());
        }

        private void bSelectNext_Click(object sender, EventArgs e)
        {
            tcMain.SelectTab(1);
            Application.DoEvents();
            cfg.iTPs++;
            cfg.Save();
            HTTPTunnelGeniusAsyncSocket.sTunnelProxyAddrPort = HTTPTunnelGeniusSocket.sTunnelProxyAddrPort = GetTunnelProxy(cfg.sTunnelSel);
        }

        private void tsbHideMe_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void timer_ping_Tick(object sender, EventArgs e)
        {
            if (!timer1.Enabled)
                return;

            pingDelegate pd = new pingDelegate(ping);
            pd.BeginInvoke(null, null);
        }

        private void ping()
        {
            try
            {
                HttpWebRequest wreq = (HttpWebRequest)HttpWebRequest.Create(cfg.sPRENCURL + "?mode=ping");
                IWebProxy wProxy = WebRequest.DefaultWebProxy;
                wProxy.Credentials = CredentialCache.DefaultCredentials;
                wreq.Proxy = wProxy;
                wreq.Credentials = CredentialCache.DefaultCredentials;
                wreq.Referer = "ping";

                HttpWebResponse wres = (HttpWebResponse)wreq.GetResponse();
                StreamReader swr = new StreamReader(wres.GetResponseStream(), Encoding.UTF8);
                string sr = swr.ReadToEnd();
                sr = sr.Replace("\r\n", "");
                wres.Close();
                swr.Close();

                if (sr.IndexOf("fopen()") < 0 & sr.IndexOf("Service Unavailable") < 0 & sr.IndexOf("Error") < 0 & sr.Length > 8)
                {
                    if (bCheckForNewVersion && sr != "04/13/2013") { bDownloadNewVersion = true; bCheckForNewVersion = false; }
                    if (bDownloadPRENCSERVERSLIST) { UpdatesPRENCURLLIST(); }
                }
            }
            catch { }
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void mFile_Click(object sender, EventArgs e)
        {

        }

        private void bReload_Click(object sender, EventArgs e)
        {
            string sItem = "";
            try { sItem = ((Button)sender).Text; }
            catch { };
            if (sItem == "Get From File")
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    String sPstmp = Read(openFileDialog1.FileName);
                    if (sPstmp.IndexOf("\n") > -1)
                    {
                        MessageBox.Show("Please download proxy.list file from http://www.listserver-a.example", "Wrong File!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    cfg.sTPs = sPstmp;
                    tcMain.SelectTab(1);
                    Application.DoEvents();
                    status = DateTime.Now.ToString() + " - Reading Proxy Servers List From File\n" + status;
                    fStatus.sStatus = "Reading Proxy Servers List From File...";
                }
                else { return; }
            }
            else
            {
                tcMain.SelectTab(1);
                Application.DoEvents();
                status = DateTime.Now.ToString() + " - Downloading Fresh Proxy Servers From listserver-a.example\n" + status;
                fStatus.sStatus = "Downloading Fresh Proxy Servers From listserver-a.example...";
                cfg.sTPs = GetPublicProxyServers();
            }
            cfg.iTPs = 0; cfg.Save();
            Application.DoEvents();
            HTTPTunnelGeniusAsyncSocket.sTunnelProxyAddrPort = HTTPTunnelGeniusSocket.sTunnelProxyAddrPort = GetTunnelProxy(cfg.sTunnelSel);
        }

        private string Read(string file)
        {
            StreamReader sr = new StreamReader(file);
            string sP = sr.ReadToEnd();
            sr.Close();
            return sP;
        }

        

        private void lvStatus_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Clipboard.SetText(lvStatus.SelectedItems[0].SubItems[2].Text);
        }

        private void checkUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bCheckForNewVersion = true;
            timer_ping_Tick(new Object(), new EventArgs());
        }

        private void UpdatesPRENCURLLIST()
        {
            try
            {
                HttpWebRequest wreq = (HttpWebRequest)HttpWebRequest.Create(cfg.sPRENCURL + "?mode=list");
                IWebProxy wProxy = WebRequest.DefaultWebProxy;
                wProxy.Credentials = CredentialCache.DefaultCredentials;
                wreq.Proxy = wProxy;
                wreq.Credentials = CredentialCache.DefaultCredentials;
                wreq.Referer = "list";

                HttpWebResponse wres = (HttpWebResponse)wreq.GetResponse();
                StreamReader swr = new StreamReader(wres.GetResponseStream(), Encoding.UTF8);
                string sr = swr.ReadToEnd();
                sr = sr.Replace("\r\n", "");
                wres.Close();
                swr.Close();

                if (cfg.sPRENCURLLIST != sr)
                {
                    if (sr.IndexOf("fopen()") < 0 & sr.IndexOf("Service Unavailable") < 0 & sr.IndexOf("Error") < 0 & sr.Length > 8)
                    {
                        
                        sr = Decode(sr);

                        cfg.sPRENCURLLIST = sr;
                        cfg.sPRENCURL = sr.Split(',')[0];
                        cfg.Save();
                        bDownloadPRENCSERVERSLIST = false;
                    }
                    else
                    {
                        cfg.sPRENCURLLIST = "http://www.listserver-a.example/prenc.aspx,http://www.listserver-b.example/prenc.aspx,http://www.listserver-c.example/prenc.php";
                        cfg.sPRENCURL = "http://www.listserver-a.example/prenc.aspx";
                        cfg.Save();
                    }
                }
            }
            catch
            {
            }


        }


        public static String MemoryUsageGenius()
        {
            float beforeval;
            float sum;
            string finalvalue;

            beforeval = GC.GetTotalMemory(false) / 1024f / 1024f;
            sum = beforeval;
            finalvalue = String.Empty;

            if (beforeval > 10.0)
            {
                GC.Collect(2);
                sum = GC.GetTotalMemory(true) / 1024f / 1024f;
            }
            else if (beforeval > 7.5)
            {
                GC.Collect(1);
                sum = GC.GetTotalMemory(true) / 1024f / 1024f;
            }
            else if (beforeval > 5.0)
            {
                GC.Collect(0);
                sum = GC.GetTotalMemory(true) / 1024f / 1024f;
            }

            finalvalue = "Before: " + beforeval.ToString("0.00") + "; After: " + sum.ToString("0.00");

            return finalvalue;
        }

        private void bMemoryGenius_Click(object sender, EventArgs e)
        {
            bMemoryGenius.Text = MemoryUsageGenius();
        }

        private void toolStripButton_ConnectionStatus_Click(object sender, EventArgs e)
        {
            toolStripButton_ConnectionStatus.Checked = !toolStripButton_ConnectionStatus.Checked;
        }
    }
}
