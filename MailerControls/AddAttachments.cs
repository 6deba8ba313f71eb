/*
 * Lets the user collect file paths in a list box, adding one path each time the open-file dialog
 * returns OK and removing whichever entries are selected. The list box itself holds the state;
 * FileNames rebuilds its array from the list box items every time it is read, and _fileNames only
 * keeps the copy from the last read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MailerControls
{
    /// <summary>
    /// 添加附件用户控件类。
    /// </summary>
    public partial class AddAttachments : UserControl
    {
        /// <summary>
        /// 附件路径列表。
        /// </summary>
        private string[] _fileNames;

        /// <summary>
        /// 初始化 AddAttachment 类的新实例。
        /// </summary>
        public AddAttachments()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取附件路径列表。
        /// </summary>
        public string[] FileNames
        {
            get
            {
                // Rebuilding on every get means the array reflects any adds and removes since the
                // previous call, and callers receive a new array each time.
                this._fileNames = this.GetFileNasmes();
                return this._fileNames;
            }
        }

        /// <summary>
        /// 按下添加附件后。
        /// </summary>
        private void linkLabelAddAttachments_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog returns a single FileName, and no duplicate check is made, so the same
            // path can be added twice.
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filename = this.openFileDialog1.FileName;
                this.listBoxAttachments.Items.Add(filename);
            }
        }

        /// <summary>
        /// 获取列表中的附件的路径 FileNamess。
        /// </summary>
        private string[] GetFileNasmes()
        {
            List<string> result = new List<string>();

            foreach (object item in this.listBoxAttachments.Items)
            {
                // ToString yields the path because only strings are added to the list box.
                result.Add(item.ToString());
            }
            return result.ToArray();
        }

        /// <summary>
        /// 按下删除附件后
        /// </summary>
        private void linkLabelDelAttachments_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Indices are copied first because removing items changes SelectedIndices while it is
            // being enumerated.
            List<int> indices = new List<int>();
            foreach (int item in this.listBoxAttachments.SelectedIndices)
            {
                indices.Add(item);
            }
            // SelectedIndices lists indices in ascending order, so removing from the end keeps
            // earlier removals from shifting later ones; with 1 and 3 selected, 3 is removed
            // before 1.
            for (int i = indices.Count - 1; i >= 0; i--)
            {
                this.listBoxAttachments.Items.RemoveAt(indices[i]);
            }
        }
    }
}
