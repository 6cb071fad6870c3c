namespace DBAccess.EAI
{
	/// <summary>
	/// Values and objects shared by the whole program.
	/// </summary>
	public class ClsGlobal
	{
		/// <summary>
		/// Name of the ERP software in use; DataAccess loads the add-on "junction" + this name.
		/// </summary>
		public static string defaultUsedSoftware;
		/// <summary>
		/// Configuration type written with every log entry.
		/// </summary>
		public static string ConfigTypeName;
		public static ClsErrorControl objErrorControl = new ClsErrorControl();
		public static ClsTempDataConnect objTempDataConnect = new ClsTempDataConnect();
	}
}
