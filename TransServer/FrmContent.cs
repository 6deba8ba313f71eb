/*
 * Shows a block of text in a resizable, read-only, scrollable window centered on its parent; the
 * caller sets Content, which reads and writes the text box directly, before showing the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>以大窗口查看一段文字（只读）</summary>
	public class FrmContent : Form
	{
		private TextBox edtContent = new TextBox();

		public string Content
		{
			get { return edtContent.Text; }
			set { edtContent.Text = value; }
		}

		public FrmContent()
		{
			this.Text = "查看内容";
			this.ClientSize = new Size(560, 420);
			this.StartPosition = FormStartPosition.CenterParent;
			edtContent.Multiline = true;
			edtContent.ReadOnly = true;
			edtContent.ScrollBars = ScrollBars.Both;
			edtContent.Dock = DockStyle.Fill;
			this.Controls.Add(edtContent);
		}
	}
}
