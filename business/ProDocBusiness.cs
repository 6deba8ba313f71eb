/*
 * Passes ProDoc create, read, update and delete calls to ComService for the "Project" data source,
 * and copies project files between per-user and shared project folders on disk. Add and modify
 * first refuse a record whose projectId another ProDoc already uses; the WithXml variants convert
 * through XmlObjectHelper and delegate. Each of the three copy methods builds paths under the
 * application's files\project tree and rejects any that resolve outside the project folder. It
 * then creates the destination folder if needed, copies with overwrite, and replaces the matching
 * Document record through DocumentBusiness.
 */
using System;
using System.Data;
using System.Net.Sockets;
using System.Text;
using org.quanora.comservice;
using org.quanora.helper;

namespace business
{
    /// <summary>
    /// 项目-文档业务类
    /// </summary>
    public class ProDocBusiness
    {
        //ProDoc Information 工程资料/公共文档 信息
        private static string objType = "ProDoc";
        /// <summary>
        /// Target type for XmlObjectHelper.xmlToObject. A name without assembly qualification is
        /// resolved only in the calling assembly and mscorlib.
        /// </summary>
        private static Type objClass = Type.GetType("model.ProDoc");
        /// <summary>
        /// Every ComService call in this class targets this named data source.
        /// </summary>
        private static string dbSourceName = "Project";

        /// <summary>
        /// 增加ProDoc信息
        /// </summary>
        public static bool addProDoc(int userId, model.ProDoc obj, string checkString)
        {
            try
            {
                // Returns false without writing when any ProDoc already has this projectId, so
                // this method never adds a second ProDoc for a project. Exceptions, including
                // those from a null obj, also yield false.
                if (ProDocBusiness.isProDocExists(obj))
                {
                    return false;
                }
                // The result of addObjectEx is returned unchanged.
                return org.quanora.comservice.ComService.addObjectEx(obj, dbSourceName);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 增加ProDoc信息(xml格式)
        /// </summary>
        /// <param name="data">对象xml</param>
        public static bool addProDocWithXml(int userId, string data, string checkString)
        {
            // xmlToObject runs outside any try block, so an exception it throws reaches the caller
            // rather than becoming false.
            model.ProDoc obj = (model.ProDoc)XmlObjectHelper.xmlToObject(data, objClass);
            return addProDoc(userId,obj, checkString);
        }

        /// <summary>
        /// 修改ProDoc信息
        /// </summary>
        public static bool modifyProDoc(int userId, model.ProDoc obj, string checkString)
        {
            try
            {
                // The record's own id is excluded, so saving unchanged data passes. For example,
                // obj id 7 with projectId 3 fails only if another row, such as id 9, also has
                // projectId 3.
                if (isProDocExistsExceptId(obj, obj.id))
                {
                    return false;
                }
                return org.quanora.comservice.ComService.modifyObjectEx(obj, dbSourceName);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 修改ProDoc信息(xml格式)
        /// </summary>
        /// <param name="data">对象xml</param>
        public static bool modifyProDocWithXml(int userId, string data, string checkString)
        {
            // Same deserialise-then-delegate pattern as addProDocWithXml, with the same exposure
            // to exceptions from xmlToObject.
            model.ProDoc obj = (model.ProDoc)XmlObjectHelper.xmlToObject(data, objClass);
            return modifyProDoc(userId, obj, checkString);
        }

        /// <summary>
        /// 删除ProDoc信息
        /// </summary>
        public static bool deleteProDoc(int userId, model.ProDoc obj, string checkString)
        {
            try
            {
                // Deletion goes straight to ComService with no duplicate or existence test; any
                // exception becomes false.
                return org.quanora.comservice.ComService.deleteObjectEx(obj, dbSourceName);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 删除ProDoc信息(xml格式)
        /// </summary>
        /// <param name="data">对象xml</param>
        public static bool deleteProDocWithXml(int userId, string data, string checkString)
        {
            model.ProDoc obj = (model.ProDoc)XmlObjectHelper.xmlToObject(data, objClass);
            return deleteProDoc(userId, obj, checkString);
        }

        /// <summary>
        /// 通过Id查询单条ProDoc信息
        /// </summary>
        public static model.ProDoc getProDocById(int id)
        {
            try
            {
                // Whatever findObjectByIdEx returns is cast to ProDoc; an exception, including a
                // failed cast, yields null.
                return (model.ProDoc)org.quanora.comservice.ComService.findObjectByIdEx(objType, id, dbSourceName);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 通过Id查询单条ProDoc信息(xml格式)
        /// </summary>
        /// <param name="id">对象Id</param>
        public static string getProDocByIdWithXml(int id)
        {
            model.ProDoc obj = getProDocById(id);
            string rt = "";
            try
            {
                // A null from getProDocById still reaches objectToXml; if that throws, rt stays
                // "".
                rt = XmlObjectHelper.objectToXml(obj);
            }
            catch (Exception ex)
            {
            }
            return rt;
        }

        /// <summary>
        /// 查询所有ProDoc信息
        /// </summary>
        public static model.ProDoc[] getAllProDoc()
        {
            try
            {
                // Each element is cast to model.ProDoc. A failed cast or a null list makes the
                // method return null rather than a partial array.
                object[] list = org.quanora.comservice.ComService.getAllObjectEx(objType, dbSourceName);
                model.ProDoc[] rl = new model.ProDoc[list.Length];
                for (int i = 0; i < list.Length; i++)
                {
                    rl[i] = (model.ProDoc)list[i];
                }
                return rl;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        
        /// <summary>
        /// 查询所有ProDoc信息(xml格式)
        /// </summary>
        public static string getAllProDocWithXml()
        {
            // getAllProDoc may return null, which is handed to objectsToXml; any exception there
            // leaves rt as "".
            model.ProDoc[] list = getAllProDoc();
            string rt = "";
            try
            {
                rt = XmlObjectHelper.objectsToXml(list);
            }
            catch (Exception ex)
            {
            }
            return rt;
        }

        /// <summary>
        /// 按条件查询ProDoc
        /// </summary>
        public static model.ProDoc[] getProDocByCondition(string condition)
        {
            try
            {
                // condition goes to ComService unchanged, so callers write it in the same
                // bracketed placeholder form that isProDocExists builds.
                object[] list = org.quanora.comservice.ComService.findObjectByConditionEx(objType, condition, dbSourceName);
                model.ProDoc[] rl = new model.ProDoc[list.Length];
                for (int i = 0; i < list.Length; i++)
                {
                    rl[i] = (model.ProDoc)list[i];
                }
                return rl;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 按条件查询ProDoc(xml格式)
        /// </summary>
        public static string getProDocByConditionWithXml(string condition)
        {
            // Same null-to-"" behaviour as getAllProDocWithXml.
            model.ProDoc[] list = getProDocByCondition(condition);
            string rt = "";
            try
            {
                rt = XmlObjectHelper.objectsToXml(list);
            }
            catch (Exception ex)
            {
            }
            return rt;
        }

        /// <summary>
        /// 获取条件查询个数
        /// </summary>
        public static int getProDocCountByCondition(string condition)
        {
            // Unlike the other queries, this method and getMaxProDocId have no try block, so
            // ComService exceptions reach the caller.
            int rl = org.quanora.comservice.ComService.getObjectCountByConditionEx(objType, condition, dbSourceName);
            return rl;
        }

        /// <summary>
        /// 按条件修改ProDoc信息
        /// </summary>
        public static bool updateProDocByCondition(int userId, string setString, string condition, string checkString)
        {
            try
            {
                // setString and condition are forwarded as given; false on exception.
                return org.quanora.comservice.ComService.updateObjectByConditionEx(objType, setString, condition, dbSourceName);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 判断有否重复对象
        /// </summary>
        private static bool isProDocExists(model.ProDoc obj)
        {
            // For projectId 3 this builds [%ProDoc.ProjectId%]='3', and any count above zero
            // counts as a duplicate.
            String condition = "[%" + ProDocBusiness.objType + ".ProjectId%]='" + obj.projectId + "'";
            int objCount = org.quanora.comservice.ComService.getObjectCountByConditionEx(ProDocBusiness.objType, condition, dbSourceName);
            return (objCount > 0);
        }

        /// <summary>
        /// 判断有否重复对象(ID除外)
        /// </summary>
        private static bool isProDocExistsExceptId(model.ProDoc obj, int id)
        {
            // For id 7 and projectId 3 the condition reads [%ProDoc.ProjectId%]='3' and
            // [%ProDoc.Id%]<>7, so the record being modified is not counted against itself.
            String condition = " [%" + ProDocBusiness.objType + ".ProjectId%]='" + obj.projectId + "' and [%" + ProDocBusiness.objType + ".Id%]<>" + id.ToString();
            int objCount = org.quanora.comservice.ComService.getObjectCountByConditionEx(ProDocBusiness.objType, condition, dbSourceName);
            return (objCount > 0);
        }

        /// <summary>
        /// 获取当前最大ID
        /// </summary>
        public static int getMaxProDocId()
        {
            int maxId = org.quanora.comservice.ComService.getMaxIdEx(objType, dbSourceName);
            return maxId;
        }

        /// <summary>
        /// 按条件删除
        /// </summary>
        public static bool deleteProDocByCondition(int userId, string condition, string checkString)
        {
            bool rt = false;
            try
            {
                // condition goes to ComService unchanged; false on exception.
                rt = org.quanora.comservice.ComService.deleteObjectByConditionEx(objType, condition, dbSourceName);
                return rt;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        // 判断路径是否位于指定目录之下
        private static bool IsPathUnderFolder(string folder, string path)
        {
            // folder is expanded to its full form, stripped of trailing separators and given
            // exactly one, so the test compares whole directory names. With root .../project/12/,
            // a path .../project/123/a.doc does not match. The folder itself, which lacks that
            // trailing separator, does not count as under it.
            string root = System.IO.Path.GetFullPath(folder.Replace('\\', System.IO.Path.DirectorySeparatorChar)).TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
            // GetFullPath resolves . and .. segments, so a name such as ..\..\x that climbs out of
            // the root gives a full path outside it and fails the test.
            string full = System.IO.Path.GetFullPath(path);
            // The prefix comparison ignores case.
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        // 工程员工之间资料拷贝
        public static bool CopyUserProDocToOtherUser(int userId, string fromUser, int proId,string fromUserFolder, string docName, string toUser, int toProId, string toUserFolder, string checkString)
        {
            // Returns true only after the file has been copied and the Document record added
            // without an exception. Every rejected input and every failure returns false.
            bool blReturn = false;
            try
            {
                // The null checks come before Trim, which would throw on null.
                if (fromUser == null || fromUserFolder == null || docName == null || toUser == null || toUserFolder == null)
                {
                    return blReturn;
                }
                fromUser = fromUser.Trim();
                fromUserFolder = fromUserFolder.Trim();
                docName = docName.Trim();
                toUser = toUser.Trim();
                toUserFolder = toUserFolder.Trim();
                // Arguments are trimmed first, so an all-space argument counts as empty and is
                // rejected.
                if (fromUser.Length < 1 || fromUserFolder.Length < 1 || docName.Length < 1 || toUser.Length < 1 || toUserFolder.Length < 1)
                {
                    return blReturn;
                }
                // Copying a file onto itself is refused: same user, project and folder, compared
                // case-insensitively.
                if (fromUser.ToLower() == toUser.ToLower() && proId == toProId && fromUserFolder.ToLower() == toUserFolder.ToLower())
                {
                    return blReturn;
                }
                // The source path is
                // <app>\files\project\<proId>\<fromUser>\<fromUserFolder>\<docName>, with
                // backslashes switched to the platform separator.
                string fileFullName = (WelteTia.Global.CurrentAppPath + "\\files\\project"
                    + "\\" + proId.ToString() + "\\" + fromUser + "\\" + fromUserFolder + "\\" + docName).Replace('\\', System.IO.Path.DirectorySeparatorChar);
                // The source must resolve inside its own project folder. A user, folder or
                // document name containing .. that escapes that folder is rejected before any file
                // access.
                if (!IsPathUnderFolder(WelteTia.Global.CurrentAppPath + "\\files\\project\\" + proId.ToString(), fileFullName))
                {
                    return blReturn;
                }
                if (!System.IO.File.Exists(fileFullName))
                {
                    return blReturn;
                }
                // The destination folder follows the same layout under toProId, toUser and
                // toUserFolder.
                string toFolderFullName = (WelteTia.Global.CurrentAppPath + "\\files\\project"
                    + "\\" + toProId.ToString() + "\\" + toUser + "\\" + toUserFolder).Replace('\\', System.IO.Path.DirectorySeparatorChar);
                // Path.Combine returns docName alone when docName is a rooted path, which is why
                // the combined file path is checked as well as the folder.
                string newFileFullName = System.IO.Path.Combine(toFolderFullName, docName);
                string toProFolder = WelteTia.Global.CurrentAppPath + "\\files\\project\\" + toProId.ToString();
                if (!IsPathUnderFolder(toProFolder, toFolderFullName) || !IsPathUnderFolder(toProFolder, newFileFullName))
                {
                    return blReturn;
                }
                // The destination folder is created only when it is missing; an existing folder
                // goes straight to the copy.
                if (!System.IO.Directory.Exists(toFolderFullName))
                {
                    #region 工程员工文档自动创建

                    try
                    {
                        System.IO.Directory.CreateDirectory(toFolderFullName);
                    }
                    catch
                    {
                        // If CreateDirectory throws, a UDP datagram of "createdir|" followed by
                        // the full path goes to a port on the loopback address. The method then
                        // waits about one second for the folder to appear.
                        try
                        {
                            UdpClient udpc = new UdpClient();
                            udpc.Connect("127.0.0.1", 8768);
                            ////发送路径，以createdir开头
                            String sTmp = "createdir|" + toFolderFullName;
                            Byte[] BTmp = System.Text.Encoding.UTF8.GetBytes(sTmp);
                            udpc.Send(BTmp, BTmp.Length);
                            System.Threading.Thread.Sleep(500);
                            udpc.Close();
                        }
                        catch { }
                        System.Threading.Thread.Sleep(500);
                    }
                    // After a further 100 ms pause, the folder's existence decides whether to go
                    // on; if it is still missing, false is returned and nothing is copied.
                    System.Threading.Thread.Sleep(100);
                    bool SystemMemoryIsUsed = System.IO.Directory.Exists(toFolderFullName);
                    if (!SystemMemoryIsUsed)
                    {
                        return blReturn;
                    }

                    #endregion
                }

                // An existing file with the same name at the destination is overwritten.
                System.IO.File.Copy(fileFullName, newFileFullName, true);
                model.Document doc = new model.Document();
                doc.docName = docName;
                // docPosition is the destination folder relative to the application path, always
                // written with backslashes, such as
                // files\project\<toProId>\<toUser>\<toUserFolder>.
                doc.docPosition = "files\\project" + "\\" + toProId.ToString() + "\\" + toUser + "\\" + toUserFolder;
                // Single quotes in the position and name are doubled so they stay inside the
                // quoted literals of this condition.
                string whereString = string.Format("(DocPosition='{0}') and (DocName='{1}')", doc.docPosition.Replace("'", "''"), doc.docName.Replace("'", "''"));
                // Any existing record for the same position and name is deleted first, so the
                // overwritten file ends up with one fresh record. A failure in that delete is
                // ignored and the add still runs.
                if (business.DocumentBusiness.getDocumentCountByCondition(whereString) > 0)
                {
                    try
                    {
                        business.DocumentBusiness.deleteDocumentByCondition(userId, whereString, checkString);
                    }
                    catch { }
                }
                // The size is read from the source file, which matches the copy. If its text does
                // not parse as an int, the outer catch returns false although the file was already
                // copied.
                doc.docSize = int.Parse(WelteTia.Share.GetFileSize(fileFullName).ToString());
                // docAddUser keeps the sending user, while userName and projectId place the record
                // under the receiving user and project.
                doc.docAddUser = fromUser;
                doc.userName = toUser;
                doc.projectId = toProId;
                business.DocumentBusiness.addDocument(userId, doc, checkString);
                // true is set once addDocument comes back without an exception.
                blReturn = true;
            }
            catch (Exception ex)
            {
            }
            return blReturn;
        }

        // 工程公共资料拷贝到工程员工
        public static bool CopyProDocToProUser(int userId, int proId, string fromFolder, string docName, string toUser, int toProId, string toUserFolder, string checkString)
        {
            // Same flow and return rule as CopyUserProDocToOtherUser, but the source is the shared
            // project folder <app>\files\project\<proId>\<fromFolder>\<docName>, with no user
            // level.
            bool blReturn = false;
            try
            {
                if (fromFolder == null ||docName == null  || toUser == null || toUserFolder == null)
                {
                    return blReturn;
                }
                fromFolder = fromFolder.Trim();
                docName = docName.Trim();
                toUser = toUser.Trim();
                toUserFolder = toUserFolder.Trim();
                if (fromFolder.Length < 1  || docName.Length < 1  || toUser.Length < 1 || toUserFolder.Length < 1)
                {
                    return blReturn;
                }
                string fileFullName = (WelteTia.Global.CurrentAppPath + "\\files\\project"
                    + "\\" + proId.ToString() + "\\" + fromFolder + "\\" + docName).Replace('\\', System.IO.Path.DirectorySeparatorChar);
                // fromFolder and docName are held to the source project folder by the same
                // IsPathUnderFolder test, so .. segments that escape it are rejected.
                if (!IsPathUnderFolder(WelteTia.Global.CurrentAppPath + "\\files\\project\\" + proId.ToString(), fileFullName))
                {
                    return blReturn;
                }
                if (!System.IO.File.Exists(fileFullName))
                {
                    return blReturn;
                }
                string toFolderFullName = (WelteTia.Global.CurrentAppPath + "\\files\\project"
                    + "\\" + toProId.ToString() + "\\" + toUser + "\\" + toUserFolder).Replace('\\', System.IO.Path.DirectorySeparatorChar);
                string newFileFullName = System.IO.Path.Combine(toFolderFullName, docName);
                string toProFolder = WelteTia.Global.CurrentAppPath + "\\files\\project\\" + toProId.ToString();
                // Both the destination folder and the combined file path must stay inside the
                // target project's folder.
                if (!IsPathUnderFolder(toProFolder, toFolderFullName) || !IsPathUnderFolder(toProFolder, newFileFullName))
                {
                    return blReturn;
                }
                if (!System.IO.Directory.Exists(toFolderFullName))
                {
                    #region 工程员工文档自动创建

                    // Folder creation and its loopback UDP fallback work as in
                    // CopyUserProDocToOtherUser, adding about 1.1 s of waiting when
                    // CreateDirectory fails.
                    try
                    {
                        System.IO.Directory.CreateDirectory(toFolderFullName);
                    }
                    catch
                    {
                        try
                        {
                            UdpClient udpc = new UdpClient();
                            udpc.Connect("127.0.0.1", 8768);
                            ////发送路径，以createdir开头
                            String sTmp = "createdir|" + toFolderFullName;
                            Byte[] BTmp = System.Text.Encoding.UTF8.GetBytes(sTmp);
                            udpc.Send(BTmp, BTmp.Length);
                            System.Threading.Thread.Sleep(500);
                            udpc.Close();
                        }
                        catch { }
                        System.Threading.Thread.Sleep(500);
                    }
                    System.Threading.Thread.Sleep(100);
                    bool SystemMemoryIsUsed = System.IO.Directory.Exists(toFolderFullName);
                    if (!SystemMemoryIsUsed)
                    {
                        return blReturn;
                    }

                    #endregion
                }

                // Overwrites any same-named file in the user's folder.
                System.IO.File.Copy(fileFullName, newFileFullName, true);
                model.Document doc = new model.Document();
                doc.docName = docName;
                doc.docPosition = "files\\project" + "\\" + toProId.ToString() + "\\" + toUser + "\\" + toUserFolder;
                // Quote doubling and delete-before-add keep one Document record per destination
                // position and name.
                string whereString = string.Format("(DocPosition='{0}') and (DocName='{1}')", doc.docPosition.Replace("'", "''"), doc.docName.Replace("'", "''"));
                if (business.DocumentBusiness.getDocumentCountByCondition(whereString) > 0)
                {
                    try
                    {
                        business.DocumentBusiness.deleteDocumentByCondition(userId, whereString, checkString);
                    }
                    catch { }
                }
                doc.docSize = int.Parse(WelteTia.Share.GetFileSize(fileFullName).ToString());
                // docAddUser is the fixed text "System", since no source user is given.
                doc.docAddUser = "System";
                doc.userName = toUser;
                doc.projectId = toProId;
                business.DocumentBusiness.addDocument(userId, doc, checkString);
                blReturn = true;
            }
            catch (Exception ex)
            {
            }
            return blReturn;
        }

        // 工程员工资料拷贝到工程公共
        public static bool CopyProUserDocToPro(int userId, string fromUser, int proId, string fromUserFolder, string docName, int toProId, string toFolder, string checkString)
        {
            // Same flow as the other two copy methods, but the source is a user's folder under
            // proId and the destination is the shared folder of toProId.
            bool blReturn = false;
            try
            {
                if (fromUser == null || fromUserFolder == null || docName == null || toFolder == null)
                {
                    return blReturn;
                }
                fromUser = fromUser.Trim();
                fromUserFolder = fromUserFolder.Trim();
                docName = docName.Trim();
                toFolder = toFolder.Trim();
                if (fromUser.Length < 1 || fromUserFolder.Length < 1 || docName.Length < 1 || toFolder.Length < 1)
                {
                    return blReturn;
                }
                string fileFullName = (WelteTia.Global.CurrentAppPath + "\\files\\project"
                    + "\\" + proId.ToString() + "\\" + fromUser + "\\" + fromUserFolder + "\\" + docName).Replace('\\', System.IO.Path.DirectorySeparatorChar);
                // The source path includes fromUser and fromUserFolder and must resolve inside
                // <app>\files\project\<proId>.
                if (!IsPathUnderFolder(WelteTia.Global.CurrentAppPath + "\\files\\project\\" + proId.ToString(), fileFullName))
                {
                    return blReturn;
                }
                if (!System.IO.File.Exists(fileFullName))
                {
                    return blReturn;
                }
                // The destination has no user level: <app>\files\project\<toProId>, then a doubled
                // separator as written, then toFolder.
                string toFolderFullName = (WelteTia.Global.CurrentAppPath + "\\files\\project"
                    +  "\\" + toProId.ToString() + "\\" + "\\" + toFolder).Replace('\\', System.IO.Path.DirectorySeparatorChar);
                string newFileFullName = System.IO.Path.Combine(toFolderFullName, docName);
                string toProFolder = WelteTia.Global.CurrentAppPath + "\\files\\project\\" + toProId.ToString();
                // Both containment tests use the project folder of toProId, so a toFolder
                // containing .. cannot leave that project.
                if (!IsPathUnderFolder(toProFolder, toFolderFullName) || !IsPathUnderFolder(toProFolder, newFileFullName))
                {
                    return blReturn;
                }
                if (!System.IO.Directory.Exists(toFolderFullName))
                {
                    #region 工程员工文档自动创建

                    // Folder creation falls back to the same loopback UDP request and waits as in
                    // the other copy methods.
                    try
                    {
                        System.IO.Directory.CreateDirectory(toFolderFullName);
                    }
                    catch
                    {
                        try
                        {
                            UdpClient udpc = new UdpClient();
                            udpc.Connect("127.0.0.1", 8768);
                            ////发送路径，以createdir开头
                            String sTmp = "createdir|" + toFolderFullName;
                            Byte[] BTmp = System.Text.Encoding.UTF8.GetBytes(sTmp);
                            udpc.Send(BTmp, BTmp.Length);
                            System.Threading.Thread.Sleep(500);
                            udpc.Close();
                        }
                        catch { }
                        System.Threading.Thread.Sleep(500);
                    }
                    System.Threading.Thread.Sleep(100);
                    bool SystemMemoryIsUsed = System.IO.Directory.Exists(toFolderFullName);
                    if (!SystemMemoryIsUsed)
                    {
                        return blReturn;
                    }

                    #endregion
                }
                // Overwrites any same-named file in the shared folder.
                System.IO.File.Copy(fileFullName, newFileFullName, true);
                model.Document doc = new model.Document();
                doc.docName = docName;
                // docPosition keeps the doubled backslash in its text, and the duplicate lookup
                // below matches exactly this text.
                doc.docPosition = "files\\project\\" + toProId.ToString() + "\\" + "\\" + toFolder;
                string whereString = string.Format("(DocPosition='{0}') and (DocName='{1}')", doc.docPosition.Replace("'", "''"), doc.docName.Replace("'", "''"));
                if (business.DocumentBusiness.getDocumentCountByCondition(whereString) > 0)
                {
                    try
                    {
                        business.DocumentBusiness.deleteDocumentByCondition(userId, whereString, checkString);
                    }
                    catch { }
                }
                // The size comes from the source file; a size whose text does not parse as an int
                // makes the method return false after the copy.
                doc.docSize = int.Parse(WelteTia.Share.GetFileSize(fileFullName).ToString());
                doc.docAddUser = fromUser;
                // userName is set to "-1" rather than a user name for records in the shared
                // folder.
                doc.userName = "-1";
                doc.projectId = toProId;
                business.DocumentBusiness.addDocument(userId, doc, checkString);
                // true is set once addDocument comes back without an exception.
                blReturn = true;
            }
            catch (Exception ex)
            {
            }
            return blReturn;
        }
    }
}
