/*
 * Shows a message history in a read-only rich text box, inserting each entry at the very start so
 * later-added entries sit above earlier ones. LoadMessageLogs clears the box and passes every log
 * from msgLogEngine through AddMessageLog, while AddMessage first converts a single model.Message.
 * The context menu can select, copy or export the text, or open frmMessageHistory for a user taken
 * from XUserName. While IsCanClose is false, closing only hides the form, so the same instance can
 * keep receiving messages.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using TransServer;

namespace WelraNor.TeamMessage
{
	/// <summary>
	/// Summary description for frmMessageHistoryLetter.
	/// </summary>
	public class frmMessageHistoryLetter : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.RichTextBox boxMsgs;
        private System.Windows.Forms.ContextMenu pmMsgBox;
        private System.Windows.Forms.MenuItem pmiSelAll;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem pmiCopyToClb;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem pmiMoreMsg;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem pmiExportToTxtFile;
        private System.Windows.Forms.SaveFileDialog dlgFile;
        public string XUserName = "";
		/// <summary>
		/// False turns the close box into a hide; see the Closing handler.
		/// </summary>
		public bool IsCanClose=true;
		public frmMessageHistoryLetter()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.boxMsgs = new System.Windows.Forms.RichTextBox();
            this.pmMsgBox = new System.Windows.Forms.ContextMenu();
            this.pmiSelAll = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.pmiCopyToClb = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.pmiExportToTxtFile = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.pmiMoreMsg = new System.Windows.Forms.MenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dlgFile = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.boxMsgs);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(442, 215);
            this.panel1.TabIndex = 1;
            // 
            // boxMsgs
            // 
            this.boxMsgs.BackColor = System.Drawing.Color.White;
            this.boxMsgs.ContextMenu = this.pmMsgBox;
            this.boxMsgs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boxMsgs.Location = new System.Drawing.Point(0, 32);
            this.boxMsgs.Name = "boxMsgs";
            this.boxMsgs.ReadOnly = true;
            this.boxMsgs.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.boxMsgs.Size = new System.Drawing.Size(442, 180);
            this.boxMsgs.TabIndex = 4;
            this.boxMsgs.Text = "";
            // 
            // pmMsgBox
            // 
            this.pmMsgBox.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.pmiSelAll,
            this.menuItem2,
            this.pmiCopyToClb,
            this.menuItem1,
            this.pmiExportToTxtFile,
            this.menuItem4,
            this.pmiMoreMsg});
            this.pmMsgBox.Popup += new System.EventHandler(this.pmMsgBox_Popup);
            // 
            // pmiSelAll
            // 
            this.pmiSelAll.Index = 0;
            this.pmiSelAll.Text = "选择全部";
            this.pmiSelAll.Click += new System.EventHandler(this.pmiSelAll_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "-";
            // 
            // pmiCopyToClb
            // 
            this.pmiCopyToClb.Index = 2;
            this.pmiCopyToClb.Text = "复制到剪切板";
            this.pmiCopyToClb.Click += new System.EventHandler(this.pmiCopyToClb_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 3;
            this.menuItem1.Text = "-";
            // 
            // pmiExportToTxtFile
            // 
            this.pmiExportToTxtFile.Index = 4;
            this.pmiExportToTxtFile.Text = "导出到文本文件";
            this.pmiExportToTxtFile.Click += new System.EventHandler(this.pmiExportToTxtFile_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 5;
            this.menuItem4.Text = "-";
            // 
            // pmiMoreMsg
            // 
            this.pmiMoreMsg.Index = 6;
            this.pmiMoreMsg.Text = "更多消息记录...";
            this.pmiMoreMsg.Click += new System.EventHandler(this.pmiMoreMsg_Click);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 212);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(442, 3);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(442, 32);
            this.panel2.TabIndex = 10;
            this.panel2.Visible = false;
            // 
            // frmMessageHistoryLetter
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(442, 215);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMessageHistoryLetter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "历史消息记录";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMessageHistoryLetter_Closing);
            this.Load += new System.EventHandler(this.frmMessageHistoryLetter_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		public void AddMessage(model.Message msg)
		{
			model.MessageLog msgLog=Share.MessageToMessageLog(msg);
			AddMessageLog(msgLog);
		}
		public void AddMessageLog(model.MessageLog msglog)
		{
			if(msglog!=null)
			{
				// With the caret at 0, the SelectedText assignment below inserts the body at the
				// top of the box.
				boxMsgs.Select(0, 0);
				boxMsgs.SelectionColor = Global.MsgContentColor;
				// The exString color replaces MsgContentColor, type 2 entries then switch to
				// FileMsgContentColor, and a null font keeps the current selection font.
				boxMsgs.SelectionColor =GlobalFace.GetFontColorFromExString(msglog.exString);
				Font msgFont=GlobalFace.GetFontFromExString(msglog.exString);
                if (msgFont != null)
                {
                    boxMsgs.SelectionFont = msgFont;
                }
				if(msglog.types==2)
				{
					boxMsgs.SelectionColor = Global.FileMsgContentColor;
				
				}
				string msg=msglog.content+"\r\n\r\n";
				if(msglog.types==2)
				{
					// Type 2 entries get a leading space, and every body ends with a blank line.
					msg=" "+msglog.content+"\r\n\r\n";
				}
				
				
				boxMsgs.SelectedText=msg;
				// Returning to 0 puts the header above the body just inserted, since both go in at
				// the start.
				boxMsgs.Select(0, 0);
				// fromUser is trimmed and compared case-insensitively to choose SelfMsgColor or
				// OtherMsgColor for the header.
				if(msglog.fromUser.Trim().ToLower()==Global.UserName.ToLower())
				{
					//发送者显示名称 和时间
					boxMsgs.SelectionColor = Global.SelfMsgColor;
					
				}
				else
				{
					boxMsgs.SelectionColor = Global.OtherMsgColor;
				}
				string title=msglog.fromUserName+" ("+msglog.createDate+")\r\n";
				boxMsgs.SelectedText=title;
			}
			// Runs even for a null log, leaving the caret at the top and the box focused.
			boxMsgs.Select(0, 0);
			boxMsgs.Focus();
		}
		public void  LoadMessageLogs(string userName,string xUserName)
		{
			// Uses false and a top of 100.
			LoadMessageLogs( userName,xUserName, false, 100);
		}
		public void LoadMessageLogs( string userName,string xUserName, bool isInloudeSys, int top)
		{
			try
			{
				boxMsgs.Clear();
			}
			catch{}
			// Each log is inserted at the start, so the array's last element is shown first: logs
			// [A, B] display B above A.
			model.MessageLog[] msgLogs=Global.msgLogEngine.GetMessageLogsByUser(userName,xUserName,false,top);
			if(msgLogs.Length>0)
			{
				for (int i = 0; i < msgLogs.Length; i++)
				{
					AddMessageLog(msgLogs[i]);
				}
			}
		}
        private void frmMessageHistoryLetter_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!IsCanClose)
            {
                this.Hide();
                // Cancelling after Hide keeps the form object alive for reuse.
                e.Cancel = true;
            }
        }

        private void frmMessageHistoryLetter_Load(object sender, System.EventArgs e)
        {
        
        }

        private void pmiSelAll_Click(object sender, System.EventArgs e)
        {
            this.boxMsgs.SelectAll();
        }

        private void pmiCopyToClb_Click(object sender, System.EventArgs e)
        {
            this.boxMsgs.Copy();
        }

        private void pmiMoreMsg_Click(object sender, System.EventArgs e)
        {
            frmMessageHistory frm = new frmMessageHistory();
            // A comma in XUserName, as in "a,b", gives more than one part, so the current user's
            // name is passed instead; an empty string gives one part and is passed unchanged.
            if (this.XUserName.Split(new char[] { ',' }).Length > 1)
            {
                frm.SetXUserName(Global.UserName);
            }
            else
            {
                frm.SetXUserName(this.XUserName);
            }
            frm.Show();
        }

        private void pmMsgBox_Popup(object sender, System.EventArgs e)
        {
            // Copy is offered only when the selection has non-whitespace text, and export only
            // when the box has any text.
            pmiCopyToClb.Enabled = this.boxMsgs.SelectedText.Trim().Length > 0;
            pmiExportToTxtFile.Enabled = this.boxMsgs.Text.Length > 0;
        }

        private void pmiExportToTxtFile_Click(object sender, System.EventArgs e)
        {
            string expfile = "";
            this.dlgFile.Filter = "文本文件(*.txt)|*.txt";
            if (this.dlgFile.ShowDialog() != DialogResult.OK) return;
            expfile = this.dlgFile.FileName;

            try
            {
                // PlainText drops colors and fonts, and any exception while saving shows the error
                // box.
                this.boxMsgs.SaveFile(expfile, RichTextBoxStreamType.PlainText);
                MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
