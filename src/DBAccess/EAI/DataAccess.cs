/*
 * Builds objects at runtime from an assembly whose name joins a fixed prefix with
 * ClsGlobal.defaultUsedSoftware, so that setting chooses the implementation. Both factories load
 * that assembly, create a type by full name inside it, and return null after logging any
 * exception.
 */
using System;

namespace DBAccess.EAI 
{
	/// <summary>
	/// Summary description for DataAccess.
	/// </summary>
	public sealed class DataAccess
	{
		#region Private Constants
		private DataAccess()		//禁止类 被创建
		{}

		private static string pathPre="junction";
		#endregion

		#region Public Methods
		public static System.Windows.Forms.Form CreateParameterDB()
		{
			try
			{
				// With a setting of "X", this loads assembly "junctionX" and asks for type
				// "junctionX.FrmParameterDB".
				string assemblyTypeName = pathPre + ClsGlobal.defaultUsedSoftware + ".FrmParameterDB";
				System.Reflection.Assembly assembly = System.Reflection.Assembly.Load( pathPre + ClsGlobal.defaultUsedSoftware );
				// CreateInstance returns null when the type is absent, so the caller gets null
				// without a logged error.
				return (System.Windows.Forms.Form)assembly.CreateInstance( assemblyTypeName ); 
			}
			catch (System.Exception error)
			{
				Boundary.EAI.ClsFormInfo.LogError(error);
				return null;
			}
		}

		public static ISTKSaveDBInterface CreateSTKSaveDBInterface()
		{
			try
			{
				string assemblyTypeName = pathPre + ClsGlobal.defaultUsedSoftware + ".ClsSTKSaveDBControl";
				System.Reflection.Assembly assembly = System.Reflection.Assembly.Load( pathPre + ClsGlobal.defaultUsedSoftware );
				return (ISTKSaveDBInterface)assembly.CreateInstance( assemblyTypeName );			
			}
			catch (System.Exception error)
			{
				// Any failure, including a failed cast, is logged and yields null.
				Boundary.EAI.ClsFormInfo.LogError(error);
				return null;
			}
		}
		#endregion
	}
}
