/*
 * Object kinds that choose which property codes DBCProperty scans for.
 */
namespace MSSQLProgram.Database
{
    internal enum PropertyObjectEnum
    {
        PTY_Table,
        PTY_Database,
        PTY_Field,
        PTY_Index,
        PTY_Relation,
        PTY_Connection,
        PTY_View
    }
}
