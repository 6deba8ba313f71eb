/*
 * Lets the user pick a date range, returned through the public BeginDate and EndDate strings and
 * through edtDate.Text in "yyyy-MM-dd~yyyy-MM-dd" form. Callers can set edtDate.Text before
 * showing the dialog: frm_Load passes it and '~' to Share helpers and loads the two pickers from
 * the results. The OK button checks the range, stores it and closes with DialogResult.OK. The
 * bank-card buttons fill the read-only card boxes from a second dialog, or clear them.
 */
using System;
using System.Windows.Forms;

namespace TransServer
{
	public partial class frmSelectDate : System.Windows.Forms.Form
	{
		//变量定义
		public string obj="";
		public float TotalPrice=0;													//总价
		public float AddedPrice=0;													//附加费

		public string UserName="";
		public string PayState="未支付";

		public bool IsModify=false;
		public bool IsView=false;

		/// <summary>
		/// "-1" in both fields means no date range was chosen; btnOk_Click and btnFilterDate_Click
		/// overwrite them.
		/// </summary>
		public string BeginDate = "-1";
        public string EndDate = "-1";

		//创建完成事件
		public class AddEventArgs : EventArgs
		{
			private string _obj;
			public AddEventArgs(string obj)
			{
				_obj=obj;
			}

			public string obj
			{
				get{return _obj;}
			}
		}
		//消息传递--知识检查
		public delegate void AddHandle(object sender,AddEventArgs e);
		//创建完成事件引发
		public event AddHandle AddFinished;

		//变更完成事件
		public class ModifyEventArgs : EventArgs
		{
			private string _obj;
			public ModifyEventArgs(string obj)
			{
				_obj=obj;
			}

			public string obj
			{
				get{return _obj;}
			}
		}
		//消息传递--知识检查
		public delegate void ModifyHandle(object sender,ModifyEventArgs e);
		//修改完成事件引发
		public event ModifyHandle ModifyFinished;

		//构造函数
        public frmSelectDate()
		{
			// Windows 窗体设计器支持所必需的
			InitializeComponent();
		}
        
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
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

		//取消
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
			Close();
		}

        //确定
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            if (chbxDate.Checked)
            {
                // The time part is fixed by the format string, so the range runs from the start of
                // the begin day to the last second of the end day. With both pickers on
                // 2007-11-05, the strings are "2007-11-05 00:00:00" and "2007-11-05 23:59:59",
                // which pass the check below. Only an end day earlier than the begin day is
                // refused.
                BeginDate = edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
                EndDate = edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
                if (System.DateTime.Parse(BeginDate) >= System.DateTime.Parse(EndDate))
                {
                    MessageBox.Show("截止日期必须大于开始日期！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning leaves the dialog open, but BeginDate and EndDate already hold the
                    // rejected values.
                    return;
                }
            }
            else
            {
                BeginDate = "-1";
                EndDate = "-1";
            }

            // This is the same "begin~end" form that frm_Load reads, so reopening the dialog with
            // this text restores the pickers.
            edtDate.Text = edtBeginTime.Value.ToString("yyyy-MM-dd") + "~" + edtEndTime.Value.ToString("yyyy-MM-dd");

          this.DialogResult= DialogResult.OK;
          this.Close();
        }
		
		private void frm_Load(object sender, System.EventArgs e)
		{
			try
			{
                // These are locals, so the public fields are not changed here. Any parse error is
                // swallowed and the pickers keep their previous values.
                string BeginDate = Share.Get1String(edtDate.Text, '~') + " 00:00:00";
                string EndDate = Share.Get2String(edtDate.Text, '~') + " 23:59:59";

                edtBeginTime.Value = System.DateTime.Parse(BeginDate);
                edtEndTime.Value = System.DateTime.Parse(EndDate);
			}
			catch
			{
			}
        }

        private void btnSelUserCard_Click(object sender, System.EventArgs e)
        {
            frmSelectUserBankInfo frmBank = new frmSelectUserBankInfo();
            frmBank.UserName = UserName;
            if (frmBank.ShowDialog() == DialogResult.OK)
            {
                if (frmBank.SelectedBank.Length > 0)
                {
                    string[] myarray;
                    // The expected order is holder name, card number, bank name and ID number.
                    // With fewer than four parts, the index error is swallowed after the earlier
                    // boxes are already filled.
                    myarray = frmBank.SelectedBank.Split(';');
                    try
                    {
                        edtBankUserName.Text = myarray[0];
                        edtBankAccountNumber.Text = Share.InsertSpaceToBankCard(myarray[1]);
                        edtBankName.Text = myarray[2];
                        edtBankUserNumber.Text = myarray[3];
                    }
                    catch
                    {
                    }
                }
                
            }
        }

        //清除银行卡
        private void btnUserSetCard_Click(object sender, System.EventArgs e)
        {
            string myobj = "";
            edtBankName.Text = myobj;
            edtBankAccountNumber.Text = myobj;
            edtBankUserName.Text = myobj;
            edtBankUserNumber.Text = myobj;
        }

        /// <summary>
        /// Runs the same check and updates as btnOk_Click but sets no DialogResult and keeps the
        /// dialog open.
        /// </summary>
        private void btnFilterDate_Click(object sender, System.EventArgs e)
        {
            if (chbxDate.Checked)
            {
                BeginDate = edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
                EndDate = edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
                if (System.DateTime.Parse(BeginDate) >= System.DateTime.Parse(EndDate))
                {
                    MessageBox.Show("截止日期必须大于开始日期！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                BeginDate = "-1";
                EndDate = "-1";
            }

            edtDate.Text = edtBeginTime.Value.ToString("yyyy-MM-dd") + "~" + edtEndTime.Value.ToString("yyyy-MM-dd");
        }
    }
}
