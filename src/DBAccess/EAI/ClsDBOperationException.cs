using System;

namespace DBAccess.EAI
{
	/// <summary>
	/// A database operation failed; the message is the database's own and is shown to the user as it is.
	/// </summary>
	public class ClsDBOperationException : Exception
	{
		public ClsDBOperationException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
