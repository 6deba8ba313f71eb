/*
 * Holds one standard type record: name, description, an int parrentId, masters text, layerLevel,
 * orderNo, and ex* slots. Each field is private and reached through a property that only stores
 * and returns it. Here the ex* values are properties, whereas Standard and Project expose them as
 * public fields.
 */
namespace model
{
	public class StandardType
	{
		private int _id;
		private string _name;
		private string _description;
		/// <summary>
		/// parrentId has no check that it names another StandardType or differs from id, and 0 is
		/// also its unset value.
		/// </summary>
		private int _parrentId;
		private string _masters;
		/// <summary>
		/// layerLevel and orderNo are unchecked ints, so a caller keeps them consistent with
		/// parrentId itself.
		/// </summary>
		private int _layerLevel;
		private int _orderNo;
		/// <summary>
		/// _remark starts as "", so remark reads "" until set, while name and description read
		/// null.
		/// </summary>
		private string _remark = "";
		private int _state;
		private int _exInt;
		private string _exString;
		private int _varInt;
		private string _varString;

		/// <summary>
		/// exIntA–E default to 0, and exStringA–E and exDate default to "". Being properties, they
		/// appear in reflection property lookups, which skip the same-named public fields in
		/// Standard and Project.
		/// </summary>
		private int _exIntA;
		private int _exIntB;
		private int _exIntC;
		private int _exIntD;
		private int _exIntE;
		private string _exStringA = "";
		private string _exStringB = "";
		private string _exStringC = "";
		private string _exStringD = "";
		private string _exStringE = "";
		private string _exDate = "";

		public int id
		{
			get { return _id;}
			set { _id = value ;}
		}
		public string name
		{
			get { return _name;}
			set { _name = value ;}
		}
		public string description
		{
			get { return _description;}
			set { _description = value ;}
		}
		public int parrentId
		{
			get { return _parrentId;}
			set { _parrentId = value ;}
		}
		public string masters
		{
			get { return _masters;}
			set { _masters = value ;}
		}
		public int layerLevel
		{
			get { return _layerLevel;}
			set { _layerLevel = value ;}
		}
		public int orderNo
		{
			get { return _orderNo;}
			set { _orderNo = value ;}
		}
		public string remark
		{
			get { return _remark;}
			set { _remark = value ;}
		}
		public int state
		{
			get { return _state;}
			set { _state = value ;}
		}
		public int exInt
		{
			get { return _exInt;}
			set { _exInt = value ;}
		}
		public string exString
		{
			get { return _exString;}
			set { _exString = value ;}
		}
		public int varInt
		{
			get { return _varInt;}
			set { _varInt = value ;}
		}
		public string varString
		{
			get { return _varString;}
			set { _varString = value ;}
		}
		public int exIntA
		{
			get { return _exIntA;}
			set { _exIntA = value ;}
		}
		public int exIntB
		{
			get { return _exIntB;}
			set { _exIntB = value ;}
		}
		public int exIntC
		{
			get { return _exIntC;}
			set { _exIntC = value ;}
		}
		public int exIntD
		{
			get { return _exIntD;}
			set { _exIntD = value ;}
		}
		public int exIntE
		{
			get { return _exIntE;}
			set { _exIntE = value ;}
		}
		public string exStringA
		{
			get { return _exStringA;}
			set { _exStringA = value ;}
		}
		public string exStringB
		{
			get { return _exStringB;}
			set { _exStringB = value ;}
		}
		public string exStringC
		{
			get { return _exStringC;}
			set { _exStringC = value ;}
		}
		public string exStringD
		{
			get { return _exStringD;}
			set { _exStringD = value ;}
		}
		public string exStringE
		{
			get { return _exStringE;}
			set { _exStringE = value ;}
		}
		public string exDate
		{
			get { return _exDate;}
			set { _exDate = value ;}
		}
	}
}
