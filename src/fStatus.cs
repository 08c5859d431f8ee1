using System;
using System.Windows.Forms;

namespace HTTP_Tunnel_Genius
{
	#region Splash Form
	/// <summary>
	/// The splash shown while the settings load and the tunnel proxy is chosen. It lives on the UI
	/// thread: the label shows each new sStatus, and Cancel sets bCancel, whenever the caller lets
	/// the message loop run (Application.DoEvents).
	/// </summary>
	public class fStatus : Form
	{
		#region Variables
		public static bool bCancel = false;
		private static string sCurrentStatus = "";
		private static fStatus fsSplash = null;

		private Label lStatus;
		private Button bCancelSearch;
		#endregion

		#region Status
		/// <summary>
		/// The current step, shown on the splash while it is open. Set on the UI thread only.
		/// </summary>
		public static string sStatus
		{
			get { return sCurrentStatus; }
			set
			{
				sCurrentStatus = value;
				if (fsSplash != null) { fsSplash.lStatus.Text = value; }
			}
		}
		#endregion

		#region Form Status
		public fStatus()
		{
			InitializeComponent();
			lStatus.Text = sStatus;
		}

		public static void ShowSplashScreen()
		{
			if (fsSplash != null)
				return;
			fsSplash = new fStatus();
			fsSplash.Show();
			Application.DoEvents();
		}

		public static void CloseForm()
		{
			if (fsSplash == null)
				return;
			fsSplash.Close();
			fsSplash = null;
		}

		private void bCancelSearch_Click(object sender, EventArgs e)
		{
			bCancel = true;
		}
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lStatus = new Label();
			this.bCancelSearch = new Button();
			this.SuspendLayout();
			// 
			// lStatus
			// 
			this.lStatus.Location = new System.Drawing.Point(12, 12);
			this.lStatus.Name = "lStatus";
			this.lStatus.Size = new System.Drawing.Size(376, 40);
			// 
			// bCancelSearch
			// 
			this.bCancelSearch.Location = new System.Drawing.Point(313, 58);
			this.bCancelSearch.Name = "bCancelSearch";
			this.bCancelSearch.Size = new System.Drawing.Size(75, 23);
			this.bCancelSearch.Text = "Cancel";
			this.bCancelSearch.Click += new System.EventHandler(this.bCancelSearch_Click);
			// 
			// fStatus
			// 
			this.CancelButton = this.bCancelSearch;
			this.ClientSize = new System.Drawing.Size(400, 93);
			this.Controls.Add(this.lStatus);
			this.Controls.Add(this.bCancelSearch);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "fStatus";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "HTTP Tunnel Genius";
			this.ResumeLayout(false);
		}
		#endregion
	}
	#endregion
}
