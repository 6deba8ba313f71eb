/*
 * Lets the user choose which date governs statistics when a date range is given, stored as one of
 * three strings in Global.StaticDateBasis. Load shows the stored rule on the radio buttons, OK
 * writes the selection back and closes with OK, and Cancel closes without writing. The class also
 * has helpers that test a right list and add or delete a user right through Global.netUserEngine.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
    public class frmStaticSetup : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox gbxStaticDateSetup;
        private System.Windows.Forms.RadioButton rbtnBeginAndEnd;
        private System.Windows.Forms.RadioButton rbtnBegin;
        private System.Windows.Forms.RadioButton rbtnEnd;

        public int UserId = -1;
        public string UserName = "";
        public string UserTrueName = "";
        public model.Right[] UserRights = new model.Right[0];

        private System.ComponentModel.Container components = null;

        public frmStaticSetup()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.gbxStaticDateSetup = new System.Windows.Forms.GroupBox();
            this.rbtnBeginAndEnd = new System.Windows.Forms.RadioButton();
            this.rbtnEnd = new System.Windows.Forms.RadioButton();
            this.rbtnBegin = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.gbxStaticDateSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.gbxStaticDateSetup);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(402, 215);
            this.pnlMain.TabIndex = 0;
            // 
            // gbxStaticDateSetup
            // 
            this.gbxStaticDateSetup.Controls.Add(this.rbtnBeginAndEnd);
            this.gbxStaticDateSetup.Controls.Add(this.rbtnEnd);
            this.gbxStaticDateSetup.Controls.Add(this.rbtnBegin);
            this.gbxStaticDateSetup.Location = new System.Drawing.Point(25, 21);
            this.gbxStaticDateSetup.Name = "gbxStaticDateSetup";
            this.gbxStaticDateSetup.Size = new System.Drawing.Size(351, 144);
            this.gbxStaticDateSetup.TabIndex = 2;
            this.gbxStaticDateSetup.TabStop = false;
            this.gbxStaticDateSetup.Text = "限定统计日期时日期规则";
            this.gbxStaticDateSetup.Enter += new System.EventHandler(this.gbxRight_Enter);
            // 
            // rbtnBeginAndEnd
            // 
            this.rbtnBeginAndEnd.Location = new System.Drawing.Point(35, 93);
            this.rbtnBeginAndEnd.Name = "rbtnBeginAndEnd";
            this.rbtnBeginAndEnd.Size = new System.Drawing.Size(309, 39);
            this.rbtnBeginAndEnd.TabIndex = 2;
            this.rbtnBeginAndEnd.Text = "开始日期以开始日期为准，结束日期以结束日期为准";
            // 
            // rbtnEnd
            // 
            this.rbtnEnd.Checked = true;
            this.rbtnEnd.Location = new System.Drawing.Point(35, 62);
            this.rbtnEnd.Name = "rbtnEnd";
            this.rbtnEnd.Size = new System.Drawing.Size(256, 24);
            this.rbtnEnd.TabIndex = 1;
            this.rbtnEnd.TabStop = true;
            this.rbtnEnd.Text = "以结束日期为准";
            // 
            // rbtnBegin
            // 
            this.rbtnBegin.Location = new System.Drawing.Point(35, 26);
            this.rbtnBegin.Name = "rbtnBegin";
            this.rbtnBegin.Size = new System.Drawing.Size(256, 24);
            this.rbtnBegin.TabIndex = 0;
            this.rbtnBegin.Text = "以开始日期为准";
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(300, 178);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(188, 178);
            this.btnOk.Name = "btnOk";
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmStaticSetup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(402, 215);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStaticSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "统计设置";
            this.Load += new System.EventHandler(this.frmStaticSetup_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbxStaticDateSetup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The else covers the third button, so exactly one of "begindate", "enddate" or
        /// "beginandend" is stored. Setting DialogResult closes the form when it was opened with
        /// ShowDialog.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string r_classValue = "";

            if (rbtnBegin.Checked)
            {
                r_classValue = "begindate" ;
            }
            else if(rbtnEnd.Checked)
            {
                r_classValue = "enddate" ;
            }
            else
            {
                r_classValue = "beginandend" ;
            }
            Global.StaticDateBasis = r_classValue ;

            DialogResult = DialogResult.OK ;
        }

        /// <summary>
        /// Any stored value other than the first two, including an empty string, selects the
        /// begin-and-end rule, overriding the designer's default of the end-date button.
        /// </summary>
        private void frmStaticSetup_Load(object sender, System.EventArgs e)
        {
            string a_strControl = Global.StaticDateBasis ;
            if (a_strControl == "begindate")
            {
                this.rbtnBegin.Checked = true ;
            }
            else if (a_strControl == "enddate") 
            {
                this.rbtnEnd.Checked = true ;
            }
            else 
            {
                this.rbtnBeginAndEnd.Checked = true ;
            }
        }

        /// <summary>
        /// True when some entry has the same code and rightValue 1; the loop does not stop early,
        /// so among duplicates one granted entry is enough, and an empty list gives false.
        /// </summary>
        private bool IsRightCodeInList(string rightCode, model.Right[] list)
        {
            bool rBool = false;
            for (int i = 0; i < list.Length; i++)
            {
                if (rightCode == list[i].rightCode)
                {
                    if (list[i].rightValue == 1)
                    {
                        rBool = true;
                    }
                }
            }
            return rBool;
        }
        /// <summary>
        /// Builds a Right record from the arguments and returns the engine's result unchanged.
        /// </summary>
        private bool AddUserRight(int userId, string rightCode, int rightValue)
        {
            bool rBool = false;

            model.Right userRight = new model.Right();
            userRight.userId = userId;
            userRight.rightCode = rightCode;
            userRight.rightValue = rightValue;

            rBool = Global.netUserEngine.AddUserRight(userRight);

            return rBool;

        }
        /// <summary>
        /// Only user id and code are set on the record; rightValue keeps its default.
        /// </summary>
        private bool DeleteUserRight(int userId, string rightCode)
        {
            bool rBool = false;

            model.Right userRight = new model.Right();
            userRight.userId = userId;
            userRight.rightCode = rightCode;

            rBool = Global.netUserEngine.DeleteUserRight(userRight);

            return rBool;


        }


        /// <summary>
        /// Closing a modal form this way leaves DialogResult as Cancel, and Global.StaticDateBasis
        /// unchanged.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void checkBox6_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void edtTrueName_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void lblTrueName_Click(object sender, System.EventArgs e)
        {

        }

        private void Act_UserNetDatabaseSetup()
        {
          }

        private void btnDatabaseSetup_Click(object sender, System.EventArgs e)
        {
            Act_UserNetDatabaseSetup();
        }


        private void btnIM_Click(object sender, System.EventArgs e)
        {
Act_UserIMSetup();
        }
        private void Act_UserIMSetup()
        {
         }

        private void gbxRight_Enter(object sender, System.EventArgs e)
        {

        }

    }
}
