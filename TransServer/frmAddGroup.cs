/*
 * A fixed-size dialog that creates or edits a project group. The caller sets ManagerType and
 * FGroup before showing it. Load copies FGroup's name and remark into the two boxes, and OK writes
 * them back and saves through Global.netProEngine. On success it closes with DialogResult.OK, and
 * FGroup holds the saved values, including the new id after a create, so the caller can read them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 项目分组：ManagerType 0 新建，1 修改 FGroup。
	/// </summary>
	public class frmAddGroup : System.Windows.Forms.Form
	{
		/// <summary>
		/// 0 means create and any other value means modify. It is read on Load to choose the
		/// caption and on OK to choose which engine call to make.
		/// </summary>
		public int ManagerType = 0;
		/// <summary>
		/// Shared with the caller. Its name and remark are overwritten in place on OK before the
		/// save is attempted, so they change even when the save then fails.
		/// </summary>
		public model.ProjectGroup FGroup = new model.ProjectGroup();

		private TextBox edtName = new TextBox();
		private TextBox edtDesc = new TextBox();
		private Button btnOk = new Button();
		private Button btnCancel = new Button();

		public frmAddGroup()
		{
			this.Text = "项目分组";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ClientSize = new Size(360, 150);
			Label l1 = new Label();
			l1.Text = "组名";
			l1.SetBounds(12, 14, 70, 20);
			edtName.SetBounds(90, 12, 258, 22);
			Label l2 = new Label();
			l2.Text = "说明";
			l2.SetBounds(12, 48, 70, 20);
			edtDesc.SetBounds(90, 46, 258, 56);
			edtDesc.Multiline = true;
			btnOk.Text = "确定";
			btnOk.SetBounds(176, 114, 80, 26);
			btnOk.Click += new EventHandler(this.btnOk_Click);
			btnCancel.Text = "取消";
			btnCancel.SetBounds(268, 114, 80, 26);
			btnCancel.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { l1, edtName, l2, edtDesc, btnOk, btnCancel });
			this.AcceptButton = btnOk;
			this.CancelButton = btnCancel;
			this.Load += new EventHandler(this.frmAddGroup_Load);
		}

		private void frmAddGroup_Load(object sender, System.EventArgs e)
		{
			this.Text = ManagerType == 0 ? "新建项目分组" : "修改项目分组";
			edtName.Text = FGroup.name;
			edtDesc.Text = FGroup.remark;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// The name is trimmed first, so a name of only spaces counts as empty and is refused.
			string name = edtName.Text.Trim();
			if (name.Length < 1)
			{
				MessageBox.Show("请输入组名！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			FGroup.name = name;
			FGroup.remark = edtDesc.Text.Trim();
			bool ret;
			if (ManagerType == 0)
			{
				FGroup.createUser = Global.UserId;
				// A new group whose members is null is sent with an empty string instead.
				if (FGroup.members == null) FGroup.members = "";
				ret = Global.netProEngine.AddProjectGroup(FGroup);
				// The new id is read back as the largest group id after the add succeeds, not
				// returned by the add call itself.
				if (ret) FGroup.id = Global.netProEngine.GetMaxProjectGroupId();
			}
			else
			{
				ret = Global.netProEngine.ModifyProjectGroup(FGroup);
			}
			if (!ret)
			{
				MessageBox.Show("保存失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
