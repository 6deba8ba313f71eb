/*
 * Offers a fixed two-choice drop-down list and reports whether the HTML choice is selected. The
 * constructor fills the list after designer setup, and IsBodyHtml compares the shown text with the
 * HTML label.
 */
using System.Windows.Forms;

namespace Mailer.Controls
{
    /// <summary>
    /// 邮件格式选择下拉框用户控件。
    /// </summary>
    public partial class MailBodyIsHtmlDropDownList : UserControl
    {
        /// <summary>
        /// 文本格式。
        /// </summary>
        private static readonly string TextFormat = "文本格式";

        /// <summary>
        /// HTML格式。
        /// </summary>
        private static readonly string HtmlFormat = "HTML格式";

        /// <summary>
        /// 初始化邮件格式选择下拉框用户控件类的新实例。
        /// </summary>
        public MailBodyIsHtmlDropDownList()
        {
            InitializeComponent();

            // Must run after InitializeComponent, which creates comboBoxIsHtml; it leaves the text
            // choice selected, so IsBodyHtml starts as false.
            this.LoadComboBoxIsHtmlValues();
        }

        /// <summary>
        /// 获取一个值，该值指示邮件正文是否包含 HTML。 
        /// </summary>
        public bool IsBodyHtml
        {
            // Any text other than HtmlFormat, including TextFormat, yields false.
            get { return this.comboBoxIsHtml.Text == HtmlFormat; }
        }

        /// <summary>
        /// 加载邮件是否为HTML格式下拉框的值。
        /// </summary>
        private void LoadComboBoxIsHtmlValues()
        {
            this.comboBoxIsHtml.Items.Clear();
            this.comboBoxIsHtml.Items.Add(TextFormat);
            this.comboBoxIsHtml.Items.Add(HtmlFormat);
            // Index 0 is TextFormat, the first item added above.
            this.comboBoxIsHtml.SelectedIndex = 0;
        }
    }
}
