/*
 * Edits the list of values of one system setting. On Load it reads the setting named by Key from
 * Global.netEngine, falls back to DefValue when that is blank, and shows each ';'-separated item
 * on its own line. OK joins the non-blank trimmed lines back together with ';' and saves them
 * through SetSettingValue. Only on success does it copy the result into KeyValue and close with
 * DialogResult.OK, so Key and DefValue must be set before the form is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 编辑一项系统设置的可选值（一行一项，存为以 ';' 分隔的串）。
	/// 打开时显示已存的值，没有时显示缺省值 DefValue；确定时存回服务端并放在 KeyValue 中。
	/// </summary>
	public class FrmSetValue : Form
	{
		public string Key = "";
		public string DefValue = "";
		public string KeyValue = "";

		private Label lblKey = new Label();
		private TextBox edtValue = new TextBox();
		private Button btnOk = new Button();
		private Button btnCancel = new Button();

		public FrmSetValue()
		{
			this.Text = "设置可选值";
			this.ClientSize = new Size(320, 300);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			lblKey.SetBounds(10, 8, 300, 18);
			edtValue.SetBounds(10, 30, 300, 220);
			edtValue.Multiline = true;
			edtValue.ScrollBars = ScrollBars.Vertical;
			btnOk.SetBounds(150, 262, 75, 25);
			btnOk.Text = "确定";
			btnOk.Click += new EventHandler(btnOk_Click);
			btnCancel.SetBounds(235, 262, 75, 25);
			btnCancel.Text = "取消";
			btnCancel.DialogResult = DialogResult.Cancel;
			this.AcceptButton = btnOk;
			this.CancelButton = btnCancel;
			this.Controls.AddRange(new Control[] { lblKey, edtValue, btnOk, btnCancel });
			this.Load += new EventHandler(FrmSetValue_Load);
		}

		private void FrmSetValue_Load(object sender, EventArgs e)
		{
			lblKey.Text = Key + "（每行一项）：";
			string value = "";
			try
			{
				// A failed read is treated like an empty setting, so DefValue is shown instead.
				value = Global.netEngine.GetSettingValue(Key);
			}
			catch
			{
			}
			if (value == null || value.Trim().Length < 1) value = DefValue;
			edtValue.Text = value.Replace(";", "\r\n");
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			string value = "";
			// A ';' typed inside a line also splits items, and the empty pieces left by CR LF
			// pairs are dropped. For example, "a\r\n b;c\r\n\r\n" is saved as "a;b;c".
			foreach (string line in edtValue.Text.Split(new char[] { '\r', '\n', ';' }))
			{
				if (line.Trim().Length > 0) value = value + line.Trim() + ";";
			}
			value = value.TrimEnd(';');
			// If the save fails, the dialog stays open and KeyValue keeps its old value.
			if (!Global.netEngine.SetSettingValue(Key, value))
			{
				MessageBox.Show("保存设置失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			KeyValue = value;
			this.DialogResult = DialogResult.OK;
			Close();
		}
	}
}
