/*
 * Holds one class record: name, code, introduction, price, manner, a manager id, start, end and
 * test times, address and remark. It is filled by the twelve-argument constructor or by setters.
 * All properties are plain pass-throughs with no validation, so nothing here orders the start, end
 * and test times.
 */
using System;

namespace model
{
	/// <summary>
	/// Object that represents the Table : ClassInfo.
	/// </summary>
	[Serializable()]
    public class ClassInfoInfo
    {
        #region Member Variables
        private int _classID;
        private string _className = string.Empty;
        private string _introduction = string.Empty;
        private string _classCode = string.Empty;
        /// <summary>
        /// Price is kept as text, so no numeric check happens here; callers that parse it must
        /// handle empty or malformed values.
        /// </summary>
        private string _price = string.Empty;
        private string _manner = string.Empty;
        /// <summary>
        /// Stored as an int id, not as a name.
        /// </summary>
        private int _manager;
        /// <summary>
        /// These three DateTime fields hold DateTime.MinValue when the object is built with the
        /// empty constructor and never assigned.
        /// </summary>
        private DateTime _startTime;
        private DateTime _endTime;
        private string _address = string.Empty;
        private DateTime _testTime;
        private string _remark = string.Empty;
        #endregion

        #region Constructors

    	public ClassInfoInfo() {}

        public ClassInfoInfo(int classID, string className, string introduction, string classCode, string price, string manner, int manager, System.DateTime startTime, System.DateTime endTime, string address, System.DateTime testTime, string remark)
		{
			_classID = classID;
			_className = className;
			_introduction = introduction;
			_classCode = classCode;
			_price = price;
			_manner = manner;
			_manager = manager;
			_startTime = startTime;
			_endTime = endTime;
			_address = address;
			_testTime = testTime;
			_remark = remark;
		}

		#endregion

		#region Methods

		public int ClassID
		{
			get{ return _classID; }
			set{ _classID = value; }
		}

		public string ClassName
		{
			get{ return _className; }
			set{ _className = value; }
		}

		public string Introduction
		{
			get{ return _introduction; }
			set{ _introduction = value; }
		}

		public string ClassCode
		{
			get{ return _classCode; }
			set{ _classCode = value; }
		}

		public string Price
		{
			get{ return _price; }
			set{ _price = value; }
		}

		public string Manner
		{
			get{ return _manner; }
			set{ _manner = value; }
		}

		public int Manager
		{
			get{ return _manager; }
			set{ _manager = value; }
		}

		public DateTime StartTime
		{
			get{ return _startTime; }
			set{ _startTime = value; }
		}

		public DateTime EndTime
		{
			get{ return _endTime; }
			set{ _endTime = value; }
		}

		public string Address
		{
			get{ return _address; }
			set{ _address = value; }
		}

		public DateTime TestTime
		{
			get{ return _testTime; }
			set{ _testTime = value; }
		}

		public string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}
		#endregion

        /// <summary>
        /// Returns a new empty instance per call.
        /// </summary>
        public static ClassInfoInfo GetClassInfoInfo()
        {
            return new ClassInfoInfo();
        }
    }
}
