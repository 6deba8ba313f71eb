/*
 * Shows the caller's Objs strings in a list and returns the picked one as SelectedObj. Objs must
 * be set before the form loads, because Load copies it into the list once. The controls are built
 * by hand in the constructor.
 */
using System;
using System.Windows.Forms;

namespace TransServer
{
    /// <summary>
    /// 选择一个用户：列出 Objs（如 "登录名=姓名"），确定后 SelectedObj 为所选的一项。
    /// </summary>
    public class frmSelectOneUser : System.Windows.Forms.Form
    {
        /// <summary>
        /// Empty by default, so a dialog shown without setting Objs simply lists nothing.
        /// </summary>
        public string[] Objs = new string[0];
        public string SelectedObj = "";

        private System.Windows.Forms.ListBox lbxList;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public frmSelectOneUser()
        {
            this.lbxList = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lbxList.SetBounds(12, 12, 260, 300);
            // Double-clicking an entry confirms it through the same handler as the OK button.
            this.lbxList.DoubleClick += new System.EventHandler(this.btnOK_Click);
            this.btnOK.SetBounds(116, 320, 75, 23);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.SetBounds(197, 320, 75, 23);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 355);
            this.Controls.AddRange(new Control[] { this.lbxList, this.btnOK, this.btnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择用户";
            this.Load += new System.EventHandler(this.frm_Load);
        }

        private void frm_Load(object sender, System.EventArgs e)
        {
            this.lbxList.Items.AddRange(this.Objs);
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // A double-click made while no entry is selected also lands here, and it only shows
            // the prompt.
            if (this.lbxList.SelectedItem == null)
            {
                MessageBox.Show("请选择一个用户！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.SelectedObj = this.lbxList.SelectedItem.ToString();
            // The form is not closed explicitly; setting DialogResult is what ends a ShowDialog
            // call and hands the value back to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
