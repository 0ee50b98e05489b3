/*
 * Stores and fetches one binary value per ivType through the GetIndividuation and
 * UpdateIndividuation stored procedures. The value is compressed with ZipComress before it is
 * written and decompressed after it is read, so callers only handle uncompressed bytes. Both
 * methods set up an SqlData with the caller's connection string and the @ivType parameter, run the
 * command, and close the connection in a finally block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataAccessLayer;
using Encryption.Compress;

namespace Individuation
{
    public class VALRELIOIndividuation
    {
        public static void GetIndividuation(string conString, Int16 ivType, ref byte[] ivData)
        {
            SqlData sqlData = new SqlData();
            // ivData is reset first, so the caller gets null when no row matches.
            ivData = null;

            try
            {
                sqlData.CustomConnecionString = conString;
                sqlData.CreateCommand("GetIndividuation");
                sqlData.AddParameter("@ivType", SqlDbType.SmallInt, ParameterDirection.Input, ivType);                

                using (SqlDataReader rdr = sqlData.ExecuteCommandSqlDataReader())
                {
                    // Only the first row is used; any further rows are ignored.
                    if (rdr.Read())
                    {
                        if (rdr["ivData"].Equals(DBNull.Value))
                        {
                            ivData = null;
                        }
                        else
                        {
                            byte[] bitesC = (byte[])rdr["ivData"];
                            // The stored bytes are compressed by SetIndividuation, so they are
                            // expanded here into ivData.
                            ZipComress.DeCompressByteArray(ref bitesC, ref ivData);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                // This runs on success and on failure, so the connection is released even when
                // reading or decompressing throws.
                sqlData.Close();
            }
        }

        public static void SetIndividuation(string conString, Int16 ivType, ref byte[] ivData)
        {
            SqlData sqlData = new SqlData();

            try
            {
                sqlData.CustomConnecionString = conString;
                sqlData.CreateCommand("UpdateIndividuation");
                sqlData.AddParameter("@ivType", SqlDbType.SmallInt, ParameterDirection.Input, ivType);   

                if (ivData == null)
                {
                    // A null input is written as a database NULL, which GetIndividuation reads
                    // back as null.
                    sqlData.AddParameter("@ivData", SqlDbType.Image, ParameterDirection.Input, System.DBNull.Value);
                }
                else
                {                   
                    byte[] tempByte = null;
                    // The compressed bytes go into a separate buffer, in the form that
                    // GetIndividuation decompresses.
                    ZipComress.CompressByteArray(ref ivData, ref tempByte);
                    sqlData.AddParameter("@ivData", SqlDbType.Image, ParameterDirection.Input, tempByte);
                }

                sqlData.ExecuteCommand();
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                sqlData.Close();
            }
        }
    }
}
