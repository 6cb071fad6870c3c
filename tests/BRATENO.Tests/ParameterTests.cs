/*
 * Checks that the job defaults of ClsParameterDBControl and the file-format options of
 * ClsParameterFileFormatControl survive a save followed by Settings.Default.Reload. It also checks
 * that the two update calls give each temporary ScanInfo row its job name and its group's
 * defaults, and that a rejected statement comes back as ClsDBOperationException wrapping
 * SqliteException. The settings tests overwrite the values after saving, so only what was saved
 * can pass.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using Control.STK;
using DBAccess.EAI;
using Mono.Data.Sqlite;
using Xunit;
using BRATENO.Properties;

// Forms and the shared settings and files are used one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRATENO.Tests
{
    public class ParameterTests
    {
        /// <summary>
        /// The test expects the group at index n to supply the defaults of rows whose nOrginType is
        /// n; for example, 1 gives the OUT defaults.
        /// </summary>
        private static readonly string[] groups = { "IN", "OUT", "TS", "BAD", "FILL" };
        /// <summary>
        /// Field order matches the selected columns cBill through cRemark3, so fields[i] is checked
        /// against reader column i + 2.
        /// </summary>
        private static readonly string[] fields = { "BillType", "ID", "Stock", "OPer", "Coll", "Remark1", "Remark2", "Remark3" };

        private static void SetDefault(string group, string field, string value)
        {
            // The property name is built by reflection, for example IN and Stock give ssINStock;
            // with no such property, GetProperty returns null and SetValue throws
            // NullReferenceException.
            typeof(ClsParameterDBControl).GetProperty("ss" + group + field).SetValue(null, value);
        }

        [Fact]
        public void JobDefaultsAreSavedAsUserSettings()
        {
            // Values of this run alone, so that a settings file of an earlier run cannot pass the test.
            string stock = "Stock " + Guid.NewGuid(), remark = "Remark " + Guid.NewGuid();
            ClsParameterDBControl.ssINStock = stock;
            ClsParameterDBControl.ssFILLRemark3 = remark;
            ClsParameterDBControl.Savevalues();
            ClsParameterDBControl.ssINStock = ClsParameterDBControl.ssFILLRemark3 = "changed, not saved";
            Settings.Default.Reload();
            Assert.Equal(stock, ClsParameterDBControl.ssINStock);
            Assert.Equal(remark, ClsParameterDBControl.ssFILLRemark3);
        }

        [Fact]
        public void FileFormatOptionsAreSavedAsUserSettings()
        {
            string url = "http://localhost/" + Guid.NewGuid() + ".asmx";
            bool deleteExport = !ClsParameterFileFormatControl.sisDeleteExport;
            // Adding one, like negating the flag, guarantees a value that differs from the current
            // one.
            int separator = ClsParameterFileFormatControl.sidefaultSeparateChar + 1;
            ClsParameterFileFormatControl.ssWEBServiceasmxURL = url;
            ClsParameterFileFormatControl.sisDeleteExport = deleteExport;
            ClsParameterFileFormatControl.sidefaultSeparateChar = separator;
            // The collection holds the unique url, so its contents also differ from any earlier
            // run.
            ClsParameterFileFormatControl.sscColumnName = new StringCollection { "Bill", url };
            ClsParameterFileFormatControl.Savevalues();
            ClsParameterFileFormatControl.ssWEBServiceasmxURL = "";
            ClsParameterFileFormatControl.sisDeleteExport = !deleteExport;
            ClsParameterFileFormatControl.sidefaultSeparateChar = 0;
            ClsParameterFileFormatControl.sscColumnName = new StringCollection();
            Settings.Default.Reload();
            Assert.Equal(url, ClsParameterFileFormatControl.ssWEBServiceasmxURL);
            Assert.Equal(deleteExport, ClsParameterFileFormatControl.sisDeleteExport);
            Assert.Equal(separator, ClsParameterFileFormatControl.sidefaultSeparateChar);
            Assert.Equal(new[] { "Bill", url }, ClsParameterFileFormatControl.sscColumnName.Cast<string>());
        }

        [Fact]
        public void TempRowsGetTheirJobNameAndTheirGroupsDefaults()
        {
            // Goes through DataExecute first, so the file and the ScanInfo table are created from
            // the schema when missing, and rows left from earlier runs are removed.
            ClsGlobal.objTempDataConnect.DataExecute("delete from ScanInfo");
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TempData.db")))
            {
                conn.Open();
                for (int type = 0; type < groups.Length; type++)
                    using (SqliteCommand insert = new SqliteCommand("insert into ScanInfo (nOrginType, nType) values (@type, 'old name')", conn))
                    {
                        // Each row starts with nType 'old name', so the asserted names prove that
                        // the update replaced it.
                        insert.Parameters.AddWithValue("@type", type);
                        insert.ExecuteNonQuery();
                    }
                foreach (string group in groups)
                    foreach (string field in fields)
                        SetDefault(group, field, group + field);
                // The apostrophe checks that the update keeps quotes intact instead of breaking
                // its SQL; the row of type 1, column cRemark2, must hold it unchanged.
                ClsParameterDBControl.ssOUTRemark2 = "O'Neil's";

                // The type update runs before the data update, the same order Program uses.
                ClsParameterDBControl.UpdateAllTempDataType();
                ClsParameterDBControl.UpdateAllTempData();

                string[] names = { CommResource.rsInputName, CommResource.rsOutputName, CommResource.rsTakeStockName, CommResource.rsBadName, CommResource.rsFillName };
                using (SqliteCommand select = new SqliteCommand("select nOrginType, nType, nSubType, cBill, cStock, cOperator, cComrade, cRemark1, cRemark2, cRemark3 from ScanInfo order by nOrginType", conn))
                using (SqliteDataReader reader = select.ExecuteReader())
                    for (int type = 0; type < groups.Length; type++)
                    {
                        Assert.True(reader.Read());
                        // Column 1 is nType, which must now hold the group's job name from
                        // CommResource.
                        Assert.Equal(names[type], reader.GetString(1));
                        for (int i = 0; i < fields.Length; i++)
                            Assert.Equal(type == 1 && i == 6 ? "O'Neil's" : groups[type] + fields[i], reader.GetString(i + 2));
                    }
            }
        }

        [Fact]
        public void RejectedStatementThrowsDBOperationException()
        {
            // NoSuchTable makes SQLite reject the statement, and DataExecute rethrows it as
            // ClsDBOperationException with the original as the inner exception.
            ClsDBOperationException ex = Assert.Throws<ClsDBOperationException>(() => ClsGlobal.objTempDataConnect.DataExecute("update NoSuchTable set cBill = ''"));
            Assert.IsType<SqliteException>(ex.InnerException);
        }
    }
}
