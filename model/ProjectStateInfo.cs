/*
 * Holds one status change for a project: a FlowID, the ProjectID, the PreStatus and NextStatus
 * ints, the FlowTime, an OperatorID and a Remark. An instance is built empty through the
 * parameterless constructor or GetProjectStateInfo, or filled in one step by the seven-argument
 * constructor, and its values are changed afterwards through plain get/set pairs.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - ProjectStateInfo
	/// </summary>	
	[Serializable]
	public class ProjectStateInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public ProjectStateInfo()
		{
		}

		/// <summary>
		/// Stores each argument unchanged. preStatus and nextStatus are not compared, so equal
		/// values are accepted.
		/// </summary>
		public ProjectStateInfo(
			int flowID,
			int projectID,
			int preStatus,
			int nextStatus,
			DateTime flowTime,
			int operatorID,
			string remark)
		{
			_flowID = flowID;
			_projectID = projectID;
			_preStatus = preStatus;
			_nextStatus = nextStatus;
			_flowTime = flowTime;
			_operatorID = operatorID;
			_remark = remark;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的ProjectStateInfo对像
        /// </summary>
        /// <returns>空的ProjectStateInfo对像</returns>
        public static ProjectStateInfo GetProjectStateInfo()
        {
            // Returns a new object on each call, with the ints at 0, FlowTime at DateTime.MinValue
            // and Remark at string.Empty.
            return new ProjectStateInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int FlowID
		{
			get{ return _flowID; }
			set{ _flowID = value; }
		}

 

		public int ProjectID
		{
			get{ return _projectID; }
			set{ _projectID = value; }
		}

 

		/// <summary>
		/// PreStatus and NextStatus are independent setters, so callers must set both to describe a
		/// change; setting one leaves the other unchanged.
		/// </summary>
		public int PreStatus
		{
			get{ return _preStatus; }
			set{ _preStatus = value; }
		}

 

		public int NextStatus
		{
			get{ return _nextStatus; }
			set{ _nextStatus = value; }
		}

 

		public DateTime FlowTime
		{
			get{ return _flowTime; }
			set{ _flowTime = value; }
		}

 

		public int OperatorID
		{
			get{ return _operatorID; }
			set{ _operatorID = value; }
		}

 
        /// <summary>
        /// Remark is the only field with an initializer. The constructor's remark argument,
        /// including null, replaces this default.
        /// </summary>
        private string _remark = string.Empty;

 
		public string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}

		#region Private Variable
		//-----------------------------------------
		//	Private Variables
		//-----------------------------------------
		private int _flowID;
 
		private int _projectID;
 
		private int _preStatus;
 
		private int _nextStatus;
 
		/// <summary>
		/// On the empty path FlowTime stays DateTime.MinValue until it is assigned.
		/// </summary>
		private DateTime _flowTime;
 
		private int _operatorID;
 

		#endregion


	}
}
