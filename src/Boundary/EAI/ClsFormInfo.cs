using System;
using System.Windows.Forms;
using DBAccess.EAI;

namespace Boundary.EAI
{
	/// <summary>
	/// Provides a convenient way to show specific information about an action to user.
	/// </summary>
	public class ClsFormInfo
	{
		/// <summary>
		/// All members are static, so no instance is ever needed.
		/// </summary>
		public ClsFormInfo()
		{
		}
		/// <summary>
		/// Shows specific information to user.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		/// <param name="showinfo">The information to show.</param>
		public static void ShowInformation(Form AForm,string showinfo)
		{
            // Passing AForm as owner keeps the box in front of that form and modal to it.
            MessageBox.Show(AForm, showinfo, BRATENO.Properties.CommResource.rsInformation, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		/// <summary>
		/// Shows an information which notify user that new item has been added successfully.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		public static void ShowAddSuccess(Form AForm)
		{
			ShowInformation(AForm,BRATENO.Properties.CommResource.rsAddSuccess);
		}
		/// <summary>
		/// Shows an information which notify user that new item has been edited successfully.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		public static void ShowEditSuccess(Form AForm)
		{
			ShowInformation(AForm,BRATENO.Properties.CommResource.rsEditSuccess);
		}
		/// <summary>
		/// Shows an information which notify user that new item has been deleted successfully.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		public static void ShowDeleteSuccess(Form AForm)
		{
			ShowInformation(AForm,BRATENO.Properties.CommResource.rsDeleteSuccess);
		}
        /// <summary>
        /// Shows an information which notify user that the operation has succeeded.
        /// </summary>
        /// <param name="AForm">The current form instance.</param>
        public static void ShowOPSuccess(Form AForm)
        {
            ShowInformation(AForm, BRATENO.Properties.CommResource.rsOPSuccess);
        }
        /// <summary>
        /// Shows an information which notify user that the confirmation has succeeded.
        /// </summary>
        /// <param name="AForm">The current form instance.</param>
        public static void ShowConfirmSuccess(Form AForm)
        {
            ShowInformation(AForm, BRATENO.Properties.CommResource.rsConfirmSuccess);
        }
		/// <summary>
		/// Shows a error information to user.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		/// <param name="showinfo">The information to be showed.</param>
		public static void ShowError(Form AForm,string showinfo)
		{
			MessageBox.Show(AForm,showinfo,BRATENO.Properties.CommResource.rsError,MessageBoxButtons.OK,MessageBoxIcon.Error);
		}
		/// <summary>
		/// Shows a error information to user.
        /// 对数据库操作异常进行特别处理，不记录日志，异常信息取异常自身对应的异常描述。
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		/// <param name="showinfo">The common information to be showed.</param>
		/// <param name="ex">The exception that thrown.</param>
		public static void ShowError(Form AForm,string showinfo,System.Exception ex)
		{
			// Database operation exceptions show their own message and are not logged; every other
			// exception is logged and the caller's generic text is shown instead.
			if (ex is ClsDBOperationException)
				MessageBox.Show(AForm,ex.Message,BRATENO.Properties.CommResource.rsError,MessageBoxButtons.OK,MessageBoxIcon.Error);
			else
			{
				// A null ex skips logging and still shows showinfo.
				if(ex!=null)
					ClsGlobal.objErrorControl.WriteErrorLog(BRATENO.Properties.CommResource.rsSaveFailLogNo,BRATENO.Properties.CommResource.rsSaveFailLog,ex.Message,ClsGlobal.ConfigTypeName);
				MessageBox.Show(AForm,showinfo,BRATENO.Properties.CommResource.rsError,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Shows a error information of data saving failing to user.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		/// <param name="ex">The exception that thrown.</param>
		public static void ShowSaveFail(Form AForm,Exception ex)
		{
			ShowError(AForm,BRATENO.Properties.CommResource.rsSaveFail,ex);
		}
		/// <summary>
		/// Shows a error information of data deleting failing to user.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		/// <param name="ex">The exception that thrown.</param>
		public static void ShowDeleteFail(Form AForm,Exception ex)
		{
			// Shows rsDeleteFailLog, not a separate delete-fail message.
			ShowError(AForm,BRATENO.Properties.CommResource.rsDeleteFailLog,ex);
		}
        /// <summary>
        /// Shows a error information of a failed operation to user.
        /// </summary>
        /// <param name="AForm">The current form instance.</param>
        /// <param name="ex">The exception that thrown.</param>
        public static void ShowOPFail(Form AForm, Exception ex)
        {
            ShowError(AForm, BRATENO.Properties.CommResource.rsOPFail, ex);
        }
        /// <summary>
        /// Shows a error information of a failed confirmation to user.
        /// </summary>
        /// <param name="AForm">The current form instance.</param>
        /// <param name="ex">The exception that thrown.</param>
        public static void ShowConrirmFail(Form AForm, Exception ex)
        {
            ShowError(AForm, BRATENO.Properties.CommResource.rsConfirmFail, ex);
        }
		/// <summary>
		/// Shows a confirmation information to user.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		/// <param name="showinfo">The information to be showed.</param>
        /// <returns>The result of confirmation.</returns>
		public static DialogResult ShowConfirm(Form AForm,string showinfo)
		{
            // Button2 is the default, so pressing Enter cancels rather than confirms.
            return MessageBox.Show(AForm, showinfo,BRATENO.Properties.CommResource.rsConfirmation,MessageBoxButtons.OKCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
		}
		/// <summary>
		/// Shows a deletion confirmation information to user.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		/// <returns>The result of confirmation.</returns>
		public static DialogResult ShowDeleteConfirm(Form AForm)
		{
            return ShowConfirm(AForm, BRATENO.Properties.CommResource.rsDelete);
		}
		/// <summary>
		/// Shows a warning information that a unsuccessful data inputing action takes place.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		/// <param name="showinfo">The information to be showed.</param>
		public static void ShowWarning(Form AForm,string showinfo)
		{
			MessageBox.Show(AForm,showinfo,BRATENO.Properties.CommResource.rsWarning,MessageBoxButtons.OK,MessageBoxIcon.Warning);
		}
		/// <summary>
		/// Shows a warning indicating that data in a wrong format was inputted.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		public static void ShowErrorDataFormat(Form AForm)
		{
            ShowWarning(AForm, BRATENO.Properties.CommResource.rsErrorNumberFormat);
		}
        /// <summary>
        /// Shows a warning indicating that data is empty.
        /// </summary>
        /// <param name="AForm">The current form instance.</param>
        public static void ShowEmptyData(Form AForm)
        {
            ShowWarning(AForm, BRATENO.Properties.CommResource.rsEmptyData);
        }
        /// <summary>
        /// Logs under the same save-fail code and title as ShowError, whatever operation failed.
        /// </summary>
        public static void LogError(System.Exception ex)
        {
            if(ex!=null)
                ClsGlobal.objErrorControl.WriteErrorLog(BRATENO.Properties.CommResource.rsSaveFailLogNo,BRATENO.Properties.CommResource.rsSaveFailLog,ex.Message,ClsGlobal.ConfigTypeName);
        }
        public static void LogInfo(string info)
        {
            // Plain information is still written through WriteErrorLog with the literal code and
            // title "error".
            ClsGlobal.objErrorControl.WriteErrorLog("error", "error", info, ClsGlobal.ConfigTypeName);
        }
	}
}
