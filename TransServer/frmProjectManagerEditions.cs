namespace TransServer
{
	// Forms the project manager opens under names of other editions; each is the same form as
	// the one it derives from.

	/// <summary>选择项目成员（同 frmSelectUser）。</summary>
	public class frmSelectUserST : frmSelectUser
	{
	}

	/// <summary>新增付款（同 frmAddPayment）。</summary>
	public class frmAddPaymentNew : frmAddPayment
	{
	}

	/// <summary>竞标文件（同 frmBidDoc）。</summary>
	public class frmBidDocB : frmBidDoc
	{
	}

	/// <summary>项目总况表（同 frmProInfoStatic）。</summary>
	public class frmProInfoStatic2 : frmProInfoStatic
	{
	}

	/// <summary>用户工作量统计（同 frmWorkStatic2）。</summary>
	public class frmWorkStatic : frmWorkStatic2
	{
	}

	/// <summary>关于（JY 版）。</summary>
	public class frmAboutJY : frmAbout
	{
	}

	/// <summary>关于（MW 版）。</summary>
	public class frmAboutMW : frmAbout
	{
	}

	/// <summary>发送广播消息（同 frmTalk0，收件人由 SetXUserName 给出）。</summary>
	public class frmSendSysMessage : WelraNor.TeamMessage.frmTalk0
	{
	}
}
