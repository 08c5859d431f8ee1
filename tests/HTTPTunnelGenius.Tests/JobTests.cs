using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using HTTP_Tunnel_Genius;
using Microsoft.Win32;
using Xunit;

namespace HTTPTunnelGenius.Tests
{
    /// <summary>One test a job of the program, each from default settings.</summary>
    [Collection("Program")]
    public class JobTests
    {
        readonly ProgramFixture fx;

        /// <summary>
        /// Every test here shares one fixture through the "Program" collection, so xUnit runs them
        /// one at a time.
        /// </summary>
        public JobTests(ProgramFixture fx)
        {
            this.fx = fx;
            // Reset before each test so settings left by an earlier test cannot carry into this
            // one.
            fx.Reset();
        }

        [Fact]
        public void Start_ShowsSplashDetectsConnectionListensAndChoosesTunnelProxy()
        {
            Assert.True(fx.bSplashSeen);
            Assert.Contains("Listener Started: 127.0.0.1:8080;", fx.sStartLog);
            Assert.Contains("Selected Proxy: 127.0.0.1:8081", fx.sStartLog);
            Assert.DoesNotContain(ProgramFixture.OpenForms(), f => f is fStatus);
            Assert.Equal("DefProxy", new HTTPTunnelSettings().sProxySel);
            Assert.True(fx.Get<RadioButton>("rbDefault").Checked);
            Assert.True(fx.Get<NotifyIcon>("niGenius").Visible);
        }

        [Fact]
        public void Browse_RelaysPagesInEachConnectionMode()
        {
            // Each mode is saved and then browsed in turn. The last one is the specified proxy, so
            // the saved selection ends as "MyProxy".
            foreach (string sMode in new string[] { "rbDefault", "rbNoProxy", "rbSpecifyProxy" })
            {
                fx.Ui(() =>
                {
                    fx.Get<RadioButton>(sMode).Checked = true;
                    fx.Get<TextBox>("tbProxyHostIP").Text = sMode == "rbSpecifyProxy" ? "127.0.0.1:3129" : "127.0.0.1:3128";
                    // Authentication is ticked only for the specified-proxy run.
                    fx.Get<CheckBox>("cbProxyAuthentication").Checked = sMode == "rbSpecifyProxy";
                    fx.Get<TextBox>("tbProxyDomainUser").Text = "tester";
                    fx.Get<TextBox>("tbProxyPassword").Text = "secret";
                });
                fx.Press("bSaveSettings");
                Assert.Contains("Stand-in page /page1", ProgramFixture.Fetch("http://127.0.0.1:8000/page1"));
                Assert.Contains("Stand-in page /page2", ProgramFixture.Fetch("http://127.0.0.1:8000/page2"));
            }
            Assert.Equal("MyProxy", fx.Cfg.sProxySel);

            // The counter is in bytes. Dividing by 1024 puts it in the same Kb unit as the status
            // label.
            long lDownKb = fx.fmMain.lTotalBDownloaded / 1024;
            Assert.Contains("abcdefghij", ProgramFixture.Fetch("http://www.relay-check.example/ht/sample.mp3"));
            // The third '/'-separated field, with "Kb" removed, must rise by at least 300 over the
            // count taken before the fetch. For example, 1200 before means 1500 or more, polled
            // with a limit of 10.
            Assert.True(ProgramFixture.WaitFor(() => long.Parse(fx.Ui(() => fx.Get<ToolStripStatusLabel>("tssUpDown").Text).Split('/')[2].Replace("Kb", "")) >= lDownKb + 300, 10));
            Assert.StartsWith("Download Speed:", fx.Ui(() => fx.Get<ToolStripStatusLabel>("tssSpeed").Text));
        }

        [Fact]
        public void ConnectionStatus_ShowsARowPerConnectionAndDoubleClickCopiesHost()
        {
            fx.Press("toolStripButton_ConnectionStatus");
            Assert.Contains("Stand-in page /status", ProgramFixture.Fetch("http://127.0.0.1:8000/status"));

            ListViewItem lviRow = null;
            // The row appears only after the connection closes and the list refreshes, so it is
            // polled rather than read once.
            Assert.True(ProgramFixture.WaitFor(() => fx.Ui(() =>
            {
                foreach (ListViewItem lvi in fx.Get<ListView>("lvStatus").Items)
                {
                    if (lvi.SubItems[2].Text.Contains("/status") && lvi.SubItems[5].Text == "Disconnected") { lviRow = lvi; }
                }
                return lviRow != null;
            }), 10));
            // Columns 3 and 4 of a finished row must be whole numbers above zero.
            Assert.True(int.Parse(lviRow.SubItems[3].Text) > 0);
            Assert.True(int.Parse(lviRow.SubItems[4].Text) > 0);

            // Run on the UI thread, because the clipboard needs an STA thread.
            string sCopied = fx.Ui(() =>
            {
                lviRow.Selected = true;
                fx.Call("lvStatus_MouseDoubleClick", fx.Get<ListView>("lvStatus"), new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                return Clipboard.GetText();
            });
            Assert.Equal(lviRow.SubItems[2].Text, sCopied);

            // Ids count from 1 at a start: connection 1, still open while 10 and 11 come and go,
            // keeps its own row.
            fx.Set("iTransportID", 1);
            // The first connection is opened before the ten fetches so it holds the first id while
            // later ids are handed out. Its request is sent only after them.
            using (TcpClient tcFirst = new TcpClient("127.0.0.1", 8080))
            {
                for (int i = 0; i < 10; i++) { ProgramFixture.Fetch("http://127.0.0.1:8000/later"); }
                // HTTP/1.0 with no keep-alive, so the response ends with the close that ReadToEnd
                // waits for.
                byte[] bRequest = Encoding.ASCII.GetBytes("GET http://127.0.0.1:8000/first HTTP/1.0\r\n\r\n");
                tcFirst.GetStream().Write(bRequest, 0, bRequest.Length);
                Assert.Contains("Stand-in page /first", new StreamReader(tcFirst.GetStream()).ReadToEnd());
            }
            // Column 1 shows the id as "AthID:" plus its number. The late row must still carry id
            // 1.
            Assert.True(ProgramFixture.WaitFor(() => fx.Ui(() => fx.Get<ListView>("lvStatus").Items.Cast<ListViewItem>().Any(lvi => lvi.SubItems[1].Text == "AthID:1" && lvi.SubItems[2].Text.Contains("/first") && lvi.SubItems[5].Text == "Disconnected")), 10));

            // Socket callbacks queue their updates on many threads at once; none is lost.
            ArrayList alStatus = fx.Get<ArrayList>("alStatus");
            // The handler is private, so reflection binds it to the main form so that worker
            // threads can call it directly.
            Action<AsyncSocketEventArgs> aReceived = (Action<AsyncSocketEventArgs>)Delegate.CreateDelegate(typeof(Action<AsyncSocketEventArgs>), fx.fmMain, typeof(fMain).GetMethod("AsyncSocket_OnReceived", BindingFlags.NonPublic | BindingFlags.Instance));
            // timer1 is stopped so nothing takes entries out of alStatus while they are being
            // counted.
            fx.Ui(() => { fx.Get<Timer>("timer1").Enabled = false; alStatus.Clear(); });
            try
            {
                // Exactly 200000 entries must arrive. ArrayList.Add called from many threads
                // without a lock can lose items.
                Parallel.For(0, 200000, i => aReceived(new AsyncSocketEventArgs(1, 1, "")));
                Assert.Equal(200000, alStatus.Count);
            }
            finally
            {
                // Runs even when the count fails, so later tests get a running timer and an empty
                // list.
                fx.Ui(() => { alStatus.Clear(); fx.Get<Timer>("timer1").Enabled = true; });
            }
        }

        [Fact]
        public void LogTabAndViewOptionsMenus()
        {
            fx.Press("logToolStripMenuItem");
            Assert.Equal("tpLog", fx.Ui(() => fx.Get<TabControl>("tcMain").SelectedTab.Name));
            fx.Press("tsbSelectNextProxy");
            Assert.True(ProgramFixture.WaitFor(() => fx.Ui(() => fx.Get<RichTextBox>("richTextBox2").Text).Contains("Selected Proxy Mode: PublicProxy"), 5));

            fx.Press("settingsToolStripMenuItem1");
            Assert.Equal("tpSettings", fx.Ui(() => fx.Get<TabControl>("tcMain").SelectedTab.Name));
            fx.Press("connectionStatusToolStripMenuItem");
            Assert.Equal("tpConnStats", fx.Ui(() => fx.Get<TabControl>("tcMain").SelectedTab.Name));
        }

        [Fact]
        public void TunnelProxySelection_DownloadsListSkipsDeadProxyAndChoosesFirstWorking()
        {
            // An empty list makes the load that follows download a fresh one.
            fx.Cfg.sTPs = "";
            fx.Ui(() => fx.Call("loadsettings"));

            fx.AssertLog("Downloading Fresh Proxy Servers");
            // The first proxy in the list answers badly and is passed over, and the next one is
            // chosen.
            fx.AssertLog("Response From: 127.0.0.1:8082 - ");
            fx.AssertLog("Selected Proxy: 127.0.0.1:8081");
            // The choice lands in the relay's static field, which is what connections use.
            Assert.Equal("127.0.0.1:8081", HTTPTunnelGeniusAsyncSocket.sTunnelProxyAddrPort);
        }

        [Fact]
        public void SelectNextProxy_ButtonAndToolbarMovePastTheChosenProxy()
        {
            foreach (string sControl in new string[] { "bSelectNext", "tsbSelectNextProxy" })
            {
                // Cleared before each press so output from the previous press cannot satisfy these
                // checks.
                fx.Set("status", "");
                fx.Press(sControl);
                // 127.0.0.1:8081 was the last working one, so the list is fetched anew and tried again.
                fx.AssertLog("Downloading Fresh Proxy Servers");
                fx.AssertLog("Response From: 127.0.0.1:8082");
                fx.AssertLog("Selected Proxy: 127.0.0.1:8081");
                Assert.Equal("tpLog", fx.Ui(() => fx.Get<TabControl>("tcMain").SelectedTab.Name));
                // Read through a new settings object, so this checks the saved value rather than
                // the in-memory one.
                Assert.Equal(1, new HTTPTunnelSettings().iTPs);
            }
        }

        [Fact]
        public void ReloadProxyList_FromServerAndFromFile()
        {
            fx.Press("tsbReloadProxyList");
            fx.AssertLog("Downloading Fresh Proxy Servers");
            fx.AssertLog("Selected Proxy: 127.0.0.1:8081");

            fx.Set("status", "");
            // EndInvoke waits until the file has been read on the UI thread.
            fx.fmMain.EndInvoke(fx.OpenListFile("67<353536?=5=6\u000F"));
            fx.AssertLog("Reading Proxy Servers List From File");
            fx.AssertLog("Selected Proxy: 127.0.0.1:8081");
            // Loading from the file must never test the dead proxy, and it resets the saved index
            // to 0.
            Assert.DoesNotContain("127.0.0.1:8082", fx.Log());
            Assert.Equal(0, fx.Cfg.iTPs);
        }

        [Fact]
        public void SettingsApply_KeepsTheSettingsAcrossARestart()
        {
            fx.Ui(() =>
            {
                fx.Get<RadioButton>("rbSpecifyProxy").Checked = true;
                fx.Get<TextBox>("tbProxyHostIP").Text = "127.0.0.1:3129";
                fx.Get<CheckBox>("cbProxyAuthentication").Checked = true;
                fx.Get<TextBox>("tbProxyDomainUser").Text = "tester";
                fx.Get<TextBox>("tbProxyPassword").Text = "secret";
                fx.Get<RadioButton>("rbCustomProxyTunnel").Checked = true;
                fx.Get<TextBox>("tbTunnelProxyHostIP").Text = "127.0.0.1:8081";
                fx.Get<CheckBox>("chbTRANS_E").Checked = true;
                fx.Get<CheckBox>("chbPORT_OTH").Checked = true;
                fx.Get<RadioButton>("rbSPEED_FAST").Checked = true;
            });
            fx.Press("bSaveSettings");

            // A restart: the settings are read anew and loaded into a Settings tab left blank.
            fx.Ui(() =>
            {
                // A fresh settings object rereads what was saved. The controls are set to the
                // opposite values so loadsettings must set every one of them.
                fx.Set("cfg", new HTTPTunnelSettings());
                fx.Get<RadioButton>("rbNoProxy").Checked = true;
                fx.Get<RadioButton>("rbPublicUnlimited").Checked = true;
                fx.Get<TextBox>("tbProxyHostIP").Text = fx.Get<TextBox>("tbProxyDomainUser").Text = fx.Get<TextBox>("tbProxyPassword").Text = "";
                fx.Get<CheckBox>("chbTRANS_E").Checked = fx.Get<CheckBox>("chbPORT_OTH").Checked = false;
                fx.Call("loadsettings");
            });
            Assert.True(fx.Get<RadioButton>("rbSpecifyProxy").Checked);
            Assert.Equal("127.0.0.1:3129", fx.Get<TextBox>("tbProxyHostIP").Text);
            Assert.True(fx.Get<CheckBox>("cbProxyAuthentication").Checked);
            Assert.Equal("tester", fx.Get<TextBox>("tbProxyDomainUser").Text);
            Assert.Equal("secret", fx.Get<TextBox>("tbProxyPassword").Text);
            Assert.True(fx.Get<RadioButton>("rbCustomProxyTunnel").Checked);
            Assert.Equal("127.0.0.1:8081", fx.Get<TextBox>("tbTunnelProxyHostIP").Text);
            Assert.True(fx.Get<CheckBox>("chbTRANS_E").Checked);
            Assert.True(fx.Get<CheckBox>("chbPORT_OTH").Checked);
            Assert.True(fx.Get<RadioButton>("rbSPEED_FAST").Checked);
            // Loading also pushes the values into the relay's static fields, not just onto the
            // form.
            Assert.Equal("127.0.0.1:8081", HTTPTunnelGeniusAsyncSocket.sTunnelProxyAddrPort);
            Assert.Equal("MyProxy", HTTPTunnelGeniusAsyncSocket.sProxySel);
        }

        [Fact]
        public void DetectConnection_PicksDefaultProxyWhenTheSystemHasOne()
        {
            fx.Ui(() => fx.Get<RadioButton>("rbNoProxy").Checked = true);
            fx.Press("DetectConnection");
            Assert.True(fx.Get<RadioButton>("rbDefault").Checked);
            // The detected mode counts as an unsaved change, so Apply becomes enabled.
            Assert.True(fx.Get<Button>("bSaveSettings").Enabled);
        }

        [Fact]
        public void ProxyChecker_GetsListAndChecksSelectedAllAndSingle()
        {
            Assert.Contains(fx.Get<TabControl>("tcMain").TabPages.Cast<TabPage>(), tp => tp.Text == "Proxy Checker");
            fx.Press("button2");
            ListBox lbList = fx.Get<ListBox>("lbProxyList");
            // The items keep the order in which the list was downloaded.
            Assert.Equal(new object[] { "127.0.0.1:8082", "127.0.0.1:8081" }, fx.Ui(() => lbList.Items.Cast<object>().ToArray()));

            RichTextBox rtbResp = fx.Get<RichTextBox>("rtbResp");
            fx.Ui(() => { rtbResp.Text = ""; lbList.SelectedIndex = 1; });
            fx.Press("bProxyChecker");
            // Results are blocks separated by a line of 60 dashes and a newline. Block [1] holds
            // the selected proxy's result.
            Assert.Equal("127.0.0.1:8081\nOK", fx.Ui(() => rtbResp.Text).Trim().Split(new string[] { "------------------------------------------------------------\n" }, StringSplitOptions.None)[1].Trim());

            // With no item selected, the check covers the whole list.
            fx.Ui(() => { rtbResp.Text = ""; lbList.SelectedIndex = -1; });
            fx.Press("bProxyChecker");
            string sAll = fx.Ui(() => rtbResp.Text);
            Assert.Contains("127.0.0.1:8082\nHTTP/1.0 500", sAll);
            Assert.Contains("127.0.0.1:8081\nOK", sAll);

            fx.Ui(() => { rtbResp.Text = ""; fx.Get<TextBox>("tbSP").Text = "127.0.0.1:8081"; });
            fx.Press("bSingleProxyChecker");
            Assert.Contains("127.0.0.1:8081\nOK", fx.Ui(() => rtbResp.Text));

            // A single check straight to another host leaves the checks through the proxy as they were.
            fx.Ui(() => { fx.Get<TextBox>("tbSP").Text = "127.0.0.2:8082"; lbList.SelectedIndex = 1; });
            fx.Press("bSingleProxyChecker");
            fx.Ui(() => rtbResp.Text = "");
            fx.Press("bProxyChecker");
            Assert.Contains("127.0.0.1:8081\nOK", fx.Ui(() => rtbResp.Text));
        }

        [Fact]
        public void ThreadInformation_PingRefreshesListServersAndMemoryGeniusReports()
        {
            fx.Cfg.sPRENCURLLIST = "http://www.listserver-c.example/prenc.php";
            fx.Set("bDownloadPRENCSERVERSLIST", true);
            fx.Press("button1");
            // The saved setting is a comma-separated list, and the ping replaces the value set
            // above with two servers.
            Assert.Equal("http://www.listserver-a.example/prenc.aspx,http://www.listserver-b.example/prenc.aspx", new HTTPTunnelSettings().sPRENCURLLIST);

            fx.Press("bMemoryGenius");
            // The button text reports the figures from before and after the run.
            Assert.Matches("^Before: [0-9.]+; After: [0-9.]+$", fx.Ui(() => fx.Get<Button>("bMemoryGenius").Text));
        }

        [Fact]
        public void CheckUpdate_NewerVersionOffersDownloadAndYesOpensPageAndCloses()
        {
            string sVersion = ProgramFixture.Stubs("run/version"), sBrowser = ProgramFixture.Stubs("run/iexplore.log");
            File.WriteAllText(sVersion, "12/01/2026");
            File.Delete(sBrowser);
            // A main form of its own, never shown, so that its Close ends no process.
            fMain fmUpdate = fx.Ui(() => new fMain());
            // Stopped so that only the Tick invoked below on the second form can raise the dialog.
            fx.Ui(() => fx.Get<Timer>("tTrafficANDSpeed").Enabled = false);
            try
            {
                fx.Ui(() => typeof(fMain).GetMethod("checkUpdateToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fmUpdate, new object[] { null, EventArgs.Empty }));
                Assert.True(ProgramFixture.WaitFor(() => fx.Get<bool>("bDownloadNewVersion"), 10));
                // BeginInvoke is used because the Tick blocks in a message box, which this thread
                // answers before EndInvoke returns.
                IAsyncResult arTick = fx.fmMain.BeginInvoke((Action)(() => typeof(fMain).GetMethod("tTrafficANDSpeed_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fmUpdate, new object[] { null, EventArgs.Empty })));
                Assert.StartsWith("New Version Available!", ProgramFixture.AnswerMessageBox("Update Notification", DialogResult.Yes));
                fx.fmMain.EndInvoke(arTick);
            }
            finally
            {
                File.Delete(sVersion);
                fx.Ui(() => fx.Get<Timer>("tTrafficANDSpeed").Enabled = true);
            }
            // The browser start is logged asynchronously, so the file is polled for.
            Assert.True(ProgramFixture.WaitFor(() => File.Exists(sBrowser), 10));
            Assert.Equal("http://www.listserver-a.example", File.ReadAllText(sBrowser).Trim());
            // Answering Yes closes the form, which disposes it.
            Assert.True(fmUpdate.IsDisposed);
        }

        [Fact]
        public void AboutHideMeAndTrayShow()
        {
            // PressLater is used because the About box is modal and blocks the press until it
            // closes.
            IAsyncResult arAbout = fx.PressLater("mAbout");
            Form fAboutBox = ProgramFixture.WaitForForm(f => f is fAbout);
            Assert.Contains("HTTPTunnelGenius", fAboutBox.Controls.Cast<Control>().First(c => c is Label).Text);
            fAboutBox.Invoke((Action)(() => fAboutBox.Controls.OfType<Button>().First().PerformClick()));
            fx.fmMain.EndInvoke(arAbout);
            Assert.False(fAboutBox.Visible);

            fx.Press("tsbHideMe");
            Assert.False(fx.Ui(() => fx.fmMain.Visible));
            fx.Press("showToolStripMenuItem");
            Assert.True(fx.Ui(() => fx.fmMain.Visible));
        }

        [Fact]
        public void ExitMenu_SavesSettingsAndEndsTheProgram()
        {
            // The key is removed first so its presence afterwards can only come from the exit run.
            Registry.CurrentUser.DeleteSubKeyTree(HTTPTunnelSettings.sRegistryKey, false);
            // Exit runs in its own process because it ends the program it runs in. The wait is
            // limited to 60000 ms.
            Process pExit = Process.Start(new ProcessStartInfo("mono", "\"" + new Uri(typeof(ExitDriver).Assembly.CodeBase).LocalPath + "\" exitToolStripMenuItem") { UseShellExecute = false });
            Assert.True(pExit.WaitForExit(60000));
            Assert.NotEqual(0, pExit.ExitCode);
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(HTTPTunnelSettings.sRegistryKey));
        }

        [Fact]
        public void CheckProxy_DownloadsSampleThroughProxyAndGivesSpeed()
        {
            httptunnel.init("127.0.0.1");
            string sResult = new httptunnel().checkproxy("127.0.0.1", "3128", "", "", "127.0.0.1", "8081");
            Assert.StartsWith("HTTP/1.0 200", sResult);
            // The downloaded count must have six digits starting with 3, that is between 300000
            // and 399999.
            Assert.Matches("Time Spend:[0-9]+Seconds, Downloaded:3[0-9]{5}bites. Speed:[0-9]+ Kbps.", sResult);
        }
    }
}
