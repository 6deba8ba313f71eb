namespace model
{
	/// <summary>
	/// Price quote for a project. Its ten line items, A to J, are separate public fields rather
	/// than a collection. An eleventh item needs a new field group plus changes wherever the items
	/// are read or written. Loops over items have to name each letter.
	/// </summary>
	public class ProPrice
	{
		private int _id;
		private int _projectId;
		private string _projectCode;
		private string _projectName;
		private string _createDate;

		private string _priceType;
		private string _priceUnit;
		private int _workCount;
		/// <summary>
		/// price and totalPrice are independent floats. Nothing here derives totalPrice from
		/// workCount and price, or from the line items. A caller that changes one has to set the
		/// other itself.
		/// </summary>
		private float _price;
		private float _totalPrice;
		private string _desc;
		private int _state;

		private string _remark;
		private int _exInt;
		private string _exString;
		private string _exInfo;
		private int _varInt;
		private string _varString;
		/// <summary>
		/// createUser is a string here, while Project.addUser is an int. Code that copies between
		/// them must convert.
		/// </summary>
		private string _createUser;

		/// <summary>
		/// The payment strings default to null and paidPrice to zero. Unlike Project there is no
		/// payDate field.
		/// </summary>
		public string payState;
		public float paidPrice;
		public string payStyle;
		public string payRemark;

		public int exIntA;
		public int exIntB;
		public int exIntC;
		public int exIntD;
		public int exIntE;
		public int exIntF;
		public int exIntG;
		public int exIntH;
		public int exIntI;
		public int exIntJ;

		/// <summary>
		/// exIntPriceA to J are ints and cannot hold fractional amounts. The exFloat slots below
		/// can.
		/// </summary>
		public int exIntPriceA;
		public int exIntPriceB;
		public int exIntPriceC;
		public int exIntPriceD;
		public int exIntPriceE;
		public int exIntPriceF;
		public int exIntPriceG;
		public int exIntPriceH;
		public int exIntPriceI;
		public int exIntPriceJ;

		public float exFloatA;
		public float exFloatB;
		public float exFloatC;
		public float exFloatD;
		public float exFloatE;
		public float exFloatF;
		public float exFloatG;
		public float exFloatH;
		public float exFloatI;
		public float exFloatJ;

		/// <summary>
		/// Extra strings and dates start as "". The line-item strings further down start as null.
		/// </summary>
		public string exStringA = "";
		public string exStringB = "";
		public string exStringC = "";
		public string exStringD = "";
		public string exStringE = "";
		public string exStringF = "";
		public string exStringG = "";
		public string exStringH = "";
		public string exStringI = "";
		public string exStringJ = "";
		public string exDateA = "";
		public string exDateB = "";
		public string exDateC = "";
		public string exDateD = "";
		public string exDateE = "";


		public int id
		{
			get { return _id;}
			set { _id = value ;}
		}
		public int projectId
		{
			get { return _projectId;}
			set { _projectId = value ;}
		}
		public string projectCode
		{
			get { return _projectCode;}
			set { _projectCode = value ;}
		}
		public string projectName
		{
			get { return _projectName;}
			set { _projectName = value ;}
		}
		public string createDate
		{
			get { return _createDate;}
			set { _createDate = value ;}
		}
		public string priceType
		{
			get { return _priceType;}
			set { _priceType = value ;}
		}
		public string priceUnit
		{
			get { return _priceUnit;}
			set { _priceUnit = value ;}
		}
		public int workCount
		{
			get { return _workCount;}
			set { _workCount = value ;}
		}
		public int state
		{
			get { return _state;}
			set { _state = value ;}
		}
		public string desc
		{
			get { return _desc;}
			set { _desc = value ;}
		}
		public string remark
		{
			get { return _remark;}
			set { _remark = value ;}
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
		public string exInfo
		{
			get { return _exInfo;}
			set { _exInfo = value ;}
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
		public string createUser
		{
			get { return _createUser;}
			set { _createUser = value ;}
		}
		public float price
		{
			get { return _price;}
			set { _price = value ;}
		}
		/// <summary>
		/// Each line item below has a name, type, unit, workCount, price, priceRate, totalPrice and
		/// remark. Nothing here computes an item's totalPrice from its workCount, price and
		/// priceRate, nor the quote total from the items. A float cannot hold 0.12 exactly, so
		/// totals built from such prices may differ in the last digits. Unused items keep zero
		/// numbers and null strings.
		/// </summary>
		public float totalPrice
		{
			get { return _totalPrice;}
			set { _totalPrice = value ;}
		}

		///	<summary>
		///	报价名称A
		///	</summary>
		public string priceNameA;

		///	<summary>
		///	报价类型A
		///	</summary>
		public string priceTypeA;

		///	<summary>
		///	报价单位A
		///	</summary>
		public string priceUnitA;

		///	<summary>
		///	工作量A
		///	</summary>
		public int workCountA;

		///	<summary>
		///	单价A
		///	</summary>
		public float priceA;

		///	<summary>
		///	计价系数A
		///	</summary>
		public float priceRateA;

		///	<summary>
		///	总价A
		///	</summary>
		public float totalPriceA;

		///	<summary>
		///	备注A
		///	</summary>
		public string priceRemarkA;
		///	<summary>
		///	报价名称B
		///	</summary>
		public string priceNameB;

		///	<summary>
		///	报价类型B
		///	</summary>
		public string priceTypeB;

		///	<summary>
		///	报价单位B
		///	</summary>
		public string priceUnitB;

		///	<summary>
		///	工作量B
		///	</summary>
		public int workCountB;

		///	<summary>
		///	单价B
		///	</summary>
		public float priceB;

		///	<summary>
		///	计价系数B
		///	</summary>
		public float priceRateB;

		///	<summary>
		///	总价B
		///	</summary>
		public float totalPriceB;

		///	<summary>
		///	备注B
		///	</summary>
		public string priceRemarkB;

		///	<summary>
		///	报价名称C
		///	</summary>
		public string priceNameC;

		///	<summary>
		///	报价类型C
		///	</summary>
		public string priceTypeC;

		///	<summary>
		///	报价单位C
		///	</summary>
		public string priceUnitC;

		///	<summary>
		///	工作量C
		///	</summary>
		public int workCountC;

		///	<summary>
		///	单价C
		///	</summary>
		public float priceC;

		///	<summary>
		///	计价系数C
		///	</summary>
		public float priceRateC;

		///	<summary>
		///	总价C
		///	</summary>
		public float totalPriceC;

		///	<summary>
		///	备注C
		///	</summary>
		public string priceRemarkC;

		///	<summary>
		///	报价名称D
		///	</summary>
		public string priceNameD;

		///	<summary>
		///	报价类型D
		///	</summary>
		public string priceTypeD;

		///	<summary>
		///	报价单位D
		///	</summary>
		public string priceUnitD;

		///	<summary>
		///	工作量D
		///	</summary>
		public int workCountD;

		///	<summary>
		///	单价D
		///	</summary>
		public float priceD;

		///	<summary>
		///	计价系数D
		///	</summary>
		public float priceRateD;

		///	<summary>
		///	总价D
		///	</summary>
		public float totalPriceD;

		///	<summary>
		///	备注D
		///	</summary>
		public string priceRemarkD;

		///	<summary>
		///	报价名称E
		///	</summary>
		public string priceNameE;

		///	<summary>
		///	报价类型E
		///	</summary>
		public string priceTypeE;

		///	<summary>
		///	报价单位E
		///	</summary>
		public string priceUnitE;

		///	<summary>
		///	工作量E
		///	</summary>
		public int workCountE;

		///	<summary>
		///	单价E
		///	</summary>
		public float priceE;

		///	<summary>
		///	计价系数E
		///	</summary>
		public float priceRateE;

		///	<summary>
		///	总价E
		///	</summary>
		public float totalPriceE;

		///	<summary>
		///	备注E
		///	</summary>
		public string priceRemarkE;

		///	<summary>
		///	报价名称F
		///	</summary>
		public string priceNameF;

		///	<summary>
		///	报价类型F
		///	</summary>
		public string priceTypeF;

		///	<summary>
		///	报价单位F
		///	</summary>
		public string priceUnitF;

		///	<summary>
		///	工作量F
		///	</summary>
		public int workCountF;

		///	<summary>
		///	单价F
		///	</summary>
		public float priceF;

		///	<summary>
		///	计价系数F
		///	</summary>
		public float priceRateF;

		///	<summary>
		///	总价F
		///	</summary>
		public float totalPriceF;

		///	<summary>
		///	备注F
		///	</summary>
		public string priceRemarkF;

		///	<summary>
		///	报价名称G
		///	</summary>
		public string priceNameG;

		///	<summary>
		///	报价类型G
		///	</summary>
		public string priceTypeG;

		///	<summary>
		///	报价单位G
		///	</summary>
		public string priceUnitG;

		///	<summary>
		///	工作量G
		///	</summary>
		public int workCountG;

		///	<summary>
		///	单价G
		///	</summary>
		public float priceG;

		///	<summary>
		///	计价系数G
		///	</summary>
		public float priceRateG;

		///	<summary>
		///	总价G
		///	</summary>
		public float totalPriceG;

		///	<summary>
		///	备注G
		///	</summary>
		public string priceRemarkG;

		///	<summary>
		///	报价名称H
		///	</summary>
		public string priceNameH;

		///	<summary>
		///	报价类型H
		///	</summary>
		public string priceTypeH;

		///	<summary>
		///	报价单位H
		///	</summary>
		public string priceUnitH;

		///	<summary>
		///	工作量H
		///	</summary>
		public int workCountH;

		///	<summary>
		///	单价H
		///	</summary>
		public float priceH;

		///	<summary>
		///	计价系数H
		///	</summary>
		public float priceRateH;

		///	<summary>
		///	总价H
		///	</summary>
		public float totalPriceH;

		///	<summary>
		///	备注H
		///	</summary>
		public string priceRemarkH;

		///	<summary>
		///	报价名称I
		///	</summary>
		public string priceNameI;

		///	<summary>
		///	报价类型I
		///	</summary>
		public string priceTypeI;

		///	<summary>
		///	报价单位I
		///	</summary>
		public string priceUnitI;

		///	<summary>
		///	工作量I
		///	</summary>
		public int workCountI;

		///	<summary>
		///	单价I
		///	</summary>
		public float priceI;

		///	<summary>
		///	计价系数I
		///	</summary>
		public float priceRateI;

		///	<summary>
		///	总价I
		///	</summary>
		public float totalPriceI;

		///	<summary>
		///	备注I
		///	</summary>
		public string priceRemarkI;

		///	<summary>
		///	报价名称J
		///	</summary>
		public string priceNameJ;

		///	<summary>
		///	报价类型J
		///	</summary>
		public string priceTypeJ;

		///	<summary>
		///	报价单位J
		///	</summary>
		public string priceUnitJ;

		///	<summary>
		///	工作量J
		///	</summary>
		public int workCountJ;

		///	<summary>
		///	单价J
		///	</summary>
		public float priceJ;

		///	<summary>
		///	计价系数J
		///	</summary>
		public float priceRateJ;

		///	<summary>
		///	总价J
		///	</summary>
		public float totalPriceJ;

		///	<summary>
		///	备注J
		///	</summary>
		public string priceRemarkJ;

	}
}
