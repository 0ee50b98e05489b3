using System;
using System.Data;
using System.Text;
using DataAccessLayer;
using DorleTra;
using Encryption.DES;

namespace LicenseCheck
{
    /// <summary>
    /// 服务器授权检查: the server's licence as the server's own check reads it (the SDI table's VP
    /// and VT, DES-encrypted, that the teacher's program writes from its lock): the client may run
    /// while the server's clock is at most three days past the time VT holds. Any failure, such as
    /// no server or no SDI row, refuses.
    /// </summary>
    public class LicenseChecker
    {
        private string m_ConnectionServerString;

        public LicenseChecker(string ConnectionServerString)
        {
            m_ConnectionServerString = ConnectionServerString;
        }

        /// <summary>
        /// 验证服务器授权; lTimeLine is passed as the server check receives it and is not read there
        /// either.
        /// </summary>
        public void TTCnMJO7c(ref bool chaState, long lTimeLine)
        {
            SqlData sqlData = new SqlData(m_ConnectionServerString);
            try
            {
                DataTable dt = sqlData.ExecuteTSqlDataTable("SELECT getdate() as serverDateTime");
                DateTime serverDate = (DateTime)dt.Rows[0]["serverDateTime"];
                sqlData.CreateCommandText("SELECT TOP 1 VP,VT FROM SDI");
                dt = sqlData.ExecuteCommandDataTable();
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("没有记录");
                }
                SoftVPST vpst = new SoftVPST();
                vpst.VP = (byte[])dt.Rows[0]["VP"];
                vpst.VT = (byte[])dt.Rows[0]["VT"];
                string vp = DESEncryptor.DecryptDES(Encoding.Default.GetString(vpst.VP), "");
                long vt = long.Parse(DESEncryptor.DecryptDES(Encoding.Default.GetString(vpst.VT), vp));
                chaState = serverDate.Ticks - vt <= new TimeSpan(3, 0, 0, 0).Ticks;
            }
            catch
            {
                chaState = false;
            }
            finally
            {
                sqlData.Close();
            }
        }
    }
}
