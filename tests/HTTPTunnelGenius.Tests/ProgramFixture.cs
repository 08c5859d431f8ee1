using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using HTTP_Tunnel_Genius;
using Microsoft.Win32;
using Xunit;

namespace HTTPTunnelGenius.Tests
{
    /// <summary>
    /// The program, started once the way its start does it (Program.Main, from fresh settings) on
    /// a UI thread of its own, and the means to press its controls and read what it shows.
    /// </summary>
    public class ProgramFixture
    {
        const BindingFlags bfAll = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public fMain fmMain;
        public bool bSplashSeen;
        public string sStartLog;

        public ProgramFixture()
        {
            Registry.CurrentUser.DeleteSubKeyTree(HTTPTunnelSettings.sRegistryKey, false);
            Thread thUI = new Thread(() => typeof(fMain).Assembly.EntryPoint.Invoke(null, null));
            thUI.SetApartmentState(ApartmentState.STA);
            thUI.IsBackground = true;
            thUI.Start();
            Assert.True(WaitFor(() =>
            {
                foreach (Form f in OpenForms())
                {
                    if (f is fStatus) { bSplashSeen = true; }
                    if (f is fMain) { fmMain = (fMain)f; }
                }
                return fmMain != null && Log().Contains("Listener Started");
            }, 60), "the program did not start: " + Log());
            sStartLog = Log();
        }

        /// <summary>
        /// Back to default settings, as at a first start: the registry key is cleared, the
        /// settings are loaded anew (which detects the connection and picks a tunnel proxy) and
        /// the log and the connection rows are emptied.
        /// </summary>
        public void Reset()
        {
            Ui(() =>
            {
                Registry.CurrentUser.DeleteSubKeyTree(HTTPTunnelSettings.sRegistryKey, false);
                Set("cfg", new HTTPTunnelSettings());
                // The Settings tab as the designer lays it out, since the list request reads it.
                foreach (string sBox in new string[] { "chbTRANS_T", "chbTRANS_A", "chbTRANS_E", "chbPORT80", "chbPORT8080", "chbPORT443", "chbPORT3128", "chbPORT_OTH", "cbProxyAuthentication" })
                {
                    Get<CheckBox>(sBox).Checked = false;
                }
                foreach (string sText in new string[] { "tbProxyHostIP", "tbProxyDomainUser", "tbProxyPassword", "tbTunnelProxyHostIP" })
                {
                    Get<TextBox>(sText).Text = "";
                }
                Get<RadioButton>("rbPublicUnlimited").Checked = true;
                Get<RadioButton>("rbSPEED_REC").Checked = true;
                Get<ToolStripButton>("toolStripButton_ConnectionStatus").Checked = false;
                Get<ArrayList>("alStatus").Clear();
                Get<ListView>("lvStatus").Items.Clear();
                fmMain.bAutoDetect = false;
                fStatus.bCancel = false;
                Call("loadsettings");
                Set("status", "");
            });
        }

        public HTTPTunnelSettings Cfg
        {
            get { return Get<HTTPTunnelSettings>("cfg"); }
        }

        /// <summary>The log, newest entry first, as the Log tab shows it.</summary>
        public string Log()
        {
            return fmMain == null ? "" : Get<string>("status");
        }

        public void AssertLog(string sExpected)
        {
            Assert.True(Log().Contains(sExpected), "the log lacks \"" + sExpected + "\":\n" + Log());
        }

        public T Get<T>(string sName)
        {
            return (T)typeof(fMain).GetField(sName, bfAll).GetValue(fmMain);
        }

        public void Set(string sName, object oValue)
        {
            typeof(fMain).GetField(sName, bfAll).SetValue(fmMain, oValue);
        }

        public object Call(string sMethod, params object[] oArgs)
        {
            return typeof(fMain).GetMethod(sMethod, bfAll).Invoke(fmMain, oArgs);
        }

        public void Ui(Action a)
        {
            fmMain.Invoke(a);
        }

        public T Ui<T>(Func<T> f)
        {
            return (T)fmMain.Invoke(f);
        }

        /// <summary>Presses a button, toolbar button or menu item of the main form.</summary>
        public void Press(string sControl)
        {
            Ui(() => Click(Get<object>(sControl)));
        }

        /// <summary>Presses it without waiting, for one that opens a modal dialog.</summary>
        public IAsyncResult PressLater(string sControl)
        {
            return fmMain.BeginInvoke((Action)(() => Click(Get<object>(sControl))));
        }

        /// <summary>A button is pressed on its own tab, which is brought up first, as a user does.</summary>
        void Click(object oControl)
        {
            if (oControl is ToolStripItem) { ((ToolStripItem)oControl).PerformClick(); return; }
            Control cParent = (Control)oControl;
            while (!(cParent is TabPage)) { cParent = cParent.Parent; }
            Get<TabControl>("tcMain").SelectedTab = (TabPage)cParent;
            ((Button)oControl).PerformClick();
        }

        public static bool WaitFor(Func<bool> fCondition, int iSeconds)
        {
            DateTime dtEnd = DateTime.Now.AddSeconds(iSeconds);
            while (DateTime.Now < dtEnd)
            {
                if (fCondition()) { return true; }
                Thread.Sleep(100);
            }
            return fCondition();
        }

        public static List<Form> OpenForms()
        {
            List<Form> lForms = new List<Form>();
            try
            {
                foreach (Form f in Application.OpenForms) { lForms.Add(f); }
            }
            catch (InvalidOperationException) { }
            return lForms;
        }

        /// <summary>Waits for a shown form that matches, such as a modal dialog.</summary>
        public static Form WaitForForm(Func<Form, bool> fMatch)
        {
            Form fFound = null;
            WaitFor(() => (fFound = OpenForms().Find(f => f.Visible && fMatch(f))) != null, 20);
            Assert.NotNull(fFound);
            return fFound;
        }

        /// <summary>Answers a message box and gives its text.</summary>
        public static string AnswerMessageBox(string sCaption, DialogResult drAnswer)
        {
            Form fBox = WaitForForm(f => f.Text == sCaption);
            string sText = (string)fBox.GetType().GetField("msgbox_text", bfAll).GetValue(fBox);
            fBox.Invoke((Action)(() => fBox.DialogResult = drAnswer));
            return sText;
        }

        /// <summary>
        /// Presses Get From File and picks a proxy.list holding sContent in the open-file dialog.
        /// The file lies in a folder of its own, where the dialog opens: it makes thumbnails of the
        /// images in the folder it shows, and Mono's dialog hangs when Open is pressed meanwhile.
        /// </summary>
        public IAsyncResult OpenListFile(string sContent)
        {
            string sFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(sFolder);
            File.WriteAllText(Path.Combine(sFolder, "proxy.list"), sContent);
            OpenFileDialog ofdList = Get<OpenFileDialog>("openFileDialog1");
            ofdList.InitialDirectory = sFolder;

            IAsyncResult arOpen = PressLater("bOpen");
            Form fDialog = WaitForForm(f => f.GetType().Name == "DialogForm");
            fDialog.Invoke((Action)(() =>
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", bfAll).GetValue(ofdList)).Text = Path.Combine(sFolder, "proxy.list");
                ((Button)typeof(FileDialog).GetField("openSaveButton", bfAll).GetValue(ofdList)).PerformClick();
            }));
            return arOpen;
        }

        /// <summary>
        /// Sends one proxy request for sUrl to the program's local proxy, as a browser does, and
        /// gives the whole answer.
        /// </summary>
        public static string Fetch(string sUrl)
        {
            using (TcpClient tcBrowser = new TcpClient("127.0.0.1", 8080))
            {
                tcBrowser.ReceiveTimeout = 20000;
                NetworkStream nsBrowser = tcBrowser.GetStream();
                byte[] bRequest = Encoding.ASCII.GetBytes("GET " + sUrl + " HTTP/1.0\r\nHost: " + new Uri(sUrl).Authority + "\r\n\r\n");
                nsBrowser.Write(bRequest, 0, bRequest.Length);
                MemoryStream msAnswer = new MemoryStream();
                try { nsBrowser.CopyTo(msAnswer); }
                catch (IOException) { }
                return Encoding.ASCII.GetString(msAnswer.ToArray());
            }
        }

        /// <summary>A path in the stand-ins' folder, stubs/.</summary>
        public static string Stubs(string sFile)
        {
            DirectoryInfo diUp = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(diUp.FullName, "stubs"))) { diUp = diUp.Parent; }
            return Path.Combine(Path.Combine(diUp.FullName, "stubs"), sFile);
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }

    /// <summary>
    /// Run as "mono HTTPTunnelGenius.Tests.exe MENUITEM": makes the main form's window without
    /// loading it (so that no second listener starts) and clicks that menu item of it.
    /// </summary>
    public static class ExitDriver
    {
        [STAThread]
        public static void Main(string[] args)
        {
            fMain fmExit = new fMain();
            IntPtr hWindow = fmExit.Handle;
            ((ToolStripMenuItem)typeof(fMain).GetField(args[0], BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fmExit)).PerformClick();
        }
    }
}
