/*
 * Holds one project row as a mutable, serializable object: its ID, ProjectCode, client, name,
 * manager, type, domain, Orgi and Tar language values, Status, and start and end times. An
 * instance is built empty through the parameterless constructor or GetProjectInfo, or in one step
 * through the twelve-argument constructor, and its values are then changed through get/set pairs
 * that do no checking. ProjectCode is the only string; every other value is an int or a DateTime.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - ProjectInfo
	/// </summary>	
	[Serializable]
	public class ProjectInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public ProjectInfo()
		{
		}

		/// <summary>
		/// Assigns each argument to its field in order. Passing null for projectCode replaces its
		/// string.Empty default, so ProjectCode then reads null.
		/// </summary>
		public ProjectInfo(
			int projectID,
			string projectCode,
			int clientID,
			int name,
			int projectManager,
			int projectType,
			int domainID,
			int orgiLan,
			int tarLan,
			int status,
			DateTime startTime,
			DateTime endTime)
		{
			_projectID = projectID;
			_projectCode = projectCode;
			_clientID = clientID;
			_name = name;
			_projectManager = projectManager;
			_projectType = projectType;
			_domainID = domainID;
			_orgiLan = orgiLan;
			_tarLan = tarLan;
			_status = status;
			_startTime = startTime;
			_endTime = endTime;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的ProjectInfo对像
        /// </summary>
        /// <returns>空的ProjectInfo对像</returns>
        public static ProjectInfo GetProjectInfo()
        {
            // Returns a new empty object on each call: ProjectCode is string.Empty, every int is
            // 0, and StartTime and EndTime are DateTime.MinValue.
            return new ProjectInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int ProjectID
		{
			get{ return _projectID; }
			set{ _projectID = value; }
		}

 
        /// <summary>
        /// This is the only field in the class with an initializer, so it is the only value that is
        /// non-default on the empty path.
        /// </summary>
        private string _projectCode = string.Empty;

 
		/// <summary>
		/// 项目编号
		/// </summary>
		public string ProjectCode
		{
			get{ return _projectCode; }
			set{ _projectCode = value; }
		}

 

		public int ClientID
		{
			get{ return _clientID; }
			set{ _clientID = value; }
		}

 

		/// <summary>
		/// Name is typed int, like the ID properties, so callers assign and read a number through
		/// it.
		/// </summary>
		public int Name
		{
			get{ return _name; }
			set{ _name = value; }
		}

 

		public int ProjectManager
		{
			get{ return _projectManager; }
			set{ _projectManager = value; }
		}

 

		public int ProjectType
		{
			get{ return _projectType; }
			set{ _projectType = value; }
		}

 

		/// <summary>
		/// 领域ID
		/// </summary>
		public int DomainID
		{
			get{ return _domainID; }
			set{ _domainID = value; }
		}

 

		public int OrgiLan
		{
			get{ return _orgiLan; }
			set{ _orgiLan = value; }
		}

 

		public int TarLan
		{
			get{ return _tarLan; }
			set{ _tarLan = value; }
		}

 

		/// <summary>
		/// Status is a plain int, and the setter accepts any value without checking it against a
		/// list of states.
		/// </summary>
		public int Status
		{
			get{ return _status; }
			set{ _status = value; }
		}

 

		public DateTime StartTime
		{
			get{ return _startTime; }
			set{ _startTime = value; }
		}

 

		/// <summary>
		/// EndTime is not compared with StartTime, so an end time earlier than the start is stored
		/// as given.
		/// </summary>
		public DateTime EndTime
		{
			get{ return _endTime; }
			set{ _endTime = value; }
		}

		#region Private Variable
		//-----------------------------------------
		//	Private Variables
		//-----------------------------------------
		private int _projectID;
 
		private int _clientID;
 
		private int _name;
 
		private int _projectManager;
 
		private int _projectType;
 
		private int _domainID;
 
		private int _orgiLan;
 
		private int _tarLan;
 
		private int _status;
 
		private DateTime _startTime;
 
		/// <summary>
		/// The fields without initializers hold 0 or DateTime.MinValue until they are assigned.
		/// </summary>
		private DateTime _endTime;

		#endregion


	}
}
