namespace TransServer
{
	public partial class Share
	{
		/// <summary>
		/// 销售用户类型（model.User.types）：客户主管 4，客户专员 5
		/// </summary>
		public enum UserTypes
		{
			SalerManager = 4,
			Saler = 5
		}
	}
}
