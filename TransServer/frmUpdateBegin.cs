/*
 * Tells the user that a newer program is available and offers to fetch the update program.
 * Accepting hides this dialog and shows a modal frmUpdateGetFile set up for a fixed file name
 * under Install\Update, then closes with DialogResult.OK. Declining closes with
 * DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using MyXPButton.emunType;

namespace TransServer
{
    /// <summary>
    /// frmUpdateBegin 
    /// </summary>
    public class frmUpdateBegin : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pnlMain;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.RichTextBox richText;
        private System.Windows.Forms.GroupBox gbxMain;
        private MyXPButton.MyXPButton btnOk;
        private MyXPButton.MyXPButton btnCancel;
        private System.Windows.Forms.Label lblNote;

        public bool IsBeginNote = true;

        public frmUpdateBegin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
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
            this.btnCancel = new MyXPButton.MyXPButton();
            this.btnOk = new MyXPButton.MyXPButton();
            this.gbxMain = new System.Windows.Forms.GroupBox();
            this.richText = new System.Windows.Forms.RichTextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.gbxMain.SuspendLayout();
            this.SuspendLayout();
            this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMain.Controls.Add(this.lblNote);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.gbxMain);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(418, 272);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            this.btnCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancel.BtnShape = MyXPButton.emunType.BtnShape.Rectangle;
            this.btnCancel.BtnStyle = MyXPButton.emunType.XPStyle.Default;
            this.btnCancel.Location = new System.Drawing.Point(304, 235);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "现在不升级";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnOk.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOk.BtnShape = MyXPButton.emunType.BtnShape.Rectangle;
            this.btnOk.BtnStyle = MyXPButton.emunType.XPStyle.Default;
            this.btnOk.Location = new System.Drawing.Point(164, 235);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(112, 25);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "立即下载升级程序";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.gbxMain.Controls.Add(this.richText);
            this.gbxMain.Location = new System.Drawing.Point(17, 13);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new System.Drawing.Size(383, 211);
            this.gbxMain.TabIndex = 2;
            this.gbxMain.TabStop = false;
            this.gbxMain.Enter += new System.EventHandler(this.gbxMain_Enter);
            this.richText.BackColor = System.Drawing.Color.White;
            this.richText.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.richText.Location = new System.Drawing.Point(14, 20);
            this.richText.Name = "richText";
            this.richText.ReadOnly = true;
            this.richText.Size = new System.Drawing.Size(346, 172);
            this.richText.TabIndex = 0;
            this.richText.Text = " 发现有新的程序版本可用，可以现在进行升级。";
            this.lblNote.Location = new System.Drawing.Point(35, 240);
            this.lblNote.Name = "lblNote";
            this.lblNote.TabIndex = 5;
            this.lblNote.Text = "提示：有新程序";
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(418, 272);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmUpdateBegin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "程序升级提示";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmBegin_Closing);
            this.Load += new System.EventHandler(this.frmUserNote_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbxMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region 事件处理函数

        private void frmBegin_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // The caller can read Cancel as "update declined".
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Hiding first leaves only the download dialog on screen while ShowDialog blocks
            // inside Act_Update.
            this.Hide();
            this.Act_Update();
        }
        #endregion 事件处理函数

        #region 事件处理函数的实际内容

        private void Act_OK()
        {
        }

        /// <summary>
        /// 正式升级的过程处理，已经过广播可以升级了
        /// </summary>
        private void Act_Update()
        {
            model.TransFile transFile = new model.TransFile();
            transFile.name = "NetCATManager_Update.exe";
            transFile.exString = "Install\\Update";
            transFile.types = 0;//一次上传，不用分块
            frmUpdateGetFile frmGet = new frmUpdateGetFile();
            // The download dialog gets the whole TransFile request, including its name, location
            // and types.
            frmGet.SetGetFile(transFile);

            frmGet.TopMost = true;
            frmGet.ShowDialog();
            // OK is set once the download dialog closes, because ShowDialog's result is not
            // checked.
            this.DialogResult = DialogResult.OK;
            this.Close();

        }
        #endregion 事件处理函数的实际内容

        private void frmUserNote_Load(object sender, System.EventArgs e)
        {
        }

        private void gbxMain_Enter(object sender, System.EventArgs e)
        {

        }

        private void pnlMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }
    }
}
