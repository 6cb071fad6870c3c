/*
 * Exposes the per-operation scan parameters kept in the application settings and copies them into
 * the ScanInfo temporary table. Five operation groups (IN, OUT, TS, BAD, FILL) each have eight
 * string properties that read and write Properties.Settings.Default directly, with no fields of
 * their own. Setters change only the in-memory settings, and Savevalues writes them out.
 * UpdateAllTempData copies each group onto the ScanInfo rows whose nType equals that group's
 * resource name. Rows match only once nType holds the current resource string, which
 * UpdateAllTempDataType writes from nOrginType.
 */
using DBAccess.EAI;
using Boundary.EAI;
using BRATENO.Properties;
using Properties = BRATENO.Properties;
using EAI = DBAccess.EAI;

namespace Control.STK
{
    /// <summary>
    /// 参数设置
    /// </summary>
    public class ClsParameterDBControl
    {
        /// <summary>
        /// IN group: these eight settings feed the first statement in UpdateAllTempData, which
        /// updates the rows whose nType equals CommResource.rsInputName. The other four groups
        /// repeat the same eight members (BillType, ID, Stock, OPer, Coll, Remark1 to Remark3), so
        /// a member added to one group also needs a matching setting, property and SQL column in
        /// the others.
        /// </summary>
        public static string ssINBillType
        {
            get { return Properties.Settings.Default.ssINBillType; }
            // Assigning here changes Settings.Default only in memory, and the value is lost at
            // exit unless Savevalues is called. UpdateAllTempData reads Settings.Default directly,
            // so it already sees unsaved values.
            set { Properties.Settings.Default.ssINBillType = value; }
        }
        public static string ssINID
        {
            get { return Properties.Settings.Default.ssINID; }
            set { Properties.Settings.Default.ssINID = value; }
        }
        public static string ssINStock
        {
            get { return Properties.Settings.Default.ssINStock; }
            set { Properties.Settings.Default.ssINStock = value; }
        }
        /// <summary>
        /// Written to the cOperator column, not to a column named after OPer.
        /// </summary>
        public static string ssINOPer
        {
            get { return Properties.Settings.Default.ssINOPer; }
            set { Properties.Settings.Default.ssINOPer = value; }
        }
        /// <summary>
        /// Written to the cComrade column by UpdateAllTempData, so Coll and cComrade are the same
        /// field under two names.
        /// </summary>
        public static string ssINColl
        {
            get { return Properties.Settings.Default.ssINColl; }
            set { Properties.Settings.Default.ssINColl = value; }
        }
        public static string ssINRemark1
        {
            get { return Properties.Settings.Default.ssINRemark1; }
            set { Properties.Settings.Default.ssINRemark1 = value; }
        }
        public static string ssINRemark2
        {
            get { return Properties.Settings.Default.ssINRemark2; }
            set { Properties.Settings.Default.ssINRemark2 = value; }
        }
        public static string ssINRemark3
        {
            get { return Properties.Settings.Default.ssINRemark3; }
            set { Properties.Settings.Default.ssINRemark3 = value; }
        }

        /// <summary>
        /// OUT group, applied by the second statement in UpdateAllTempData to the rows whose nType
        /// equals CommResource.rsOutputName.
        /// </summary>
        public static string ssOUTBillType
        {
            get { return Properties.Settings.Default.ssOUTBillType; }
            set { Properties.Settings.Default.ssOUTBillType = value; }
        }
        public static string ssOUTID
        {
            get { return Properties.Settings.Default.ssOUTID; }
            set { Properties.Settings.Default.ssOUTID = value; }
        }
        public static string ssOUTStock
        {
            get { return Properties.Settings.Default.ssOUTStock; }
            set { Properties.Settings.Default.ssOUTStock = value; }
        }
        public static string ssOUTOPer
        {
            get { return Properties.Settings.Default.ssOUTOPer; }
            set { Properties.Settings.Default.ssOUTOPer = value; }
        }
        public static string ssOUTColl
        {
            get { return Properties.Settings.Default.ssOUTColl; }
            set { Properties.Settings.Default.ssOUTColl = value; }
        }
        public static string ssOUTRemark1
        {
            get { return Properties.Settings.Default.ssOUTRemark1; }
            set { Properties.Settings.Default.ssOUTRemark1 = value; }
        }
        public static string ssOUTRemark2
        {
            get { return Properties.Settings.Default.ssOUTRemark2; }
            set { Properties.Settings.Default.ssOUTRemark2 = value; }
        }
        public static string ssOUTRemark3
        {
            get { return Properties.Settings.Default.ssOUTRemark3; }
            set { Properties.Settings.Default.ssOUTRemark3 = value; }
        }

        /// <summary>
        /// TS group, applied to the rows whose nType equals CommResource.rsTakeStockName, which
        /// UpdateAllTempDataType gives to rows with nOrginType 2.
        /// </summary>
        public static string ssTSBillType
        {
            get { return Properties.Settings.Default.ssTSBillType; }
            set { Properties.Settings.Default.ssTSBillType = value; }
        }
        public static string ssTSID
        {
            get { return Properties.Settings.Default.ssTSID; }
            set { Properties.Settings.Default.ssTSID = value; }
        }
        public static string ssTSStock
        {
            get { return Properties.Settings.Default.ssTSStock; }
            set { Properties.Settings.Default.ssTSStock = value; }
        }
        public static string ssTSOPer
        {
            get { return Properties.Settings.Default.ssTSOPer; }
            set { Properties.Settings.Default.ssTSOPer = value; }
        }
        public static string ssTSColl
        {
            get { return Properties.Settings.Default.ssTSColl; }
            set { Properties.Settings.Default.ssTSColl = value; }
        }
        public static string ssTSRemark1
        {
            get { return Properties.Settings.Default.ssTSRemark1; }
            set { Properties.Settings.Default.ssTSRemark1 = value; }
        }
        public static string ssTSRemark2
        {
            get { return Properties.Settings.Default.ssTSRemark2; }
            set { Properties.Settings.Default.ssTSRemark2 = value; }
        }
        public static string ssTSRemark3
        {
            get { return Properties.Settings.Default.ssTSRemark3; }
            set { Properties.Settings.Default.ssTSRemark3 = value; }
        }
        /// <summary>
        /// BAD group, applied to the rows whose nType equals CommResource.rsBadName, which
        /// UpdateAllTempDataType gives to rows with nOrginType 3.
        /// </summary>
        public static string ssBADBillType
        {
            get { return Properties.Settings.Default.ssBADBillType; }
            set { Properties.Settings.Default.ssBADBillType = value; }
        }
        public static string ssBADID
        {
            get { return Properties.Settings.Default.ssBADID; }
            set { Properties.Settings.Default.ssBADID = value; }
        }
        public static string ssBADStock
        {
            get { return Properties.Settings.Default.ssBADStock; }
            set { Properties.Settings.Default.ssBADStock = value; }
        }
        public static string ssBADOPer
        {
            get { return Properties.Settings.Default.ssBADOPer; }
            set { Properties.Settings.Default.ssBADOPer = value; }
        }
        public static string ssBADColl
        {
            get { return Properties.Settings.Default.ssBADColl; }
            set { Properties.Settings.Default.ssBADColl = value; }
        }
        public static string ssBADRemark1
        {
            get { return Properties.Settings.Default.ssBADRemark1; }
            set { Properties.Settings.Default.ssBADRemark1 = value; }
        }
        public static string ssBADRemark2
        {
            get { return Properties.Settings.Default.ssBADRemark2; }
            set { Properties.Settings.Default.ssBADRemark2 = value; }
        }
        public static string ssBADRemark3
        {
            get { return Properties.Settings.Default.ssBADRemark3; }
            set { Properties.Settings.Default.ssBADRemark3 = value; }
        }
        /// <summary>
        /// FILL group, applied to the rows whose nType equals CommResource.rsFillName, which
        /// UpdateAllTempDataType gives to rows with nOrginType 4.
        /// </summary>
        public static string ssFILLBillType
        {
            get { return Properties.Settings.Default.ssFILLBillType; }
            set { Properties.Settings.Default.ssFILLBillType = value; }
        }
        public static string ssFILLID
        {
            get { return Properties.Settings.Default.ssFILLID; }
            set { Properties.Settings.Default.ssFILLID = value; }
        }
        public static string ssFILLStock
        {
            get { return Properties.Settings.Default.ssFILLStock; }
            set { Properties.Settings.Default.ssFILLStock = value; }
        }
        public static string ssFILLOPer
        {
            get { return Properties.Settings.Default.ssFILLOPer; }
            set { Properties.Settings.Default.ssFILLOPer = value; }
        }
        public static string ssFILLColl
        {
            get { return Properties.Settings.Default.ssFILLColl; }
            set { Properties.Settings.Default.ssFILLColl = value; }
        }
        public static string ssFILLRemark1
        {
            get { return Properties.Settings.Default.ssFILLRemark1; }
            set { Properties.Settings.Default.ssFILLRemark1 = value; }
        }
        public static string ssFILLRemark2
        {
            get { return Properties.Settings.Default.ssFILLRemark2; }
            set { Properties.Settings.Default.ssFILLRemark2 = value; }
        }
        public static string ssFILLRemark3
        {
            get { return Properties.Settings.Default.ssFILLRemark3; }
            set { Properties.Settings.Default.ssFILLRemark3 = value; }
        }

        /// <summary>
        /// Persists every pending change on Settings.Default, including those made through
        /// ClsParameterFileFormatControl, because both classes save the same settings object.
        /// </summary>
        public static void Savevalues()
        {
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Runs five UPDATE statements in the order IN, OUT, TS, BAD, FILL, one per operation
        /// group, against the temporary data connection. Rows whose nType matches none of the five
        /// resource names are left untouched, and the method returns nothing, so callers get no row
        /// counts.
        /// </summary>
        public static void UpdateAllTempData()
        {
            // For the IN group, BillType goes to nSubType, ID to cBill, Coll to cComrade, OPer to
            // cOperator, Stock to cStock, and Remark1 to Remark3 go to cRemark1 to cRemark3. Every
            // value and the nType key pass through ClsCommon.GetSqlString before concatenation.
            // The same mapping repeats in all five statements, so a column change must be made in
            // each one.
            string _strTempSQL = "update ScanInfo set nSubType = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssINBillType) + ",cBill = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssINID) + ",cComrade = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssINColl) + ",cOperator = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssINOPer) + ",cStock = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssINStock) + ",cRemark1 = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssINRemark1) + ",cRemark2 = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssINRemark2) + ",cRemark3 = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssINRemark3) + " where nType = " + ClsCommon.GetSqlString(CommResource.rsInputName);
            // Each statement runs as its own DataExecute call. An exception from any call ends the
            // method, so the groups after it are not updated.
            EAI.ClsGlobal.objTempDataConnect.DataExecute(_strTempSQL);
            // Same column mapping, using the OUT settings and keyed on CommResource.rsOutputName.
            _strTempSQL = "update ScanInfo set nSubType = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssOUTBillType) + ",cBill = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssOUTID) + ",cComrade = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssOUTColl) + ",cOperator = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssOUTOPer) + ",cStock = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssOUTStock) + ",cRemark1 = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssOUTRemark1) + ",cRemark2 = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssOUTRemark2) + ",cRemark3 = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssOUTRemark3) + " where nType = " + ClsCommon.GetSqlString(CommResource.rsOutputName);
            EAI.ClsGlobal.objTempDataConnect.DataExecute(_strTempSQL);
            // Same column mapping, using the TS settings and keyed on
            // CommResource.rsTakeStockName.
            _strTempSQL = "update ScanInfo set nSubType = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssTSBillType) + ",cBill = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssTSID) + ",cComrade = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssTSColl) + ",cOperator = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssTSOPer) + ",cStock = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssTSStock) + ",cRemark1 = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssTSRemark1) + ",cRemark2 = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssTSRemark2) + ",cRemark3 = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssTSRemark3) + " where nType = " + ClsCommon.GetSqlString(CommResource.rsTakeStockName);
            EAI.ClsGlobal.objTempDataConnect.DataExecute(_strTempSQL);
            // Same column mapping, using the BAD settings and keyed on CommResource.rsBadName.
            _strTempSQL = "update ScanInfo set nSubType = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssBADBillType) + ",cBill = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssBADID) + ",cComrade = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssBADColl) + ",cOperator = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssBADOPer) + ",cStock = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssBADStock) + ",cRemark1 = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssBADRemark1) + ",cRemark2 = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssBADRemark2) + ",cRemark3 = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssBADRemark3) + " where nType = " + ClsCommon.GetSqlString(CommResource.rsBadName);
            EAI.ClsGlobal.objTempDataConnect.DataExecute(_strTempSQL);
            // Same column mapping, using the FILL settings and keyed on CommResource.rsFillName.
            _strTempSQL = "update ScanInfo set nSubType = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssFILLBillType) + ",cBill = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssFILLID) + ",cComrade = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssFILLColl) + ",cOperator = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssFILLOPer) + ",cStock = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssFILLStock) + ",cRemark1 = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssFILLRemark1) + ",cRemark2 = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssFILLRemark2) + ",cRemark3 = " + ClsCommon.GetSqlString(Properties.Settings.Default.ssFILLRemark3) + " where nType = " + ClsCommon.GetSqlString(CommResource.rsFillName);
            EAI.ClsGlobal.objTempDataConnect.DataExecute(_strTempSQL);
        }
        /// <summary>
        /// 更新临时表中的作业类型名称
        /// </summary>
        public static void UpdateAllTempDataType()
        {
            // Maps each stored nOrginType code to the current name: 0 to rsInputName, 1 to
            // rsOutputName, 2 to rsTakeStockName, 3 to rsBadName and 4 to rsFillName. Rows with
            // any other nOrginType keep their nType. For example, a row with nOrginType 2 gets
            // nType equal to rsTakeStockName, which is the key UpdateAllTempData uses for the TS
            // settings.
            string _strTempSQL = "update ScanInfo set nType = " + ClsCommon.GetSqlString(CommResource.rsInputName) + " where nOrginType = 0";
            EAI.ClsGlobal.objTempDataConnect.DataExecute(_strTempSQL);
            _strTempSQL = "update ScanInfo set nType = " + ClsCommon.GetSqlString(CommResource.rsOutputName) + " where nOrginType = 1";
            EAI.ClsGlobal.objTempDataConnect.DataExecute(_strTempSQL);
            _strTempSQL = "update ScanInfo set nType = " + ClsCommon.GetSqlString(CommResource.rsTakeStockName) + " where nOrginType = 2";
            EAI.ClsGlobal.objTempDataConnect.DataExecute(_strTempSQL);
            _strTempSQL = "update ScanInfo set nType = " + ClsCommon.GetSqlString(CommResource.rsBadName) + " where nOrginType = 3";
            EAI.ClsGlobal.objTempDataConnect.DataExecute(_strTempSQL);
            _strTempSQL = "update ScanInfo set nType = " + ClsCommon.GetSqlString(CommResource.rsFillName) + " where nOrginType = 4";
            EAI.ClsGlobal.objTempDataConnect.DataExecute(_strTempSQL);
        }
    }
}
