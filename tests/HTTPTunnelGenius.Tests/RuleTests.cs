using System;
using System.Linq;
using System.Windows.Forms;
using HTTP_Tunnel_Genius;
using Xunit;

namespace HTTPTunnelGenius.Tests
{
    /// <summary>The rules and error paths that the jobs rest on, each from default settings.</summary>
    [Collection("Program")]
    public class RuleTests
    {
        /// <summary>
        /// The tunnel proxy that is left in place when no working proxy is found.
        /// </summary>
        const string sFallback = "cache-mex-roma-2.uninet.net.mx:8080";
        readonly ProgramFixture fx;

        public RuleTests(ProgramFixture fx)
        {
            this.fx = fx;
            fx.Reset();
        }

        [Fact]
        public void ListFilters_ReachTheListRequestAndNoWorkingProxyIsReported()
        {
            // Only 127.0.0.1:3129 is transparent, and it wants a password the check does not give.
            fx.Ui(() =>
            {
                fx.Get<CheckBox>("chbTRANS_T").Checked = true;
                fx.Get<RadioButton>("rbSPEED_ALL").Checked = true;
            });
            fx.Press("tsbReloadProxyList");

            fx.AssertLog("Response From: 127.0.0.1:3129 - Failed");
            // The prefix matches both other listed proxies, so neither may be tested at all.
            Assert.DoesNotContain("Testing Proxy: 127.0.0.1:808", fx.Log());
            fx.AssertLog("Working PROXY Server Not Found!!!");
            Assert.Equal(sFallback, HTTPTunnelGeniusAsyncSocket.sTunnelProxyAddrPort);
        }

        [Fact]
        public void CheckForPost_ThroughAProxyWithCredentials()
        {
            httptunnel.init("127.0.0.1");
            Assert.Equal("OK", new httptunnel().CheckForPost("127.0.0.1", "3129", "tester", "secret", "127.0.0.1", "8081"));
            // Wrong credentials return the proxy's status line. Trim removes its trailing line
            // break.
            Assert.Equal("HTTP/1.0 401 Unauthorized", new httptunnel().CheckForPost("127.0.0.1", "3129", "tester", "wrong", "127.0.0.1", "8081").Trim());
        }

        [Fact]
        public void RefusedTunnel_EndsTheConnectionAsDisconnected()
        {
            fx.Ui(() =>
            {
                fx.Get<RadioButton>("rbCustomProxyTunnel").Checked = true;
                fx.Get<TextBox>("tbTunnelProxyHostIP").Text = "127.0.0.1:8082";
            });
            fx.Press("bSaveSettings");
            fx.Press("toolStripButton_ConnectionStatus");

            // A refused tunnel returns an empty body to the client rather than an error page.
            Assert.Equal("", ProgramFixture.Fetch("http://127.0.0.1:8000/refused"));
            Assert.True(ProgramFixture.WaitFor(() => fx.Ui(() => fx.Get<ListView>("lvStatus").Items.Cast<ListViewItem>().Any(lvi => lvi.SubItems[5].Text == "Disconnected")), 10));
            fx.AssertLog("Disconnected from HTTPTunnel...");

            // A proxy port or a tunnel port that is no number ends the same way.
            foreach (string[] sSetup in new string[][] { new string[] { "rbSpecifyProxy", "127.0.0.1:80a", "127.0.0.1:8081" }, new string[] { "rbNoProxy", "", "127.0.0.1:80a" } })
            {
                fx.Ui(() =>
                {
                    fx.Get<RadioButton>(sSetup[0]).Checked = true;
                    fx.Get<TextBox>("tbProxyHostIP").Text = sSetup[1];
                    fx.Get<TextBox>("tbTunnelProxyHostIP").Text = sSetup[2];
                    // Cleared each round so a row from an earlier round cannot satisfy the wait.
                    fx.Get<ListView>("lvStatus").Items.Clear();
                });
                fx.Press("bSaveSettings");
                Assert.Equal("", ProgramFixture.Fetch("http://127.0.0.1:8000/refused"));
                Assert.True(ProgramFixture.WaitFor(() => fx.Ui(() => fx.Get<ListView>("lvStatus").Items.Cast<ListViewItem>().Any(lvi => lvi.SubItems[5].Text == "Disconnected")), 10), sSetup[0]);
            }
        }

        [Fact]
        public void ProxyListFileWithLineBreaks_IsRefused()
        {
            string sTPs = fx.Cfg.sTPs;
            IAsyncResult arOpen = fx.OpenListFile("127.0.0.1:8081\n127.0.0.1:8082\n");
            Assert.StartsWith("Please download proxy.list file", ProgramFixture.AnswerMessageBox("Wrong File!!!", DialogResult.OK));
            fx.fmMain.EndInvoke(arOpen);
            // A refused file must leave the saved list exactly as it was.
            Assert.Equal(sTPs, fx.Cfg.sTPs);
            Assert.DoesNotContain("Reading Proxy Servers List From File", fx.Log());
        }

        [Fact]
        public void Settings_AreKeptFromOneSettingsObjectToTheNext()
        {
            HTTPTunnelSettings htsSaved = new HTTPTunnelSettings();
            htsSaved.sProxySel = "MyProxy";
            htsSaved.sProxyAuth = true;
            htsSaved.iTPs = 7;
            htsSaved.sTPs = "67<353536?=5=6\u000F";
            htsSaved.Save();

            HTTPTunnelSettings htsRead = new HTTPTunnelSettings();
            Assert.Equal("MyProxy", htsRead.sProxySel);
            Assert.True(htsRead.sProxyAuth);
            Assert.Equal(7, htsRead.iTPs);
            Assert.Equal("67<353536?=5=6\u000F", htsRead.sTPs);
            // sSPEED was never set, so it keeps its default "rec".
            Assert.Equal("rec", htsRead.sSPEED);
        }

        [Fact]
        public void SplashCancel_EndsTheProxySearchAtOnce()
        {
            fx.Ui(() => fx.Get<RadioButton>("rbSPEED_FAST").Checked = true);
            IAsyncResult arApply = fx.PressLater("bSaveSettings");
            // Reaches the UI thread at the splash's first refresh, before any proxy is tested.
            fx.fmMain.BeginInvoke((Action)(() => ProgramFixture.OpenForms().Find(f => f is fStatus).Controls.OfType<Button>().First().PerformClick()));
            // EndInvoke returns only after the cancelled search has finished.
            fx.fmMain.EndInvoke(arApply);

            Assert.False(fx.Log().Contains("Testing Proxy"), fx.Log());
            Assert.Equal(sFallback, HTTPTunnelGeniusAsyncSocket.sTunnelProxyAddrPort);
            // The static cancel flag must be back to false after the search ends, or the next
            // search would see it set.
            Assert.False(fStatus.bCancel);
        }
    }
}
