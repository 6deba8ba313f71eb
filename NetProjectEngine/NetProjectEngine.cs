/*
 * Wraps a remote ProjectService proxy so the rest of the program can read and change projects,
 * project groups, databases, documents, states, prices, marks, events, summaries, feedback,
 * meetings, devices, KProject records and payments over the network. Init builds the service URL
 * from host, port and sub-path and opens both gates; Destroy drops the proxy and closes them.
 * Every data method tests IsInited and then IsEnable, forwards its arguments to the matching proxy
 * call with UserId first and CheckString last, and turns any exception into a fixed default. The
 * defaults are an empty array, null, -1, 0, false, or true for three permission queries. Init must
 * succeed before any data method reaches the network.
 */
using System;
using NetProjectEngine.ProjectWebService;
using model;

namespace NetProjectEngine
{
    /// <summary>
    /// Holds one proxy together with the connection and credential state that every forwarding
    /// method shares. Until Init succeeds, each method returns its default without touching the
    /// network.
    /// </summary>
    public class NetProjectEngine
    {
        /// <summary>
        /// Set true only at the end of a successful Init. Cleared by Destroy and at the start of
        /// every Init, so a failed Init leaves it false.
        /// </summary>
        private bool _isInited = false;
        /// <summary>
        /// Second gate, checked after _isInited. Init sets it true on success, Destroy clears it,
        /// and callers may toggle it through IsEnable to pause remote calls without rebuilding the
        /// URL. A failed Init leaves its previous value, but the cleared _isInited still blocks
        /// every call.
        /// </summary>
        private bool _isEnable = false;
        /// <summary>
        /// Read-only to callers; only Init and Destroy change the flag behind it.
        /// </summary>
        public bool IsInited
        {
            get
            {
                return _isInited;
            }
        }

        /// <summary>
        /// Setting this true before Init has no effect on calls, because every method tests
        /// IsInited first and returns its default when that is false.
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

        /// <summary>
        /// Whenever _isInited is true this field holds the proxy that Init created. Init assigns it
        /// before setting the flag, and Destroy clears both together, so the gates keep a null
        /// proxy from being used.
        /// </summary>
        private ProjectService _netService = null;

        /// <summary>
        /// Private accessor used by all forwarding methods; it adds no checks of its own and relies
        /// on the two gate flags having been tested first.
        /// </summary>
        private ProjectService NetService
        {
            get
            {
                return _netService;
            }
        }


        //地址：IP或域名/服务器地址/服务器实例
        private string _address = "localhost";
        public string Address
        {
            get
            {
                return _address;
            }
        }

        //端口
        private int _port = 80;
        /// <summary>
        /// Stored exactly as Init receives it, with no range check. It is always written into the
        /// URL, even when it is 80, and reads 80 before Init.
        /// </summary>
        public int Port
        {
            get
            {
                return _port;
            }
        }

        //服务器地址
        private string _subAddress = "TServer";
        /// <summary>
        /// Trimmed path segment placed between the port and the fixed service path. When it is
        /// empty, both the segment and its trailing slash are left out of the URL.
        /// </summary>
        public string SubAddress
        {
            get
            {
                return _subAddress;
            }
        }

        //动态服务器实例
        private string _serviceSubAddress = "Service/ProjectService.asmx";

        //以上部分构成一个路经。并不能单独使用 

        //以下部分是用来进行数据访问过程中的用户验证

        private int _userId = -1;

        /// <summary>
        /// Sent as the first argument of every remote call. It stays -1 until a caller sets it;
        /// neither Init nor Destroy resets it, and this class sends whatever value it holds without
        /// checking it.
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
        /// Sent as the last argument of every remote call. It starts empty, and neither Init nor
        /// Destroy changes it, so one value carries across re-initialisation.
        /// </summary>
        private string _checkString = "";

        /// <summary>
        /// The setter stores the value as given. It is read through this property at each call, so
        /// a change takes effect on the very next request.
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

        public void Init(string address, int port, string subAddress)
        {            
            // Both are reset first so that a failure anywhere below leaves the engine
            // uninitialised, rather than still pointing at a previous server with open gates.
            _netService = null;
            _isInited = false;

            try
            {
                _netService = new ProjectService();
                // Timeout is set to 180000 on the new proxy, and every later call made through
                // NetService uses it.
                _netService.Timeout = 180000;//more time

                address = address.Trim();
                subAddress = subAddress.Trim();

                //http://localhost/TServer/Service/ProjectService.asmx
                //地址：IP或域名/服务器地址/服务器实例
                if (address.ToLower().StartsWith("http://"))
                {
                    address = address.Substring(7);
                }
                // Address, port and sub-path are stored before the URL is built, so the public
                // properties show the same parts that went into the proxy URL.
                _address = address;

                //port
                _port = port;

                //服务器地址
                _subAddress = subAddress;

                //以上部分构成一个路经。并不能单独使用 

                //动态服务器实例
                string tempSubAddress = "";
                // The slash is added only for a non-empty segment, which keeps a double slash out
                // of the URL when subAddress is empty.
                if (subAddress.Length > 0)
                {
                    tempSubAddress = subAddress + "/";
                }
                string url = string.Format("http://{0}:{1}/{2}{3}", _address, _port.ToString(), tempSubAddress, _serviceSubAddress);
                _netService.Url = url;

                // Both flags become true only after the URL is assigned, so an exception above
                // never leaves a half-configured engine open for calls.
                _isInited = true;
                _isEnable = true;


            }
            catch
            {
                // Failure returns silently. Callers can detect it only by reading IsInited
                // afterwards.
                return;
            }
            return;
        }

        //if you use project by network, before you exit program,
        //you must first call this interface!!!!!
        public void Destroy()
        {
            // Dropping the proxy and clearing both flags makes every later data method return its
            // default without a network call until Init runs again. UserId, CheckString and the
            // stored address parts are kept as they were.
            _netService = null;
            _isInited = false;
            _isEnable = false;
        }        

        /// <summary>
        /// Fetches the projects the service returns for UserId. When a gate is closed or the call
        /// throws, it returns the zero-length array created here, so an empty result cannot be told
        /// apart from a failure.
        /// </summary>
        public Project[] GetAllProject()
        {
            Project[] datas = new Project[0];
            // IsInited is tested before IsEnable, and either one being false skips the network
            // entirely. The same two checks open every data method below.
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                // UserId and CheckString are read through their properties at call time, so a
                // change made between calls applies to the next request.
                datas = NetService.getAllProject(UserId, CheckString);
            }
            catch (Exception e1)
            {
                // Any exception thrown by the call ends here and yields the empty default array.
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Looks up one project by id. Null comes back when a gate is closed, when the call throws,
        /// and when the service itself answers with null.
        /// </summary>
        public Project GetProjectById(int id)
        {
            Project data = null;
            if (!IsInited)
            {
                return data;
            }

            if (!IsEnable)
            {
                return data;
            }

            try
            {
                data = NetService.getProjectById(UserId, id, CheckString);
            }
            catch (Exception e1)
            {
                return data;
            }

            return data;
        }

        /// <summary>
        /// condition is forwarded unchanged between UserId and CheckString; this class neither
        /// builds nor checks it. The empty array serves as both the failure value and the no-match
        /// value.
        /// </summary>
        public Project[] GetProjectByCondition(string condition)
        {
            Project[] datas = new Project[0];

            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getProjectByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }
            return datas;
        }

        /// <summary>
        /// Returns -1 when a gate is closed or the call throws. As long as the service never
        /// answers with a negative number, callers can test for a value below zero to spot failure.
        /// </summary>
        public int GetProjectCountByCondition(string condition)
        {
            int count = -1;
            if (!IsInited)
            {
                return count;
            }

            if (!IsEnable)
            {
                return count;
            }

            try
            {
                count = NetService.getProjectCountByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return count;
            }

            return count;
        }
        
        /// <summary>
        /// Same gates and empty-array default as GetAllProject, but it calls the service's
        /// getAllProjectFromCatch. This class enforces no order between it and
        /// LoadAllProjectToCatch.
        /// </summary>
        public Project[] GetAllProjectFromCatch()
        {
            Project[] datas = new Project[0];

            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getAllProjectFromCatch(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Defaults to -1 here. Most other GetMax methods default to 0; only GetMaxKProjectId
        /// shares the -1.
        /// </summary>
        public int GetMaxProjectId()
        {
            int id = -1;
            if (!IsInited)
            {
                return id;
            }

            if (!IsEnable)
            {
                return id;
            }

            try
            {
                id = NetService.getMaxProjectId(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return id;
            }

            return id;            
        }

        /// <summary>
        /// Returns the int the service sends back for the added project, or -1 when a gate is
        /// closed or the call throws. The Project object is forwarded as given.
        /// </summary>
        public int AddProject(Project data)
        {
            int mid = -1;
            if (!IsInited)
            {
                return mid;
            }

            if (!IsEnable)
            {
                return mid;
            }

            try
            {
                mid = NetService.addProject(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return mid;
            }

            return mid;
        }

        /// <summary>
        /// False covers a closed gate, a thrown call and a false answer from the service alike; the
        /// three cases are not told apart.
        /// </summary>
        public bool ModifyProject(Project data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.modifyProject(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Deletes by passing the whole Project object rather than an id, and follows the same rule
        /// of false on any failure.
        /// </summary>
        public bool DeleteProject(Project data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProject(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// setString and condition reach the service as two separate strings, in that order,
        /// between UserId and CheckString. Neither one is built or checked here.
        /// </summary>
        public bool UpdateProjectByCondition(String setString, String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.updateProjectByCondition(UserId, setString, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Returns nothing and has an empty catch, so neither a closed gate nor a failed call is
        /// visible to the caller.
        /// </summary>
        public void LoadAllProjectToCatch()
        {
            if (!IsInited)
            {
                return;
            }

            if (!IsEnable)
            {
                return;
            }

            try
            {
                // Any result of the service call is not kept by this method.
                NetService.LoadAllProjectToCatch(UserId, CheckString);
            }
            catch (Exception e1)
            {
            }
        }

        /// <summary>
        /// Sends the full Project object to the service's enableProject. It returns false when a
        /// gate is closed, when the call throws, or when the service answers false.
        /// </summary>
        public bool EnableProject(Project data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.enableProject(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Counterpart of EnableProject with the same gates and false default, calling
        /// disableProject on the service instead.
        /// </summary>
        public bool DisableProject(Project data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.disableProject(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Forwards the Project object to closeProject. Like the other state-changing calls, any
        /// exception is turned into false.
        /// </summary>
        public bool CloseProject(Project data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.closeProject(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Unlike AddProject, this returns only a bool, so no id for the new group comes back from
        /// this call.
        /// </summary>
        public bool AddProjectGroup(ProjectGroup data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                // The group object is forwarded as given between UserId and CheckString.
                ret = NetService.addProjectGroup(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Sends the changed ProjectGroup to modifyProjectGroup; false stands for a closed gate, a
        /// thrown call or a false answer.
        /// </summary>
        public bool ModifyProjectGroup(ProjectGroup data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.modifyProjectGroup(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Removes a group by passing the whole object. A closed gate returns false without
        /// contacting the service.
        /// </summary>
        public bool DeleteProjectGroup(ProjectGroup data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProjectGroup(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Bulk update for project groups. Both strings pass through untouched, in the same order
        /// as for projects.
        /// </summary>
        public bool UpdateProjectGroupByCondition(String setString, String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.updateProjectGroupByCondition(UserId, setString, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Returns every ProjectGroup the service gives for UserId, or the zero-length default when
        /// a gate is closed or the call throws.
        /// </summary>
        public ProjectGroup[] GetAllProjectGroup()
        {
            ProjectGroup[] datas = new ProjectGroup[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getAllProjectGroup(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Null result means a closed gate, a thrown call, or a null from the service for that id.
        /// </summary>
        public ProjectGroup GetProjectGroupById(int id)
        {
            ProjectGroup data = null;
            if (!IsInited)
            {
                return data;
            }

            if (!IsEnable)
            {
                return data;
            }

            try
            {
                data = NetService.getProjectGroupById(UserId, id, CheckString);
            }
            catch (Exception e1)
            {
                return data;
            }

            return data;
        }

        /// <summary>
        /// Defaults to 0, not -1 as GetMaxProjectId does, so a failed call and a service answer of
        /// 0 look the same to the caller.
        /// </summary>
        public int GetMaxProjectGroupId()
        {
            int id = 0;
            if (!IsInited)
            {
                return id;
            }

            if (!IsEnable)
            {
                return id;
            }

            try
            {
                id = NetService.getMaxProjectGroupId(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return id;
            }

            return id;
        }

        /// <summary>
        /// Filtered group query. An empty array is returned both for no matches and for failure.
        /// </summary>
        public ProjectGroup[] GetProjectGroupByCondition(string condition)
        {
            ProjectGroup[] datas = new ProjectGroup[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getProjectGroupByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Returns -1 on a closed gate or a thrown call, which keeps failure apart from a real
        /// count of 0.
        /// </summary>
        public int GetProjectGroupCountByCondition(string condition)
        {
            int count = -1;
            if (!IsInited)
            {
                return count;
            }

            if (!IsEnable)
            {
                return count;
            }

            try
            {
                count = NetService.getProjectGroupCountByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return count;
            }

            return count;
        }

        /// <summary>
        /// Adds a ProDatabase record and reports success as a bool; any exception becomes false.
        /// </summary>
        public bool AddProDatabase(ProDatabase data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.addProDatabase(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Forwards the changed ProDatabase object to modifyProDatabase, with false as the failure
        /// result.
        /// </summary>
        public bool ModifyProDatabase(ProDatabase data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.modifyProDatabase(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Deletes by object. There is no ProDatabase delete-by-condition method in this class,
        /// unlike ProDoc and the later entities.
        /// </summary>
        public bool DeleteProDatabase(ProDatabase data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProDatabase(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// setString and condition are sent unchanged; false covers both failure and a false
        /// service answer.
        /// </summary>
        public bool UpdateProDatabaseByCondition(String setString, String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.updateProDatabaseByCondition(UserId, setString, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Returns the full ProDatabase list, or an empty array when a gate is closed or the call
        /// throws.
        /// </summary>
        public ProDatabase[] GetAllProDatabase()
        {
            ProDatabase[] datas = new ProDatabase[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getAllProDatabase(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Returns null when a gate is closed or the call throws; otherwise it returns whatever the
        /// service sends for this id.
        /// </summary>
        public ProDatabase GetProDatabaseById(int id)
        {
            ProDatabase data = null;
            if (!IsInited)
            {
                return data;
            }

            if (!IsEnable)
            {
                return data;
            }

            try
            {
                data = NetService.getProDatabaseById(UserId, id, CheckString);
            }
            catch (Exception e1)
            {
                return data;
            }

            return data;
        }

        /// <summary>
        /// Default 0 is returned on a closed gate or an exception, the same value a service answer
        /// of 0 would give.
        /// </summary>
        public int GetMaxProDatabaseId()
        {
            int id = 0;
            if (!IsInited)
            {
                return id;
            }

            if (!IsEnable)
            {
                return id;
            }

            try
            {
                id = NetService.getMaxProDatabaseId(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return id;
            }

            return id;
        }

        /// <summary>
        /// The condition string is passed straight through; the empty array doubles as the failure
        /// result.
        /// </summary>
        public ProDatabase[] GetProDatabaseByCondition(string condition)
        {
            ProDatabase[] datas = new ProDatabase[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getProDatabaseByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// -1 marks a closed gate or a thrown call, as for every CountByCondition method in this
        /// class.
        /// </summary>
        public int GetProDatabaseCountByCondition(string condition)
        {
            int count = -1;
            if (!IsInited)
            {
                return count;
            }

            if (!IsEnable)
            {
                return count;
            }

            try
            {
                count = NetService.getProDatabaseCountByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return count;
            }

            return count;
        }

        /// <summary>
        /// Adds a ProDoc. The result is false when a gate is closed, the call throws, or the
        /// service answers false.
        /// </summary>
        public bool AddProDoc(ProDoc data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.addProDoc(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Forwards the edited ProDoc object; failure and a false answer both produce false.
        /// </summary>
        public bool ModifyProDoc(ProDoc data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.modifyProDoc(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Removes a single ProDoc by object. DeleteProDocByCondition below removes by condition
        /// instead.
        /// </summary>
        public bool DeleteProDoc(ProDoc data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProDoc(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Bulk update for ProDoc records, with the same argument order as the other update
        /// methods: UserId, setString, condition, CheckString.
        /// </summary>
        public bool UpdateProDocByCondition(String setString, String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.updateProDocByCondition(UserId, setString, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Empty array on a closed gate or a thrown call, otherwise the service's full ProDoc list.
        /// </summary>
        public ProDoc[] GetAllProDoc()
        {
            ProDoc[] datas = new ProDoc[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getAllProDoc(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Null means either a failure here or a null from the service; the caller cannot tell
        /// which.
        /// </summary>
        public ProDoc GetProDocById(int id)
        {
            ProDoc data = null;
            if (!IsInited)
            {
                return data;
            }

            if (!IsEnable)
            {
                return data;
            }

            try
            {
                data = NetService.getProDocById(UserId, id, CheckString);
            }
            catch (Exception e1)
            {
                return data;
            }

            return data;
        }

        /// <summary>
        /// Returns 0 as its default, which matches a service answer of 0.
        /// </summary>
        public int GetMaxProDocId()
        {
            int id = 0;
            if (!IsInited)
            {
                return id;
            }

            if (!IsEnable)
            {
                return id;
            }

            try
            {
                id = NetService.getMaxProDocId(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return id;
            }

            return id;
        }

        /// <summary>
        /// Filtered ProDoc query; the condition is passed unchanged and an empty array is returned
        /// on failure.
        /// </summary>
        public ProDoc[] GetProDocByCondition(string condition)
        {
            ProDoc[] datas = new ProDoc[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getProDocByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Counts matching ProDoc records, with -1 as the failure value.
        /// </summary>
        public int GetProDocCountByCondition(string condition)
        {
            int count = -1;
            if (!IsInited)
            {
                return count;
            }

            if (!IsEnable)
            {
                return count;
            }

            try
            {
                count = NetService.getProDocCountByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return count;
            }

            return count;
        }

        /// <summary>
        /// Takes only a condition, with no setString, and sends it between UserId and CheckString.
        /// Any exception gives false.
        /// </summary>
        public bool DeleteProDocByCondition(String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProDocByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Forwards all seven arguments in the same order, with UserId added in front and
        /// CheckString at the end. fromUser and toUser are strings, while proId and toProId are
        /// ints.
        /// </summary>
        public bool CopyUserProDocToOtherUser(string fromUser, int proId, string fromUserFolder,
            string docName, string toUser, int toProId, string toUserFolder)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                // The argument list is split over two lines, but the order matches the parameter
                // list exactly.
                ret = NetService.CopyUserProDocToOtherUser(UserId, fromUser, proId, fromUserFolder,
                                docName, toUser, toProId, toUserFolder, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Same pattern without a source user: UserId, proId, fromFolder, docName, toUser, toProId,
        /// toUserFolder, CheckString.
        /// </summary>
        public bool CopyProDocToProUser(int proId, string fromFolder,
           string docName, string toUser, int toProId, string toUserFolder)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.CopyProDocToProUser(UserId, proId, fromFolder,
                                docName, toUser, toProId, toUserFolder, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Mirror of CopyProDocToProUser without a target user: UserId, fromUser, proId,
        /// fromUserFolder, docName, toProId, toFolder, CheckString.
        /// </summary>
        public bool CopyProUserDocToPro(string fromUser, int proId, string fromUserFolder,
            string docName,  int toProId, string toFolder)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.CopyProUserDocToPro(UserId, fromUser, proId, fromUserFolder,
                                docName,  toProId, toFolder, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Adds a ProState record and returns the service's bool, or false when a gate is closed or
        /// the call throws.
        /// </summary>
        public bool AddProState(ProState data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.addProState(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Forwards the changed ProState; exceptions become false.
        /// </summary>
        public bool ModifyProState(ProState data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.modifyProState(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Deletes one ProState by object. False covers a closed gate, an exception and a false
        /// service answer.
        /// </summary>
        public bool DeleteProState(ProState data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProState(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Bulk update of ProState records using the two strings as passed.
        /// </summary>
        public bool UpdateProStateByCondition(String setString, String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.updateProStateByCondition(UserId, setString, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// The return type is written as model.ProState, but the local array uses the short name,
        /// so both refer to the same type. Returns an empty array on failure.
        /// </summary>
        public model.ProState[] GetAllProState()
        {
            ProState[] datas = new ProState[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getAllProState(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Null when a gate is closed or the call throws, otherwise the service's answer for this
        /// id.
        /// </summary>
        public ProState GetProStateById(int id)
        {
            ProState data = null;
            if (!IsInited)
            {
                return data;
            }

            if (!IsEnable)
            {
                return data;
            }

            try
            {
                data = NetService.getProStateById(UserId, id, CheckString);
            }
            catch (Exception e1)
            {
                return data;
            }

            return data;
        }

        /// <summary>
        /// Defaults to 0, so failure and an empty result share one value.
        /// </summary>
        public int GetMaxProStateId()
        {
            int id = 0;
            if (!IsInited)
            {
                return id;
            }

            if (!IsEnable)
            {
                return id;
            }

            try
            {
                id = NetService.getMaxProStateId(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return id;
            }

            return id;
        }

        /// <summary>
        /// Filtered ProState query returning an empty array on failure.
        /// </summary>
        public ProState[] GetProStateByCondition(string condition)
        {
            ProState[] datas = new ProState[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getProStateByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// -1 signals a closed gate or a thrown call.
        /// </summary>
        public int GetProStateCountByCondition(string condition)
        {
            int count = -1;
            if (!IsInited)
            {
                return count;
            }

            if (!IsEnable)
            {
                return count;
            }

            try
            {
                count = NetService.getProStateCountByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return count;
            }

            return count;
        }

        /// <summary>
        /// Deletes ProState records matching condition, and returns false on any failure.
        /// </summary>
        public bool DeleteProStateByCondition(String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProStateByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Adds a ProPrice record; false on a closed gate, an exception or a false answer.
        /// </summary>
        public bool AddProPrice(ProPrice data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.addProPrice(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Forwards the changed ProPrice object to modifyProPrice.
        /// </summary>
        public bool ModifyProPrice(ProPrice data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.modifyProPrice(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Removes one ProPrice by passing the object.
        /// </summary>
        public bool DeleteProPrice(ProPrice data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProPrice(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Bulk update of ProPrice records. setString comes before condition in the forwarded call.
        /// </summary>
        public bool UpdateProPriceByCondition(String setString, String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.updateProPriceByCondition(UserId, setString, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// There is no GetAll method for ProPrice in this class; single records come by id and
        /// lists come through GetProPriceByCondition. Returns null on failure.
        /// </summary>
        public ProPrice GetProPriceById(int id)
        {
            ProPrice data = null;
            if (!IsInited)
            {
                return data;
            }

            if (!IsEnable)
            {
                return data;
            }

            try
            {
                data = NetService.getProPriceById(UserId, id, CheckString);
            }
            catch (Exception e1)
            {
                return data;
            }

            return data;
        }

        /// <summary>
        /// Default 0 on a closed gate or an exception.
        /// </summary>
        public int GetMaxProPriceId()
        {
            int id = 0;
            if (!IsInited)
            {
                return id;
            }

            if (!IsEnable)
            {
                return id;
            }

            try
            {
                id = NetService.getMaxProPriceId(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return id;
            }

            return id;
        }

        /// <summary>
        /// The only list query for ProPrice here. An empty array means no match or failure.
        /// </summary>
        public ProPrice[] GetProPriceByCondition(string condition)
        {
            ProPrice[] datas = new ProPrice[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getProPriceByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Counts matching ProPrice records, with -1 marking failure.
        /// </summary>
        public int GetProPriceCountByCondition(string condition)
        {
            int count = -1;
            if (!IsInited)
            {
                return count;
            }

            if (!IsEnable)
            {
                return count;
            }

            try
            {
                count = NetService.getProPriceCountByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return count;
            }

            return count;
        }

        /// <summary>
        /// Deletes ProPrice records by condition; any exception gives false.
        /// </summary>
        public bool DeleteProPriceByCondition(String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProPriceByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Adds a ProMark record. GetIsEnableProMark further down is a separate query, and this
        /// method does not consult it.
        /// </summary>
        public bool AddProMark(ProMark data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.addProMark(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Forwards the edited ProMark; false covers failure and a false service answer alike.
        /// </summary>
        public bool ModifyProMark(ProMark data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.modifyProMark(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Deletes a single ProMark by object.
        /// </summary>
        public bool DeleteProMark(ProMark data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProMark(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Bulk update of ProMark records with the caller's two strings.
        /// </summary>
        public bool UpdateProMarkByCondition(String setString, String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.updateProMarkByCondition(UserId, setString, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Full ProMark list, or an empty array on a closed gate or an exception.
        /// </summary>
        public ProMark[] GetAllProMark()
        {
            ProMark[] datas = new ProMark[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getAllProMark(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Returns null on failure, the same value the service may give for an unknown id.
        /// </summary>
        public ProMark GetProMarkById(int id)
        {
            ProMark data = null;
            if (!IsInited)
            {
                return data;
            }

            if (!IsEnable)
            {
                return data;
            }

            try
            {
                data = NetService.getProMarkById(UserId, id, CheckString);
            }
            catch (Exception e1)
            {
                return data;
            }

            return data;
        }

        /// <summary>
        /// Default 0 on failure.
        /// </summary>
        public int GetMaxProMarkId()
        {
            int id = 0;
            if (!IsInited)
            {
                return id;
            }

            if (!IsEnable)
            {
                return id;
            }

            try
            {
                id = NetService.getMaxProMarkId(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return id;
            }

            return id;
        }

        /// <summary>
        /// Filtered ProMark query; the empty array serves for no match and for failure.
        /// </summary>
        public ProMark[] GetProMarkByCondition(string condition)
        {
            ProMark[] datas = new ProMark[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getProMarkByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// -1 marks a closed gate or a thrown call.
        /// </summary>
        public int GetProMarkCountByCondition(string condition)
        {
            int count = -1;
            if (!IsInited)
            {
                return count;
            }

            if (!IsEnable)
            {
                return count;
            }

            try
            {
                count = NetService.getProMarkCountByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return count;
            }

            return count;
        }

        /// <summary>
        /// Deletes matching ProMark records; false on any failure.
        /// </summary>
        public bool DeleteProMarkByCondition(String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProMarkByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Adds a ProEvent record and returns the service's bool, or false on failure.
        /// </summary>
        public bool AddProEvent(ProEvent data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.addProEvent(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Forwards the changed ProEvent to modifyProEvent.
        /// </summary>
        public bool ModifyProEvent(ProEvent data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.modifyProEvent(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Deletes one ProEvent by object.
        /// </summary>
        public bool DeleteProEvent(ProEvent data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProEvent(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Bulk update of ProEvent records with the argument order UserId, setString, condition,
        /// CheckString.
        /// </summary>
        public bool UpdateProEventByCondition(String setString, String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.updateProEventByCondition(UserId, setString, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Returns every ProEvent the service gives, or an empty array on a closed gate or an
        /// exception.
        /// </summary>
        public ProEvent[] GetAllProEvent()
        {
            ProEvent[] datas = new ProEvent[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getAllProEvent(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Null covers both failure here and a null answer from the service.
        /// </summary>
        public ProEvent GetProEventById(int id)
        {
            ProEvent data = null;
            if (!IsInited)
            {
                return data;
            }

            if (!IsEnable)
            {
                return data;
            }

            try
            {
                data = NetService.getProEventById(UserId, id, CheckString);
            }
            catch (Exception e1)
            {
                return data;
            }

            return data;
        }

        /// <summary>
        /// Default 0 when a gate is closed or the call throws.
        /// </summary>
        public int GetMaxProEventId()
        {
            int id = 0;
            if (!IsInited)
            {
                return id;
            }

            if (!IsEnable)
            {
                return id;
            }

            try
            {
                id = NetService.getMaxProEventId(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return id;
            }

            return id;
        }

        /// <summary>
        /// Filtered ProEvent query with the empty-array default.
        /// </summary>
        public ProEvent[] GetProEventByCondition(string condition)
        {
            ProEvent[] datas = new ProEvent[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getProEventByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Count of matching ProEvent records, or -1 on failure.
        /// </summary>
        public int GetProEventCountByCondition(string condition)
        {
            int count = -1;
            if (!IsInited)
            {
                return count;
            }

            if (!IsEnable)
            {
                return count;
            }

            try
            {
                count = NetService.getProEventCountByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return count;
            }

            return count;
        }

        /// <summary>
        /// Removes ProEvent records matching condition; false on any failure.
        /// </summary>
        public bool DeleteProEventByCondition(String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProEventByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }


        /// <summary>
        /// Adds a ProSummary record; false when a gate is closed, the call throws or the service
        /// answers false.
        /// </summary>
        public bool AddProSummary(ProSummary data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.addProSummary(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Forwards the changed ProSummary to modifyProSummary.
        /// </summary>
        public bool ModifyProSummary(ProSummary data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.modifyProSummary(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Deletes a single ProSummary by object.
        /// </summary>
        public bool DeleteProSummary(ProSummary data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProSummary(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Bulk update of ProSummary records using the caller's strings unchanged.
        /// </summary>
        public bool UpdateProSummaryByCondition(String setString, String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.updateProSummaryByCondition(UserId, setString, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Full ProSummary list, or an empty array on failure.
        /// </summary>
        public ProSummary[] GetAllProSummary()
        {
            ProSummary[] datas = new ProSummary[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getAllProSummary(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Returns null on a closed gate or an exception.
        /// </summary>
        public ProSummary GetProSummaryById(int id)
        {
            ProSummary data = null;
            if (!IsInited)
            {
                return data;
            }

            if (!IsEnable)
            {
                return data;
            }

            try
            {
                data = NetService.getProSummaryById(UserId, id, CheckString);
            }
            catch (Exception e1)
            {
                return data;
            }

            return data;
        }

        /// <summary>
        /// Default 0 on failure, the same value as a service answer of 0.
        /// </summary>
        public int GetMaxProSummaryId()
        {
            int id = 0;
            if (!IsInited)
            {
                return id;
            }

            if (!IsEnable)
            {
                return id;
            }

            try
            {
                id = NetService.getMaxProSummaryId(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return id;
            }

            return id;
        }

        /// <summary>
        /// Filtered ProSummary query; an empty array means no match or failure.
        /// </summary>
        public ProSummary[] GetProSummaryByCondition(string condition)
        {
            ProSummary[] datas = new ProSummary[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getProSummaryByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// -1 marks failure, keeping it apart from a real count of 0.
        /// </summary>
        public int GetProSummaryCountByCondition(string condition)
        {
            int count = -1;
            if (!IsInited)
            {
                return count;
            }

            if (!IsEnable)
            {
                return count;
            }

            try
            {
                count = NetService.getProSummaryCountByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return count;
            }

            return count;
        }

        /// <summary>
        /// Deletes matching ProSummary records; any exception gives false.
        /// </summary>
        public bool DeleteProSummaryByCondition(String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProSummaryByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Adds a ProFeedback record and reports success as a bool.
        /// </summary>
        public bool AddProFeedback(ProFeedback data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.addProFeedback(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Forwards the edited ProFeedback; false covers failure and a false answer.
        /// </summary>
        public bool ModifyProFeedback(ProFeedback data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.modifyProFeedback(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Deletes one ProFeedback by passing the object.
        /// </summary>
        public bool DeleteProFeedback(ProFeedback data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProFeedback(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Bulk update of ProFeedback records with setString before condition.
        /// </summary>
        public bool UpdateProFeedbackByCondition(String setString, String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.updateProFeedbackByCondition(UserId, setString, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Returns the full ProFeedback list, or an empty array on a closed gate or an exception.
        /// </summary>
        public ProFeedback[] GetAllProFeedback()
        {
            ProFeedback[] datas = new ProFeedback[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getAllProFeedback(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Null when a gate is closed or the call throws.
        /// </summary>
        public ProFeedback GetProFeedbackById(int id)
        {
            ProFeedback data = null;
            if (!IsInited)
            {
                return data;
            }

            if (!IsEnable)
            {
                return data;
            }

            try
            {
                data = NetService.getProFeedbackById(UserId, id, CheckString);
            }
            catch (Exception e1)
            {
                return data;
            }

            return data;
        }

        /// <summary>
        /// Default 0 on failure.
        /// </summary>
        public int GetMaxProFeedbackId()
        {
            int id = 0;
            if (!IsInited)
            {
                return id;
            }

            if (!IsEnable)
            {
                return id;
            }

            try
            {
                id = NetService.getMaxProFeedbackId(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return id;
            }

            return id;
        }

        /// <summary>
        /// Filtered ProFeedback query with the empty-array default.
        /// </summary>
        public ProFeedback[] GetProFeedbackByCondition(string condition)
        {
            ProFeedback[] datas = new ProFeedback[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getProFeedbackByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Counts matching ProFeedback records, with -1 on failure.
        /// </summary>
        public int GetProFeedbackCountByCondition(string condition)
        {
            int count = -1;
            if (!IsInited)
            {
                return count;
            }

            if (!IsEnable)
            {
                return count;
            }

            try
            {
                count = NetService.getProFeedbackCountByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return count;
            }

            return count;
        }

        /// <summary>
        /// Removes ProFeedback records matching condition; false on any failure.
        /// </summary>
        public bool DeleteProFeedbackByCondition(String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteProFeedbackByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Adds a Meeting record. The result is false when a gate is closed, the call throws or the
        /// service answers false.
        /// </summary>
        public bool AddMeeting(Meeting data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.addMeeting(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Forwards the changed Meeting to modifyMeeting.
        /// </summary>
        public bool ModifyMeeting(Meeting data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.modifyMeeting(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Deletes one Meeting by object.
        /// </summary>
        public bool DeleteMeeting(Meeting data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteMeeting(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Bulk update of Meeting records; both strings pass through untouched.
        /// </summary>
        public bool UpdateMeetingByCondition(String setString, String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.updateMeetingByCondition(UserId, setString, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Every Meeting the service returns for UserId, or an empty array on failure.
        /// </summary>
        public Meeting[] GetAllMeeting()
        {
            Meeting[] datas = new Meeting[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getAllMeeting(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Null on a closed gate, an exception, or a null answer for that id.
        /// </summary>
        public Meeting GetMeetingById(int id)
        {
            Meeting data = null;
            if (!IsInited)
            {
                return data;
            }

            if (!IsEnable)
            {
                return data;
            }

            try
            {
                data = NetService.getMeetingById(UserId, id, CheckString);
            }
            catch (Exception e1)
            {
                return data;
            }

            return data;
        }

        /// <summary>
        /// Default 0 when a gate is closed or the call throws.
        /// </summary>
        public int GetMaxMeetingId()
        {
            int id = 0;
            if (!IsInited)
            {
                return id;
            }

            if (!IsEnable)
            {
                return id;
            }

            try
            {
                id = NetService.getMaxMeetingId(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return id;
            }

            return id;
        }

        /// <summary>
        /// Filtered Meeting query; an empty array means no match or failure.
        /// </summary>
        public Meeting[] GetMeetingByCondition(string condition)
        {
            Meeting[] datas = new Meeting[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getMeetingByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// -1 marks failure.
        /// </summary>
        public int GetMeetingCountByCondition(string condition)
        {
            int count = -1;
            if (!IsInited)
            {
                return count;
            }

            if (!IsEnable)
            {
                return count;
            }

            try
            {
                count = NetService.getMeetingCountByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return count;
            }

            return count;
        }

        /// <summary>
        /// Deletes Meeting records matching condition; false on any failure.
        /// </summary>
        public bool DeleteMeetingByCondition(String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteMeetingByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Adds a Device record and returns the service's bool, or false on failure.
        /// </summary>
        public bool AddDevice(Device data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.addDevice(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Forwards the edited Device to modifyDevice.
        /// </summary>
        public bool ModifyDevice(Device data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.modifyDevice(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Deletes one Device by object.
        /// </summary>
        public bool DeleteDevice(Device data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteDevice(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Bulk update of Device records with the caller's setString and condition.
        /// </summary>
        public bool UpdateDeviceByCondition(String setString, String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.updateDeviceByCondition(UserId, setString, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Full Device list, or an empty array on a closed gate or an exception.
        /// </summary>
        public Device[] GetAllDevice()
        {
            Device[] datas = new Device[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getAllDevice(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Returns null on failure.
        /// </summary>
        public Device GetDeviceById(int id)
        {
            Device data = null;
            if (!IsInited)
            {
                return data;
            }

            if (!IsEnable)
            {
                return data;
            }

            try
            {
                data = NetService.getDeviceById(UserId, id, CheckString);
            }
            catch (Exception e1)
            {
                return data;
            }

            return data;
        }

        /// <summary>
        /// Default 0 on a closed gate or an exception.
        /// </summary>
        public int GetMaxDeviceId()
        {
            int id = 0;
            if (!IsInited)
            {
                return id;
            }

            if (!IsEnable)
            {
                return id;
            }

            try
            {
                id = NetService.getMaxDeviceId(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return id;
            }

            return id;
        }

        /// <summary>
        /// Filtered Device query with the empty-array default.
        /// </summary>
        public Device[] GetDeviceByCondition(string condition)
        {
            Device[] datas = new Device[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getDeviceByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Counts matching Device records; -1 on failure.
        /// </summary>
        public int GetDeviceCountByCondition(string condition)
        {
            int count = -1;
            if (!IsInited)
            {
                return count;
            }

            if (!IsEnable)
            {
                return count;
            }

            try
            {
                count = NetService.getDeviceCountByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return count;
            }

            return count;
        }

        /// <summary>
        /// Removes Device records matching condition; false on any failure.
        /// </summary>
        public bool DeleteDeviceByCondition(String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteDeviceByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Defaults to true, not false, so an uninitialised or disabled engine, or a failed call,
        /// reports this setting as granted. Only a false answer from the service yields false.
        /// </summary>
        public bool GetIsManagerCanManageOtherProject()
        {
            bool ret = true;    
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.GetIsManagerCanManageOtherProject(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;

        }

        /// <summary>
        /// Same true default as GetIsManagerCanManageOtherProject, here for project groups; only an
        /// actual false from the service gives false.
        /// </summary>
        public bool GetIsManagerCanManageOtherProjectGroup()
        {
            bool ret = true;    
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.GetIsManagerCanManageOtherProjectGroup(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;

        }

        /// <summary>
        /// Also defaults to true on a closed gate or an exception. It is the last of the three
        /// settings queries that start from true.
        /// </summary>
        public bool GetIsManagerCanViewOtherProject()
        {
            bool ret = true;    
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.GetIsManagerCanViewOtherProject(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;

        }

        /// <summary>
        /// Unlike the three queries above, this starts from false, so failure hides the option
        /// rather than showing it.
        /// </summary>
        public bool GetIsShowProjectGroupManagerOnNavTree()
        {
            bool ret = false;    
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.GetIsShowProjectGroupManagerOnNavTree(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;

        }

        /// <summary>
        /// Defaults to false; a closed gate or a thrown call reads the same as the service
        /// answering false.
        /// </summary>
        public bool GetIsMustDistributeTask()
        {
            bool ret = false;    
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.GetIsMustDistributeTask(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Defaults to false on failure. The ProMark methods above do not call this, so checking it
        /// is left to callers.
        /// </summary>
        public bool GetIsEnableProMark()
        {
            bool ret = false;    
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.GetIsEnableProMark(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Same shape as GetProjectById, returning a Project, but it calls getKProjectById. Returns
        /// null on failure.
        /// </summary>
        public Project GetKProjectById(int id)
        {
            Project data = null;
            if (!IsInited)
            {
                return data;
            }

            if (!IsEnable)
            {
                return data;
            }

            try
            {
                data = NetService.getKProjectById(UserId, id, CheckString);
            }
            catch (Exception e1)
            {
                return data;
            }

            return data;
        }

        /// <summary>
        /// KProject query by condition. Its results are Project objects, as for the plain project
        /// methods, and the default is an empty array.
        /// </summary>
        public Project[] GetKProjectByCondition(string condition)
        {
            Project[] datas = new Project[0];

            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getKProjectByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }
            return datas;
        }

        /// <summary>
        /// -1 marks a closed gate or a thrown call.
        /// </summary>
        public int GetKProjectCountByCondition(string condition)
        {
            int count = -1;
            if (!IsInited)
            {
                return count;
            }

            if (!IsEnable)
            {
                return count;
            }

            try
            {
                count = NetService.getKProjectCountByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return count;
            }

            return count;
        }

        /// <summary>
        /// Shares the -1 default with GetMaxProjectId, unlike the 0 used by the other GetMax
        /// methods.
        /// </summary>
        public int GetMaxKProjectId()
        {
            int id = -1;
            if (!IsInited)
            {
                return id;
            }

            if (!IsEnable)
            {
                return id;
            }

            try
            {
                id = NetService.getMaxKProjectId(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return id;
            }

            return id;
        }

        /// <summary>
        /// Like AddProject, returns an int from the service instead of a bool, with -1 on a closed
        /// gate or an exception.
        /// </summary>
        public int AddKProject(Project data)
        {
            int mid = -1;
            if (!IsInited)
            {
                return mid;
            }

            if (!IsEnable)
            {
                return mid;
            }

            try
            {
                mid = NetService.addKProject(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return mid;
            }

            return mid;
        }

        /// <summary>
        /// Forwards a Project object to modifyKProject; false covers failure and a false service
        /// answer.
        /// </summary>
        public bool ModifyKProject(Project data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.modifyKProject(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Deletes by passing the whole Project object to deleteKProject.
        /// </summary>
        public bool DeleteKProject(Project data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deleteKProject(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Bulk update through updateKProjectByCondition with the usual argument order.
        /// </summary>
        public bool UpdateKProjectByCondition(String setString, String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.updateKProjectByCondition(UserId, setString, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// KProject counterpart of EnableProject; false on any failure.
        /// </summary>
        public bool EnableKProject(Project data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.enableKProject(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// KProject counterpart of DisableProject, with the same gates and false default.
        /// </summary>
        public bool DisableKProject(Project data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.disableKProject(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// KProject counterpart of CloseProject; any exception becomes false.
        /// </summary>
        public bool CloseKProject(Project data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.closeKProject(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Adds a Payment record and reports success as a bool.
        /// </summary>
        public bool AddPayment(Payment data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.addPayment(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Forwards the changed Payment to modifyPayment; false on failure or a false answer.
        /// </summary>
        public bool ModifyPayment(Payment data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.modifyPayment(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Deletes one Payment by object. This class offers no Payment delete-by-condition method.
        /// </summary>
        public bool DeletePayment(Payment data)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.deletePayment(UserId, data, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Bulk update of Payment records with the two strings forwarded unchanged.
        /// </summary>
        public bool UpdatePaymentByCondition(String setString, String condition)
        {
            bool ret = false;
            if (!IsInited)
            {
                return ret;
            }

            if (!IsEnable)
            {
                return ret;
            }

            try
            {
                ret = NetService.updatePaymentByCondition(UserId, setString, condition, CheckString);
            }
            catch (Exception e1)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Payment has no GetAll method here; single records come by id, and this returns null on
        /// failure.
        /// </summary>
        public Payment GetPaymentById(int id)
        {
            Payment data = null;
            if (!IsInited)
            {
                return data;
            }

            if (!IsEnable)
            {
                return data;
            }

            try
            {
                data = NetService.getPaymentById(UserId, id, CheckString);
            }
            catch (Exception e1)
            {
                return data;
            }

            return data;
        }

        /// <summary>
        /// Default 0 when a gate is closed or the call throws.
        /// </summary>
        public int GetMaxPaymentId()
        {
            int id = 0;
            if (!IsInited)
            {
                return id;
            }

            if (!IsEnable)
            {
                return id;
            }

            try
            {
                id = NetService.getMaxPaymentId(UserId, CheckString);
            }
            catch (Exception e1)
            {
                return id;
            }

            return id;
        }

        /// <summary>
        /// The only Payment list query in this class. An empty array means no match or failure.
        /// </summary>
        public Payment[] GetPaymentByCondition(string condition)
        {
            Payment[] datas = new Payment[0];
            if (!IsInited)
            {
                return datas;
            }

            if (!IsEnable)
            {
                return datas;
            }

            try
            {
                datas = NetService.getPaymentByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return datas;
            }

            return datas;
        }

        /// <summary>
        /// Counts matching Payment records; -1 marks a closed gate or a thrown call, as for every
        /// count method in this class.
        /// </summary>
        public int GetPaymentCountByCondition(string condition)
        {
            int count = -1;
            if (!IsInited)
            {
                return count;
            }

            if (!IsEnable)
            {
                return count;
            }

            try
            {
                count = NetService.getPaymentCountByCondition(UserId, condition, CheckString);
            }
            catch (Exception e1)
            {
                return count;
            }

            return count;
        }
    }
}
