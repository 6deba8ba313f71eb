/*
 * Lets the user switch a user group's group condition on or off and edit its text, working on the
 * public FUserGroup object. The caller sets FUserGroup before the form loads, because Load copies
 * its conditionType and condition into the controls. After OK the caller reads the updated fields
 * back from the same object.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using model;

namespace TransServer
{
	public class frmGroupCondition : System.Windows.Forms.Form
	{
		public event AddHandle AddFinished;

		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox gbxSelect;
		private System.Windows.Forms.RadioButton rbtnNotUserCondition;
		private System.Windows.Forms.RadioButton rbtnUserCondition;
		private System.Windows.Forms.GroupBox gbxCondition;
		private System.Windows.Forms.TextBox edtCondition;

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Shared with the caller in both directions: read on Load, written only when OK passes
		/// validation, and untouched on Cancel.
		/// </summary>
		public UserGroup FUserGroup = new UserGroup();

		public frmGroupCondition()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbxSelect = new System.Windows.Forms.GroupBox();
			this.rbtnNotUserCondition = new System.Windows.Forms.RadioButton();
			this.rbtnUserCondition = new System.Windows.Forms.RadioButton();
			this.gbxCondition = new System.Windows.Forms.GroupBox();
			this.edtCondition = new System.Windows.Forms.TextBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.pnlMain.SuspendLayout();
			this.gbxSelect.SuspendLayout();
			this.gbxCondition.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.gbxSelect);
			this.pnlMain.Controls.Add(this.gbxCondition);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(394, 303);
			this.pnlMain.TabIndex = 0;
			// 
			// gbxSelect
			// 
			this.gbxSelect.Controls.Add(this.rbtnNotUserCondition);
			this.gbxSelect.Controls.Add(this.rbtnUserCondition);
			this.gbxSelect.Location = new System.Drawing.Point(18, 14);
			this.gbxSelect.Name = "gbxSelect";
			this.gbxSelect.Size = new System.Drawing.Size(358, 58);
			this.gbxSelect.TabIndex = 4;
			this.gbxSelect.TabStop = false;
			this.gbxSelect.Text = "组条件设置";
			// 
			// rbtnNotUserCondition
			// 
			this.rbtnNotUserCondition.Checked = true;
			this.rbtnNotUserCondition.Location = new System.Drawing.Point(184, 22);
			this.rbtnNotUserCondition.Name = "rbtnNotUserCondition";
			this.rbtnNotUserCondition.Size = new System.Drawing.Size(145, 24);
			this.rbtnNotUserCondition.TabIndex = 1;
			this.rbtnNotUserCondition.TabStop = true;
			this.rbtnNotUserCondition.Text = "不使用组条件";
			// 
			// rbtnUserCondition
			// 
			this.rbtnUserCondition.Location = new System.Drawing.Point(30, 22);
			this.rbtnUserCondition.Name = "rbtnUserCondition";
			this.rbtnUserCondition.Size = new System.Drawing.Size(128, 24);
			this.rbtnUserCondition.TabIndex = 0;
			this.rbtnUserCondition.Text = "使用组条件";
			// 
			// gbxCondition
			// 
			this.gbxCondition.Controls.Add(this.edtCondition);
			this.gbxCondition.Location = new System.Drawing.Point(19, 88);
			this.gbxCondition.Name = "gbxCondition";
			this.gbxCondition.Size = new System.Drawing.Size(357, 167);
			this.gbxCondition.TabIndex = 3;
			this.gbxCondition.TabStop = false;
			this.gbxCondition.Text = "组条件";
			// 
			// edtCondition
			// 
			this.edtCondition.Location = new System.Drawing.Point(14, 22);
			this.edtCondition.MaxLength = 500;
			this.edtCondition.Multiline = true;
			this.edtCondition.Name = "edtCondition";
			this.edtCondition.Size = new System.Drawing.Size(328, 130);
			this.edtCondition.TabIndex = 13;
			this.edtCondition.Text = "";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(300, 265);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(196, 265);
			this.btnOk.Name = "btnOk";
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// frmGroupCondition
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(394, 303);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmGroupCondition";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "高级设置";
			this.Load += new System.EventHandler(this.frmGroupCondition_Load);
			this.pnlMain.ResumeLayout(false);
			this.gbxSelect.ResumeLayout(false);
			this.gbxCondition.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		public class AddEventArgs : EventArgs
		{
			public AddEventArgs() : base()
			{

			}
		}

		public delegate void AddHandle(object sender, AddEventArgs e);

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string condition = edtCondition.Text.Trim();
			// Empty or whitespace-only text is rejected only when the group condition is switched
			// on. With it off, any text, including none, is accepted.
			if (condition.Length < 1 && rbtnUserCondition.Checked)
			{
				MessageBox.Show("必须设置组条件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				// The trimmed text is stored even when the condition is switched off, so the text
				// is kept and only conditionType (1 on, 0 off) says whether it applies.
				FUserGroup.condition = condition;
				if (rbtnUserCondition.Checked)
				{
					FUserGroup.conditionType = 1;
				}
				else
				{
					FUserGroup.conditionType = 0;
				}
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void frmGroupCondition_Load(object sender, System.EventArgs e)
		{
			// Only conditionType 1 counts as on. For any other value this line leaves the "off"
			// radio button checked, as the designer set it.
			rbtnUserCondition.Checked = (FUserGroup.conditionType == 1);
			edtCondition.Text = FUserGroup.condition;
		}
	}
}
