/*
 * Carries a SQLite connection string together with its passcode as one value.
 */
namespace ExamClient
{
	public struct SQLiteConfigStruct
	{
		public string connString;

		public string passcode;
	}
}
