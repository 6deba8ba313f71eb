/*
 * About box whose title, company name, version and developer label can be overridden from the
 * application config file when it loads; the OK button or the hidden web link closes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LocalService;


namespace TransServer
{
	/// <summary>
	/// Summary description for frmAbout.
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lblVer;
		private System.Windows.Forms.Label lblTel;
		private System.Windows.Forms.Label lblWeb;
		private System.Windows.Forms.LinkLabel linkWebAddr;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblAppTitle;
		private System.Windows.Forms.Label lblAppVer;
		private System.Windows.Forms.Label lblCompanyName;
		private System.Windows.Forms.Label lblComTitile;

		public frmAbout()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnOk = new System.Windows.Forms.Button();
			this.lblAppTitle = new System.Windows.Forms.Label();
			this.lblVer = new System.Windows.Forms.Label();
			this.lblComTitile = new System.Windows.Forms.Label();
			this.lblTel = new System.Windows.Forms.Label();
			this.lblWeb = new System.Windows.Forms.Label();
			this.linkWebAddr = new System.Windows.Forms.LinkLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblAppVer = new System.Windows.Forms.Label();
			this.lblCompanyName = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(284, 234);
			this.btnOk.Name = "btnOk";
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lblAppTitle
			// 
			this.lblAppTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblAppTitle.Location = new System.Drawing.Point(66, 24);
			this.lblAppTitle.Name = "lblAppTitle";
			this.lblAppTitle.Size = new System.Drawing.Size(269, 26);
			this.lblAppTitle.TabIndex = 1;
			this.lblAppTitle.Text = "《译星CAT》企业版";
			// 
			// lblVer
			// 
			this.lblVer.Location = new System.Drawing.Point(109, 86);
			this.lblVer.Name = "lblVer";
			this.lblVer.Size = new System.Drawing.Size(59, 16);
			this.lblVer.TabIndex = 4;
			this.lblVer.Text = "版  本：";
			this.lblVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblComTitile
			// 
			this.lblComTitile.Location = new System.Drawing.Point(184, 248);
			this.lblComTitile.Name = "lblComTitile";
			this.lblComTitile.Size = new System.Drawing.Size(80, 16);
			this.lblComTitile.TabIndex = 5;
			this.lblComTitile.Text = "开发商：";
			this.lblComTitile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblComTitile.Visible = false;
			// 
			// lblTel
			// 
			this.lblTel.Location = new System.Drawing.Point(32, 251);
			this.lblTel.Name = "lblTel";
			this.lblTel.Size = new System.Drawing.Size(232, 10);
			this.lblTel.TabIndex = 6;
			this.lblTel.Text = "电  话：(000)00000000";
			this.lblTel.Visible = false;
			// 
			// lblWeb
			// 
			this.lblWeb.Location = new System.Drawing.Point(32, 232);
			this.lblWeb.Name = "lblWeb";
			this.lblWeb.Size = new System.Drawing.Size(88, 16);
			this.lblWeb.TabIndex = 7;
			this.lblWeb.Text = "网  址：";
			this.lblWeb.Visible = false;
			// 
			// linkWebAddr
			// 
			this.linkWebAddr.Location = new System.Drawing.Point(80, 231);
			this.linkWebAddr.Name = "linkWebAddr";
			this.linkWebAddr.Size = new System.Drawing.Size(192, 16);
			this.linkWebAddr.TabIndex = 8;
			this.linkWebAddr.TabStop = true;
			this.linkWebAddr.Text = "http://www.vendor.example";
			this.linkWebAddr.Visible = false;
			this.linkWebAddr.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkWebAddr_LinkClicked);
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(6, 56);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(378, 3);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(8, 220);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(376, 3);
			this.groupBox2.TabIndex = 10;
			this.groupBox2.TabStop = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(109, 164);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(244, 24);
			this.label1.TabIndex = 11;
			this.label1.Text = "翻译是专家智慧和技术集成的结晶。";
			this.label1.Click += new System.EventHandler(this.label1_Click);
			// 
			// lblAppVer
			// 
			this.lblAppVer.Location = new System.Drawing.Point(168, 87);
			this.lblAppVer.Name = "lblAppVer";
			this.lblAppVer.Size = new System.Drawing.Size(72, 16);
			this.lblAppVer.TabIndex = 12;
			this.lblAppVer.Text = "V1.0";
			// 
			// lblCompanyName
			// 
			this.lblCompanyName.Location = new System.Drawing.Point(109, 121);
			this.lblCompanyName.Name = "lblCompanyName";
			this.lblCompanyName.Size = new System.Drawing.Size(204, 16);
			this.lblCompanyName.TabIndex = 13;
			this.lblCompanyName.Text = "示例软件技术有限公司";
			// 
			// frmAbout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(394, 271);
			this.Controls.Add(this.lblCompanyName);
			this.Controls.Add(this.lblAppVer);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.linkWebAddr);
			this.Controls.Add(this.lblWeb);
			this.Controls.Add(this.lblTel);
			this.Controls.Add(this.lblComTitile);
			this.Controls.Add(this.lblVer);
			this.Controls.Add(this.lblAppTitle);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "关于";
			this.Load += new System.EventHandler(this.frmAbout_Load);
			this.ResumeLayout(false);

		}
		#endregion



		
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void frmAbout_Load(object sender, System.EventArgs e)
		{
			string CfgFile =Global.WholeAppConfigFile;
			string s=Global.cfgEngine.GetStrValue(CfgFile,"AppAboutTitle","").Trim();
			string s1 =Global.cfgEngine.GetStrValue(CfgFile,"CompanyName","").Trim();
			// Title and company name are stored encrypted and decoded with Encrypt.DecryptString
			// using key 121; a value of one character or less keeps the designer text.
			if(s.Length>1)
			{
				lblAppTitle.Text = Encrypt.DecryptString(s,121);
			}
			if(s1.Length>1)
			{
				lblCompanyName.Text = Encrypt.DecryptString(s1,121);
			}

			// These two keys are read as plain text, passing the label's current text as the
			// default value.
			lblAppVer.Text =Global.cfgEngine.GetStrValue(CfgFile,"appver",this.lblAppVer.Text);
			this.lblComTitile.Text = Global.cfgEngine.GetStrValue(CfgFile,"comtitle",this.lblComTitile.Text);
		}

		private void linkWebAddr_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// linkWebAddr is hidden in the designer, and clicking it only closes the form.
			this.Close();
		}

		private void label1_Click(object sender, System.EventArgs e)
		{
		
		}




	}
}
