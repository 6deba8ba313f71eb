/*
 * Exposes project-management operations through one object that holds connection settings and the
 * caller's identity, and forwards each call to a static class in the business namespace. Init
 * normalises and records a host, port and sub-path and raises the IsInited and IsEnable flags;
 * Destroy lowers them. Most methods pass on the identity pair _userId and _checkString, which
 * either spelling of the UserId and CheckString properties sets, so it must be assigned before any
 * write or gated read. Some methods first call UserBusiness.CheckUser2 and return -1, false, an
 * empty array or nothing when it fails; the rest forward directly and leave any check to the
 * business class.
 */
using System;

namespace LocalService.engine
{
    /// <summary>
    /// Every operation below is a call on a business class, so an instance carries only its own
    /// connection fields, its two flags and its identity pair. Two engines set to different users
    /// pass different credentials on to the same business classes.
    /// </summary>
    public class ProjectEngine
    {
        /// <summary>
        /// Read-only. It is true only after an Init call whose whole try block ran without an
        /// exception, and false again after Destroy or after an Init that threw.
        /// </summary>
        public bool IsInited
        {
            get
            {
                return _isInited;
            }
        }
        /// <summary>
        /// Init sets this to true on success and Destroy sets it to false. The public setter also
        /// lets a caller switch it by hand without touching IsInited.
        /// </summary>
        public bool IsEnable
        {
            get
            {
                return _isEnable;
            }
            set
            {
                _isEnable = value;
            }
        }
        public string Address
        {
            get
            {
                return _address;
            }
        }
        /// <summary>
        /// Holds the port last passed to Init, or 80 if Init has never reached its assignments. No
        /// range check is made, so zero or negative values are kept as given.
        /// </summary>
        public int Port
        {
            get
            {
                return _port;
            }
        }
        /// <summary>
        /// Holds the trimmed sub-path from Init, or "TServer" before that. An empty string is kept
        /// as empty.
        /// </summary>
        public string SubAddress
        {
            get
            {
                return _subAddress;
            }
        }
        /// <summary>
        /// Lower-case alias of UserId. Both properties read and write the same _userId field, so
        /// setting either one changes what every forwarding method sends.
        /// </summary>
        public int userId
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
            }
        }
        /// <summary>
        /// Lower-case alias of CheckString that shares the _checkString field. The methods in this
        /// class read this spelling when they pass the value on.
        /// </summary>
        public string checkString
        {
            get
            {
                return _checkString;
            }
            set
            {
                _checkString = value;
            }
        }
        /// <summary>
        /// Same field as userId. Until it is set, the value passed on is -1.
        /// </summary>
        public int UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
            }
        }
        /// <summary>
        /// Same field as checkString. Until it is set, the value passed on is the empty string.
        /// </summary>
        public string CheckString
        {
            get
            {
                return _checkString;
            }
            set
            {
                _checkString = value;
            }
        }

        /// <summary>
        /// Normalises and stores the connection settings. It never reports failure directly;
        /// callers learn the outcome only from IsInited and IsEnable afterwards.
        /// </summary>
        public void Init(string address, int port, string subAddress)
        {
            // The flag is cleared first so that an exception part-way through leaves IsInited
            // false, even if an earlier Init had succeeded.
            _isInited = false;
            // Every exception in this block is caught and discarded, so Init never throws; a null
            // address or subAddress makes Trim throw here and ends the method with the flags
            // unset.
            try
            {
                // Both trims run before any field is assigned. A null argument therefore leaves
                // _address, _port and _subAddress holding their previous values.
                address = address.Trim();
                subAddress = subAddress.Trim();
                if (address.ToLower().StartsWith("http://"))
                {
                    address = address.Substring(7);
                }

                // The three fields are assigned together only after normalisation has succeeded.
                _address = address;
                _port = port;
                _subAddress = subAddress;
                string sWebServicePath = "";
                if (subAddress.Length > 0)
                {
                    sWebServicePath = subAddress + "/";
                }

                string webServiceAddress = string.Format("http://{0}:{1}/{2}{3}", _address, _port.ToString(), sWebServicePath, _serviceSubAddress);
                // Both flags are raised last, so they can only become true when every earlier step
                // in the block completed.
                _isInited = true;
                _isEnable = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lowers both flags but keeps the address, port, sub-path and identity, so a later Init
        /// call replaces the settings and the user does not need to be set again.
        /// </summary>
        public void Destroy()
        {
            _isInited = false;
            _isEnable = false;
        }

        
        //项目类
        public int AddProject(model.Project data)
        {
            // -1 is the result when the user check fails; otherwise the value comes straight from
            // ProjectBusiness.addProject, so a caller cannot tell whether a -1 came from this
            // check or from that method.
            int ret = -1;
            // Gate: CheckUser2 receives the stored pair. Any false result returns at once, and
            // ProjectBusiness is not called.
            if (false== business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            // The same userId and checkString are passed on again, so the business layer receives
            // the credentials even after this gate.
            ret = business.ProjectBusiness.addProject(userId, data, checkString);
            return ret;
        }

        public bool ModifyProject(model.Project data)
        {
            // false here covers both a failed user check and a false result from modifyProject.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProjectBusiness.modifyProject(userId, data, checkString);
            return ret;
        }

        public bool DeleteProject(model.Project data)
        {
            // Same gate-then-forward pattern as ModifyProject, with deleteProject as the business
            // call.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProjectBusiness.deleteProject(userId, data, checkString);
            return ret;
        }

        /// <summary>
        /// Not gated, and no identity is passed, so this lookup works even while userId is still
        /// -1.
        /// </summary>
        public model.Project GetProjectById(int id)
        {
            return business.ProjectBusiness.getProjectById(id);
        }

        /// <summary>
        /// Ungated pass-through; the result is whatever getMaxProjectId returns.
        /// </summary>
        public int GetMaxProjectId()
        {
            return business.ProjectBusiness.getMaxProjectId();
        }

        /// <summary>
        /// Gated read. The credentials decide whether the call is made but are not passed to
        /// getAllProject itself.
        /// </summary>
        public model.Project[] GetAllProject()
        {
            // A new zero-length array is the failure result, so callers can loop over it without a
            // null check. An empty result still does not show whether the check failed or there
            // were no projects.
            model.Project[] objs = new model.Project[0];
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return objs;
            }

            return business.ProjectBusiness.getAllProject();
        }

        /// <summary>
        /// Same gate as GetAllProject, but it reads through getAllProjectFromCatch instead; what
        /// that returns depends on ProjectBusiness.
        /// </summary>
        public model.Project[] GetAllProjectFromCatch()
        {
            model.Project[] objs = new model.Project[0];
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return objs;
            }

            return business.ProjectBusiness.getAllProjectFromCatch();
        }

        /// <summary>
        /// Returns nothing, so a failed user check and a completed load look the same to the
        /// caller.
        /// </summary>
        public void LoadAllProjectToCatch()
        {
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ;
            }
            business.ProjectBusiness.LoadAllProjectToCatch();
        }      

        /// <summary>
        /// The condition string is forwarded unchanged; this class neither inspects nor alters it.
        /// The gate returns an empty array on failure.
        /// </summary>
        public model.Project[] GetProjectByCondition(string condition)
        {
            model.Project[] objs = new model.Project[0];
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return objs;
            }

            return business.ProjectBusiness.getProjectByCondition(condition);
        }

        /// <summary>
        /// Unlike GetProjectByCondition, the count is not gated, so it can be read with no identity
        /// set.
        /// </summary>
        public int GetProjectCountByCondition(string condition)
        {
            return business.ProjectBusiness.getProjectCountByCondition(condition);
        }

        /// <summary>
        /// setString and condition go through unchanged, together with the identity, once the gate
        /// passes.
        /// </summary>
        public bool UpdateProjectByCondition(string setString, string condition)
        {
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProjectBusiness.updateProjectByCondition(userId, setString, condition, checkString);
            return ret;
        }

        /// <summary>
        /// Disable, Enable and Close share one shape: gate on CheckUser2 and return false on
        /// failure, then call the matching ProjectBusiness method with userId, data and
        /// checkString.
        /// </summary>
        public bool DisableProject(model.Project data)
        {
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }

            ret = business.ProjectBusiness.disableProject(userId, data, checkString);
            return ret;
        }

        /// <summary>
        /// Gated as in DisableProject; the result is enableProject's return value.
        /// </summary>
        public bool EnableProject(model.Project data)
        {
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }

            ret =  business.ProjectBusiness.enableProject(userId, data, checkString);
            return ret;
        }

        /// <summary>
        /// Gated as in DisableProject; the result is closeProject's return value.
        /// </summary>
        public bool CloseProject(model.Project data)
        {
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }

            ret = business.ProjectBusiness.closeProject(userId, data, checkString);
            return ret;
        }

        //项目组
        public bool AddProjectGroup(model.ProjectGroup data)
        {
            // The project-group writes follow the project pattern: false on a failed CheckUser2,
            // otherwise ProjectGroupBusiness's own result.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProjectGroupBusiness.addProjectGroup(userId, data, checkString);
            return ret;
        }

        public bool ModifyProjectGroup(model.ProjectGroup data)
        {
            // Same gate; the result comes from modifyProjectGroup.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProjectGroupBusiness.modifyProjectGroup(userId, data, checkString);
            return ret;
        }

        public bool DeleteProjectGroup(model.ProjectGroup data)
        {
            // Same gate; the result comes from deleteProjectGroup.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProjectGroupBusiness.deleteProjectGroup(userId, data, checkString);
            return ret;
        }

        /// <summary>
        /// Ungated lookup by id; no identity is passed.
        /// </summary>
        public model.ProjectGroup GetProjectGroupById(int id)
        {
            return business.ProjectGroupBusiness.getProjectGroupById(id);
        }

        /// <summary>
        /// Gated read returning a new empty array on failure; the credentials are not passed to
        /// getAllProjectGroup.
        /// </summary>
        public model.ProjectGroup[] GetAllProjectGroup()
        {
            model.ProjectGroup[] objs = new model.ProjectGroup[0];
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return objs;
            }

            return business.ProjectGroupBusiness.getAllProjectGroup();
        }

        /// <summary>
        /// Gated like GetAllProjectGroup, with the condition forwarded unchanged.
        /// </summary>
        public model.ProjectGroup[] GetProjectGroupByCondition(string condition)
        {
            model.ProjectGroup[] objs = new model.ProjectGroup[0];
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return objs;
            }

            return business.ProjectGroupBusiness.getProjectGroupByCondition(condition);
        }

        /// <summary>
        /// Ungated count, in contrast to the gated GetProjectGroupByCondition.
        /// </summary>
        public int GetProjectGroupCountByCondition(string condition)
        {
            return business.ProjectGroupBusiness.getProjectGroupCountByCondition(condition);
        }

        public bool UpdateProjectGroupByCondition(string setString, string condition)
        {
            // Gated update; userId and checkString are passed on after the check as well.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProjectGroupBusiness.updateProjectGroupByCondition(userId, setString, condition, checkString); 
            return ret;
        }

        /// <summary>
        /// Ungated pass-through to getMaxProjectGroupId.
        /// </summary>
        public int GetMaxProjectGroupId()
        {
            return business.ProjectGroupBusiness.getMaxProjectGroupId();
        }

        /// <summary>
        /// Ungated; returns the string exactly as getGroupProjectsId produces it.
        /// </summary>
        public string GetGroupProjectsId(int groupId)
        {
            return business.ProjectGroupBusiness.getGroupProjectsId(groupId);
        }

        /// <summary>
        /// Ungated; returns model.Project items for the given group id without any identity.
        /// </summary>
        public model.Project[] GetGroupProjects(int groupId)
        {
            return business.ProjectGroupBusiness.getGroupProjects(groupId);
        }

        /// <summary>
        /// Gated, but only groupId and projectsId reach setGroupProjects; the identity is used for
        /// the check alone.
        /// </summary>
        public bool SetGroupProjects(int groupId, string projectsId)
        {
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return false;
            }
            return business.ProjectGroupBusiness.setGroupProjects(groupId, projectsId);
        }

        
        //项目数据库
        public bool AddProDatabase(model.ProDatabase data)
        {
            // Project-database writes are gated the same way: false on a failed CheckUser2,
            // otherwise the ProDatabaseBusiness result.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProDatabaseBusiness.addProDatabase(userId, data, checkString);
            return ret;
        }

        public bool ModifyProDatabase(model.ProDatabase data)
        {
            // Same gate; the result comes from modifyProDatabase.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProDatabaseBusiness.modifyProDatabase(userId, data, checkString);
            return ret;
        }

        public bool DeleteProDatabase(model.ProDatabase data)
        {
            // Same gate; the result comes from deleteProDatabase.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProDatabaseBusiness.deleteProDatabase(userId, data, checkString);
            return ret;
        }

        /// <summary>
        /// The project-database reads from here on are not gated and pass no identity.
        /// </summary>
        public model.ProDatabase GetProDatabaseById(int id)
        {
            return business.ProDatabaseBusiness.getProDatabaseById(id);
        }

        /// <summary>
        /// Ungated, unlike GetAllProject and GetAllProjectGroup.
        /// </summary>
        public model.ProDatabase[] GetAllProDatabase()
        {
            return business.ProDatabaseBusiness.getAllProDatabase();
        }

        /// <summary>
        /// Ungated; the condition is forwarded as given.
        /// </summary>
        public model.ProDatabase[] GetProDatabaseByCondition(string condition)
        {
            return business.ProDatabaseBusiness.getProDatabaseByCondition(condition);
        }

        public int GetProDatabaseCountByCondition(string condition)
        {
            return business.ProDatabaseBusiness.getProDatabaseCountByCondition(condition);
        }

        public bool UpdateProDatabaseByCondition(string setString, string condition)
        {
            // Gated update with setString and condition forwarded after the check.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProDatabaseBusiness.updateProDatabaseByCondition(userId, setString, condition, checkString);
            return ret;
        }

        public int GetMaxProDatabaseId()
        {
            return business.ProDatabaseBusiness.getMaxProDatabaseId();
        }
        
        //项目附件
        public bool AddProDoc(model.ProDoc data)
        {
            // The attachment methods do no CheckUser2 call here; writes pass userId and
            // checkString, and any rejection comes back as ProDocBusiness's false.
            return business.ProDocBusiness.addProDoc(userId, data, checkString);
        }

        public bool ModifyProDoc(model.ProDoc data)
        {
            // Direct forward with the identity pair.
            return business.ProDocBusiness.modifyProDoc(userId, data, checkString);
        }

        public bool DeleteProDoc(model.ProDoc data)
        {
            // Direct forward with the identity pair.
            return business.ProDocBusiness.deleteProDoc(userId, data, checkString);
        }

        public model.ProDoc GetProDocById(int id)
        {
            // Ungated lookup; no identity passed.
            return business.ProDocBusiness.getProDocById(id);
        }

        public model.ProDoc[] GetAllProDoc()
        {
            return business.ProDocBusiness.getAllProDoc();
        }

        public model.ProDoc[] GetProDocByCondition(string condition)
        {
            // Condition forwarded unchanged, with no gate.
            return business.ProDocBusiness.getProDocByCondition(condition);
        }

        public int GetProDocCountByCondition(string condition)
        {
            return business.ProDocBusiness.getProDocCountByCondition(condition);
        }

        public bool UpdateProDocByCondition(string setString, string condition)
        {
            // Not gated here, although updates for projects, groups and databases are.
            return business.ProDocBusiness.updateProDocByCondition(userId, setString, condition, checkString);
        }

        public int GetMaxProDocId()
        {
            return business.ProDocBusiness.getMaxProDocId();
        }

        public bool DeleteProDocByCondition(string condition)
        {
            // Removes by condition through ProDocBusiness, passing the identity; this class
            // applies no check first.
            return business.ProDocBusiness.deleteProDocByCondition(userId, condition, checkString);
        }

        public bool CopyUserProDocToOtherUser(string fromUser, int proId, string fromUserFolder, string docName, string toUser, int toProId, string toUserFolder)
        {
            // Arguments are passed in declaration order with userId in front and checkString at
            // the end; the parameter names mark proId as the source project and toProId as the
            // target.
            return business.ProDocBusiness.CopyUserProDocToOtherUser(userId, fromUser, proId, fromUserFolder, docName,
                toUser, toProId, toUserFolder, checkString);
        }

        public bool CopyProDocToProUser(int proId, string fromFolder, string docName, string toUser, int toProId, string toUserFolder)
        {
            // Same argument pattern as CopyUserProDocToOtherUser, with no source user and the
            // identity around the other arguments.
            return business.ProDocBusiness.CopyProDocToProUser(userId, proId, fromFolder, docName,
                toUser, toProId, toUserFolder, checkString);
        }

        public bool CopyProUserDocToPro(string fromUser, int proId, string fromUserFolder, string docName, int toProId, string toFolder)
        {
            // Same pattern, ending with a target project and folder instead of a target user.
            return business.ProDocBusiness.CopyProUserDocToPro(userId, fromUser, proId, fromUserFolder, docName,
                toProId, toFolder, checkString);
        }
        
        
        //项目状态
        public bool AddProState(model.ProState data)
        {
            // Project-state writes are gated: false on a failed CheckUser2, otherwise the
            // ProStateBusiness result.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProStateBusiness.addProState(userId, data, checkString);
            return ret;
        }

        public bool ModifyProState(model.ProState data)
        {
            // Same gate; the result comes from modifyProState.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProStateBusiness.modifyProState(userId, data, checkString);
            return ret;
        }

        public bool DeleteProState(model.ProState data)
        {
            // Same gate; the result comes from deleteProState.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProStateBusiness.deleteProState(userId, data, checkString);
            return ret;
        }

        public model.ProState GetProStateById(int id)
        {
            // Ungated lookup; the state reads pass no identity.
            return business.ProStateBusiness.getProStateById(id);
        }

        public model.ProState[] GetAllProState()
        {
            // Ungated and returns getAllProState's array as it is.
            return business.ProStateBusiness.getAllProState();
        }

        public model.ProState[] GetProStateByCondition(string condition)
        {
            // Ungated; the condition is forwarded as given.
            return business.ProStateBusiness.getProStateByCondition(condition);
        }

        public int GetProStateCountByCondition(string condition)
        {
            return business.ProStateBusiness.getProStateCountByCondition(condition);
        }

        public bool UpdateProStateByCondition(string setString, string condition)
        {
            // Gated update; the identity is passed on after the check.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProStateBusiness.updateProStateByCondition(userId, setString, condition, checkString);
            return ret;
        }

        public int GetMaxProStateId()
        {
            return business.ProStateBusiness.getMaxProStateId();
        }

        public bool DeleteProStateByCondition(string condition)
        {
            // Gated delete by condition: false on a failed check, otherwise
            // deleteProStateByCondition's result.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProStateBusiness.deleteProStateByCondition(userId, condition, checkString);
            return ret;
        }
        
        
        //项目锁定
        public bool AddProMark(model.ProMark data)
        {
            // Project-mark writes follow the same gate-then-forward pattern through
            // ProMarkBusiness.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProMarkBusiness.addProMark(userId, data, checkString);
            return ret;
        }

        public bool ModifyProMark(model.ProMark data)
        {
            // Same gate; the result comes from modifyProMark.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProMarkBusiness.modifyProMark(userId, data, checkString);
            return ret;
        }

        public bool DeleteProMark(model.ProMark data)
        {
            // Same gate; the result comes from deleteProMark.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProMarkBusiness.deleteProMark(userId, data, checkString);
            return ret;
        }

        public model.ProMark GetProMarkById(int id)
        {
            // Ungated lookup by id.
            return business.ProMarkBusiness.getProMarkById(id);
        }

        public model.ProMark[] GetAllProMark()
        {
            // Ungated; no identity is needed to list marks.
            return business.ProMarkBusiness.getAllProMark();
        }

        public model.ProMark[] GetProMarkByCondition(string condition)
        {
            // Ungated; the condition is forwarded as given.
            return business.ProMarkBusiness.getProMarkByCondition(condition);
        }

        public int GetProMarkCountByCondition(string condition)
        {
            return business.ProMarkBusiness.getProMarkCountByCondition(condition);
        }

        public bool UpdateProMarkByCondition(string setString, string condition)
        {
            // Gated update; setString and condition are forwarded after the check.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProMarkBusiness.updateProMarkByCondition(userId, setString, condition, checkString);
            return ret;
        }

        public int GetMaxProMarkId()
        {
            return business.ProMarkBusiness.getMaxProMarkId();
        }

        public bool DeleteProMarkByCondition(string condition)
        {
            // Gated delete by condition, like DeleteProStateByCondition.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.ProMarkBusiness.deleteProMarkByCondition(userId, condition, checkString);
            return ret;
        }


        //项目事件
        public bool AddProEvent(model.ProEvent data)
        {
            // Event writes are forwarded directly with the identity pair; no CheckUser2 call is
            // made in this class.
            return business.ProEventBusiness.addProEvent(userId, data, checkString);
        }

        public bool ModifyProEvent(model.ProEvent data)
        {
            // Direct forward; false comes only from modifyProEvent.
            return business.ProEventBusiness.modifyProEvent(userId, data, checkString);
        }

        public bool DeleteProEvent(model.ProEvent data)
        {
            // Direct forward; false comes only from deleteProEvent.
            return business.ProEventBusiness.deleteProEvent(userId, data, checkString);
        }

        public model.ProEvent GetProEventById(int id)
        {
            return business.ProEventBusiness.getProEventById(id);
        }

        public model.ProEvent[] GetAllProEvent()
        {
            return business.ProEventBusiness.getAllProEvent();
        }

        public model.ProEvent[] GetProEventByCondition(string condition)
        {
            // Ungated read; no identity passed.
            return business.ProEventBusiness.getProEventByCondition(condition);
        }

        public int GetProEventCountByCondition(string condition)
        {
            return business.ProEventBusiness.getProEventCountByCondition(condition);
        }

        public bool UpdateProEventByCondition(string setString, string condition)
        {
            // Direct forward of setString, condition and the identity.
            return business.ProEventBusiness.updateProEventByCondition(userId, setString, condition, checkString);
        }

        public int GetMaxProEventId()
        {
            return business.ProEventBusiness.getMaxProEventId();
        }

        public bool DeleteProEventByCondition(string condition)
        {
            // Direct forward; no gate before deleting by condition.
            return business.ProEventBusiness.deleteProEventByCondition(userId, condition, checkString);
        }


        //项目总结
        public bool AddProSummary(model.ProSummary data)
        {
            // Summary methods mirror the event methods: writes carry the identity to
            // ProSummaryBusiness and reads carry none.
            return business.ProSummaryBusiness.addProSummary(userId, data, checkString);
        }

        public bool ModifyProSummary(model.ProSummary data)
        {
            // Direct forward with the identity pair.
            return business.ProSummaryBusiness.modifyProSummary(userId, data, checkString);
        }

        public bool DeleteProSummary(model.ProSummary data)
        {
            // Direct forward with the identity pair.
            return business.ProSummaryBusiness.deleteProSummary(userId, data, checkString);
        }

        public model.ProSummary GetProSummaryById(int id)
        {
            return business.ProSummaryBusiness.getProSummaryById(id);
        }

        public model.ProSummary[] GetAllProSummary()
        {
            return business.ProSummaryBusiness.getAllProSummary();
        }

        public model.ProSummary[] GetProSummaryByCondition(string condition)
        {
            // Ungated read by condition.
            return business.ProSummaryBusiness.getProSummaryByCondition(condition);
        }

        public int GetProSummaryCountByCondition(string condition)
        {
            return business.ProSummaryBusiness.getProSummaryCountByCondition(condition);
        }

        public bool UpdateProSummaryByCondition(string setString, string condition)
        {
            // Direct forward; not gated here.
            return business.ProSummaryBusiness.updateProSummaryByCondition(userId, setString, condition, checkString);
        }

        public int GetMaxProSummaryId()
        {
            return business.ProSummaryBusiness.getMaxProSummaryId();
        }

        public bool DeleteProSummaryByCondition(string condition)
        {
            // Direct forward; not gated here.
            return business.ProSummaryBusiness.deleteProSummaryByCondition(userId, condition, checkString);
        }


        //项目反馈
        public bool AddProFeedback(model.ProFeedback data)
        {
            // Feedback methods follow the same direct-forward shape through ProFeedbackBusiness.
            return business.ProFeedbackBusiness.addProFeedback(userId, data, checkString);
        }

        public bool ModifyProFeedback(model.ProFeedback data)
        {
            // Direct forward with the identity pair.
            return business.ProFeedbackBusiness.modifyProFeedback(userId, data, checkString);
        }

        public bool DeleteProFeedback(model.ProFeedback data)
        {
            // Direct forward with the identity pair.
            return business.ProFeedbackBusiness.deleteProFeedback(userId, data, checkString);
        }

        public model.ProFeedback GetProFeedbackById(int id)
        {
            return business.ProFeedbackBusiness.getProFeedbackById(id);
        }

        public model.ProFeedback[] GetAllProFeedback()
        {
            return business.ProFeedbackBusiness.getAllProFeedback();
        }

        public model.ProFeedback[] GetProFeedbackByCondition(string condition)
        {
            // Ungated read by condition.
            return business.ProFeedbackBusiness.getProFeedbackByCondition(condition);
        }

        public int GetProFeedbackCountByCondition(string condition)
        {
            return business.ProFeedbackBusiness.getProFeedbackCountByCondition(condition);
        }

        public bool UpdateProFeedbackByCondition(string setString, string condition)
        {
            // Direct forward; not gated here.
            return business.ProFeedbackBusiness.updateProFeedbackByCondition(userId, setString, condition, checkString);
        }

        public int GetMaxProFeedbackId()
        {
            return business.ProFeedbackBusiness.getMaxProFeedbackId();
        }

        public bool DeleteProFeedbackByCondition(string condition)
        {
            // Direct forward; not gated here.
            return business.ProFeedbackBusiness.deleteProFeedbackByCondition(userId, condition, checkString);
        }



        //项目权限
        public bool GetIsManagerCanManageOtherProject()
        {
            // Permission queries pass the identity to ProjectBusiness and return its bool
            // unchanged; there is no separate CheckUser2 call, so the answer for an unset identity
            // depends entirely on that method.
            return business.ProjectBusiness.GetIsManagerCanManageOtherProject(userId, checkString);
        }

        public bool GetIsManagerCanManageOtherProjectGroup()
        {
            // Same forwarding as GetIsManagerCanManageOtherProject.
            return business.ProjectBusiness.GetIsManagerCanManageOtherProjectGroup(userId, checkString);
        }

        public bool GetIsManagerCanViewOtherProject()
        {
            // Same forwarding with the identity pair.
            return business.ProjectBusiness.GetIsManagerCanViewOtherProject(userId, checkString);
        }

        public bool GetIsShowProjectGroupManagerOnNavTree()
        {
            // Same forwarding with the identity pair.
            return business.ProjectBusiness.GetIsShowProjectGroupManagerOnNavTree(userId, checkString);
        }

        public bool GetIsMustDistributeTask()
        {
            // Same forwarding with the identity pair.
            return business.ProjectBusiness.GetIsMustDistributeTask(userId, checkString);
        }

        public bool GetIsEnableProMark()
        {
            // Same forwarding with the identity pair.
            return business.ProjectBusiness.GetIsEnableProMark(userId, checkString);
        }



        //设备管理
        public bool AddDevice(model.Device data)
        {
            // Device methods are direct forwards to DeviceBusiness: writes pass the identity and
            // reads do not.
            return business.DeviceBusiness.addDevice(userId, data, checkString);
        }

        public bool ModifyDevice(model.Device data)
        {
            // Direct forward with the identity pair.
            return business.DeviceBusiness.modifyDevice(userId, data, checkString);
        }

        public bool DeleteDevice(model.Device data)
        {
            // Direct forward with the identity pair.
            return business.DeviceBusiness.deleteDevice(userId, data, checkString);
        }

        public model.Device GetDeviceById(int id)
        {
            return business.DeviceBusiness.getDeviceById(id);
        }

        public model.Device[] GetAllDevice()
        {
            return business.DeviceBusiness.getAllDevice();
        }

        public model.Device[] GetDeviceByCondition(string condition)
        {
            // Ungated read by condition.
            return business.DeviceBusiness.getDeviceByCondition(condition);
        }

        public int GetDeviceCountByCondition(string condition)
        {
            return business.DeviceBusiness.getDeviceCountByCondition(condition);
        }

        public bool UpdateDeviceByCondition(string setString, string condition)
        {
            // Direct forward; not gated here.
            return business.DeviceBusiness.updateDeviceByCondition(userId, setString, condition, checkString);
        }

        public int GetMaxDeviceId()
        {
            return business.DeviceBusiness.getMaxDeviceId();
        }

        public bool DeleteDeviceByCondition(string condition)
        {
            // Direct forward; not gated here.
            return business.DeviceBusiness.deleteDeviceByCondition(userId, condition, checkString);
        }


        //会议管理
        public bool AddMeeting(model.Meeting data)
        {
            // Meeting methods are direct forwards to MeetingBusiness, in the same shape as the
            // device methods.
            return business.MeetingBusiness.addMeeting(userId, data, checkString);
        }

        public bool ModifyMeeting(model.Meeting data)
        {
            // Direct forward with the identity pair.
            return business.MeetingBusiness.modifyMeeting(userId, data, checkString);
        }

        public bool DeleteMeeting(model.Meeting data)
        {
            // Direct forward with the identity pair.
            return business.MeetingBusiness.deleteMeeting(userId, data, checkString);
        }

        public model.Meeting GetMeetingById(int id)
        {
            return business.MeetingBusiness.getMeetingById(id);
        }

        public model.Meeting[] GetAllMeeting()
        {
            return business.MeetingBusiness.getAllMeeting();
        }

        public model.Meeting[] GetMeetingByCondition(string condition)
        {
            // Ungated read by condition.
            return business.MeetingBusiness.getMeetingByCondition(condition);
        }

        public int GetMeetingCountByCondition(string condition)
        {
            return business.MeetingBusiness.getMeetingCountByCondition(condition);
        }

        public bool UpdateMeetingByCondition(string setString, string condition)
        {
            // Direct forward; not gated here.
            return business.MeetingBusiness.updateMeetingByCondition(userId, setString, condition, checkString);
        }

        public int GetMaxMeetingId()
        {
            return business.MeetingBusiness.getMaxMeetingId();
        }
        public bool DeleteMeetingByCondition(string condition)
        {
            // Direct forward; not gated here.
            return business.MeetingBusiness.deleteMeetingByCondition(userId, condition, checkString);
        }


        //项目报价和规模
        public bool AddProPrice(model.ProPrice data)
        {
            // Price methods forward directly to ProPriceBusiness. This group offers reads by id
            // and by condition but no read-all method.
            return business.ProPriceBusiness.addProPrice(userId, data, checkString);
        }

        public bool ModifyProPrice(model.ProPrice data)
        {
            // Direct forward with the identity pair.
            return business.ProPriceBusiness.modifyProPrice(userId, data, checkString);
        }

        public bool DeleteProPrice(model.ProPrice data)
        {
            // Direct forward with the identity pair.
            return business.ProPriceBusiness.deleteProPrice(userId, data, checkString);
        }

        public model.ProPrice GetProPriceById(int id)
        {
            return business.ProPriceBusiness.getProPriceById(id);
        }

        public model.ProPrice[] GetProPriceByCondition(string condition)
        {
            // Ungated read by condition.
            return business.ProPriceBusiness.getProPriceByCondition(condition);
        }

        public int GetProPriceCountByCondition(string condition)
        {
            return business.ProPriceBusiness.getProPriceCountByCondition(condition);
        }

        public bool UpdateProPriceByCondition(string setString, string condition)
        {
            // Direct forward; not gated here.
            return business.ProPriceBusiness.updateProPriceByCondition(userId, setString, condition, checkString);
        }

        public int GetMaxProPriceId()
        {
            return business.ProPriceBusiness.getMaxProPriceId();
        }

        public bool DeleteProPriceByCondition(string condition)
        {
            // Direct forward; not gated here.
            return business.ProPriceBusiness.deleteProPriceByCondition(userId, condition, checkString);
        }


        //CRM项目类
        public int AddKProject(model.Project data)
        {
            // Uses the same model.Project type as AddProject but goes through KProjectBusiness,
            // with no gate and no -1 default; the int is whatever addProject there returns.
            return business.KProjectBusiness.addProject(userId, data, checkString);
        }

        public bool ModifyKProject(model.Project data)
        {
            // Direct forward to KProjectBusiness with the identity pair.
            return business.KProjectBusiness.modifyProject(userId, data, checkString);
        }

        public bool DeleteKProject(model.Project data)
        {
            // Direct forward to KProjectBusiness with the identity pair.
            return business.KProjectBusiness.deleteProject(userId, data, checkString);
        }

        public model.Project GetKProjectById(int id)
        {
            // Ungated lookup through KProjectBusiness.
            return business.KProjectBusiness.getProjectById(id);
        }

        public int GetMaxKProjectId()
        {
            return business.KProjectBusiness.getMaxProjectId();
        }

        public model.Project[] GetKProjectByCondition(string condition)
        {
            // Ungated, unlike GetProjectByCondition, which checks the user first.
            return business.KProjectBusiness.getProjectByCondition(condition);
        }

        public int GetKProjectCountByCondition(string condition)
        {
            return business.KProjectBusiness.getProjectCountByCondition(condition);
        }

        public bool UpdateKProjectByCondition(string setString, string condition)
        {
            // Direct forward; not gated here.
            return business.KProjectBusiness.updateProjectByCondition(userId, setString, condition, checkString);
        }


        public bool DisableKProject(model.Project data)
        {
            // Same Disable/Enable/Close trio as for projects, but forwarded straight to
            // KProjectBusiness without a gate.
            return business.KProjectBusiness.disableProject(userId, data, checkString);
        }

        public bool EnableKProject(model.Project data)
        {
            // Direct forward with the identity pair.
            return business.KProjectBusiness.enableProject(userId, data, checkString);
        }

        public bool CloseKProject(model.Project data)
        {
            // Direct forward with the identity pair.
            return business.KProjectBusiness.closeProject(userId, data, checkString);
        }


        //回款
        public bool AddPayment(model.Payment data)
        {
            // Payment writes are gated again: false on a failed CheckUser2, otherwise the result
            // from TPaymentBusiness.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.TPaymentBusiness.addPayment(userId, data, checkString);
            return ret;
        }

        public bool ModifyPayment(model.Payment data)
        {
            // Same gate; the result comes from modifyPayment.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.TPaymentBusiness.modifyPayment(userId, data, checkString);
            return ret;
        }

        public bool DeletePayment(model.Payment data)
        {
            // Same gate; the result comes from deletePayment.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.TPaymentBusiness.deletePayment(userId, data, checkString);
            return ret;
        }

        public model.Payment GetPaymentById(int id)
        {
            // Ungated lookup by id.
            return business.TPaymentBusiness.getPaymentById(id);
        }

        public model.Payment[] GetPaymentByCondition(string condition)
        {
            // Gated read: a new zero-length array on a failed check, so an empty result does not
            // show whether access was refused or nothing matched.
            model.Payment[] objs = new model.Payment[0];
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return objs;
            }

            return business.TPaymentBusiness.getPaymentByCondition(condition);
        }

        public int GetPaymentCountByCondition(string condition)
        {
            // Ungated count, while the matching list read above is gated.
            return business.TPaymentBusiness.getPaymentCountByCondition(condition);
        }

        public bool UpdatePaymentByCondition(string setString, string condition)
        {
            // Gated update; the identity is passed on after the check.
            bool ret = false;
            if (false == business.UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            ret = business.TPaymentBusiness.updatePaymentByCondition(userId, setString, condition, checkString);
            return ret;
        }

        public int GetMaxPaymentId()
        {
            // Ungated pass-through to getMaxPaymentId.
            return business.TPaymentBusiness.getMaxPaymentId();
        }
        #region --成员变量

        /// <summary>
        /// Both flags start false, so they stay false until an Init call completes.
        /// </summary>
        private bool _isInited = false;
        private bool _isEnable = false;
        /// <summary>
        /// Connection defaults that the properties return until an Init call gets past normalising
        /// its arguments.
        /// </summary>
        private string _address = "localhost";
        private int _port = 80;
        private string _subAddress = "TServer";
        /// <summary>
        /// This path is used only when Init builds its service address string.
        /// </summary>
        private string _serviceSubAddress = "Service/UserService.asmx";

        /// <summary>
        /// -1 and the empty string are the identity values sent to CheckUser2 and the business
        /// classes until a caller sets UserId and CheckString.
        /// </summary>
        private int _userId = -1;
        private string _checkString = "";
        #endregion
    }

}
