namespace MailerControls
{
    partial class MailPriorityDropDownList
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
            this.comboBoxMailPriority = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // comboBoxMailPriority
            // 
            this.comboBoxMailPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMailPriority.FormattingEnabled = true;
            this.comboBoxMailPriority.Items.AddRange(new object[] {
            "优先级",
            "高",
            "低",
            "正常"});
            this.comboBoxMailPriority.Location = new System.Drawing.Point(0, 0);
            this.comboBoxMailPriority.Name = "comboBoxMailPriority";
            this.comboBoxMailPriority.Size = new System.Drawing.Size(76, 20);
            this.comboBoxMailPriority.TabIndex = 12;
            // 
            // MailPriorityDropDownList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxMailPriority);
            this.Name = "MailPriorityDropDownList";
            this.Size = new System.Drawing.Size(75, 19);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxMailPriority;
    }
}
