namespace TransServer
{
	/// <summary>
	/// User kinds (model.User.types) frmModifyWithPayment filters orders by; the same values
	/// frmAddPayment/frmVoidPayment test as numbers: 3 sees all, 4 its own and its users', 5 its own.
	/// </summary>
	public enum UserType
	{
		Leader1 = 3,
		Leader2 = 4,
		Bus = 5
	}
}
