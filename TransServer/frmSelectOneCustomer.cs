/*
 * Picks one customer and returns the chosen list item's text, such as "C01=Acme". The list holds
 * either the caller's DefaultObjs or the server's customers, and OK also accepts text typed into
 * the box when that text names an item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
    /// <summary>
    /// 选择一个客户（frmSelectCustomer 选择多个）。
    /// 返回 "编号=名称"，与各窗口的客户下拉框项目相同。
    /// </summary>
    public class frmSelectOneCustomer : System.Windows.Forms.Form
    {
        /// <summary>
        /// 选中的客户（"编号=名称"）
        /// </summary>
        public string SelectedCustomer = "";
        /// <summary>
        /// 可选的项目；为 null 时载入系统中的客户
        /// </summary>
        public string[] DefaultObjs = null;

        private System.Windows.Forms.ComboBox cbxList;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public frmSelectOneCustomer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.cbxList = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbxList
            // 
            this.cbxList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbxList.Location = new System.Drawing.Point(12, 12);
            this.cbxList.Name = "cbxList";
            this.cbxList.Size = new System.Drawing.Size(360, 380);
            this.cbxList.TabIndex = 0;
            this.cbxList.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Location = new System.Drawing.Point(212, 400);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(297, 400);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // frmSelectOneCustomer
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 435);
            this.Controls.Add(this.cbxList);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectOneCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择客户";
            this.Load += new System.EventHandler(this.frm_Load);
            this.ResumeLayout(false);
        }

        private void frm_Load(object sender, System.EventArgs e)
        {
            // Caller-supplied items replace the server lookup entirely, so Global.Customers is
            // left untouched on this path.
            if (DefaultObjs != null)
            {
                this.cbxList.Items.AddRange(DefaultObjs);
                return;
            }
            model.Customer[] objs = Global.netCustomerEngine.GetAllCustomer();
            // Opening the dialog refreshes the shared customer cache as a side effect.
            Global.Customers = objs;
            if (Global.User == null)
                Share.AddCustomersToComboBox(objs, this.cbxList, true);
            else
                Share.AddCustomersToComboBox(objs, this.cbxList, Global.User, true);
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // 直接输入的文字须与某一项相同（不分大小写），或是某一项的编号或名称
            string text = this.cbxList.Text.Trim().ToLower();
            object item = this.cbxList.SelectedItem;
            // Runs only when nothing is selected, and stops at the first hit. With an item
            // "C01=Acme", typing "acme", "c01" or "C01=ACME" all match. The p > 0 test means the
            // code and name parts are compared only when some text comes before the '='.
            for (int i = 0; item == null && i < this.cbxList.Items.Count; i++)
            {
                string s = this.cbxList.Items[i].ToString();
                int p = s.IndexOf('=');
                if (s.ToLower() == text || (p > 0 && (s.Substring(0, p).ToLower() == text || s.Substring(p + 1).ToLower() == text)))
                    item = this.cbxList.Items[i];
            }
            if (item == null)
            {
                MessageBox.Show("请选择一个客户！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.SelectedCustomer = item.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
