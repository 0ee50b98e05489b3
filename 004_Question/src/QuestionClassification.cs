/*
 * Manages a tree of question classification nodes on a server database, each with an ID, name,
 * parent ID, group code, privacy flag, owner and type. Every method builds its own SqlData from
 * the connection string given to the constructor and runs one stored procedure or SQL statement.
 * It closes the data object in finally. Most methods also show a process UI around the call and
 * close it in finally; GetClassName and GetParentID do not. Top-level nodes are fetched by sending
 * SuperBaseID, which stays Guid.Empty, as the base ID. Children of any node can then be listed
 * with GetClass using that node's classID as parentID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataAccessLayer;

namespace Question
{
    /// <summary>
    /// 试题的分类管理
    /// </summary>
    public class QuestionClassification
    {
        #region 变量定义
        /// <summary>
        /// Connection string for the exam database; every method's SqlData uses it.
        /// </summary>
        private string m_examDataConnectionString;
        /// <summary>
        /// Never reassigned in this class, so SuperBaseID is always Guid.Empty and serves as the
        /// base ID for top-level queries.
        /// </summary>
        private Guid m_superParentID = Guid.Empty;

        /// <summary>
        /// 超级根ID
        /// </summary>
        public Guid SuperBaseID
        {
            get { return m_superParentID; }
        }
       
        #endregion

        #region 构造函数
        /// <summary>
        /// Only stores the connection string; no database work happens until a method is called.
        /// </summary>
        public QuestionClassification(string examString)
        {
            m_examDataConnectionString = examString;
        }
        #endregion

        #region 自有方法
        /// <summary>
        /// 添加分类类容
        /// </summary>
        /// <param name="cis">分类类容的结构类型</param>
        public void AddClass(ref ClassificationInfoStruct cis)
        {

            // A new classID is generated on every call and written into cis before the insert, so
            // the caller learns the ID through ref; any classID already in cis is overwritten.
            SqlData myData = new SqlData();
            try
            {
                //创建命令
                cis.classID = Guid.NewGuid();

                myData.CustomConnecionString = m_examDataConnectionString;
                // Shown before the command is built; the matching CloseProcessUI in finally runs
                // even when the insert fails.
                myData.ShowProcessUI();

                myData.CreateCommand("CreateClass");
                //添加参数
                myData.AddParameter("@classID", SqlDbType.UniqueIdentifier, ParameterDirection.Input,cis.classID);
                myData.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, cis.name);
                myData.AddParameter("@parentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, cis.parentID);

                // Custom groups share the qGroup column: for QGT_CUSTOM the custom subject code
                // qcGroup is stored instead of the enum value, matching what the Int32
                // GetBaseClass overload sends. The cast to Int16 is unchecked by default, so a
                // qcGroup of 40000 would be stored as -25536.
                if (cis.qGroup == QuestionGroupType.QGT_CUSTOM)
                {
                    myData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (Int16)cis.qcGroup);
                }
                else
                {
                    myData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (Int16)cis.qGroup);
                }
                
                myData.AddParameter("@cTime", SqlDbType.DateTime, ParameterDirection.Input, cis.cTime);
                myData.AddParameter("@private", SqlDbType.Bit, ParameterDirection.Input, cis.isPrivate);
                myData.AddParameter("@creater", SqlDbType.UniqueIdentifier, ParameterDirection.Input, cis.nodeowner);
                myData.AddParameter("@cType", SqlDbType.SmallInt, ParameterDirection.Input, cis.type);

                myData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                myData.CloseProcessUI();
                myData.Close(); 
            }
        }

        /// <summary>
        /// Same insert as AddClass, but the classID already in cis is sent as is instead of a new
        /// Guid, so the caller chooses the ID; cis is not modified despite ref.
        /// </summary>
        public void AddLGClass(ref ClassificationInfoStruct cis)
        {
            SqlData myData = new SqlData();
            try
            {
                myData.CustomConnecionString = m_examDataConnectionString;
                myData.ShowProcessUI();
                myData.CreateCommand("CreateClass");
                //添加参数
                myData.AddParameter("@classID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, cis.classID);
                myData.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, cis.name);
                myData.AddParameter("@parentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, cis.parentID);

                if (cis.qGroup == QuestionGroupType.QGT_CUSTOM)
                {
                    myData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (Int16)cis.qcGroup);
                }
                else
                {
                    myData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (Int16)cis.qGroup);
                }

                myData.AddParameter("@cTime", SqlDbType.DateTime, ParameterDirection.Input, cis.cTime);
                myData.AddParameter("@private", SqlDbType.Bit, ParameterDirection.Input, cis.isPrivate);
                myData.AddParameter("@creater", SqlDbType.UniqueIdentifier, ParameterDirection.Input, cis.nodeowner);
                myData.AddParameter("@cType", SqlDbType.SmallInt, ParameterDirection.Input, cis.type);

                myData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                myData.CloseProcessUI();
                myData.Close(); 
            }
        }

        /// <summary>
        /// 获取基点项目数据列表
        /// </summary>
        /// <param name="cisl">数据列表结构对象</param>
        public void GetBaseClass(QuestionGroupType qGroup, Guid user, bool isAdmin, int type, ref List<ClassificationInfoStruct> cisl)
        {
            //获取基础项目的所有子分类信息。
            SqlData myData = new SqlData();
            try
            {
                myData.CustomConnecionString = m_examDataConnectionString;
                // The caller's list is replaced before the query, so on success it holds only the
                // rows of this call.
                cisl = new List<ClassificationInfoStruct>();
                myData.ShowProcessUI();
                myData.CreateCommand("GetBaseClass");
                // The procedure receives Guid.Empty as base ID, together with the group, user,
                // admin flag and type to filter by.
                myData.AddParameter("@baseID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SuperBaseID);
                myData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (Int16)qGroup);
                myData.AddParameter("@creater", SqlDbType.UniqueIdentifier, ParameterDirection.Input, user);
                myData.AddParameter("@isAdmin", SqlDbType.Bit, ParameterDirection.Input, isAdmin);
                // type is an int sent as SmallInt, so it must fit the Int16 range.
                myData.AddParameter("@cType", SqlDbType.SmallInt, ParameterDirection.Input, type);

                using (DataTable dt = myData.ExecuteCommandDataTable())
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        ClassificationInfoStruct cis = new ClassificationInfoStruct();
                        cis.classID = (Guid)row["classID"];
                        cis.name = row["name"].ToString();
                        cis.parentID = (Guid)row["parentID"];
                        // qGroup and type come from the arguments rather than the row, so every
                        // returned entry carries the requested values.
                        cis.qGroup = qGroup; 
                        cis.isPrivate = (bool)row["isPrivate"];
                        cis.nodeowner = (Guid)row["owner"];
                        cis.creater = row["uName"].ToString().Trim();
                        cis.type = type;

                        cisl.Add(cis);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                myData.CloseProcessUI();
                myData.Close();
            }
        }

        /// <summary>
        /// 获取自定义至上分类
        /// </summary>
        /// <param name="qcGroup">自定义科目代码</param>
        /// <param name="user">操作人</param>
        /// <param name="isAdmin">是否管理员</param>
        /// <param name="cisl">返回值</param>
        public void GetBaseClass(Int32 qcGroup, Guid user, bool isAdmin, int type, ref List<ClassificationInfoStruct> cisl)
        {
            //获取基础项目的所有子分类信息。
            SqlData myData = new SqlData();
            try
            {
                // Overload for custom subjects: an int argument such as 4 picks this method over
                // the enum one, because only a constant 0 converts to the enum implicitly; qcGroup
                // is then sent as the qGroup value, as AddClass stores it.
                myData.CustomConnecionString = m_examDataConnectionString;
                cisl = new List<ClassificationInfoStruct>();
                myData.ShowProcessUI();
                myData.CreateCommand("GetBaseClass");
                myData.AddParameter("@baseID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SuperBaseID);
                myData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (Int16)qcGroup);
                myData.AddParameter("@creater", SqlDbType.UniqueIdentifier, ParameterDirection.Input, user);
                myData.AddParameter("@isAdmin", SqlDbType.Bit, ParameterDirection.Input, isAdmin);
                myData.AddParameter("@cType", SqlDbType.SmallInt, ParameterDirection.Input, type);
                using (DataTable dt = myData.ExecuteCommandDataTable())
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        ClassificationInfoStruct cis = new ClassificationInfoStruct();
                        cis.classID = (Guid)row["classID"];
                        cis.name = row["name"].ToString();
                        cis.parentID = (Guid)row["parentID"];
                        // Results are tagged QGT_CUSTOM with the requested code, since the row's
                        // stored group value is not read.
                        cis.qGroup = QuestionGroupType.QGT_CUSTOM; 
                        cis.qcGroup = qcGroup;
                        cis.isPrivate = (bool)row["isPrivate"];
                        cis.nodeowner = (Guid)row["owner"];
                        cis.creater = row["uName"].ToString().Trim();

                        cisl.Add(cis);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                myData.CloseProcessUI();
                myData.Close();
            }
        }

        /// <summary>
        /// 获取分类名称
        /// </summary>
        /// <param name="cID">分类ID</param>
        public void GetClassName(Guid cID, ref String Name)
        {
            SqlData myData = new SqlData();
            try
            {
                myData.CustomConnecionString = m_examDataConnectionString;

                myData.CreateCommand("GetClassName");
                myData.AddParameter("@classID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, cID);
                using(DataTable dt = myData.ExecuteCommandDataTable())
                {
                    if (dt.Rows.Count == 0)
                    {
                        // A missing class yields this placeholder text instead of an exception; if
                        // the call throws, Name keeps whatever it held before.
                        Name = "[未知节点]";
                    }
                    else
                    {
                        // DataTable column lookup falls back to a case-insensitive match, so NAME
                        // finds the column even if its stored case differs.
                        Name = dt.Rows[0]["NAME"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                myData.Close();
            }
        }

        /// <summary>
        /// 获取ParentID下的分类列表
        /// </summary>
        /// <param name="cisl">分类内容的结构类型</param>
        /// <param name="parentID">父级ID</param>
        public void GetClass(ref List<ClassificationInfoStruct> cisl, Guid user, bool isAdmin, Guid parentID)
        {
            SqlData myData = new SqlData();
            try
            {
                myData.CustomConnecionString = m_examDataConnectionString;

                cisl = new List<ClassificationInfoStruct>();
                myData.ShowProcessUI();
                myData.CreateCommand("GetClass");
                myData.AddParameter("@parentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, parentID);
                myData.AddParameter("@creater", SqlDbType.UniqueIdentifier, ParameterDirection.Input, user);
                myData.AddParameter("@isAdmin", SqlDbType.Bit, ParameterDirection.Input, isAdmin);

                using (DataTable dt = myData.ExecuteCommandDataTable())
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        ClassificationInfoStruct cis1 = new ClassificationInfoStruct();
                        cis1.classID = (Guid)row["classID"];
                        cis1.name = row["name"].ToString();
                        // Taken from the argument rather than read from the row.
                        cis1.parentID = parentID;
                        cis1.qGroup = (QuestionGroupType)row["qGroup"];
                        cis1.isPrivate = (bool)row["isPrivate"];
                        cis1.nodeowner = (Guid)row["owner"];
                        cis1.creater = row["uName"].ToString().Trim();

                        cisl.Add(cis1);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                myData.CloseProcessUI();
                myData.Close();
            }
        }

        /// <summary>
        /// 获取classID的父级classID
        /// </summary>
        /// <param name="classID">当前classID</param>
        public Guid GetParentID(Guid classID)
        {
            SqlData myData = new SqlData(); 
            try
            {
                myData.CustomConnecionString = m_examDataConnectionString;

                // A GUID g gives WHERE CLASSID='g'; Guid.ToString produces only hex digits and
                // hyphens.
                using (DataTable dt = myData.ExecuteTSqlDataTable("SELECT PARENTID FROM Classification WHERE CLASSID='" + classID.ToString() + "'"))
                {
                    // Guid.Empty is returned when the class is not found, the same value as
                    // SuperBaseID, so callers cannot tell a missing class from one whose stored
                    // parent is Guid.Empty.
                    if (dt.Rows.Count > 0)
                    {
                        return (Guid)dt.Rows[0]["PARENTID"];
                    }
                    return Guid.Empty;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // finally runs after the return value is computed, so the connection is closed
                // before the method returns on both paths.
                myData.Close();
            }
        }

        /// <summary>
        /// 修改分类名称
        /// </summary>
        /// <param name="classID">分类ID</param>
        /// <param name="name">新名称</param>
        public void UpdateClassName(Guid classID, String name, bool isPrivate)
        {
            SqlData myData = new SqlData();
            try
            {
                myData.CustomConnecionString = m_examDataConnectionString;

                myData.ShowProcessUI();
                // Name and privacy flag are sent together, so a caller changing only one must pass
                // the current value of the other.
                myData.CreateCommand("UpdateClassName");
                myData.AddParameter("@classID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                myData.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, name);
                myData.AddParameter("@private", SqlDbType.Bit, ParameterDirection.Input, isPrivate);

                myData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                myData.CloseProcessUI();
                myData.Close();
            }
        }

        /// <summary>
        /// 修改分类父级
        /// </summary>
        /// <param name="classID">分类ID</param>
        public void UpdateClassParent(Guid classID,Guid newParentID)
        {
            SqlData myData = new SqlData();
            try
            {
                myData.CustomConnecionString = m_examDataConnectionString;

                myData.ShowProcessUI();
                // Moves a node by rewriting its parent link to newParentID through the
                // UpdateClassParent procedure; nothing else is sent.
                myData.CreateCommand("UpdateClassParent");
                myData.AddParameter("@classID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                myData.AddParameter("@parentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, newParentID);
                
                myData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                myData.CloseProcessUI();
                myData.Close ();
            }
        }

        /// <summary>
        /// 删除分类
        /// </summary>
        /// <param name="classID">分类ID</param>
        public void DeleteClass(Guid classID)
        {
            // Here the connection string goes to the constructor instead of CustomConnecionString,
            // which most other methods set after construction.
            SqlData myData = new SqlData(m_examDataConnectionString);

            try
            {
                myData.ShowProcessUI();
                myData.CreateCommand("DeleteClass");
                myData.AddParameter("@classID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);

                myData.ExecuteCommand();
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                myData.CloseProcessUI();
                myData.Close();
            }
        }

        /// <summary>
        /// 打开公共分类
        /// </summary>
        /// <param name="group">单位代码</param>
        public void OpenClass(Int32 group)
        {
            SqlData myData = new SqlData(m_examDataConnectionString);
            
            try
            {
                myData.ShowProcessUI();

                // Every Classification row whose qGroup equals group gets isPrivate = 1, whatever
                // its owner or type; a group with no rows changes nothing.
                myData.CreateCommandText("UPDATE [Classification] SET isPrivate = 1 WHERE qGroup=@qGroup");
                // group is an Int32 sent as SmallInt, so it must fit the Int16 range.
                myData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, group);
             
                myData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                myData.CloseProcessUI();
                myData.Close();
            }
        }
        #endregion
    }
}
