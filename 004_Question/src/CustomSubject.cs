/*
 * Reads and creates custom subject rows in a CUSTOMSUBJECT table. The static methods work against
 * a server database through SqlData and take a connection string on each call. The instance
 * methods work against a local SQLite database through SQLiteData and reuse the connection string
 * and code given to the constructor. Each method creates its own data object and closes it in
 * finally, so no connection outlives a call, and query exceptions reach the caller after that
 * close. Every reader maps the columns the same way: QCGID, QCGGROUP, QCGNAME and QCGSHOW go into
 * CSI_ID, CSI_Index, CSI_Name and CSI_Show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataAccessLayer;

namespace Question
{
    /// <summary>
    /// 自定义科目操作类
    /// </summary>
    public class CustomSubject
    {
        /// <summary>
        /// Connection string for the local SQLite database, used only by the two instance methods.
        /// </summary>
        string m_LocalDBConString;

        /// <summary>
        /// Second value handed to SQLiteData together with the connection string; it is stored
        /// unchanged.
        /// </summary>
        string m_LocalDBcode;

        public CustomSubject(string localDBConString, string localDBCode)
        {
            m_LocalDBConString = localDBConString;
            m_LocalDBcode = localDBCode;
        }

        /// <summary>
        /// 获取已有的自定义科目数量
        /// </summary>
        public static void GetHasCustomSubjectCount(String conString, ref int hasCount)
        {
            SqlData myData = new SqlData();
            // Reset before the query, so a table with no row back, or a call that throws before
            // the read, leaves 0 rather than the caller's old value.
            hasCount = 0;
            try
            {
                myData.CustomConnecionString = conString;
                using (DataTableReader reader = myData.ExecuteTSqlDataTableReader(@"SELECT COUNT(*) FROM CustomSubject"))
                    if (reader.Read())
                    {
                        // The single row's first column holds the count, which SQL Server returns
                        // as int, so a direct unboxing cast to Int32 works.
                        hasCount = (Int32)reader[0];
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
        /// 自定义科目列表
        /// </summary>
        public static void GetCustomSubjectList(string conString, ref List<CustomSubjectInfo> csil)
        {
            SqlData myData = new SqlData();
            // A new list is assigned through ref before the query, so the caller's old list is
            // always replaced, even when the table is empty.
            csil = new List<CustomSubjectInfo>();
            try
            {
                myData.CustomConnecionString = conString;
                using (DataTable dt = myData.ExecuteTSqlDataTable(@"SELECT * FROM CUSTOMSUBJECT ORDER BY QCGGROUP"))
                {
                    CustomSubjectInfo csi = new CustomSubjectInfo();
                    foreach (DataRow row in dt.Rows)
                    {
                        // A fresh object per row keeps each list entry separate; the object
                        // created before the loop is only overwritten.
                        csi = new CustomSubjectInfo();
                        csi.CSI_ID = (Guid)row["QCGID"];
                        // QCGGROUP is parsed from its text form, so any integer column type works
                        // as long as the value fits Int16 (-32768 to 32767); a NULL turns into an
                        // empty string and the parse throws.
                        csi.CSI_Index = Int16.Parse(row["QCGGROUP"].ToString());
                        csi.CSI_Name = row["QCGNAME"].ToString();
                        csi.CSI_Show = row["QCGSHOW"].ToString();
                        csil.Add(csi);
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
        /// 创建自定义科目
        /// </summary>
        public static void CreateCustomSubject(string conString, ref CustomSubjectInfo csi)
        {
            SqlData myData = new SqlData();
            try
            {
                myData.CustomConnecionString = conString;
                // Runs the CreateCustomSubject stored procedure with ID, name and show text only;
                // CSI_Index is not sent, and csi is not changed even though it is passed by ref.
                myData.CreateCommand("CreateCustomSubject");
                myData.AddParameter("@qcgID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, csi.CSI_ID);
                myData.AddParameter("@qcgName", SqlDbType.VarChar, ParameterDirection.Input, csi.CSI_Name);
                myData.AddParameter("@qcgShow", SqlDbType.VarChar, ParameterDirection.Input, csi.CSI_Show);
                myData.ExecuteCommand();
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
        /// 获取已有的自定义科目总表
        /// </summary>
        public void GetLocalHasCustomSubjectList(ref List<CustomSubjectInfo> csil,int Max)
        {
            // Built from the values stored by the constructor, so this method needs no connection
            // argument.
            SQLiteData myData = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            csil = new List<CustomSubjectInfo>();
            try
            {
                
                // Same mapping as GetCustomSubjectList, but it reads the local SQLite table and
                // returns every row of it in QCGGROUP order.
                using (DataTable dt = myData.ExecuteTSqlDataTable(@"SELECT * FROM CUSTOMSUBJECT ORDER BY QCGGROUP"))
                {
                    CustomSubjectInfo csi = new CustomSubjectInfo();
                    foreach (DataRow row in dt.Rows)
                    {
                        csi = new CustomSubjectInfo();
                        csi.CSI_ID = (Guid)row["QCGID"];
                        csi.CSI_Index = Int16.Parse(row["QCGGROUP"].ToString());
                        csi.CSI_Name = row["QCGNAME"].ToString();
                        csi.CSI_Show = row["QCGSHOW"].ToString();
                        csil.Add(csi);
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
        /// 获取已有的自定义科目总表
        /// </summary>
        public static void GetHasCustomSubjectList(String conString, ref List<CustomSubjectInfo> csil, int Max)
        {
            SqlData myData = new SqlData();
            csil = new List<CustomSubjectInfo>();
            try
            {
                myData.CustomConnecionString = conString;
                // Max is placed into the SQL text: with Max = 5 the text reads SELECT TOP 5 * FROM
                // CUSTOMSUBJECT ORDER BY QCGGROUP, returning at most five rows in group order, and
                // with Max = 0 the list stays empty.
                using (DataTable dt = myData.ExecuteTSqlDataTable(@"SELECT TOP " + Max.ToString() + " * FROM CUSTOMSUBJECT ORDER BY QCGGROUP"))
                {
                    CustomSubjectInfo csi = new CustomSubjectInfo();
                    foreach (DataRow row in dt.Rows)
                    {
                        csi = new CustomSubjectInfo();
                        csi.CSI_ID = (Guid)row["QCGID"];
                        csi.CSI_Index = Int16.Parse(row["QCGGROUP"].ToString());
                        csi.CSI_Name = row["QCGNAME"].ToString();
                        csi.CSI_Show = row["QCGSHOW"].ToString();
                        csil.Add(csi);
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
        /// 获取已有的自定义科目列表信息
        /// </summary>
        public static void GetCustomSubjectInfo(string conString, Int16 csIndex, ref CustomSubjectInfo csi)
        {
            SqlData myData = new SqlData();
            // csi is replaced before the query; when no row has the given QCGGROUP, the caller
            // receives this default object.
            csi = new CustomSubjectInfo();
            try
            {
                myData.CustomConnecionString = conString;
                // csIndex = 3 gives WHERE QCGGROUP=3; if several rows share that group, only the
                // first row returned is used.
                using (DataTable dt = myData.ExecuteTSqlDataTable(@"SELECT * FROM CUSTOMSUBJECT WHERE QCGGROUP=" + csIndex.ToString()))
                {
                    if (dt.Rows.Count > 0)
                    {
                        csi.CSI_ID = (Guid)dt.Rows[0]["QCGID"];
                        csi.CSI_Index = Int16.Parse(dt.Rows[0]["QCGGROUP"].ToString());
                        csi.CSI_Name = dt.Rows[0]["QCGNAME"].ToString();
                        csi.CSI_Show = dt.Rows[0]["QCGSHOW"].ToString();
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
        /// 获取已有的自定义科目列表信息
        /// </summary>
        public void GetLocalCustomSubjectInfo(Int16 csIndex, ref CustomSubjectInfo csi)
        {
            SQLiteData myData = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            csi = new CustomSubjectInfo();
            try
            {
                // Same lookup as GetCustomSubjectInfo, run against the local SQLite table with the
                // constructor's connection values.
                using (DataTable dt = myData.ExecuteTSqlDataTable(@"SELECT * FROM CUSTOMSUBJECT WHERE QCGGROUP=" + csIndex.ToString()))
                {
                    if (dt.Rows.Count > 0)
                    {
                        csi.CSI_ID = (Guid)dt.Rows[0]["QCGID"];
                        csi.CSI_Index = Int16.Parse(dt.Rows[0]["QCGGROUP"].ToString());
                        csi.CSI_Name = dt.Rows[0]["QCGNAME"].ToString();
                        csi.CSI_Show = dt.Rows[0]["QCGSHOW"].ToString();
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
    }
}
