using System;
using System.Reflection;
using System.Windows.Forms;

namespace HTTP_Tunnel_Genius
{
	#region About Form
	/// <summary>
	/// Help > About: the program's name and version, from its assembly.
	/// </summary>
	public class fAbout : Form
	{
		private Label lProduct;
		private Button bOK;

		public fAbout()
		{
			InitializeComponent();
			// Name and version come from the running assembly, so the box follows the build
			// without edits here.
			AssemblyName anGenius = typeof(fAbout).Assembly.GetName();
			// "\n" puts the version on a second line, which the 40-pixel-high label leaves room
			// for.
			lProduct.Text = anGenius.Name + "\nVersion " + anGenius.Version.ToString();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lProduct = new Label();
			this.bOK = new Button();
			this.SuspendLayout();
			// 
			// lProduct
			// 
			this.lProduct.Location = new System.Drawing.Point(12, 12);
			this.lProduct.Name = "lProduct";
			this.lProduct.Size = new System.Drawing.Size(260, 40);
			// 
			// bOK
			// 
			this.bOK.DialogResult = DialogResult.OK;
			this.bOK.Location = new System.Drawing.Point(197, 58);
			this.bOK.Name = "bOK";
			this.bOK.Size = new System.Drawing.Size(75, 23);
			this.bOK.Text = "OK";
			// 
			// fAbout
			// 
			this.AcceptButton = this.bOK;
			this.ClientSize = new System.Drawing.Size(284, 93);
			this.Controls.Add(this.lProduct);
			this.Controls.Add(this.bOK);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fAbout";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
		}
		#endregion
	}
	#endregion
}
