namespace Mailer.Controls
{
    partial class MailBodyIsHtmlDropDownList
    {
        //组件设计器变量
        private System.ComponentModel.IContainer components = null;

        //释放所有正在使用的资源。
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        //设计器所需的方法 - 不要使用代码编辑器修改
        //此方法的内容。
        private void InitializeComponent()
        {
            this.comboBoxIsHtml = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // comboBoxIsHtml
            // 
            this.comboBoxIsHtml.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIsHtml.FormattingEnabled = true;
            this.comboBoxIsHtml.Location = new System.Drawing.Point(0, 0);
            this.comboBoxIsHtml.Name = "comboBoxIsHtml";
            this.comboBoxIsHtml.Size = new System.Drawing.Size(90, 20);
            this.comboBoxIsHtml.TabIndex = 0;
            // 
            // MailBodyIsHtmlDropDownList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxIsHtml);
            this.Name = "MailBodyIsHtmlDropDownList";
            this.Size = new System.Drawing.Size(89, 19);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxIsHtml;

    }
}
