/*
 * Plain data record for a customer that XmlSerializer reads and writes under a root element named
 * Customer in a fixed namespace; each property is a direct get/set over its own private field, so
 * unset numbers read as 0, isDeleted as false and strings as null.
 */
using System.Xml.Serialization;

namespace model
{
	/// <summary>
	/// Customer 的摘要说明。
	/// </summary>
	[XmlRootAttribute( ElementName = "Customer" , Namespace = "http://www.quanora.com.cn" , IsNullable = false )]
	public class Customer
	{
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to create instances while
		/// reading XML.
		/// </summary>
		public Customer()
		{
		}


		private int _id;
		public int id
		{
			set{ this._id=value;}
			get{return this._id;}
		}
 		private string _name;
		public string name
		{
			set{ this._name=value;}
			get{return this._name;}
		}
		private string _description;
		public string description
		{
			set{ this._description=value;}
			get{return this._description;}
		}
		private int _customerGroupId;
		public int customerGroupId
		{
			set{ this._customerGroupId=value;}
			get{return this._customerGroupId;}
		}
		private int _areaId;
		public int areaId
		{
			set{ this._areaId=value;}
			get{return this._areaId;}
		}
		private bool _isDeleted;
		public bool isDeleted
		{
			set{ this._isDeleted=value;}
			get{return this._isDeleted;}
		}
		private int _status;
		public int status
		{
			set{ this._status=value;}
			get{return this._status;}
		}
		private int _paymentId;
		public int paymentId
		{
			set{ this._paymentId=value;}
			get{return this._paymentId;}
		}

	}
}
