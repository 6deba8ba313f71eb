namespace TransServer
{
	public partial class Global
	{
		/// <summary>
		/// 订单的销售人员类型（model.User.types）：客户经理 3，客户主管/销售主管 4，客户专员/销售人员 5
		/// </summary>
		public enum ProjectUserTypes
		{
			QD = 3,
			XSJL = 4,
			Software = 5
		}
	}
}
