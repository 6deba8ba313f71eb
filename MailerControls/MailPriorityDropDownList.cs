/*
 * Maps a drop-down choice to a System.Net.Mail.MailPriority value. The constructor replaces the
 * designer's item list with a prompt entry followed by high, normal and low, and selects the
 * prompt. Priority reads the selected text on each get and compares it with the label strings.
 */
using System.Net.Mail;
using System.Windows.Forms;

namespace MailerControls
{
    /// <summary>
    /// 邮件优先级选择下拉框用户控件。
    /// </summary>
    public partial class MailPriorityDropDownList : UserControl
    {
        /// <summary>
        /// 选择优先级。
        /// </summary>
        private static readonly string SelectPriority = "优先级";

        /// <summary>
        /// 高优先级。
        /// </summary>
        private static readonly string HighPriority = "高";

        /// <summary>
        /// 一般。
        /// </summary>
        private static readonly string NormalPriority = "正常";

        /// <summary>
        /// 低优先级。
        /// </summary>
        private static readonly string LowPriority = "低";

        /// <summary>
        /// 初始化邮件优先级选择下拉框用户控件类的新实例。
        /// </summary>
        public MailPriorityDropDownList()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the combo box, already holding the designer's
            // items, must exist first.
            this.LoadComboBoxIsHtmlValues();
        }

        /// <summary>
        /// 获取电子邮件的优先级。
        /// </summary>
        public MailPriority Priority
        {
            get { return this.GetMailPriority(); }
        }

        /// <summary>
        /// 加载邮件优先级下拉框的值。
        /// </summary>
        private void LoadComboBoxIsHtmlValues()
        {
            // Discards the designer's four items; without this every label would appear twice.
            this.comboBoxMailPriority.Items.Clear();

            this.comboBoxMailPriority.Items.Add(SelectPriority);
            this.comboBoxMailPriority.Items.Add(HighPriority);
            this.comboBoxMailPriority.Items.Add(NormalPriority);
            this.comboBoxMailPriority.Items.Add(LowPriority);
            // Index 0 is the SelectPriority prompt, which GetMailPriority treats as Normal.
            this.comboBoxMailPriority.SelectedIndex = 0;
        }

        /// <summary>
        /// 获取当前邮件的优先级。
        /// </summary>
        /// <returns>枚举 System.Net.Mail.MailPriority 中的某个值，该值指示当前邮件的优先级。</returns>
        private MailPriority GetMailPriority()
        {
            string selectTest = this.comboBoxMailPriority.Text;

            // Matching is by display text, so changing a label string here alters which value is
            // returned.
            if (selectTest == HighPriority)
            {
                return MailPriority.High;
            }

            if (selectTest == LowPriority)
            {
                return MailPriority.Low;
            }

            // Reached for the prompt, the normal entry and any other text; the initial
            // SelectPriority selection gives MailPriority.Normal.
            return MailPriority.Normal;
        }
    }
}
