/*
 * Wraps a set of stored procedures, plus one hand-built query, that read monitoring rows from a
 * database whose connection string is given to the constructor. Each method hands its result back
 * through a ref DataTable. Every call follows the same path: it creates a new SqlData, shows a
 * progress UI, sets the stored connection string, builds a named command, adds input parameters,
 * executes it into a table, and in finally closes the UI and the connection. The Guid argument is
 * always sent upper-cased, as a table name. The overloads differ in what they add on top of it: a
 * state code, one column/value/operator filter or free WHERE text, and course (examsem, courseno)
 * or course-plus-teacher (CT) values.
 */
using System;
using System.Globalization;

using DataAccessLayer;
using System.Data;

namespace Monitor
{
    /// <summary>
    /// The only state is the connection string, so one instance can serve every query; each method
    /// builds and closes its own SqlData rather than sharing one.
    /// </summary>
    public class MonitorManager
    {
        /// <summary>
        /// Set once by the constructor and read by every query method; it stays empty only if the
        /// constructor is given an empty string.
        /// </summary>
        private string m_InfoDatabaseConString = "";

        /// <summary>
        /// The string is stored as given and not checked, so a bad connection string only shows up
        /// when the first query method runs.
        /// </summary>
        public MonitorManager(string dbConnectString)
        {
            this.m_InfoDatabaseConString = dbConnectString;
        }

        /// <summary>
        /// The finalizer only blanks the stored string when the object is collected; no connection
        /// is held here between calls, so nothing else needs releasing.
        /// </summary>
        ~MonitorManager()
        {
            m_InfoDatabaseConString = "";
        }

        /// <summary>
        /// Runs the GetMonitorInfo procedure with only the table name, so the result is not
        /// filtered by state, course or teacher; dt is replaced by whatever the procedure returns.
        /// </summary>
        public void GetMonitorInfo(Guid sID, ref DataTable dt)
        {
            // A fresh SqlData per call means no command, parameter list or connection carries over
            // from an earlier query.
            SqlData oSqlDataAccess = new SqlData();
            try
            {
                // Inside try so that, even if showing the progress UI fails, finally still calls
                // CloseProcessUI and Close.
                oSqlDataAccess.ShowProcessUI();
                // Points this SqlData at the database given to the constructor; every method here
                // does the same, so all queries go to one database.
                oSqlDataAccess.CustomConnecionString = m_InfoDatabaseConString;
                // The parameters added next belong to this named command, so CreateCommand must
                // come before any AddParameter call.
                oSqlDataAccess.CreateCommand("GetMonitorInfo");
                // Guid.ToString() gives 36 lowercase hex characters with hyphens, and ToUpper
                // makes the value match across calls, e.g. 3f2504e0-4f89-11d3-9a0c-0305e82c3301 is
                // sent as 3F2504E0-4F89-11D3-9A0C-0305E82C3301.
                oSqlDataAccess.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input,
                    sID.ToString().ToUpper());
                // dt is only assigned when execution succeeds; on an exception the caller's table
                // keeps its previous value.
                dt = oSqlDataAccess.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The progress UI is closed before the connection, on both success and failure,
                // which keeps the UI and the connection paired for every call.
                oSqlDataAccess.CloseProcessUI();
                oSqlDataAccess.Close();
            }
        }

        /// <summary>
        /// 获取监控信息-按课
        /// </summary>
        /// <param name="sID"></param>
        /// <param name="dt"></param>
        /// <param name="ti"></param>
        public void GetMonitorCourseInfo(Guid sID, ref DataTable dt, Student.CourseStudentInfo ti)
        {
            // Same flow as GetMonitorInfo, with the exam semester and course number from ti added
            // to narrow the result to one course; ti must not be null, or reading ti.examsem
            // throws inside try and the finally block still cleans up.
            SqlData oSqlDataAccess = new SqlData();
            try
            {
                oSqlDataAccess.ShowProcessUI();
                oSqlDataAccess.CustomConnecionString = m_InfoDatabaseConString;
                oSqlDataAccess.CreateCommand("GetMonitorInfoCourse");
                oSqlDataAccess.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input,
                    sID.ToString().ToUpper());
                // examsem goes as an Int parameter.
                oSqlDataAccess.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                // currentGroup is sent as @courseno with type SmallInt, so only values in
                // -32768..32767 fit that parameter.
                oSqlDataAccess.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                dt = oSqlDataAccess.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oSqlDataAccess.CloseProcessUI();
                oSqlDataAccess.Close();
            }
        }

        /// <summary>
        /// 获取监控信息-按CT
        /// </summary>
        /// <param name="sID"></param>
        /// <param name="dt"></param>
        /// <param name="ti"></param>
        public void GetMonitorCourseInfoCT(Guid sID, ref DataTable dt, Student.CourseStudentInfo ti)
        {
            // Extends the per-course query with the teacher from ti, sent as text through
            // ti.teacher.ToString(); ti.teacher must be non-null as well as ti.
            SqlData oSqlDataAccess = new SqlData();
            try
            {
                oSqlDataAccess.ShowProcessUI();
                oSqlDataAccess.CustomConnecionString = m_InfoDatabaseConString;
                oSqlDataAccess.CreateCommand("GetMonitorInfoCourseCT");
                oSqlDataAccess.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input,
                    sID.ToString().ToUpper());
                oSqlDataAccess.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                oSqlDataAccess.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                // Whatever ToString returns for the teacher value is what the procedure compares
                // against, so changing the teacher type changes the text sent here.
                oSqlDataAccess.AddParameter("@CT", SqlDbType.VarChar, ParameterDirection.Input, ti.teacher.ToString());
                dt = oSqlDataAccess.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oSqlDataAccess.CloseProcessUI();
                oSqlDataAccess.Close();
            }
        }

        /// <summary>
        /// Overload of GetMonitorInfo that also passes a state code, so callers pick between the
        /// unfiltered and state-filtered procedures by the arguments they supply.
        /// </summary>
        public void GetMonitorInfo(Guid sID, int State, ref DataTable dt)
        {
            SqlData oSqlDataAccess = new SqlData();
            try
            {
                oSqlDataAccess.ShowProcessUI();
                oSqlDataAccess.CustomConnecionString = m_InfoDatabaseConString;
                // A different procedure from the state-less overload; both take @TableName the
                // same way.
                oSqlDataAccess.CreateCommand("GetMonitorStateInfo");
                oSqlDataAccess.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input,
                    sID.ToString().ToUpper());
                // State is declared as int here but sent as SmallInt, so values outside
                // -32768..32767 do not fit the parameter.
                oSqlDataAccess.AddParameter("@State", SqlDbType.SmallInt, ParameterDirection.Input, State);
                dt = oSqlDataAccess.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oSqlDataAccess.CloseProcessUI();
                oSqlDataAccess.Close();
            }
        }

        /// <summary>
        /// 获取监控信息-按课
        /// </summary>
        /// <param name="sID"></param>
        /// <param name="State"></param>
        /// <param name="dt"></param>
        /// <param name="ti"></param>
        public void GetMonitorCourseInfo(Guid sID, int State, ref DataTable dt, Student.CourseStudentInfo ti)
        {
            // Combines the state filter with the course filter: table name, state, exam semester
            // and course number are all sent to one procedure.
            SqlData oSqlDataAccess = new SqlData();
            try
            {
                oSqlDataAccess.ShowProcessUI();
                oSqlDataAccess.CustomConnecionString = m_InfoDatabaseConString;
                // Parameter order below matches the other course overloads, with @State placed
                // before the course values.
                oSqlDataAccess.CreateCommand("GetMonitorStateInfoCourse");
                oSqlDataAccess.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input,
                    sID.ToString().ToUpper());
                oSqlDataAccess.AddParameter("@State", SqlDbType.SmallInt, ParameterDirection.Input, State);
                oSqlDataAccess.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                oSqlDataAccess.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                dt = oSqlDataAccess.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oSqlDataAccess.CloseProcessUI();
                oSqlDataAccess.Close();
            }
        }

        /// <summary>
        /// 获取监控信息-按CT
        /// </summary>
        /// <param name="sID"></param>
        /// <param name="State"></param>
        /// <param name="dt"></param>
        /// <param name="ti"></param>
        public void GetMonitorCourseInfoCT(Guid sID, int State, ref DataTable dt, Student.CourseStudentInfo ti)
        {
            // Adds the teacher value from ti on top of the state and course filters; it reads
            // ti.examsem, ti.currentGroup and ti.teacher, so all three must be set.
            SqlData oSqlDataAccess = new SqlData();
            try
            {
                oSqlDataAccess.ShowProcessUI();
                oSqlDataAccess.CustomConnecionString = m_InfoDatabaseConString;
                oSqlDataAccess.CreateCommand("GetMonitorStateInfoCourseCT");
                oSqlDataAccess.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input,
                    sID.ToString().ToUpper());
                oSqlDataAccess.AddParameter("@State", SqlDbType.SmallInt, ParameterDirection.Input, State);
                oSqlDataAccess.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                oSqlDataAccess.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                // As in the other CT overloads, the teacher is sent as VarChar text.
                oSqlDataAccess.AddParameter("@CT", SqlDbType.VarChar, ParameterDirection.Input, ti.teacher.ToString());
                dt = oSqlDataAccess.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oSqlDataAccess.CloseProcessUI();
                oSqlDataAccess.Close();
            }
        }

        /// <summary>
        /// Filters by one condition described by three strings: a column name, a value and an
        /// operator symbol, all passed to the procedure as VarChar and used by it to build the
        /// comparison.
        /// </summary>
        public void GetMonitorInfo(Guid sID, int State, string columnName, string columnValue, string symbol,
            ref DataTable dt)
        {
            SqlData oSqlDataAccess = new SqlData();
            try
            {
                oSqlDataAccess.ShowProcessUI();
                oSqlDataAccess.CustomConnecionString = m_InfoDatabaseConString;
                // The parameter names here are lowercase (@state), unlike @State in the state-only
                // overloads, and each procedure is called with its own spelling.
                oSqlDataAccess.CreateCommand("GetMonitorStateInfoWhere");
                oSqlDataAccess.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input,
                    sID.ToString().ToUpper());
                // The same int State is narrowed to SmallInt as in the other state overloads.
                oSqlDataAccess.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                oSqlDataAccess.AddParameter("@columnName", SqlDbType.VarChar, ParameterDirection.Input, columnName);
                oSqlDataAccess.AddParameter("@columnValue", SqlDbType.VarChar, ParameterDirection.Input, columnValue);
                oSqlDataAccess.AddParameter("@symbol", SqlDbType.VarChar, ParameterDirection.Input, symbol);
                dt = oSqlDataAccess.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oSqlDataAccess.CloseProcessUI();
                oSqlDataAccess.Close();
            }
        }

        /// <summary>
        /// Takes a ready-made WHERE text instead of a single column condition; the string is passed
        /// through unchanged as one VarChar parameter.
        /// </summary>
        public void GetMonitorInfo(Guid sID, int State, string where, ref DataTable dt)
        {
            SqlData oSqlDataAccess = new SqlData();
            try
            {
                oSqlDataAccess.ShowProcessUI();
                oSqlDataAccess.CustomConnecionString = m_InfoDatabaseConString;
                oSqlDataAccess.CreateCommand("GetMonitorStateInfoWhereSearch");
                oSqlDataAccess.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input,
                    sID.ToString().ToUpper());
                oSqlDataAccess.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                // Nothing here checks or rewrites the where text; the procedure receives exactly
                // what the caller built, including an empty or null string.
                oSqlDataAccess.AddParameter("@where", SqlDbType.VarChar, ParameterDirection.Input, where);
                dt = oSqlDataAccess.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oSqlDataAccess.CloseProcessUI();
                oSqlDataAccess.Close();
            }
        }

        /// <summary>
        /// 获取监控信息-单条件组合查询,按课
        /// </summary>
        /// <param name="sID"></param>
        /// <param name="State"></param>
        /// <param name="columnName"></param>
        /// <param name="columnValue"></param>
        /// <param name="symbol"></param>
        /// <param name="dt"></param>
        /// <param name="ti"></param>
        public void GetMonitorCourseInfo(Guid sID, int State, string columnName, string columnValue, string symbol, ref DataTable dt, Student.CourseStudentInfo ti)
        {
            // Single-condition filter limited to one course: column, value and operator plus
            // examsem and courseno from ti.
            SqlData oSqlDataAccess = new SqlData();
            try
            {
                oSqlDataAccess.ShowProcessUI();
                oSqlDataAccess.CustomConnecionString = m_InfoDatabaseConString;
                // Each procedure name pairs with a fixed parameter set, so adding or removing a
                // parameter here must match the procedure's definition.
                oSqlDataAccess.CreateCommand("GetMonitorStateInfoWhereCourse");
                oSqlDataAccess.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                oSqlDataAccess.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                oSqlDataAccess.AddParameter("@columnName", SqlDbType.VarChar, ParameterDirection.Input, columnName);
                oSqlDataAccess.AddParameter("@columnValue", SqlDbType.VarChar, ParameterDirection.Input, columnValue);
                oSqlDataAccess.AddParameter("@symbol", SqlDbType.VarChar, ParameterDirection.Input, symbol);
                oSqlDataAccess.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                oSqlDataAccess.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                dt = oSqlDataAccess.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oSqlDataAccess.CloseProcessUI();
                oSqlDataAccess.Close();
            }
        }

        /// <summary>
        /// 获取监控信息-单条件组合查询,按CT
        /// </summary>
        /// <param name="sID"></param>
        /// <param name="State"></param>
        /// <param name="columnName"></param>
        /// <param name="columnValue"></param>
        /// <param name="symbol"></param>
        /// <param name="dt"></param>
        /// <param name="ti"></param>
        public void GetMonitorCourseInfoCT(Guid sID, int State, string columnName, string columnValue, string symbol, ref DataTable dt, Student.CourseStudentInfo ti)
        {
            // Same single-condition, per-course query with the teacher from ti added as @CT text.
            SqlData oSqlDataAccess = new SqlData();
            try
            {
                oSqlDataAccess.ShowProcessUI();
                oSqlDataAccess.CustomConnecionString = m_InfoDatabaseConString;
                // Chosen over GetMonitorStateInfoWhereCourse only by the CT suffix; the extra @CT
                // parameter is the sole difference.
                oSqlDataAccess.CreateCommand("GetMonitorStateInfoWhereCourseCT");
                oSqlDataAccess.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                oSqlDataAccess.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                oSqlDataAccess.AddParameter("@columnName", SqlDbType.VarChar, ParameterDirection.Input, columnName);
                oSqlDataAccess.AddParameter("@columnValue", SqlDbType.VarChar, ParameterDirection.Input, columnValue);
                oSqlDataAccess.AddParameter("@symbol", SqlDbType.VarChar, ParameterDirection.Input, symbol);
                oSqlDataAccess.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                oSqlDataAccess.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                oSqlDataAccess.AddParameter("@CT", SqlDbType.VarChar, ParameterDirection.Input, ti.teacher.ToString());
                dt = oSqlDataAccess.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oSqlDataAccess.CloseProcessUI();
                oSqlDataAccess.Close();
            }
        }

        /// <summary>
        /// 获取监控信息-多条件组合查询,按课
        /// </summary>
        /// <param name="sID"></param>
        /// <param name="State"></param>
        /// <param name="where"></param>
        /// <param name="dt"></param>
        /// <param name="ti"></param>
        public void GetMonitorCourseInfo(Guid sID, int State, string where, ref DataTable dt, Student.CourseStudentInfo ti)
        {
            // Passes caller-built WHERE text together with state, exam semester and course number.
            SqlData oSqlDataAccess = new SqlData();
            try
            {
                oSqlDataAccess.ShowProcessUI();
                oSqlDataAccess.CustomConnecionString = m_InfoDatabaseConString;
                // Pairs with the CT variant below, which differs only by adding @CT.
                oSqlDataAccess.CreateCommand("GetMonitorStateInfoWhereCourseSearch");
                oSqlDataAccess.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                oSqlDataAccess.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                oSqlDataAccess.AddParameter("@where", SqlDbType.VarChar, ParameterDirection.Input, where);
                oSqlDataAccess.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                oSqlDataAccess.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                dt = oSqlDataAccess.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oSqlDataAccess.CloseProcessUI();
                oSqlDataAccess.Close();
            }
        }

        /// <summary>
        /// 获取监控信息-多条件组合查询,按CT
        /// </summary>
        /// <param name="sID"></param>
        /// <param name="State"></param>
        /// <param name="where"></param>
        /// <param name="dt"></param>
        /// <param name="ti"></param>
        public void GetMonitorCourseInfoCT(Guid sID, int State, string where, ref DataTable dt, Student.CourseStudentInfo ti)
        {
            // Combines free WHERE text, state, course and teacher, the widest filter set in this
            // class.
            SqlData oSqlDataAccess = new SqlData();
            try
            {
                oSqlDataAccess.ShowProcessUI();
                oSqlDataAccess.CustomConnecionString = m_InfoDatabaseConString;
                // All six parameters below must be present for this procedure; ti supplies the
                // last three.
                oSqlDataAccess.CreateCommand("GetMonitorStateInfoWhereCourseSearchCT");
                oSqlDataAccess.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                oSqlDataAccess.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                oSqlDataAccess.AddParameter("@where", SqlDbType.VarChar, ParameterDirection.Input, where);
                oSqlDataAccess.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                oSqlDataAccess.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                oSqlDataAccess.AddParameter("@CT", SqlDbType.VarChar, ParameterDirection.Input, ti.teacher.ToString());
                dt = oSqlDataAccess.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oSqlDataAccess.CloseProcessUI();
                oSqlDataAccess.Close();
            }
        }

        /// <summary>
        /// 获取超过平均分的考生
        /// </summary>
        /// <param name="solutionID"></param>
        /// <param name="columnValue"></param>
        /// <param name="cuStuNumber"></param>
        /// <param name="papernum"></param>
        /// <param name="dt"></param>
        public void GetMonitorResult(Guid solutionID, string columnValue, string cuStuNumber, string papernum, ref DataTable dt)
        {
            // Unlike the other methods, this one builds its SQL text here and runs it with
            // ExecuteTSqlDataTable instead of calling a stored procedure.
            SqlData oSqlDataAccess = new SqlData();
            try
            {
                oSqlDataAccess.ShowProcessUI();
                oSqlDataAccess.CustomConnecionString = m_InfoDatabaseConString;
                // The upper-cased Guid becomes the name of the table joined as b, written in
                // square brackets in the query below.
                string athenaTable = solutionID.ToString().ToUpper();
                decimal minScore;
                // columnValue must parse as a number in invariant culture, e.g. "1,200.5" gives
                // 1200.5; text such as "abc" raises ArgumentException, which passes through the
                // catch while finally still closes the UI and connection.
                if (!decimal.TryParse(columnValue, NumberStyles.Number, CultureInfo.InvariantCulture, out minScore))
                    throw new ArgumentException("columnValue");
                // The parsed score is written back with invariant formatting, so 1200.5 appears as
                // 1200.5 regardless of the machine's locale. The two string values are turned into
                // empty strings when null and have each single quote doubled, e.g. O'Brien becomes
                // O''Brien, so the value stays inside its quoted literal. Rows keep scores at or
                // above the minimum, exclude the given student number, and match the paper number.
                string sql = string.Format(@"SELECT a.studentNumber,Student.name,a.Score,b.HandleScore,b.PaperNum,b.ClientIP, b.ClientName,b.ClientVersion,a.Sequence,b.Remark,a.ID FROM Session a INNER JOIN [{0}] b ON a.ID = b.ID INNER JOIN Student ON a.studentNumber = Student.studentNumber WHERE a.Score >={1} AND a.studentNumber <> '{2}' AND b.PaperNum = '{3}'", athenaTable, minScore.ToString(CultureInfo.InvariantCulture), (cuStuNumber ?? "").Replace("'", "''"), (papernum ?? "").Replace("'", "''"));
                // The column order in the SELECT fixes the column order of dt, so callers reading
                // columns by position depend on this list.
                dt = oSqlDataAccess.ExecuteTSqlDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oSqlDataAccess.CloseProcessUI();
                oSqlDataAccess.Close();
            }
        }

        /// <summary>
        /// 组合查询监考信息
        /// </summary>
        /// <param name="sID">Guid</param>
        /// <param name="where">sql条件</param>
        /// <param name="sDT">datatable返回结果</param>
        public void MonitorSearch(System.Guid sID, string where, ref DataTable sDT)
        {
            // Same flow as the other methods, with the variable named sqldDataAccess and types
            // written with full namespaces; only the table name and WHERE text are sent.
            SqlData sqldDataAccess = new SqlData();
            try
            {
                sqldDataAccess.ShowProcessUI();
                sqldDataAccess.CustomConnecionString = m_InfoDatabaseConString;
                // A separate compound-search procedure that takes no state, course or teacher
                // values.
                sqldDataAccess.CreateCommand("MonitorCompoundSearch");
                sqldDataAccess.AddParameter("@TableName", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, sID.ToString().ToUpper());
                sqldDataAccess.AddParameter("@where", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, where);
                sDT = sqldDataAccess.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this wraps the failure in a new System.Exception that
                // carries only the message, so callers see that type rather than the original
                // exception type.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs after the wrapped exception is thrown as well, so the connection is closed
                // on both paths.
                sqldDataAccess.CloseProcessUI();
                sqldDataAccess.Close();
            }
        }
    }
}
