/*
 * Stores and reads the time-lock record kept in the SDI table of the database named by the
 * connection string given to the constructor, and decides from it whether the time window is still
 * open. Each method opens its own SqlData, runs its query and closes it in finally, so calls share
 * only the connection string. UpdateVPST writes the three encrypted blobs, GetVT and GetVS decrypt
 * one of them using the decrypted VP value as key, and CheckTimeLine compares the decrypted VT
 * with the database server's clock. Errors are rethrown to the caller, except in CheckTimeLine,
 * which turns every failure into false.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DataAccessLayer;
using Encryption;
using Encryption.DES;

namespace DorleTra
{
    class ServerRockey3
    {
        /// <summary>
        /// Connection string handed to every SqlData the methods create; it is set only by the
        /// constructor.
        /// </summary>
        private string m_ConnectionServerString;
        public ServerRockey3(string ConnectionServerString)
        {
            m_ConnectionServerString = ConnectionServerString;
        }
        ~ServerRockey3()
        {
            m_ConnectionServerString = null;
        }


        /// <summary>
        /// Writes the three blobs of vpst into SDI. With zero rows it inserts one; otherwise the
        /// UPDATE has no WHERE clause and overwrites VP, VS and VT in every row. The ref parameter
        /// is only read here.
        /// </summary>
        public void UpdateVPST(ref SoftVPST vpst)
        {
            SqlData sqlData = new SqlData(m_ConnectionServerString);
            try
            {
                sqlData.CreateCommandText("SELECT COUNT(*) AS VPSTCOUNT FROM SDI");
                DataTable dt = sqlData.ExecuteCommandDataTable();
                // COUNT(*) always yields exactly one row, so Rows[0] exists even when the table is
                // empty.
                int count = int.Parse(dt.Rows[0]["VPSTCOUNT"].ToString());
                if (count == 0)//用于第一次使用锁时插入电脑时钟和使用者的ID
                {
                    sqlData.CreateCommandText("INSERT INTO SDI VALUES(@VP,@VS,@VT)");
                    sqlData.AddParameter("@VP", SqlDbType.Image, ParameterDirection.Input, vpst.VP);
                    sqlData.AddParameter("@VS", SqlDbType.Image, ParameterDirection.Input, vpst.VS);
                    sqlData.AddParameter("@VT", SqlDbType.Image, ParameterDirection.Input, vpst.VT);

                    sqlData.ExecuteCommand();
                }
                else
                {
                    sqlData.CreateCommandText("UPDATE SDI SET VP=@VP,VS=@VS,VT=@VT");
                    sqlData.AddParameter("@VP", SqlDbType.Image, ParameterDirection.Input, vpst.VP);
                    sqlData.AddParameter("@VS", SqlDbType.Image, ParameterDirection.Input, vpst.VS);
                    sqlData.AddParameter("@VT", SqlDbType.Image, ParameterDirection.Input, vpst.VT);
                    sqlData.ExecuteCommand();
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }


        #region 获取服务器的系统时钟信息
        /// <summary>
        /// 获取数据服务器的系统时钟信息
        /// </summary>
        /// <param name="serverDateTime">返回当前的服务器时间</param>
        public void GetServerDateTime(ref DateTime serverDateTime)
        {
            SqlData sqlData = new SqlData(m_ConnectionServerString);
            try
            {
                // getdate() runs on the database server, so the result follows the server clock
                // rather than the local machine; the ref value is overwritten only when the query
                // succeeds.
                DataTable dt = sqlData.ExecuteTSqlDataTable("SELECT getdate() as serverDateTime");
                serverDateTime = (DateTime)dt.Rows[0]["serverDateTime"];
                dt.Dispose();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        #endregion

        public void GetLoaclMAC(ref string MAC)
        {

            SqlData sqlData = new SqlData(m_ConnectionServerString);
            try
            {
                DataTable dt = sqlData.ExecuteTSqlDataTable("");
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        /// <summary>
        /// Decrypts VT in two stages. VP from the first row is decrypted with a fixed key, and the
        /// resulting plain text becomes the key for decrypting VT, which must then parse as a long.
        /// An empty table, a NULL column (the byte[] cast fails) or non-numeric plain text throws
        /// to the caller.
        /// </summary>
        public void GetVT(ref long vt)
        {
            SqlData sqlData = new SqlData(m_ConnectionServerString);
            try
            {
                sqlData.CreateCommandText("SELECT TOP 1 VP,VT FROM SDI");
                DataTable dt = sqlData.ExecuteCommandDataTable();
                if (dt.Rows.Count == 0)
                {
                    throw (new System.Exception("没有记录"));
                }
                SoftVPST vpst = new SoftVPST();
                vpst.VP = (byte[])dt.Rows[0]["VP"];
                vpst.VT = (byte[])dt.Rows[0]["VT"];
                // Encoding.Default depends on the machine's code page, so the cipher text only
                // round-trips if the blobs were written with the same encoding.
                StringBuilder vpsb = new StringBuilder(Encoding.Default.GetString(vpst.VP));
                vpsb = new StringBuilder(DESEncryptor.DecryptDES(vpsb.ToString(), ""));
                StringBuilder vtsb = new StringBuilder(Encoding.Default.GetString(vpst.VT));
                vtsb = new StringBuilder(DESEncryptor.DecryptDES(vtsb.ToString(), vpsb.ToString()));
                vt = long.Parse(vtsb.ToString());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        /// <summary>
        /// Same two-stage decryption as GetVT, but the VS plain text is returned as a string
        /// without parsing, so only a missing row, a NULL column or a decryption error fails.
        /// </summary>
        public void GetVS(ref string vs)
        {
            SqlData sqlData = new SqlData(m_ConnectionServerString);
            try
            {
                sqlData.CreateCommandText("SELECT TOP 1 VP,VS FROM SDI");
                DataTable dt = sqlData.ExecuteCommandDataTable();
                if (dt.Rows.Count == 0)
                {
                    throw (new System.Exception("没有记录"));
                }
                SoftVPST vpst = new SoftVPST();
                vpst.VP = (byte[])dt.Rows[0]["VP"];
                vpst.VS = (byte[])dt.Rows[0]["VS"];
                StringBuilder vpsb = new StringBuilder(Encoding.Default.GetString(vpst.VP));
                vpsb = new StringBuilder(DESEncryptor.DecryptDES(vpsb.ToString(), ""));
                StringBuilder vssb = new StringBuilder(Encoding.Default.GetString(vpst.VS));
                vssb = new StringBuilder(DESEncryptor.DecryptDES(vssb.ToString(), vpsb.ToString()));
                vs = vssb.ToString();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }


        #region 时间比较
        //验证加密锁的时间锁
        /// <summary>
        /// 验证加密锁的时间锁
        /// </summary>
        /// <param name="chaState">时间对比结果</param>
        /// <param name="lTimeLine">需要对比的时间</param>
        public void CheckTimeLine(ref bool chaState, long lTimeLine)
        {
            try
            {
                // DateTime.Now is only an initial value; GetServerDateTime replaces it with the
                // server's time or throws.
                DateTime serverDate = DateTime.Now;
                GetServerDateTime(ref serverDate);
                TimeSpan chaTimeSpan = new TimeSpan(3, 0, 0, 0);

                long vt = 0;
                GetVT(ref vt);
                // VT is compared directly with DateTime.Ticks, so it must hold a tick count.
                // Example: if VT equals the server time minus two days, the difference is below
                // the three-day limit and chaState becomes true; at minus four days it becomes
                // false. A VT later than the server time gives a negative difference and also
                // true.
                if (serverDate.Ticks - vt > chaTimeSpan.Ticks)
                {
                    chaState = false;
                }
                else
                {
                    chaState = true;
                }
            }
            catch
            {
                // Any failure, such as an unreachable server, no SDI row or an unparsable VT, is
                // treated as an expired lock.
                chaState = false;
            }
        }
        #endregion
    }
}
