/*
 * Reads exam monitoring data from SQL Server. Each public method creates its own SqlData, gives it
 * the connection string passed to the constructor, and shows a progress UI. It then runs either a
 * stored procedure or a composed SELECT and hands the rows back by assigning the ref DataTable.
 * The exam Guid, upper-cased, is passed as a table name, so each exam's monitor rows sit in a
 * table of their own. The progress UI and the connection are always closed in finally, whether the
 * query returned or threw.
 */
using System;
using System.Data;
using System.Globalization;
using DataAccessLayer;

namespace Monitor
{
    public class MonitorManager
    {
        /// <summary>
        /// SQLServer连接字符串
        /// </summary>
        private string m_InfoDatabaseConString;

        #region 构造和析构
        /// <summary>
        /// 初始化SQLServer数据库连接字符串
        /// </summary>
        public MonitorManager(string dbConnectString)
        {
            // Stored unchecked; every query method copies it into a new SqlData, so one instance
            // can serve many calls.
            m_InfoDatabaseConString = dbConnectString;
        }


        /// <summary>
        /// 终结对象
        /// </summary>
        ~MonitorManager()
        {
            // Only blanks the string; connections are never held between calls, since each method
            // closes its own SqlData.
            m_InfoDatabaseConString = "";
        }
        #endregion

        #region 全部查询
        /// <summary>
        /// 获取监视的数据信息 - 全部查询
        /// </summary>
        /// <param name="sID">考试的唯一标证</param>
        /// <param name="dt">监视的结果</param>
        public void GetMonitorInfo(Guid sID, ref DataTable dt)
        {
            SqlData sDate = new SqlData();

            try
            {
                // Shown before any setup, so the finally block below always has a progress UI to
                // close, even if CreateCommand or AddParameter throws.
                sDate.ShowProcessUI();
                sDate.CustomConnecionString = m_InfoDatabaseConString;
                sDate.CreateCommand("GetMonitorInfo");
                // Guid.ToString gives 36 hyphenated hex characters; ToUpper makes the table name
                // match in upper case.
                sDate.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());

                // dt is assigned only when execution returns, so on an exception the caller's
                // table is left as it was.
                dt = sDate.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                // Passes the failure to the caller after finally has run.
                throw e;
            }
            finally
            {
                sDate.CloseProcessUI();
                sDate.Close();
            }
        }
        #endregion


        /// <summary>
        /// 获取监视的数据信息 - 只按考生状态的查询
        /// </summary>
        /// <param name="sID">考试的唯一标证</param>
        /// <param name="State">需要查询的状态</param>
        /// <param name="dt">监视的结果</param>
        public void GetMonitorInfo(Guid sID, Int32 State, ref DataTable dt)
        {
            SqlData sDate = new SqlData();

            try
            {
                sDate.ShowProcessUI();
                sDate.CustomConnecionString = m_InfoDatabaseConString;
                sDate.CreateCommand("GetMonitorStateInfo");
                sDate.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                // Same table name as the first overload, plus the state filter sent as SmallInt.
                sDate.AddParameter("@State", SqlDbType.SmallInt, ParameterDirection.Input, State);

                dt = sDate.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sDate.CloseProcessUI();
                sDate.Close();
            }
        }


        /// <summary>
        /// 获取监视的数据信息 - 按考生状态为条件的动态值的查询
        /// </summary>
        /// <param name="sID">考试的唯一标证</param>
        /// <param name="State">需要查询的状态</param>
        /// <param name="dt">监视的结果</param>
        public void GetMonitorInfo(Guid sID, Int32 State, String columnName,String columnValue,String symbol,ref DataTable dt)
        {
            SqlData sDate = new SqlData();

            try
            {
                sDate.ShowProcessUI();
                sDate.CustomConnecionString = m_InfoDatabaseConString;
                // The column, value and comparison symbol go to the procedure as plain text; the
                // procedure decides how they form the condition.
                sDate.CreateCommand("GetMonitorStateInfoAutoWhere");
                sDate.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                sDate.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                sDate.AddParameter("@columnName", SqlDbType.VarChar, ParameterDirection.Input, columnName);
                sDate.AddParameter("@columnValue", SqlDbType.VarChar, ParameterDirection.Input, columnValue);
                sDate.AddParameter("@symbol", SqlDbType.VarChar, ParameterDirection.Input, symbol);

                dt = sDate.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sDate.CloseProcessUI();
                sDate.Close();
            }
        }
        /// <summary>
        /// 获取考生相似程序
        /// 考生成绩大于？，考生学号不等于当前学号，考生试卷编号等于当前考生的试卷编号
        /// </summary>
        /// <param name="solutionID"></param>
        /// <param name="columnValue"></param>
        /// <param name="cuStuNumber"></param>
        /// <param name="dt"></param>
        public void GetMonitorResult(Guid solutionID, String columnValue,String cuStuNumber,String papernum ,ref DataTable dt)
        {
            SqlData sDate = new SqlData();

            try
            {
                sDate.ShowProcessUI();
                sDate.CustomConnecionString = m_InfoDatabaseConString;

                decimal scoreValue;
                // A numeric value is inlined bare, otherwise quoted: "85" gives 85, "1,000" gives
                // 1000 because NumberStyles.Number allows group separators, "abc" gives 'abc', and
                // null fails parsing and becomes ''.
                String scoreText = decimal.TryParse(columnValue, NumberStyles.Number, CultureInfo.InvariantCulture, out scoreValue)
                    ? scoreValue.ToString(CultureInfo.InvariantCulture)
                    : "'" + EscapeSqlText(columnValue) + "'";

                // {0} is the per-exam table joined to Session on ID, {1} the minimum score, {2}
                // the student to exclude, {3} the paper number rows must share.
                String sql = "SELECT a.studentNumber,Student.name,a.Score,b.HandleScore,b.PaperNum,Student.college,Student.faculty,Student.class,b.ClientIP, b.ClientName,b.ClientVersion,a.Sequence,b.Remark,a.ID FROM Session a INNER JOIN [{0}] b ON a.ID = b.ID INNER JOIN Student ON a.studentNumber = Student.studentNumber WHERE a.Score >={1} AND a.studentNumber <> '{2}' AND b.PaperNum = '{3}'";
                // The student and paper numbers have their quotes doubled; a null one ends up as
                // an empty string between the quotes.
                sql = string.Format(sql, solutionID.ToString().ToUpper(), scoreText, EscapeSqlText(cuStuNumber), EscapeSqlText(papernum));

                // Run as a text command, so no CreateCommand or parameters are used here.
                dt = sDate.ExecuteTSqlDataTable(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sDate.CloseProcessUI();
                sDate.Close();
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static String EscapeSqlText(String value)
        {
            // Doubles each single quote, so a'b becomes a''b; null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }



        #region 复合查询
        /// <summary>
        /// 复合查询监控窗体数据库的信息
        /// </summary>
        /// <param name="sID">考试的唯一标证</param>
        /// <param name="where">Sql的查询条件语句</param>
        /// <param name="sDT">结果数据集</param>
        public void MonitorSearch(Guid sID, String where, ref DataTable sDT)
        {
            SqlData sDate = new SqlData();

            try
            {
                sDate.ShowProcessUI();
                sDate.CustomConnecionString = m_InfoDatabaseConString;
                sDate.CreateCommand("MonitorCompoundSearch");
                sDate.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                // The condition text is handed to the procedure exactly as given.
                sDate.AddParameter("@where", SqlDbType.VarChar, ParameterDirection.Input, where);

                sDT = sDate.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                // Only the message is carried over: the caller gets a plain Exception, without the
                // original type or an inner exception.
                throw new Exception(e.Message);
            }

            finally
            {
                // Progress UI closes before the connection, the same order as in every other
                // method.
                sDate.CloseProcessUI();
                sDate.Close();
            }
        }
        #endregion
    }
}
