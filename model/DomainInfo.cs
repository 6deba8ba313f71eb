/*
 * Holds one domain entry with an integer id, a name and a remark. Each property passes straight to
 * its field, and the text fields start as empty strings.
 */
using System;

namespace model
{
	/// <summary>
	/// Object that represents the Table : Domain.
	/// </summary>
	[Serializable()]
    public class DomainInfo
    {
        #region Member Variables
        private int _domainID;
        private string _name = string.Empty;
        private string _remark = string.Empty;
        #endregion

        #region Constructors

    	public DomainInfo() {}

        /// <summary>
        /// Stores the three arguments as given, so null may replace the empty-string defaults.
        /// </summary>
        public DomainInfo(int domainID, string name, string remark)
		{
			_domainID = domainID;
			_name = name;
			_remark = remark;
		}

		#endregion

		#region Methods

		public int DomainID
		{
			get{ return _domainID; }
			set{ _domainID = value; }
		}

		public string Name
		{
			get{ return _name; }
			set{ _name = value; }
		}

		public string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}
		#endregion

        public static DomainInfo GetDomainInfo()
        {
            return new DomainInfo();
        }
    }
}
