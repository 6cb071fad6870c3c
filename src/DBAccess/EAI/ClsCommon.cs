namespace DBAccess.EAI
{
	/// <summary>
	/// Helpers for building SQL.
	/// </summary>
	public class ClsCommon
	{
		/// <summary>
		/// Returns the SQL string literal of a value, each ' doubled.
		/// </summary>
		public static string GetSqlString(string value)
		{
			return "'" + value.Replace("'", "''") + "'";
		}
	}
}
