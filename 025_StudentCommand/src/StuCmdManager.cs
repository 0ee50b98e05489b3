/*
 * Wraps four database commands over student command records: adding a batch, reading them for one
 * student and solution, deleting them, and marking one as finished. StuCmdManager keeps only a
 * connection string given to its constructor. Each method builds a fresh DataAccessLayer.SqlData,
 * points it at that string, names a command, binds input parameters and runs it, then closes the
 * process UI and the SqlData in a finally block. Rows read back become StudentCmd values, the same
 * struct the batch insert takes. Failures reach callers as a plain Exception carrying the original
 * message.
 */
using System;
using System.Collections.Generic;

namespace StudentCommand
{
    /// <summary>
    /// 学习机命令管理类
    /// </summary>
    public class StuCmdManager
    {
        /// <summary>
        /// Set by the constructor and copied into every SqlData the four methods create; no method
        /// checks its value before handing it on.
        /// </summary>
        string m_InfoDatabaseConString = null;
        /// <summary>
        /// 初始化学习机数据库连接字符串
        /// </summary>
        /// <param name="infoDBConString"></param>
        public StuCmdManager(string infoDBConString)
        {
            m_InfoDatabaseConString = infoDBConString;
        }
        /// <summary>
        /// 消除连接字符串
        /// </summary>
        ~StuCmdManager()
        {
            // Runs when the garbage collector finalizes the instance and only replaces this
            // object's field with an empty string.
            m_InfoDatabaseConString = "";
        }
        /// <summary>
        /// 添加学生命令（批量）
        /// </summary>
        /// <param name="sclist"></param>
        public void AddStudentCommand(List<StudentCmd> sclist)
        {
            // One SqlData and one command serve the whole batch: the parameters are declared once
            // with initial values, then each element overwrites them before its own execution.
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = this.m_InfoDatabaseConString;
                sd.ShowProcessUI("正在处理...");
                sd.CreateCommand("StudentCommand_Add");
                sd.AddParameter("@studentNumber", System.Data.SqlDbType.VarChar,
                    System.Data.ParameterDirection.Input, "0");
                sd.AddParameter("@solutionID", System.Data.SqlDbType.UniqueIdentifier,
                    System.Data.ParameterDirection.Input, new Guid());
                sd.AddParameter("@questionID", System.Data.SqlDbType.UniqueIdentifier,
                    System.Data.ParameterDirection.Input, new Guid());
                sd.AddParameter("@destination", System.Data.SqlDbType.VarChar,
                    System.Data.ParameterDirection.Input, "");
                sd.AddParameter("@commandName", System.Data.SqlDbType.VarChar,
                    System.Data.ParameterDirection.Input, "重播听力");
                sd.AddParameter("@commandArgument", System.Data.SqlDbType.VarChar,
                    System.Data.ParameterDirection.Input, "-r");
                sd.AddParameter("@sameState", System.Data.SqlDbType.Bit,
                    System.Data.ParameterDirection.Input, 1);
                // Each element causes one ExecuteCommand call, so a list of three entries sends
                // three separate executions. An empty list executes nothing but still shows and
                // closes the process UI. @sameState is never edited in the loop, so it goes out as
                // 1 for every element.
                foreach(StudentCmd sc in sclist)
                {
                    sd.EditParameter("@studentNumber", System.Data.SqlDbType.VarChar,
                        System.Data.ParameterDirection.Input, sc.SC_StudentNumber);
                    sd.EditParameter("@solutionID", System.Data.SqlDbType.UniqueIdentifier,
                        System.Data.ParameterDirection.Input, sc.SC_SolutionID);
                    sd.EditParameter("@questionID", System.Data.SqlDbType.UniqueIdentifier,
                        System.Data.ParameterDirection.Input, sc.SC_QuestionID);
                    sd.EditParameter("@destination", System.Data.SqlDbType.VarChar,
                        System.Data.ParameterDirection.Input, sc.SC_Destination);
                    sd.EditParameter("@commandName", System.Data.SqlDbType.VarChar,
                        System.Data.ParameterDirection.Input, sc.SC_CommandName);
                    sd.EditParameter("@commandArgument", System.Data.SqlDbType.VarChar,
                        System.Data.ParameterDirection.Input, sc.SC_CommandArgument);

                    // An exception here stops the loop at that element; elements already executed
                    // are not reversed by this method.
                    sd.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception holding only the message text, so callers cannot
                // catch by the original exception type.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure alike, so the UI and the SqlData are closed even
                // when one element fails midway.
                sd.CloseProcessUI();
                sd.Close();
            }
        }
        /// <summary>
        /// 查询学生命令
        /// </summary>
        /// <param name="sclist"></param>
        /// <param name="studentNumber"></param>
        /// <param name="solutionID"></param>
        public void SelectStudentCommand(ref List<StudentCmd> sclist, string studentNumber, Guid solutionID)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = this.m_InfoDatabaseConString;
                sd.CreateCommand("StudentCommand_Select");
                sd.AddParameter("@studentNumber", System.Data.SqlDbType.VarChar,
                    System.Data.ParameterDirection.Input, studentNumber);
                sd.AddParameter("@solutionID", System.Data.SqlDbType.UniqueIdentifier,
                    System.Data.ParameterDirection.Input, solutionID);
                // @finished is sent as 0 on every call, and each record built below is likewise
                // given SC_Finished 0.
                sd.AddParameter("@finished", System.Data.SqlDbType.Bit,
                    System.Data.ParameterDirection.Input, 0);

                // The table is disposed when this block ends. Records are appended to the caller's
                // list, which is not cleared first, so any entries already in it stay ahead of the
                // new ones.
                using (System.Data.DataTable dt = sd.ExecuteCommandDataTable())
                {
                    foreach(System.Data.DataRow dr in dt.Rows)
                    {
                        StudentCmd sc = new StudentCmd();
                        // ID is read through its text form: a cell holding 42 becomes "42" and
                        // then SC_Num 42. Text that is not an integer makes int.Parse throw, and
                        // the catch below turns that into a plain Exception.
                        sc.SC_Num                   = int.Parse(dr["ID"].ToString());
                        // Student number and solution are copied from the arguments rather than
                        // read from the row.
                        sc.SC_StudentNumber         = studentNumber;
                        sc.SC_SolutionID            = solutionID;
                        // The GUID is rebuilt from the cell's text, so the column must hold a
                        // value whose string form Guid can parse.
                        sc.SC_QuestionID            = new Guid(dr["QuestionID"].ToString());
                        sc.SC_Destination           = dr["Destination"].ToString();
                        sc.SC_CommandName           = dr["CommandName"].ToString();
                        sc.SC_CommandArgument       = dr["CommandArgument"].ToString();
                        sc.SC_Finished              = 0;

                        sclist.Add(sc);
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }
        /// <summary>
        /// 删除学生命令
        /// </summary>
        /// <param name="studentNumber"></param>
        /// <param name="solutionID"></param>
        public void DeleteStudentCommand(string studentNumber, Guid solutionID)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = this.m_InfoDatabaseConString;
                // Only student number and solution are passed, with no question ID, unlike the
                // update below, which also names the question.
                sd.CreateCommand("StudentCommand_Delete");
                sd.AddParameter("@studentNumber", System.Data.SqlDbType.VarChar,
                    System.Data.ParameterDirection.Input, studentNumber);
                sd.AddParameter("@solutionID", System.Data.SqlDbType.UniqueIdentifier,
                    System.Data.ParameterDirection.Input, solutionID);
                sd.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }
        /// <summary>
        /// 更新命令执行完成状态
        /// </summary>
        /// <param name="studentNumber"></param>
        /// <param name="solutionID"></param>
        /// <param name="questionID"></param>
        public void UpdateStuCommandFinished(string studentNumber, Guid solutionID, Guid questionID)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = this.m_InfoDatabaseConString;
                // Sends @finished as 1 for a single student, solution and question, the
                // counterpart of the 0 that the select always sends.
                sd.CreateCommand("StudentCommand_Update");
                sd.AddParameter("@studentNumber", System.Data.SqlDbType.VarChar,
                    System.Data.ParameterDirection.Input, studentNumber);
                sd.AddParameter("@solutionID", System.Data.SqlDbType.UniqueIdentifier,
                    System.Data.ParameterDirection.Input, solutionID);
                sd.AddParameter("@questionID", System.Data.SqlDbType.UniqueIdentifier,
                    System.Data.ParameterDirection.Input, questionID);
                sd.AddParameter("@finished", System.Data.SqlDbType.Bit,
                    System.Data.ParameterDirection.Input, 1);
                sd.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }
    }
    /// <summary>
    /// A value type marked for runtime serialization. A StudentCmd taken from a list or a foreach
    /// is a copy, so changing its fields does not change the stored entry unless it is written
    /// back. SC_Finished is an int here, while the commands above pass the finished flag as a Bit
    /// of 0 or 1.
    /// </summary>
    [Serializable]
    public struct StudentCmd
    {
        /// <summary>
        /// 命令ID
        /// </summary>
        public int SC_Num;
        /// <summary>
        /// 命令发起的学生编号
        /// </summary>
        public String SC_StudentNumber;
        /// <summary>
        /// 课堂ID
        /// </summary>
        public Guid SC_SolutionID;
        /// <summary>
        /// 题目ID
        /// </summary>
        public Guid SC_QuestionID;
        /// <summary>
        /// 目的地（文件、Email、FTPPath）
        /// </summary>
        public String SC_Destination;
        /// <summary>
        /// 命令名称
        /// </summary>
        public String SC_CommandName;
        /// <summary>
        /// 命令参数名称
        /// </summary>
        public String SC_CommandArgument;
        /// <summary>
        /// 命令执行完毕
        /// </summary>
        public int SC_Finished;
    }
}
