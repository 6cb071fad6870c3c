using System;
using System.Windows.Forms;
using Boundary.EAI;
using Control.STK;
using DBAccess.EAI;

namespace Example
{
    /// <summary>
    /// Opens the parameter form of the ERP add-on named by the first argument, then saves the
    /// parameters and writes them onto the temporary scan data.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            ClsGlobal.defaultUsedSoftware = args.Length > 0 ? args[0] : "Sample";
            Form frmParameter = DataAccess.CreateParameterDB();
            if (frmParameter != null)
                frmParameter.ShowDialog();
            try
            {
                ClsParameterDBControl.Savevalues();
                ClsParameterDBControl.UpdateAllTempDataType();
                ClsParameterDBControl.UpdateAllTempData();
                ClsFormInfo2.ShowOPSuccess(frmParameter);
            }
            catch (Exception ex)
            {
                ClsFormInfo2.ShowOPFail(frmParameter, ex);
            }
        }
    }
}
