namespace DBAccess.EAI
{
	/// <summary>
	/// The stock save control of an ERP add-on, created by DataAccess.CreateSTKSaveDBInterface.
	/// </summary>
	public interface ISTKSaveDBInterface
	{
	}
}
