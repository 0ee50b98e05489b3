/*
 * Wraps the information database's stored procedures for faculties and the majors grouped under
 * them, turning result rows into Faculty and Major objects and sending those objects' fields back
 * as procedure parameters. The only shared state is the connection string given to the
 * constructor. Every method opens its own SqlData, shows a progress UI, sets the connection
 * string, names a procedure, adds parameters, executes, and then closes both the progress UI and
 * the connection. Read methods either append to a list the caller supplies or overwrite the object
 * passed by ref. Add methods read back an @IsHas output flag and raise an error when the record
 * already exists.
 */
namespace TeacherManager
{
    using DataAccessLayer;
    using Encryption;
    using System;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// 定义 学院系组
    /// </summary>
    public class FacultyMajor
    {
        //信息数据库连接字符串
        private string m_InfoDatabaseConString;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="infoDBConString">信息数据库连接字符串</param>
        public FacultyMajor(string infoDBConString)
        {
            // Stored without checks; each method later copies it into its own SqlData, so a bad
            // string only fails when a method runs.
            m_InfoDatabaseConString = infoDBConString;
        }

        /// <summary>
        /// 方法 取得所有学院
        /// </summary>
        /// <param name="fyl">学院列表</param>
        public void FacultyGetAll(ref List<Faculty> fyl)
        {
            try
            {
                // A new SqlData per call, so no connection or command is shared between methods or
                // kept between calls.
                SqlData sd = new SqlData();
                sd.ShowProcessUI("获取学院...");
                // Set before the command is created and run, so the call goes to the database
                // passed to the constructor.
                sd.CustomConnecionString = m_InfoDatabaseConString;
                sd.CreateCommand("Faculty_GetAll");

                // The table is disposed when the block ends. Rows are appended to fyl without
                // clearing it, so items already in the list stay, a repeated call adds the same
                // faculties again, and an empty result leaves the list unchanged.
                using (DataTable dt = sd.ExecuteCommandDataTable())
                {
                    //创建新学院
                    Faculty fy;
                    // 加入学院列表
                    foreach (DataRow dr in dt.Rows)
                    {
                        fy = new Faculty();
                        // The ID column is turned into text and parsed back into a Guid; text that
                        // is not a valid GUID throws FormatException.
                        fy.ID = new Guid(dr["fi_ID"].ToString());
                        fy.ShortName = dr["fi_ShortName"].ToString();
                        fy.NameFor = dr["fi_Name"].ToString();
                        // A NULL sort number becomes an empty string through ToString, and
                        // int.Parse then throws FormatException.
                        fy.SortNum = int.Parse(dr["fi_SortNum"].ToString());
                        fy.Tele = dr["fi_Tele"].ToString();
                        fy.Location = dr["fi_Location"].ToString();
                        fy.Explain = dr["fi_Explain"].ToString();
                        fyl.Add(fy);
                    }
                }
                // Reached only when every row mapped without error; an exception goes straight to
                // the catch.
                sd.Close();
                sd.CloseProcessUI();
            }
            catch (Exception exc)
            {
                // Rethrows the caught exception object to the caller.
                throw exc;
            }
        }


        /// <summary>
        /// 方法 取得完整学院资料
        /// </summary>
        /// <param name="fy">学院对象</param>
        public void FacultyGet(ref Faculty fy)
        {
            try
            {
                SqlData sd = new SqlData();
                sd.ShowProcessUI("加载学院...");
                sd.CustomConnecionString = m_InfoDatabaseConString;
                sd.CreateCommand("Faculty_Get");
                // Only fy.ID is read as input; the other fields are overwritten from the row
                // found.
                sd.AddParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, fy.ID);
                using (DataTable dt = sd.ExecuteCommandDataTable())
                {
                    // When no row matches the ID, fy keeps its old values and no error is raised.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        fy.ID = new Guid(dr["fi_ID"].ToString());
                        fy.ShortName = dr["fi_ShortName"].ToString();
                        fy.NameFor = dr["fi_Name"].ToString();
                        fy.SortNum = int.Parse(dr["fi_SortNum"].ToString());
                        fy.Tele = dr["fi_Tele"].ToString();
                        fy.Location = dr["fi_Location"].ToString();
                        fy.Explain = dr["fi_Explain"].ToString();
                    }
                }
                sd.Close();
                sd.CloseProcessUI();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// 方法 添加 学院
        /// </summary>
        /// <param name="fy">学院对象</param>
        public void AddFaculty(ref Faculty fy)
        {
            // Created before the try so the finally block can reach it.
            SqlData sd = new SqlData();
            sd.CustomConnecionString = m_InfoDatabaseConString;
            sd.ShowProcessUI();

            try
            {
                sd.CreateCommand("Faculty_Add");
                // The ID is sent as it is; this method does not create one, so the caller must
                // assign it before adding.
                sd.AddParameter("@fID", SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, fy.ID);
                sd.AddParameter("@ShortName", SqlDbType.VarChar, System.Data.ParameterDirection.Input, fy.ShortName);
                sd.AddParameter("@NameFor", SqlDbType.VarChar, System.Data.ParameterDirection.Input, fy.NameFor);
                // SortNum is an int but is sent as SmallInt, which holds -32768 to 32767.
                sd.AddParameter("@SortNum", SqlDbType.SmallInt, System.Data.ParameterDirection.Input, fy.SortNum);
                sd.AddParameter("@Tele", SqlDbType.VarChar, System.Data.ParameterDirection.Input, fy.Tele);
                sd.AddParameter("@Location", SqlDbType.VarChar, System.Data.ParameterDirection.Input, fy.Location);
                sd.AddParameter("@Explain", SqlDbType.VarChar, System.Data.ParameterDirection.Input, fy.Explain);
                // Output flag starting at false; the procedure reports through it whether the
                // faculty already exists.
                sd.AddParameter("@IsHas", SqlDbType.Bit, System.Data.ParameterDirection.Output, false);

                sd.ExecuteCommand();

                // For example, if the procedure sets @IsHas to 1, the cast gives true and the
                // exception below carries fy.NameFor in its message.
                if ((bool)(sd.GetParameterValue("@IsHas")))
                {
                    // Thrown inside the try, so it also passes through the catch below and is
                    // wrapped again with the same message.
                    throw new Exception(fy.NameFor + " 名称已经存在，无法添加重复添加！");
                }
            }
            catch (Exception exc)
            {
                // Callers always get a plain Exception that holds only the message text; the
                // original exception type and inner exception are not kept.
                throw new Exception(exc.Message);
            }
            finally
            {
                // The finally block closes the progress UI and then the connection, on success and
                // on failure alike.
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 方法 更新学院
        /// </summary>
        /// <param name="fy">学院对象</param>
        public void UpdateFaculty(ref Faculty fy)
        {
            // Declared outside the try so that finally can close it whatever happens.
            SqlData sd = new SqlData();
            try
            {
                sd.CustomConnecionString = m_InfoDatabaseConString;
                sd.ShowProcessUI();

                sd.CreateCommand("Faculty_Update");
                // The ID parameter here is named @FID, where the add procedure uses @fID.
                sd.AddParameter("@FID", SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, fy.ID);
                sd.AddParameter("@ShortName", SqlDbType.VarChar, System.Data.ParameterDirection.Input, fy.ShortName);
                sd.AddParameter("@NameFor", SqlDbType.VarChar, System.Data.ParameterDirection.Input, fy.NameFor);
                sd.AddParameter("@SortNum", SqlDbType.SmallInt, System.Data.ParameterDirection.Input, fy.SortNum);
                sd.AddParameter("@Tele", SqlDbType.VarChar, System.Data.ParameterDirection.Input, fy.Tele);
                sd.AddParameter("@Location", SqlDbType.VarChar, System.Data.ParameterDirection.Input, fy.Location);
                sd.AddParameter("@Explain", SqlDbType.VarChar, System.Data.ParameterDirection.Input, fy.Explain);

                // No output flag is read, so the update makes no duplicate check and does not
                // report whether any row matched the ID.
                sd.ExecuteCommand();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                // Same cleanup as the add method: progress UI first, then the connection.
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 方法 根据FacultyID获取系组
        /// </summary>
        /// <param name="myl">系组列表</param>
        /// <param name="facultyID">学院ID</param>
        public void FacultyMajorGet(ref List<Major> myl, Guid facultyID)
        {
            try
            {
                SqlData sd = new SqlData();
                sd.ShowProcessUI("方案系组...");
                sd.CustomConnecionString = m_InfoDatabaseConString;
                // Returns only the majors of one faculty, chosen by the facultyID argument and not
                // by any object.
                sd.CreateCommand("Faculty_Major_Get");
                sd.AddParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, facultyID);

                using (DataTable dt = sd.ExecuteCommandDataTable())
                {
                    //创建新系组
                    Major my;
                    // Each row is appended to myl without clearing it first, in the order the
                    // procedure returns them.
                    foreach (DataRow dr in dt.Rows)
                    {
                        my = new Major();
                        my.ID = new Guid(dr["mg_ID"].ToString());
                        // The mg_fiID column links the major to its faculty and is parsed into a
                        // Guid the same way as the major's own ID.
                        my.FacultyID = new Guid(dr["mg_fiID"].ToString());
                        // A NULL or non-numeric sort number throws FormatException, which is
                        // rethrown and leaves the rows added so far in myl.
                        my.SortNum = int.Parse(dr["mg_SortNum"].ToString());
                        my.ShortName = dr["mg_ShortName"].ToString();
                        my.NameFor = dr["mg_Name"].ToString();
                        my.Explain = dr["mg_Explain"].ToString();
                        myl.Add(my);
                    }
                }
                sd.Close();
                sd.CloseProcessUI();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// 方法 取得所有系组
        /// </summary>
        /// <param name="ml">系组列表</param>
        public void MajorGetAll(ref List<Major> ml)
        {
            try
            {
                SqlData sd = new SqlData();
                sd.ShowProcessUI("获取系组...");
                sd.CustomConnecionString = m_InfoDatabaseConString;
                // Takes no parameters and returns the majors of every faculty; the row mapping
                // matches FacultyMajorGet.
                sd.CreateCommand("Major_GetAll");
                using (DataTable dt = sd.ExecuteCommandDataTable())
                {
                    //创建新系组
                    Major mr;
                    // 加入系组列表
                    foreach (DataRow dr in dt.Rows)
                    {
                        mr = new Major();
                        mr.ID = new Guid(dr["mg_ID"].ToString());
                        mr.FacultyID = new Guid(dr["mg_fiID"].ToString());
                        mr.SortNum = int.Parse(dr["mg_SortNum"].ToString());
                        mr.ShortName = dr["mg_ShortName"].ToString();
                        mr.NameFor = dr["mg_Name"].ToString();
                        mr.Explain = dr["mg_Explain"].ToString();
                        // Appends to ml; the list is not cleared, so calling twice on one list
                        // doubles its contents.
                        ml.Add(mr);
                    }
                }
                sd.Close();
                sd.CloseProcessUI();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// 方法 取得完整系组资料
        /// </summary>
        /// <param name="my">系组对象</param>
        public void MajorGet(ref Major my)
        {
            try
            {
                SqlData sd = new SqlData();
                sd.ShowProcessUI("加载系组...");
                sd.CustomConnecionString = m_InfoDatabaseConString;
                sd.CreateCommand("Major_Get");
                // Only my.ID is sent; FacultyID and the other fields are filled from the row.
                sd.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, my.ID);
                using (DataTable dt = sd.ExecuteCommandDataTable())
                {
                    // When the ID matches nothing, my is left untouched and no error is raised.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        my.ID = new Guid(dr["mg_ID"].ToString());
                        my.FacultyID = new Guid(dr["mg_fiID"].ToString());
                        my.SortNum = int.Parse(dr["mg_SortNum"].ToString());
                        my.ShortName = dr["mg_ShortName"].ToString();
                        my.NameFor = dr["mg_Name"].ToString();
                        my.Explain = dr["mg_Explain"].ToString();
                    }
                }
                sd.Close();
                sd.CloseProcessUI();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// 方法 添加 系组
        /// </summary>
        /// <param name="mr">系组对象</param>
        public void AddMajor(ref Major mr)
        {
            SqlData sd = new SqlData();
            sd.CustomConnecionString = m_InfoDatabaseConString;
            sd.ShowProcessUI();
 
            try
            {
                sd.CreateCommand("Major_Add");           
                // Both the major's ID and its FacultyID come from the caller; neither is generated
                // here.
                sd.AddParameter("@mID", SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, mr.ID);    
                sd.AddParameter("@fiID", SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, mr.FacultyID);
                sd.AddParameter("@ShortName", SqlDbType.VarChar, System.Data.ParameterDirection.Input, mr.ShortName);
                sd.AddParameter("@NameFor", SqlDbType.VarChar, System.Data.ParameterDirection.Input, mr.NameFor);
                sd.AddParameter("@SortNum", SqlDbType.SmallInt, System.Data.ParameterDirection.Input, mr.SortNum);
                sd.AddParameter("@Explain", SqlDbType.VarChar, System.Data.ParameterDirection.Input, mr.Explain);
                // Output flag starting at false that the procedure sets when the major already
                // exists.
                sd.AddParameter("@IsHas", SqlDbType.Bit, System.Data.ParameterDirection.Output, false);

                sd.ExecuteCommand();
                
                // A true flag turns into an exception whose message says the name already exists
                // under the same faculty.
                if ((bool)(sd.GetParameterValue("@IsHas")))
                {
                    throw new Exception(mr.NameFor + " 已经存在，无法在同一学院下重复添加!");
                }
            }
            catch (Exception exc)
            {
                // Wraps every error, including the duplicate message above, in a new Exception
                // that keeps only the message text.
                throw new Exception(exc.Message);
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 方法 更新系组
        /// </summary>
        /// <param name="mr">系组对象</param>
        public void UpdateMajor(ref Major mr)
        {
            SqlData sd = new SqlData(); 
            try
            {
                sd.CustomConnecionString = m_InfoDatabaseConString;
                sd.ShowProcessUI();
                
                // Major_Update gets no FacultyID parameter, so this method cannot move a major to
                // another faculty.
                sd.CreateCommand("Major_Update");
                sd.AddParameter("@mID", SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, mr.ID);    
                // The int SortNum is sent as SmallInt, so it must stay between -32768 and 32767.
                sd.AddParameter("@SortNum", SqlDbType.SmallInt, System.Data.ParameterDirection.Input, mr.SortNum);
                sd.AddParameter("@ShortName", SqlDbType.VarChar, System.Data.ParameterDirection.Input, mr.ShortName);
                sd.AddParameter("@NameFor", SqlDbType.VarChar, System.Data.ParameterDirection.Input, mr.NameFor);
                sd.AddParameter("@Explain", SqlDbType.VarChar, System.Data.ParameterDirection.Input, mr.Explain);

                // No output flag is read, so the update makes no duplicate check, unlike AddMajor.
                sd.ExecuteCommand();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                // Cleanup runs in the finally block in the same order as the other write methods.
                sd.CloseProcessUI();
                sd.Close();
            }
        }
    }
}
