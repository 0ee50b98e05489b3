/*
 * Keeps one stored text value, encrypted with DES under a fixed password, and a Has flag in an SQL
 * database, using the SqlData helper. CheckVALRELIO makes sure an SDI row named GTPSL exists. The
 * other methods read or update the value and flag through stored procedures. Each method opens its
 * own SqlData on the stored connection string and always closes it in finally, so calls share no
 * connection. Any exception is rethrown to the caller once the connection is closed.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Data.SqlClient;

using DataAccessLayer;

namespace ValrelioState
{
    public class GTPDBManager
    {
        /// <summary>
        /// Set only by the constructor and read by every method to reach the database.
        /// </summary>
        private string m_InfoDBConnectionString;
        /// <summary>
        /// The same key is used by both EncryptDES and DecryptDES, so GetGTPSL can only decrypt
        /// values that SetGTPSL wrote with this value.
        /// </summary>
        private string m_EncryptionPassword = "ENCRYPTION_PASSWORD_PLACEHOLDER";

        public GTPDBManager(string InfoDBConnectionString)
        {
            m_InfoDBConnectionString = InfoDBConnectionString;

        }
        /// <summary>
        /// The finalizer only blanks the connection string, and it runs only when the object is
        /// garbage collected.
        /// </summary>
        ~GTPDBManager()
        {
            m_InfoDBConnectionString = "";

        }

        /// <summary>
        /// Inserts the GTPSL row with an empty value and flag 0 only when the SELECT returns no
        /// rows, so repeated calls add at most one row.
        /// </summary>
        public void CheckVALRELIO()
        {
            SqlData sqlData = new SqlData(m_InfoDBConnectionString);

            try
            {
                using (DataTableReader dataTableReader = sqlData.ExecuteTSqlDataTableReader("SELECT DNAME FROM SDI WHERE DNAME='GTPSL'"))
                {
                    if (dataTableReader.HasRows == false)
                    {
                        sqlData.ExecuteTSql("INSERT INTO SDI VALUES('GTPSL','',0)");
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        /// <summary>
        /// Sends an empty value and flag 0 through UpdateVALRELIO. The empty text is passed as it
        /// is, without EncryptDES.
        /// </summary>
        public void ClearGTPDB()
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDBConnectionString;
                sqlData.CreateCommand("UpdateVALRELIO");
                sqlData.AddParameter("@dValue", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, "");
                sqlData.AddParameter("@dHas", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, 0);

                sqlData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        /// <summary>
        /// Both outputs are reset before the query, so they stay false and empty when the procedure
        /// returns no row.
        /// </summary>
        public void GetGTPSL(ref bool Has, ref string subjectValue)
        {
            SqlData sqlData = new SqlData();

            try
            {
                Has = false;
                subjectValue = "";

                sqlData.CustomConnecionString = m_InfoDBConnectionString;
                sqlData.CreateCommand("GetVALRELIO");
                using (SqlDataReader dataTableReader = sqlData.ExecuteCommandSqlDataReader())
                {
                    if (dataTableReader.Read())
                    {
                        // Column 0 is decrypted before column 1 is read, so if decryption throws,
                        // Has stays false.
                        subjectValue = Encryption.DES.DESEncryptor.DecryptDES(dataTableReader.GetString(0), m_EncryptionPassword);
                        Has = dataTableReader.GetBoolean(1);

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        /// <summary>
        /// Encrypts before the update, so the stored column holds ciphertext, and sends the value
        /// and the flag in one call.
        /// </summary>
        public void SetGTPSL(bool Has, string subjectValue)
        {
            SqlData sqlData = new SqlData();
            try
            {
                subjectValue=Encryption.DES.DESEncryptor.EncryptDES(subjectValue, m_EncryptionPassword);
                sqlData.CustomConnecionString = m_InfoDBConnectionString;
                sqlData.CreateCommand("UpdateVALRELIO");
                sqlData.AddParameter("@dValue", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, subjectValue);
                sqlData.AddParameter("@dHas", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, Has);

                sqlData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }

        /// <summary>
        /// Reads only the flag, from column 0, and returns false when no row comes back.
        /// </summary>
        public void GetVALRELIOHas(ref bool Has)
        {
            SqlData sqlData = new SqlData();

            try
            {
                Has = false;

                sqlData.CustomConnecionString = m_InfoDBConnectionString;
                sqlData.CreateCommand("GetVALRELIOHas");
                using (SqlDataReader dataTableReader = sqlData.ExecuteCommandSqlDataReader())
                {
                    if (dataTableReader.Read())
                    {
                        Has = dataTableReader.GetBoolean(0);

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        public void SetHasGTPSL( bool Has)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDBConnectionString;
                sqlData.CreateCommand("UpdateVALRELIOHas");
                sqlData.AddParameter("@dHas", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, Has);

                sqlData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
    }
}
