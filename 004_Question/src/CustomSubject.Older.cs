/*
 * Reads and writes the CustomSubject table of custom question categories through a SqlData object,
 * with the connection string passed into every static method. Each method creates its own SqlData,
 * sets its connection string and runs one query or the CreateCustomSubject stored procedure. It
 * copies the results into ref parameters and closes the SqlData in a finally block, whether or not
 * the call throws. The list and single-lookup methods map the QCGID, QCGGROUP, QCGNAME and QCGSHOW
 * columns onto CustomSubjectInfo, with QCGGROUP serving as the category index used for ordering
 * and lookup.
 */
using System;
using System.Collections.Generic;
using DataAccessLayer;
using System.Data;

namespace Question
{
    /// <summary>
    /// 试题自定制分类管理
    /// </summary>
    public class CustomSubject
    {
        /// <summary>
        /// 获取自定制分类个数
        /// </summary>
        public static void GetHasCustomSubjectCount(string conString, ref int hasCount)
        {
            SqlData sd = new SqlData();
            // hasCount is zeroed before the query, so a caller sees 0 rather than a stale value
            // when no row is read, and also when the query throws after this point.
            hasCount = 0;
            try
            {

                sd.CustomConnecionString = conString;


                using (DataTableReader dtr = sd.ExecuteTSqlDataTableReader("SELECT COUNT(*) FROM CustomSubject"))
                {
                    if (dtr.Read())
                    {
                        // COUNT(*) comes back boxed as an int, so this unboxing cast matches it; a
                        // boxed value of any other numeric type would throw InvalidCastException
                        // here.
                        hasCount = (int)dtr[0];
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
        /// 创建自定制分类信息
        /// </summary>
        public static void CreateCustomSubject(string conString, ref CustomSubjectInfo csi)
        {
            SqlData sd = new SqlData();
            try
            {
                sd.CustomConnecionString = conString;
                // The stored procedure receives only the info's ID, name and show text; CSI_Index
                // is not sent from here.
                sd.CreateCommand("CreateCustomSubject");
                sd.AddParameter("@qcgID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, csi.CSI_ID);
                sd.AddParameter("@qcgName", SqlDbType.VarChar, ParameterDirection.Input, csi.CSI_Name);
                sd.AddParameter("@qcgShow", SqlDbType.VarChar, ParameterDirection.Input, csi.CSI_Show);
                sd.ExecuteCommand();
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
        /// 获取已存在的自定义分类
        /// </summary>
        public static void GetHasCustomSubjectList(string conString, ref List<CustomSubjectInfo> csil, int Max)
        {
            SqlData sd = new SqlData();
            // The ref list is replaced by a new empty list before the query, so the caller's
            // earlier list is dropped and an empty table yields an empty list, not null.
            csil = new List<CustomSubjectInfo>();

            try
            {
                sd.CustomConnecionString = conString;
                // Max is written into the TOP clause as text, so Max = 5 gives "SELECT TOP 5 *
                // FROM CUSTOMSUBJECT ORDER BY QCGGROUP", returning at most five categories in
                // ascending group order.
                using (DataTable dt = sd.ExecuteTSqlDataTable("SELECT TOP " + Max.ToString() + " * FROM CUSTOMSUBJECT ORDER BY QCGGROUP"))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        CustomSubjectInfo csi = new CustomSubjectInfo();
                        csi.CSI_ID = (Guid)dr["QCGID"];
                        // QCGGROUP passes through its string form into Int16.Parse, so a value
                        // outside -32768..32767, or a DBNull (whose text is empty), throws and
                        // aborts the whole list.
                        csi.CSI_Index = Int16.Parse(dr["QCGGROUP"].ToString());
                        csi.CSI_Name = dr["QCGNAME"].ToString();
                        csi.CSI_Show = dr["QCGSHOW"].ToString();
                        csil.Add(csi);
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
        /// 根据自定义分类索引获取该分类
        /// </summary>
        public static void GetCustomSubjectInfo(string conString, Int16 csIndex, ref CustomSubjectInfo csi)
        {
            SqlData sd = new SqlData();
            // csi is reset to a fresh CustomSubjectInfo first, so when no row has this index the
            // caller gets default field values instead of its old data.
            csi = new CustomSubjectInfo();

            try
            {
                sd.CustomConnecionString = conString;
                using (DataTable dt = sd.ExecuteTSqlDataTable("SELECT * FROM CUSTOMSUBJECT WHERE QCGGROUP=" + csIndex.ToString()))
                {
                    // If several rows share the same QCGGROUP, only the first returned row is
                    // used.
                    if (dt.Rows.Count > 0)
                    {

                        csi.CSI_ID = (Guid)dt.Rows[0]["QCGID"];
                        csi.CSI_Index = Int16.Parse(dt.Rows[0]["QCGGROUP"].ToString());
                        csi.CSI_Name = dt.Rows[0]["QCGNAME"].ToString();
                        csi.CSI_Show = dt.Rows[0]["QCGSHOW"].ToString();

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
    }


}
