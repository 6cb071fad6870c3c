using System;
using System.Windows.Forms;
using DBAccess.EAI;
using BRATENO.Properties;

namespace Boundary.EAI
{
    /// <summary>
    /// 区别于ClsFormInfo中的系统消息框，使用自定义弹出框
    /// </summary>
    public class ClsFormInfo2
    {
        #region 顶层到底的
        /// <summary>
        /// One instance is created when the class is first used and reused by every call, so it
        /// must never be closed or disposed; and because ShowDialog is modal, a second message
        /// cannot open while one is showing.
        /// </summary>
        public static FrmShowMessage pFrmShowMessage = new FrmShowMessage();
        #endregion

        public ClsFormInfo2()
		{
		}
		/// <summary>
		/// Shows specific information to user.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		/// <param name="showinfo">The information to show.</param>
		public static void ShowInformation(Form AForm,string showinfo)
		{
            // setData must run before ShowDialog because the dialog is shared, and otherwise the
            // text and buttons from the previous call would show.
            pFrmShowMessage.setData(showinfo, CommResource.rsInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
            pFrmShowMessage.ShowDialog();
		}
		/// <summary>
		/// Shows an information which notify user that new item has been added successfully.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		public static void ShowAddSuccess(Form AForm)
		{
			ShowInformation(AForm,CommResource.rsAddSuccess);
		}
		/// <summary>
		/// Shows an information which notify user that new item has been edited successfully.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		public static void ShowEditSuccess(Form AForm)
		{
			ShowInformation(AForm,CommResource.rsEditSuccess);
		}
		/// <summary>
		/// Shows an information which notify user that new item has been deleted successfully.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		public static void ShowDeleteSuccess(Form AForm)
		{
			ShowInformation(AForm,CommResource.rsDeleteSuccess);
		}
        /// <summary>
        /// Shows an information which notify user that the operation has succeeded.
        /// </summary>
        /// <param name="AForm">The current form instance.</param>
        public static void ShowOPSuccess(Form AForm)
        {
            ShowInformation(AForm, CommResource.rsOPSuccess);
        }
        /// <summary>
        /// Shows an information which notify user that the confirmation has succeeded.
        /// </summary>
        /// <param name="AForm">The current form instance.</param>
        public static void ShowConfirmSuccess(Form AForm)
        {
            ShowInformation(AForm, CommResource.rsConfirmSuccess);
        }
        /// <summary>
        /// Shows a error information to user.
        /// </summary>
        /// <param name="AForm">The current form instance.</param>
        /// <param name="showinfo">The information to be showed.</param>
        public static void ShowError(Form AForm, string showinfo)
        {
            pFrmShowMessage.setData(showinfo, CommResource.rsError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            pFrmShowMessage.ShowDialog();
        }
		/// <summary>
		/// Shows a error information to user.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		/// <param name="showinfo">The common information to be showed.</param>
		/// <param name="ex">The exception that thrown.</param>
		public static void ShowError(Form AForm,string showinfo,System.Exception ex)
		{
            // Same rule as ClsFormInfo.ShowError: database operation exceptions show their own
            // message without logging, and other non-null exceptions are logged and the generic
            // text is shown.
            if (ex is ClsDBOperationException)
            {
                pFrmShowMessage.setData(ex.Message, CommResource.rsError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                pFrmShowMessage.ShowDialog();
            }
			else
			{
				if(ex!=null)
					ClsGlobal.objErrorControl.WriteErrorLog(CommResource.rsSaveFailLogNo,CommResource.rsSaveFailLog,ex.Message,ClsGlobal.ConfigTypeName);
                pFrmShowMessage.setData(showinfo, CommResource.rsError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                pFrmShowMessage.ShowDialog();
			}
		}
		/// <summary>
		/// Shows a error information of data saving failing to user.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		/// <param name="ex">The exception that thrown.</param>
		public static void ShowSaveFail(Form AForm,Exception ex)
		{
			ShowError(AForm,CommResource.rsSaveFail,ex);
		}
		/// <summary>
		/// Shows a error information of data deleting failing to user.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		/// <param name="ex">The exception that thrown.</param>
		public static void ShowDeleteFail(Form AForm,Exception ex)
		{
			ShowError(AForm,CommResource.rsDeleteFailLog,ex);
		}
        /// <summary>
        /// Shows a error information of a failed operation to user.
        /// </summary>
        /// <param name="AForm">The current form instance.</param>
        /// <param name="ex">The exception that thrown.</param>
        public static void ShowOPFail(Form AForm, Exception ex)
        {
            ShowError(AForm, CommResource.rsOPFail, ex);
        }
        /// <summary>
        /// Shows a error information of a failed confirmation to user.
        /// </summary>
        /// <param name="AForm">The current form instance.</param>
        /// <param name="ex">The exception that thrown.</param>
        public static void ShowConrirmFail(Form AForm, Exception ex)
        {
            ShowError(AForm, CommResource.rsConfirmFail, ex);
        }
		/// <summary>
		/// Shows a confirmation information to user.
		/// </summary>
        /// <param name="AForm">The current form instance.</param>
        /// <param name="showinfo">The information to be showed.</param>
        /// <returns>The result of confirmation.</returns>
		public static DialogResult ShowConfirm(Form AForm,string showinfo)
		{
            // Unlike ClsFormInfo.ShowConfirm, no default button is passed here, so which button
            // Enter triggers depends on FrmShowMessage.
            pFrmShowMessage.setData(showinfo, CommResource.rsConfirmation, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            return pFrmShowMessage.ShowDialog();
		}
        /// <summary>
        /// Yes/No/Cancel variant; callers must handle three results, including Cancel when the
        /// dialog is closed.
        /// </summary>
        public static DialogResult ShowConfirm3(Form AForm, string showinfo)
        {
            pFrmShowMessage.setData(showinfo, CommResource.rsConfirmation, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return pFrmShowMessage.ShowDialog();
        }
		/// <summary>
		/// Shows a deletion confirmation information to user.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		/// <returns>The result of confirmation.</returns>
		public static DialogResult ShowDeleteConfirm(Form AForm)
		{
            return ShowConfirm(AForm, CommResource.rsDelete);
		}
		/// <summary>
		/// Shows a warning information that a unsuccessful data inputing action takes place.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		/// <param name="showinfo">The information to be showed.</param>
		public static void ShowWarning(Form AForm,string showinfo)
		{
            pFrmShowMessage.setData(showinfo, CommResource.rsWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            pFrmShowMessage.ShowDialog();
		}
		/// <summary>
		/// Shows a warning indicating that data in a wrong format was inputted.
		/// </summary>
		/// <param name="AForm">The current form instance.</param>
		public static void ShowErrorDataFormat(Form AForm)
		{
            ShowWarning(AForm, CommResource.rsErrorNumberFormat);
		}
        /// <summary>
        /// Shows a warning indicating that data is empty.
        /// </summary>
        /// <param name="AForm">The current form instance.</param>
        public static void ShowEmptyData(Form AForm)
        {
            ShowWarning(AForm, CommResource.rsEmptyData);
        }
        /// <summary>
        /// Logs with the same codes as ClsFormInfo.LogError, so entries from both classes look the
        /// same.
        /// </summary>
        public static void LogError(System.Exception ex)
        {
            if (ex != null)
                ClsGlobal.objErrorControl.WriteErrorLog(CommResource.rsSaveFailLogNo,CommResource.rsSaveFailLog,ex.Message,ClsGlobal.ConfigTypeName);
        }
        public static void LogInfo(string info)
        {
            ClsGlobal.objErrorControl.WriteErrorLog("error", "error", info, ClsGlobal.ConfigTypeName);
        }
	}
}
