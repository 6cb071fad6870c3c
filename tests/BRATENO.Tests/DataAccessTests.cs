/*
 * Checks how DataAccess loads the ERP add-on named "junction" plus ClsGlobal.defaultUsedSoftware.
 * A known name must give its parameter form and stock save control. An unknown name must make both
 * calls return null and append one log line for each failure.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DBAccess.EAI;
using Xunit;

namespace BRATENO.Tests
{
    public class DataAccessTests
    {
        [Fact]
        public void AddOnNamedByTheSoftwareIsLoaded()
        {
            ClsGlobal.defaultUsedSoftware = "Sample";
            using (Form form = DataAccess.CreateParameterDB())
                Assert.IsType<junctionSample.FrmParameterDB>(form);
            Assert.IsType<junctionSample.ClsSTKSaveDBControl>(DataAccess.CreateSTKSaveDBInterface());
        }

        [Fact]
        public void MissingAddOnGivesNullAndLogsEachFailure()
        {
            ClsGlobal.defaultUsedSoftware = "NoSuchSoftware";
            int before = Log.Lines().Length;
            Assert.Null(DataAccess.CreateParameterDB());
            Assert.Null(DataAccess.CreateSTKSaveDBInterface());
            string[] lines = Log.Lines();
            // Lines read before the calls are the baseline, because the log file keeps growing
            // across runs.
            Assert.Equal(before + 2, lines.Length);
            Assert.Contains("junctionNoSuchSoftware", lines[before]);
            Assert.Contains("junctionNoSuchSoftware", lines[before + 1]);
        }
    }
}
