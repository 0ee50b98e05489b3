/*
 * Holds connection strings and name, user and password settings for two databases, info and
 * question, as plain public string fields.
 */
namespace Confige
{
    /// <summary>
    /// As a struct, assignment copies every field, so changing a copy leaves the original
    /// unchanged.
    /// </summary>
    public struct BaseConfigeStruct
    {
        public string InfoConnString;
        public string QuesConnString;
        public string ConnString_DataSource;
        public string ConnectionString_Value;
        public string InfoDatabase_Name;
        public string InfoDatabase_UserName;
        public string InfoDatabase_Password;
        public string QuestionDatabase_Name;
        public string QuestionDatabase_UserName;
        public string QuestionDatabase_Password;
    }
}
