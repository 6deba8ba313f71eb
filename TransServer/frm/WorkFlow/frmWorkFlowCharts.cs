namespace TransServer.frm.WorkFlow
{
	/// <summary>翻译管理协作图（与项目管理流程图同一个图窗口）。</summary>
	public class frmWorkFlowManagerTogether : frmWorkFlowManagerProject
	{
		/// <summary>
		/// Each subclass only changes the title. The constructor and the image come from
		/// frmWorkFlowManagerProject, so all four forms show the same chart.
		/// </summary>
		public frmWorkFlowManagerTogether() { this.Text = "翻译管理协作图"; }
	}

	/// <summary>管理工作流程图。</summary>
	public class frmWorkFlowManagerBasic : frmWorkFlowManagerProject
	{
		public frmWorkFlowManagerBasic() { this.Text = "管理工作流程图"; }
	}

	/// <summary>译员工作流程图。</summary>
	public class frmWorkFlowTranslator : frmWorkFlowManagerProject
	{
		public frmWorkFlowTranslator() { this.Text = "译员工作流程图"; }
	}

	/// <summary>平台系统结构图。</summary>
	public class frmWorkFlowSystem : frmWorkFlowManagerProject
	{
		public frmWorkFlowSystem() { this.Text = "平台系统结构图"; }
	}
}
