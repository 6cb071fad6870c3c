using System;
using System.IO;
using Mono.Data.Sqlite;

namespace DBAccess.EAI
{
	/// <summary>
	/// Connection to the temporary data, a SQLite file in the application folder that is created
	/// from the ScanInfo schema when it does not exist yet.
	/// </summary>
	public class ClsTempDataConnect
	{
		private static readonly string dbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TempData.db");

		/// <summary>
		/// Runs a statement on the temporary data and returns the number of rows changed.
		/// </summary>
		/// <exception cref="ClsDBOperationException">The database rejected the statement.</exception>
		public int DataExecute(string sql)
		{
			try
			{
				bool isNew = !File.Exists(dbFile);
				using (SqliteConnection conn = new SqliteConnection("Data Source=" + dbFile))
				{
					conn.Open();
					if (isNew)
						using (StreamReader reader = new StreamReader(typeof(ClsTempDataConnect).Assembly.GetManifestResourceStream("BRATENO.DBAccess.EAI.ScanInfo.sql")))
						using (SqliteCommand create = new SqliteCommand(reader.ReadToEnd(), conn))
							create.ExecuteNonQuery();
					using (SqliteCommand cmd = new SqliteCommand(sql, conn))
						return cmd.ExecuteNonQuery();
				}
			}
			catch (SqliteException ex)
			{
				throw new ClsDBOperationException(ex.Message, ex);
			}
		}
	}
}
