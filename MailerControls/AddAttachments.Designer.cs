namespace MailerControls
{
    partial class AddAttachments
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.listBoxAttachments = new System.Windows.Forms.ListBox();
            this.linkLabelAddAttachments = new System.Windows.Forms.LinkLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.linkLabelDelAttachments = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // listBoxAttachments
            // 
            this.listBoxAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxAttachments.FormattingEnabled = true;
            this.listBoxAttachments.HorizontalScrollbar = true;
            this.listBoxAttachments.ItemHeight = 12;
            this.listBoxAttachments.Location = new System.Drawing.Point(3, 15);
            this.listBoxAttachments.Name = "listBoxAttachments";
            this.listBoxAttachments.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxAttachments.Size = new System.Drawing.Size(416, 64);
            this.listBoxAttachments.TabIndex = 0;
            // 
            // linkLabelAddAttachments
            // 
            this.linkLabelAddAttachments.AutoSize = true;
            this.linkLabelAddAttachments.Location = new System.Drawing.Point(3, 0);
            this.linkLabelAddAttachments.Name = "linkLabelAddAttachments";
            this.linkLabelAddAttachments.Size = new System.Drawing.Size(53, 12);
            this.linkLabelAddAttachments.TabIndex = 1;
            this.linkLabelAddAttachments.TabStop = true;
            this.linkLabelAddAttachments.Text = "添加附件";
            this.linkLabelAddAttachments.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddAttachments_LinkClicked);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // linkLabelDelAttachments
            // 
            this.linkLabelDelAttachments.AutoSize = true;
            this.linkLabelDelAttachments.Location = new System.Drawing.Point(63, -1);
            this.linkLabelDelAttachments.Name = "linkLabelDelAttachments";
            this.linkLabelDelAttachments.Size = new System.Drawing.Size(29, 12);
            this.linkLabelDelAttachments.TabIndex = 2;
            this.linkLabelDelAttachments.TabStop = true;
            this.linkLabelDelAttachments.Text = "删除";
            this.linkLabelDelAttachments.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDelAttachments_LinkClicked);
            // 
            // AddAttachments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkLabelDelAttachments);
            this.Controls.Add(this.linkLabelAddAttachments);
            this.Controls.Add(this.listBoxAttachments);
            this.Name = "AddAttachments";
            this.Size = new System.Drawing.Size(419, 82);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxAttachments;
        private System.Windows.Forms.LinkLabel linkLabelAddAttachments;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.LinkLabel linkLabelDelAttachments;

    }
}
