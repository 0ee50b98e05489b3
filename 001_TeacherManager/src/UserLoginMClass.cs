/*
 * Manages teacher login accounts in a SQL Server info database: creating the built-in super
 * administrator, adding, listing, updating, moving and deleting users, checking logins, changing
 * passwords, assigning grading work and writing log and setting rows. Each method builds its own
 * SqlData object, runs one SQL text or stored procedure, and closes it in finally. Instance
 * methods use the connection string given to the constructor, and the static log methods take one
 * as an argument. Passwords are stored as an MD5 hash of the user's GUID text followed by the
 * plain password, so hashing and checking must use the ID that the row holds. Permission text is
 * DES-encrypted with m_PurviewKey on write and decrypted on read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataAccessLayer;
using Encryption.MD5;
using Encryption.DES;

namespace TeacherManager
{
    /// <summary>
    /// 用户登录类
    /// </summary>
    public class UserLoginManager
    {
        /// <summary>
        /// Connection string for the info database; every instance method copies it into each
        /// SqlData object it creates.
        /// </summary>
        private string m_InfoDatabaseConString;
        /// <summary>
        /// DES key for the uContent column; changing it leaves every stored permission string
        /// undecryptable by GetAllUser, UserLogin, ServerLogin and GetUserByMR.
        /// </summary>
        private string m_PurviewKey = "PurKey09";

        /// <summary>
        /// 初始化用户登录类
        /// </summary>
        /// <param name="infoDBConString">信息数据库连接字符串</param>
        public UserLoginManager(string infoDBConString)
        {
            m_InfoDatabaseConString = infoDBConString;
        }

        /// <summary>
        /// 类得析构函数
        /// </summary>
        ~UserLoginManager()
        {
            //释放对象资源
            m_InfoDatabaseConString = "";
        }

        /// <summary>
        /// 检测用户信息
        /// </summary>
        /// <param name="uls">用户模型</param>
        private void CheckInfo(ref UserLoginStruct uls)
        {
            // Name and Content are trimmed before the check, so a value of only spaces is rejected
            // the same as an empty one.
            if (uls.Name.Trim().Equals(""))
            {
                throw new Exception("教师姓名不能为空");
            }
            //判断登录名
            CheckLoginName(uls.LoginName);
            if (uls.Content.Trim().Equals(""))
            {
                throw new Exception("必须为用户设置权限");
            }
        }

        /// <summary>
        /// 检测登录名
        /// </summary>
        /// <param name="LoginName">登录名</param>
        private void CheckLoginName( string LoginName)
        {
            // Shared by CheckInfo, UserLogin and ServerLogin, so all three reject a blank login
            // name before any database call.
            if (LoginName.Trim().Equals(""))
            {
                throw new Exception("登录名不能为空");
            }
        }

        /// <summary>
        /// 加注权限信息
        /// </summary>
        /// <param name="purview">权限</param>
        /// <returns>加密过后权限信息</returns>
        private string EncryptPurview(string purview)
        {
            // Inverse of DecryptPurview with the same key, so a string written here comes back
            // unchanged through DecryptPurview.
            return DESEncryptor.EncryptDES(purview, m_PurviewKey);
        }

        /// <summary>
        /// 解密权限信息
        /// </summary>
        /// <param name="purview">权限</param>
        /// <returns>解密过后的权限信息</returns>
        private string DecryptPurview(string purview)
        {
            return DESEncryptor.DecryptDES(purview, m_PurviewKey);
        }

        #region 超级管理员信息

        /// <summary>
        /// 超级管理员GUID
        /// </summary>
        public static Guid AdminID
        {
            get
            {
                // Fixed ID of the built-in administrator: CheckAdminUser inserts a row with it,
                // GetAllUser lists every user when given it as parent, ServerLogin accepts only
                // it, and it is part of the administrator's password hash.
                return new Guid("{CB03FBEC-8E03-45ED-8769-64A3D0298D0C}");
            }
        }

        public static Guid PartTimeID
        {
            get
            {
                // Fixed ID built from a literal on each read, in the same way as AdminID.
                return new Guid("{CCE622B6-871B-43F6-8C82-69FF39AB51E1}");
            }
        }


        /// <summary>
        /// 管理员登录名
        /// </summary>
        public static string AdminLoginName
        {
            get
            {
                return "admin";
            }
        }

        /// <summary>
        /// 管理员登录密码
        /// </summary>
        public static string AdminPassword
        {
            get
            {
                // Combined with AdminID in CheckAdminUser's hash, so changing it only affects an
                // administrator row inserted afterwards; an existing row keeps its old hash.
                return "";
            }

        }

        #endregion

        /// <summary>
        /// 检测是否已经存在超级管理员
        /// </summary>
        public void CheckAdminUser()
        {
            SqlData SqlD = new SqlData();
            try
            {
                SqlD.CustomConnecionString = m_InfoDatabaseConString;

                // The row is looked up only by AdminID, not by login name, so the insert below
                // runs whenever that ID is missing, even if another row already uses the same
                // login name.
                using (DataTableReader sdr = SqlD.ExecuteTSqlDataTableReader("SELECT uID FROM USERLOGIN WHERE uID = '" + UserLoginManager.AdminID.ToString() + "'"))
                {
                    if (sdr.HasRows == false)
                    {
                        // The VALUES list is positional, so it depends on the exact column order
                        // of USERLOGIN. The password is hashed as in AddUser (ID text then
                        // password), so UserLogin can verify it.
                        string tmpInsertUser =
                            "INSERT INTO USERLOGIN VALUES('" + UserLoginManager.AdminID.ToString() + "','" +
                            UserLoginManager.AdminLoginName + "','" + MD5Encryptor.Encryptor(UserLoginManager.AdminID.ToString() + UserLoginManager.AdminPassword) +
                            "','管理员','"+this.EncryptPurview("all purview")+"','"+AdminID.ToString()+"', 1,'" + Guid.Empty.ToString() + "','超级管理员',NULL,NULL,NULL,0)";
                        SqlD.ExecuteTSql(tmpInsertUser);
                    }
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                // Close runs even if the query or insert throws; the catch rethrows the same
                // exception object.
                SqlD.Close();
            }
        }

        /// <summary>
        /// 获取所有登录用户
        /// </summary>
        /// <param name="uls"></param>
        public void GetAllUser(ref List<UserLoginStruct> uls, Guid parent)
        {
            SqlData SqlD= new SqlData();
            try
            {
                string tmpSelect = "";
                // Given AdminID, every row is read. Any other parent reads only its own row plus
                // rows whose parent column equals it. Example: a parent with two child accounts
                // yields three entries.
                if (parent == AdminID)
                {
                    tmpSelect = "SELECT uID,uLoginName,uLoginPassword,uContent,uName FROM USERLOGIN";
                }
                else
                {
                    tmpSelect = "SELECT uID,uLoginName,uLoginPassword,uContent,uName FROM USERLOGIN WHERE parent = '" + parent.ToString() + "' OR uID = '" + parent.ToString() + "'";

                }
                SqlD.CustomConnecionString = m_InfoDatabaseConString;
                SqlD.ShowProcessUI();

                using (DataTableReader Sdr = SqlD.ExecuteTSqlDataTableReader(tmpSelect))
                {
                    while (Sdr.Read())
                    {
                        UserLoginStruct tmpUser = new UserLoginStruct();
                        tmpUser.ID = Sdr.GetGuid(0);
                        tmpUser.LoginName = Sdr.GetString(1);
                        // The stored hash is copied as is, not the plain password.
                        tmpUser.LoginPassword = Sdr.GetString(2);
                        // Decrypted here so callers see plain permission text; the column holds
                        // the value EncryptPurview produced.
                        tmpUser.Content = DecryptPurview(Sdr.GetString(3));
                        tmpUser.Name = Sdr.GetString(4);

                        // Rows are appended to the caller's list, so an existing list is extended
                        // rather than replaced.
                        uls.Add(tmpUser);
                    }
                }
            }
            catch (Exception Ex)
            {
                // Wrapping keeps only the message; the original exception type and stack trace do
                // not reach the caller.
                throw new Exception(Ex.Message);
            }
            finally
            {
                SqlD.CloseProcessUI();
            }

        }

        /// <summary>
        /// 添加用户
        /// </summary>
        /// <param name="uls">用户</param>
        public void AddUser(UserLoginStruct uls, Guid parent)
        {
            //检测参数
            CheckInfo(ref uls);

            // The new ID must be set before hashing, because the hash includes the ID text.
            // Hashing first would store a value that UserLogin, which hashes with the row's stored
            // ID, can never match.
            uls.ID = Guid.NewGuid();
            uls.LoginPassword = MD5Encryptor.Encryptor(uls.ID.ToString()+uls.LoginPassword);
            //加注权限
            uls.Content = EncryptPurview(uls.Content);
            //执行添加操作
            SqlData SqlD = new SqlData();
            SqlD.CustomConnecionString = m_InfoDatabaseConString;
            SqlD.ShowProcessUI();
            try
            {
                SqlD.CreateCommand("InsertUserLogin");
                SqlD.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, uls.ID);
                SqlD.AddParameter("@LoginName", SqlDbType.VarChar, ParameterDirection.Input, uls.LoginName);
                SqlD.AddParameter("@Password", SqlDbType.VarChar, ParameterDirection.Input, uls.LoginPassword);
                SqlD.AddParameter("@Name", SqlDbType.VarChar, ParameterDirection.Input, uls.Name);
                // Content was already encrypted above.
                SqlD.AddParameter("@Content", SqlDbType.Text, ParameterDirection.Input, uls.Content);
                SqlD.AddParameter("@Parent", SqlDbType.UniqueIdentifier, ParameterDirection.Input, parent);
                // Output flag set by the procedure. When it is true, the row was not added and the
                // method throws a duplicate-name exception, which the catch below rewraps with the
                // same message.
                SqlD.AddParameter("@IsHas", SqlDbType.Bit, ParameterDirection.Output, false);

                SqlD.ExecuteCommand();
                // Read only after ExecuteCommand, once the procedure has filled the output value;
                // the cast unboxes it.
                if ((bool)SqlD.GetParameterValue("@IsHas"))
                {
                    throw new Exception("该登录用户名已经存在，无法添加重名登录用户");
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            finally
            {
                SqlD.CloseProcessUI();
                SqlD.Close();
            }

        }


        /// <summary>
        /// 跟踪时同步数据
        /// </summary>
        /// <param name="InfoString"></param>
        /// <param name="utl"></param>
        public static void UserTLogRecords(string InfoString, UserTlog utl)
        {
            // Static, so the connection string comes from the caller rather than the instance
            // field; no progress UI is shown.
            SqlData SqlD = new SqlData();
            SqlD.CustomConnecionString = InfoString;
            try
            {
                SqlD.CreateCommand("UTLogRecord");
                SqlD.AddParameter("@Key", SqlDbType.UniqueIdentifier, ParameterDirection.Input, utl.Key);
                SqlD.AddParameter("@UID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, utl.UID);
                SqlD.AddParameter("@UName", SqlDbType.VarChar, ParameterDirection.Input, utl.UName);
                SqlD.AddParameter("@Context", SqlDbType.Text, ParameterDirection.Input, utl.Context);
                SqlD.AddParameter("@Remark", SqlDbType.VarChar, ParameterDirection.Input, utl.Remark);
                SqlD.ExecuteCommand();
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            finally
            {
                SqlD.Close();
            }
        }

        /// <summary>
        /// 日志记录
        /// </summary>
        /// <param name="InfoString"></param>
        /// <param name="sl"></param>
        public static void LogRecords(string InfoString, Systemlog sl)
        {
            // Same shape as UserTLogRecords: one stored procedure call with six inputs taken from
            // sl, with failures rethrown carrying only their message.
            SqlData SqlD = new SqlData();
            SqlD.CustomConnecionString = InfoString;
            try
            {
                SqlD.CreateCommand("LogRecord");
                SqlD.AddParameter("@uID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sl.uID);
                SqlD.AddParameter("@uName", SqlDbType.VarChar, ParameterDirection.Input, sl.uName);
                SqlD.AddParameter("@IP", SqlDbType.VarChar, ParameterDirection.Input, sl.uIP);
                SqlD.AddParameter("@Host", SqlDbType.VarChar, ParameterDirection.Input, sl.uHost);
                SqlD.AddParameter("@Event", SqlDbType.VarChar, ParameterDirection.Input, sl.uEvent);
                SqlD.AddParameter("@Content", SqlDbType.VarChar, ParameterDirection.Input, sl.uContent);

                SqlD.ExecuteCommand();
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            finally
            {
                SqlD.Close();
            }
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="uID">用户GUID</param>
        /// <param name="password">新密码</param>
        public void EditPassword(Guid uID, ref string password)
        {
            SqlData SqlD = new SqlData();
            try
            {
                // The ref argument is replaced with the hash before the call, so after return the
                // caller holds the stored value, matching what UserLogin leaves in
                // uls.LoginPassword. If the command then fails, the caller's variable is already
                // hashed.
                password = MD5Encryptor.Encryptor(uID.ToString()+password);
                SqlD.CustomConnecionString = m_InfoDatabaseConString;
                SqlD.CreateCommand("EditorUserLoginP");
                SqlD.AddParameter("@uID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, uID);
                SqlD.AddParameter("@Password", SqlDbType.VarChar, ParameterDirection.Input, password);
                SqlD.ExecuteCommand();
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            finally
            {
                SqlD.Close();
            }
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="content"></param>
        private void writeLog( string fileName, string content)
        {
            // Each entry is the current local time, a line break, then the content. WriteLine adds
            // one more line break, so entries are separated by a blank line. Example: content "x"
            // writes the time, "x", then an empty line.
            content = System.DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            string path = fileName;

            System.IO.StreamWriter sw;
            // AppendText also creates a missing file, so both branches end with a writer
            // positioned at the end of the file.
            if (System.IO.File.Exists(path))
            {
                sw = System.IO.File.AppendText(path);
            }
            else
            {
                sw = System.IO.File.CreateText(path);
            }

            sw.WriteLine(content);
            // Close flushes the buffered text to the file and releases it.
            sw.Close();

        }

        /// <summary>
        /// 登录系统
        /// </summary>
        /// <param name="uls">用户信息</param>
        public bool UserLogin(ref UserLoginStruct uls)
        {
            //检测登录名
            this.CheckLoginName(uls.LoginName);
            bool isOk = false;
            SqlData SqlD = new SqlData();
            try{
            SqlD.ShowProcessUI("登录中...");
            SqlD.CustomConnecionString = m_InfoDatabaseConString;
            SqlD.CreateCommand("LoginSystem");
            SqlD.AddParameter("@LoginName", SqlDbType.VarChar, ParameterDirection.Input, uls.LoginName);
            // LoginSystem may return several rows for one login name; each is tried in turn with
            // its own ID in the hash, and the first match wins.
            using (SqlDataReader Sdr = SqlD.ExecuteCommandSqlDataReader())
            {
                while (Sdr.Read())
                {
                    // Columns by position: 0 ID, 1 name, 2 encrypted content, 3 password hash, 4
                    // rank (Int16), 5 group ID, 6 title, 7 telephone. The procedure must keep this
                    // order.
                    string tmpPass = MD5Encryptor.Encryptor(Sdr.GetGuid(0).ToString() + uls.LoginPassword);
                    // A mismatch moves on to the next row. If no row matches, isOk stays false and
                    // uls is returned unchanged.
                    if (tmpPass.Equals(Sdr.GetString(3))== true)
                    {
                        uls.ID = Sdr.GetGuid(0);
                        uls.LoginPassword = tmpPass;
                        uls.Name = Sdr.GetString(1);
                        uls.Content = DecryptPurview(Sdr.GetString(2));
                        uls.Rank = Sdr.GetInt16(4);
                        uls.GroupID = Sdr.GetGuid(5);
                        // A null title or telephone becomes the placeholder "无" rather than null,
                        // so callers can display it directly.
                        if (Sdr.GetValue(6) == DBNull.Value)
                            uls.Title = "无";
                        else
                            uls.Title = Sdr.GetString(6);
                        if (Sdr.GetValue(7) == DBNull.Value)
                            uls.Tele = "无";
                        else
                            uls.Tele = Sdr.GetString(7);

                        // The connection is closed inside the reader's using block once a match is
                        // found, and the break then leaves the loop.
                        SqlD.Close();
                        isOk = true;
                        break;
                    }
                }
            }
            }
            finally
            {
                // There is no catch block, so database errors reach the caller with their original
                // type, unlike most methods here.
                SqlD.CloseProcessUI();
            }
            return isOk;
        }

        /// <summary>
        /// 登录服务端
        /// </summary>
        /// <param name="uls">用户信息</param>
        public bool ServerLogin(ref UserLoginStruct uls)
        {
            //检测登录名
            this.CheckLoginName(uls.LoginName);
            bool isOk = false;
                SqlData SqlD = new SqlData();
                SqlD.ShowProcessUI();
                SqlD.CustomConnecionString = m_InfoDatabaseConString;
                SqlD.CreateCommand("LoginSystem");
                SqlD.AddParameter("@LoginName", SqlDbType.VarChar, ParameterDirection.Input, uls.LoginName);
                using (SqlDataReader Sdr = SqlD.ExecuteCommandSqlDataReader())
                {
                    while (Sdr.Read())
                    {
                        // Any row whose ID is not AdminID throws at once, even if a later row is
                        // the administrator. A wrong password on the administrator row just
                        // continues the loop and ends with false.
                        if (Sdr.GetGuid(0).Equals(AdminID) == true)
                        {
                        string tmpPass = MD5Encryptor.Encryptor(Sdr.GetGuid(0).ToString() + uls.LoginPassword);
                        if (tmpPass.Equals(Sdr.GetString(3)) == true)
                        {
                            uls.ID = Sdr.GetGuid(0);
                            uls.LoginPassword = tmpPass;
                            uls.Name = Sdr.GetString(1);
                            // Only ID, password hash, name and content are filled; rank, group,
                            // title and telephone keep the values the caller passed.
                            uls.Content = DecryptPurview(Sdr.GetString(2));

                            SqlD.Close();
                            isOk = true;
                            break;
                        }
                        }
                        else
                        {
                            // This branch calls CloseProcessUI and Close itself, because the throw
                            // skips the CloseProcessUI call after the loop.
                            SqlD.CloseProcessUI();
                            SqlD.Close();
                            isOk = false;
                            throw new Exception("服务端只能由管理员登录");
                        }
                    }
                }
                // Reached after a match or after the rows run out without one.
                SqlD.CloseProcessUI();

            return isOk;
        }

        /// <summary>
        /// 将学生的帐号交给教师管理
        /// </summary>
        /// <param name="tgl"></param>
        /// <param name="uIDl"></param>
        /// <param name="count"></param>
        public void AllotTeacher(List<TeacherGrade> tgl, List<Guid> uIDl, ref int count)
        {
            // count ends as the affected-row count of the last execution, not a total. It stays 0
            // when either list is empty.
            count = 0;
            SqlData Sqld = new SqlData();
            Sqld.CustomConnecionString = m_InfoDatabaseConString;
            Sqld.ShowProcessUI();
            try
            {
                Sqld.CreateCommand("TeacherGradeAdd");
                // Parameters are added once with placeholder values and then overwritten with
                // EditParameter for each row, so one command object serves every insert.
                Sqld.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, "");
                Sqld.AddParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, "");
                Sqld.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, "");
                Sqld.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, "");
                Sqld.AddParameter("@GradeID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, "");
                Sqld.AddParameter("@GradeState", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                Sqld.AddParameter("@GradeResult", SqlDbType.Text, ParameterDirection.Input, "");

                foreach(TeacherGrade tg in tgl)
                {
                    Sqld.EditParameter("@SessionID",SqlDbType.UniqueIdentifier, ParameterDirection.Input,tg.SessionID);
                    Sqld.EditParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, tg.StudentNumber);
                    Sqld.EditParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input,tg.SolutionID );

                    // GradeState and GradeResult are reset to 0 and empty for each grade entry.
                    Sqld.EditParameter("@GradeState", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                    Sqld.EditParameter("@GradeResult", SqlDbType.Text, ParameterDirection.Input, "");

                    // One row is written per pair of grade entry and user ID, each with a fresh
                    // ID, and @GradeID receives the user ID. Example: 2 entries and 3 users give 6
                    // executions, and count holds the result of the 6th.
                    foreach (Guid uID in uIDl)
                    {
                        Sqld.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.NewGuid());
                        Sqld.EditParameter("@GradeID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, uID);
                        count = Sqld.ExecuteCommandNonQuery();
                    }
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            finally
            {
                Sqld.CloseProcessUI();
                Sqld.Close();
            }
        }


        #region 【登录用户】

        /// <summary>
        /// 创建一个登录用户对象。
        /// </summary>
        /// <param name="ulsl"></param>
        public void GetUserByMR(ref List<UserLoginStruct> ulsl, int rk, Guid mgID, string excName)
        {
            SqlData SqlD = new SqlData();
            try
            {
                SqlD.ShowProcessUI("加载教师...");
                SqlD.CustomConnecionString = m_InfoDatabaseConString;
                SqlD.CreateCommand("User_Get");
                SqlD.AddParameter("@rk", SqlDbType.SmallInt, ParameterDirection.Input, rk);
                SqlD.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, mgID);
                SqlD.AddParameter("@excName", SqlDbType.VarChar, ParameterDirection.Input, excName);

                using (DataTable dt = SqlD.ExecuteCommandDataTable())
                {
                    UserLoginStruct uls;
                    foreach (DataRow dr in dt.Rows)
                    {
                        uls = new UserLoginStruct();
                        // The ID is parsed from the column text. GroupID and Rank are copied from
                        // the arguments, not read from the row.
                        uls.ID = new Guid(dr["uID"].ToString());
                        uls.LoginName = dr["uLoginName"].ToString();
                        uls.Name = dr["uName"].ToString();
                        uls.Content = DecryptPurview(dr["uContent"].ToString());
                        uls.GroupID = mgID;
                        uls.Rank = rk;

                        // ToString on a DBNull column gives an empty string, so a missing title or
                        // telephone is empty here, unlike UserLogin, which uses "无".
                        uls.Title = dr["uTitle"].ToString();
                        uls.Tele = dr["uTele"].ToString();

                        ulsl.Add(uls);
                    }
                }
            }
            catch (Exception Ex)
            {
                // Rethrowing the caught object keeps its type but restarts its stack trace at this
                // line.
                throw Ex;
            }
            finally
            {
                SqlD.Close();
                SqlD.CloseProcessUI();
            }
        }

        /// <summary>
        /// 添加教师登录用户
        /// </summary>
        /// <param name="uls"></param>
        public void AddTeacherUser(UserLoginStruct uls)
        {
            // No new ID is generated and CheckInfo is not called, so uls.ID must already be the ID
            // to be stored. The hash is built from it, and UserLogin hashes with that same stored
            // ID.
            uls.LoginPassword = MD5Encryptor.Encryptor(uls.ID.ToString() + uls.LoginPassword);
            uls.Content = EncryptPurview(uls.Content);

            SqlData SqlD = new SqlData();
            SqlD.CustomConnecionString = m_InfoDatabaseConString;
            SqlD.ShowProcessUI();
            try
            {
                SqlD.CreateCommand("User_Add");
                SqlD.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, uls.ID);
                SqlD.AddParameter("@LoginName", SqlDbType.VarChar, ParameterDirection.Input, uls.LoginName);
                SqlD.AddParameter("@LoginPwd", SqlDbType.VarChar, ParameterDirection.Input, uls.LoginPassword);
                SqlD.AddParameter("@NameFor", SqlDbType.VarChar, ParameterDirection.Input, uls.Name);
                SqlD.AddParameter("@Content", SqlDbType.Text, ParameterDirection.Input, uls.Content);
                SqlD.AddParameter("@Parent", SqlDbType.UniqueIdentifier, ParameterDirection.Input, uls.Parent);
                SqlD.AddParameter("@rk", SqlDbType.SmallInt, ParameterDirection.Input, uls.Rank);
                SqlD.AddParameter("@mgID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, uls.GroupID);
                SqlD.AddParameter("@Title", SqlDbType.VarChar, ParameterDirection.Input, uls.Title);
                SqlD.AddParameter("@Tele", SqlDbType.VarChar, ParameterDirection.Input, uls.Tele);
                // Same duplicate-name output flag as in AddUser, checked after execution below.
                SqlD.AddParameter("@IsHas", SqlDbType.Bit, ParameterDirection.Output, false);

                SqlD.ExecuteCommand();
                if ((bool)SqlD.GetParameterValue("@IsHas"))
                {
                    throw new Exception("该登录用户名已经存在，无法添加重名登录用户");
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            finally
            {
                SqlD.CloseProcessUI();
                SqlD.Close();
            }

        }

        /// <summary>
        /// 修改用户
        /// </summary>
        /// <param name="uls"></param>
        public void UpdateUser(UserLoginStruct uls)
        {
            SqlData SqlD = new SqlData();
            try
            {
                // Only the ID, login name, encrypted content, title and telephone are passed; no
                // password or name is sent.
                uls.Content = EncryptPurview(uls.Content);

                SqlD.CustomConnecionString = m_InfoDatabaseConString;
                SqlD.ShowProcessUI();
                SqlD.CreateCommand("User_Update");
                SqlD.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, uls.ID);
                SqlD.AddParameter("@LoginName", SqlDbType.VarChar, ParameterDirection.Input, uls.LoginName);
                SqlD.AddParameter("@Content", SqlDbType.Text, ParameterDirection.Input, uls.Content);
                SqlD.AddParameter("@Title", SqlDbType.VarChar, ParameterDirection.Input, uls.Title);
                SqlD.AddParameter("@Tele", SqlDbType.VarChar, ParameterDirection.Input, uls.Tele);

                SqlD.ExecuteCommand();
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            finally
            {
                SqlD.CloseProcessUI();
                SqlD.Close();
            }
        }

        /// <summary>
        /// 移动权限组号
        /// </summary>
        /// <param name="uls">教师信息（含权限与权限组号）</param>
        public void MoveUser(UserLoginStruct uls)
        {
            SqlData SqlD = new SqlData();
            try
            {
                uls.Content = EncryptPurview(uls.Content);

                SqlD.CustomConnecionString = m_InfoDatabaseConString;
                SqlD.ShowProcessUI();

                // User_Move receives only the ID, rank and group ID.
                SqlD.CreateCommand("User_Move");
                SqlD.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, uls.ID);
                SqlD.AddParameter("@rk", SqlDbType.SmallInt, ParameterDirection.Input, uls.Rank);
                SqlD.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, uls.GroupID);

                SqlD.ExecuteCommand();
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            finally
            {
                SqlD.CloseProcessUI();
                SqlD.Close();
            }
        }

        /// <summary>
        /// 删除教师
        /// </summary>
        public void UserDelete(Guid uID)
        {
            SqlData SqlD = new SqlData();
            try
            {
                SqlD.CustomConnecionString = m_InfoDatabaseConString;
                SqlD.ShowProcessUI();

                SqlD.CreateCommand("User_Del");
                SqlD.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, uID);

                SqlD.ExecuteCommand();
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            finally
            {
                SqlD.CloseProcessUI();
                SqlD.Close();
            }
        }


        /// <summary>
        /// 获取日志
        /// </summary>
        /// <param name="dt">返回的表</param>
        public void GetLogList(ref DataTable dt, string colName, string colValue)
        {
            SqlData SqlD = new SqlData();
            try
            {
                SqlD.ShowProcessUI("查询数据中...");
                SqlD.CustomConnecionString = m_InfoDatabaseConString;

                SqlD.CreateCommand("GetLogList");
                SqlD.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, colName);
                SqlD.AddParameter("@colValue", SqlDbType.VarChar, ParameterDirection.Input, colValue);
                // dt is replaced with the table the procedure returns, so a table passed in by the
                // caller is swapped, not filled. The filter column name and value are both sent as
                // text.
                dt = SqlD.ExecuteCommandDataTable();

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                SqlD.Close();
                SqlD.CloseProcessUI();
            }
        }


        /// <summary>
        /// 更改配置信息
        /// </summary>
        /// <param name="kvl">配置信息的键值对</param>
        public void EditSetting(Dictionary<string, string> kvl)
        {
            SqlData SqlD = new SqlData();
            SqlD.CustomConnecionString = m_InfoDatabaseConString;
            SqlD.ShowProcessUI();
            try
            {
                SqlD.CreateCommand("CycleEdit");
                SqlD.AddParameter("@key", SqlDbType.VarChar, ParameterDirection.Input, "");
                SqlD.AddParameter("@value", SqlDbType.Text, ParameterDirection.Input, "");
                foreach (KeyValuePair<string, string> kv in kvl)
                {
                    // Key and value are both DES-encrypted with a literal key that differs from
                    // m_PurviewKey, so reading them back needs that same literal. One command runs
                    // per entry, reusing the two parameters; an empty dictionary runs nothing.
                    SqlD.EditParameter("@key", SqlDbType.VarChar, ParameterDirection.Input, DESEncryptor.EncryptDES(kv.Key, "89754623"));
                    SqlD.EditParameter("@value", SqlDbType.Text, ParameterDirection.Input, DESEncryptor.EncryptDES(kv.Value, "89754623"));

                    SqlD.ExecuteCommand();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            finally
            {
                SqlD.CloseProcessUI();
                SqlD.Close();
            }
        }

        #endregion
    }

    /// <summary>
    /// 用户日志
    /// </summary>
    public static class UserLogM
    {
        /// <summary>
        /// 日志同步
        /// </summary>
        /// <param name="InfoString">数据库连接字符串</param>
        /// <param name="sl">日志</param>
        public static void LogSync(string InfoString, Systemlog sl)
        {
            // Forwards to LogRecords unchanged, so it needs the same connection string and throws
            // the same rewrapped exceptions.
            UserLoginManager.LogRecords(InfoString, sl);
        }



    }
}
