/*
 * Plain data record for a payment that XmlSerializer maps to a root element named Payment; the
 * properties are bare get/set pairs with no checks, so any amount or id is accepted as given.
 */
using System.Xml.Serialization;

namespace model
{
	/// <summary>
	/// Payment 的摘要说明。
	/// </summary>
	[XmlRootAttribute( ElementName = "Payment" , Namespace = "http://www.quanora.com.cn" , IsNullable = false )]
	public class Payment
	{
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create instances while reading
		/// XML.
		/// </summary>
		public Payment()
		{
		}

		private int _id;
		public int id
		{
			set{ this._id=value;}
			get{return this._id;}
		}
		private string _subject;
		public string subject
		{
			set{ this._subject=value;}
			get{return this._subject;}
		}

		private int _customerId;
		public int customerId
		{
			set{ this._customerId=value;}
			get{return this._customerId;}
		}
		private int _currencyId;
		public int currencyId
		{
			set{ this._currencyId=value;}
			get{return this._currencyId;}
		}
		/// <summary>
		/// amount is single-precision, holding about seven significant decimal digits.
		/// </summary>
		private float _amount;
		public float amount
		{
			set{ this._amount=value;}
			get{return this._amount;}
		}
		private string _description;
		public string description
		{
			set{ this._description=value;}
			get{return this._description;}
		}
		private bool _isDeleted;
		public bool isDeleted
		{
			set{ this._isDeleted=value;}
			get{return this._isDeleted;}
		}
	}
}
