/*
 * Manages a tree of question classification nodes in the exam database, whose connection string is
 * fixed when the object is built. Each node points to a parent ID, and top-level nodes are fetched
 * by asking for children of SuperBaseID, which is always Guid.Empty. Every method opens its own
 * SqlData, sets the connection, runs one stored procedure or query and closes in a finally block;
 * most also bracket the work with ShowProcessUI and CloseProcessUI. Reads fill
 * ClassificationInfoStruct lists from the classID, name, parentID, isPrivate, owner and uName
 * columns. Writes map a node's group to the SmallInt @qGroup parameter, sending qcGroup in place
 * of the enum for custom groups.
 */
using System;
using System.Collections.Generic;
using DataAccessLayer;
using System.Data;
using Encryption;

namespace Question
{
    /// <summary>
    /// 试题分类管理
    /// </summary>
    public class QuestionClassification
    {
        /// <summary>
        /// Connection string for every command this class issues; it is set once in the constructor
        /// and never changed afterward.
        /// </summary>
        private string m_examDataConnectionString;
        private Guid m_superParentID = Guid.Empty; //此节点单位肯定为Guid.Empty

        #region 构造函数

        public QuestionClassification(string examString)
        {
            m_examDataConnectionString = examString;
        }

        #endregion

        public Guid SuperBaseID
        {
            get { return m_superParentID; }
        }

        #region 节点解析

        /// <summary>
        /// 添加节点
        /// </summary>
        public void AddClass(ref ClassificationInfoStruct cis)
        {
            SqlData sd = new SqlData();
            try
            {
                // A new classID is generated here, overwriting any the caller set, and because cis
                // is passed by ref the caller receives that ID even if the insert then throws.
                cis.classID = Guid.NewGuid();
                sd.CustomConnecionString = m_examDataConnectionString;
                sd.ShowProcessUI();
                sd.CreateCommand("CreateClass");
                sd.AddParameter("@classID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, cis.classID);
                sd.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, cis.name);
                sd.AddParameter("@parentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, cis.parentID);
                // Custom groups are stored under their custom category number instead of the
                // QGT_CUSTOM enum value, so built-in and custom groups share @qGroup: with qcGroup
                // 3 a custom node sends 3, while any other node sends the numeric value of its
                // qGroup.
                if (cis.qGroup == QuestionGroupType.QGT_CUSTOM)
                {
                    sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (Int16)cis.qcGroup);
                }
                else
                {
                    sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (Int16)cis.qGroup);
                }
               
                // cTime, the private flag and the owner ID come straight from the caller's struct;
                // nothing here defaults them.
                sd.AddParameter("@cTime", SqlDbType.DateTime, ParameterDirection.Input, cis.cTime);
                sd.AddParameter("@private", SqlDbType.Bit, ParameterDirection.Input, cis.isPrivate);
                sd.AddParameter("@creater", SqlDbType.UniqueIdentifier, ParameterDirection.Input, cis.nodeowner);
                sd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                // CloseProcessUI is placed in finally alongside Close so it pairs with the
                // ShowProcessUI call even when the command throws.
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 添加LG节点
        /// </summary>
        public void AddLGClass(ref ClassificationInfoStruct cis)
        {
            // Calls the same CreateClass procedure as AddClass, but it keeps the caller's classID
            // instead of generating one and sends no @private or @creater parameters.
            SqlData sd = new SqlData();
            try
            {
                sd.CustomConnecionString = m_examDataConnectionString;
                sd.ShowProcessUI();
                sd.CreateCommand("CreateClass");
                sd.AddParameter("@classID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, cis.classID);
                sd.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, cis.name);
                sd.AddParameter("@parentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, cis.parentID);
                if (cis.qGroup == QuestionGroupType.QGT_CUSTOM)
                {
                    sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (Int16)cis.qcGroup);
                }
                else
                {
                    sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (Int16)cis.qGroup);
                }
                sd.AddParameter("@cTime", SqlDbType.DateTime, ParameterDirection.Input, cis.cTime);
                sd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 获取题库所有顶层结点
        /// </summary>
        public void GetBaseClass(QuestionGroupType qGroup,Guid user,bool isAdmin, ref List<ClassificationInfoStruct> cisl)
        {
            SqlData sd = new SqlData();
            try
            {
                sd.CustomConnecionString = m_examDataConnectionString;
                // cisl is replaced by a new list before the call, so an empty result gives an
                // empty list and any earlier contents are discarded.
                cisl = new List<ClassificationInfoStruct>();
                sd.ShowProcessUI();
                sd.CreateCommand("GetBaseClass");
                // Top-level nodes are requested as children of SuperBaseID within one group,
                // together with the requesting user and the admin flag; which rows come back for a
                // given user depends on the GetBaseClass procedure.
                sd.AddParameter("@baseID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SuperBaseID);
                sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (Int16)qGroup);
                sd.AddParameter("@creater", SqlDbType.UniqueIdentifier, ParameterDirection.Input, user);
                sd.AddParameter("@isAdmin", SqlDbType.Bit, ParameterDirection.Input, isAdmin);
                using (DataTable dt = sd.ExecuteCommandDataTable())
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        ClassificationInfoStruct cis = new ClassificationInfoStruct();
                        cis.classID = (Guid)dr["classID"];
                        cis.name = dr["name"].ToString();
                        cis.parentID = (Guid)dr["parentID"];
                        // qGroup is taken from the argument rather than a result column, since
                        // every row was requested for that group; qcGroup is left at its default.
                        cis.qGroup = qGroup;
                        cis.isPrivate = (bool)dr["isPrivate"];
                        cis.nodeowner = (Guid)dr["owner"];
                        // The creator's display name is trimmed of surrounding spaces, while
                        // nodeowner keeps the owner's ID for comparisons.
                        cis.creater = dr["uName"].ToString().Trim();
                        cisl.Add(cis);
                    }
                }
                return;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        public void GetBaseClass(int qcGroup, Guid user, bool isAdmin, ref List<ClassificationInfoStruct> cisl)
        {
            SqlData sd = new SqlData();
            try
            {
                sd.CustomConnecionString = m_examDataConnectionString;
                cisl = new List<ClassificationInfoStruct>();
                sd.ShowProcessUI();
                sd.CreateCommand("GetBaseClass");
                sd.AddParameter("@baseID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SuperBaseID);
                sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (Int16)qcGroup);
                sd.AddParameter("@creater", SqlDbType.UniqueIdentifier, ParameterDirection.Input, user);
                sd.AddParameter("@isAdmin", SqlDbType.Bit, ParameterDirection.Input, isAdmin); 
                using (DataTable dt = sd.ExecuteCommandDataTable())
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        ClassificationInfoStruct cis = new ClassificationInfoStruct();
                        cis.classID = (Guid)dr["classID"];
                        cis.name = dr["name"].ToString();
                        cis.parentID = (Guid)dr["parentID"];
                        cis.qGroup = QuestionGroupType.QGT_CUSTOM;
                        cis.qcGroup = qcGroup;
                        cis.isPrivate= (bool)dr["isPrivate"];
                        cis.nodeowner = (Guid)dr["owner"];
                        cis.creater = dr["uName"].ToString().Trim();
                        cisl.Add(cis);
                    }
                }
                return;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 获取节点名字
        /// </summary>
        public void GetClassName(Guid cID,ref string Name)
        {
            SqlData sd = new SqlData();
            try
            {
                sd.CustomConnecionString = m_examDataConnectionString;
                sd.CreateCommand("GetClassName");
                sd.AddParameter("@classID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, cID);
                using (DataTable dt = sd.ExecuteCommandDataTable())
                {
                    // An unknown ID does not throw; the name is set to the placeholder "[未知节点]"
                    // instead.
                    if (dt.Rows.Count == 0)
                    {
                        Name = "[未知节点]";
                    }
                    else
                    {
                        // If more than one row comes back, only the first row's NAME is used.
                        Name = dt.Rows[0]["NAME"].ToString();
                    }
                }
                return;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                sd.Close();
            }
        }

        /// <summary>
        /// 获取节点数据
        /// </summary>
        public void GetClass(ref List<ClassificationInfoStruct> cisl,Guid user,bool isAdmin, Guid parentID)
        {
            SqlData sd = new SqlData();
            try
            {
                sd.CustomConnecionString = m_examDataConnectionString;
                cisl = new List<ClassificationInfoStruct>();
                sd.ShowProcessUI();
                sd.CreateCommand("GetClass");
                sd.AddParameter("@parentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, parentID);
                sd.AddParameter("@creater", SqlDbType.UniqueIdentifier, ParameterDirection.Input, user);
                sd.AddParameter("@isAdmin", SqlDbType.Bit, ParameterDirection.Input, isAdmin);
                using (DataTable dt = sd.ExecuteCommandDataTable())
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        ClassificationInfoStruct cis = new ClassificationInfoStruct();
                        cis.classID = (Guid)dr["classID"];
                        cis.name = dr["name"].ToString();
                        // parentID is copied from the argument, since every row was fetched as its
                        // child; qGroup is read per row and unboxed straight to QuestionGroupType,
                        // so the column's boxed type must match the enum's underlying type or the
                        // cast throws.
                        cis.parentID = parentID;
                        cis.qGroup = (QuestionGroupType)dr["qGroup"];
                        cis.isPrivate = (bool)dr["isPrivate"];
                        cis.nodeowner = (Guid)dr["owner"];
                        cis.creater = dr["uName"].ToString().Trim();
                        cisl.Add(cis);
                    }
                }
                return;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 获取指定节点的父节点 
        /// </summary>
        public Guid GetParentID(Guid classID)
        {
            SqlData sd = new SqlData();
            try
            {
                sd.CustomConnecionString = m_examDataConnectionString;
                // The parent is read with a direct query instead of a stored procedure, with the
                // ID's text placed in quotes in the WHERE clause.
                using (DataTable dt = sd.ExecuteTSqlDataTable("SELECT PARENTID FROM Classification WHERE CLASSID='" + classID.ToString() + "'"))
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Returning from inside the using and try still disposes the table and
                        // runs the finally Close before the value reaches the caller.
                        return (Guid)dt.Rows[0]["PARENTID"];
                    }
                    else
                    {
                        // An unknown classID returns Guid.Empty, the same value as SuperBaseID, so
                        // this result alone cannot tell a missing node from one whose stored
                        // parent is Guid.Empty.
                        return Guid.Empty;
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                sd.Close();
            }
        }

        /// <summary>
        /// 更新节点信息
        /// </summary>
        public void UpdateClassName(Guid classID, string name, bool isPrivate)
        {
            SqlData sd = new SqlData();
            try
            {
                sd.CustomConnecionString = m_examDataConnectionString;
                sd.ShowProcessUI();
                // Name and private flag are always written together, so a caller changing only one
                // must pass the current value of the other.
                sd.CreateCommand("UpdateClassName");
                sd.AddParameter("@classID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                sd.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, name);
                sd.AddParameter("@private", SqlDbType.Bit, ParameterDirection.Input, isPrivate);
                sd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 更新节点父节点
        /// </summary>
        public void UpdateClassParent(Guid classID, Guid newParentID)
        {
            SqlData sd = new SqlData();
            try
            {
                sd.CustomConnecionString = m_examDataConnectionString;
                sd.ShowProcessUI();
                // Only the parent link changes; passing Guid.Empty gives the node the same parent
                // value the GetBaseClass calls ask for.
                sd.CreateCommand("UpdateClassParent");
                sd.AddParameter("@classID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                sd.AddParameter("@parentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, newParentID);
                sd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 删除节点
        /// </summary>
        public void DeleteClass(Guid classID)
        {
            // Here the connection string is passed to the SqlData constructor instead of being set
            // through CustomConnecionString as in the other methods.
            SqlData sd = new SqlData(m_examDataConnectionString);
            try
            {
                sd.ShowProcessUI();
                sd.CreateCommand("DeleteClass");
                sd.AddParameter("@classID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                sd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        #endregion
    }
}
