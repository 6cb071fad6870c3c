/*
 * Exposes the import, export, deletion-prompt and web service options as static properties that
 * read and write Properties.Settings.Default directly. Assignments stay in memory until Savevalues
 * saves the settings object, which is also the one ClsParameterDBControl uses, so either class's
 * save writes the other's pending changes as well.
 */
using BRATENO.Properties;
using Properties = BRATENO.Properties;

namespace Control.STK
{
    public class ClsParameterFileFormatControl
    {
        #region 基础参数
        /// <summary>
        /// 选择字段id集合
        /// </summary>
        public static System.Collections.Specialized.StringCollection sscColumnID
        {
            // Hands back whatever collection the settings hold, and this class adds no null or
            // length checks for the three collections.
            get { return Properties.Settings.Default.sscColumnID; }
            set { Properties.Settings.Default.sscColumnID = value; }
        }
        /// <summary>
        /// 选择字段名集合
        /// </summary>
        public static System.Collections.Specialized.StringCollection sscColumnName
        {
            get { return Properties.Settings.Default.sscColumnName; }
            set { Properties.Settings.Default.sscColumnName = value; }
        }
        /// <summary>
        /// 选择结果
        /// </summary>
        public static System.Collections.Specialized.StringCollection sscColumnSelected
        {
            get { return Properties.Settings.Default.sscColumnSelected; }
            set { Properties.Settings.Default.sscColumnSelected = value; }
        }
        /// <summary>
        /// 批导文件格式
        /// </summary>
        public static string ssFileType
        {
            get { return Properties.Settings.Default.ssFileType; }
            set { Properties.Settings.Default.ssFileType = value; }
        }
        /// <summary>
        /// 导出文件格式
        /// </summary>
        public static string ssExportType
        {
            get { return Properties.Settings.Default.ssExportType; }
            set { Properties.Settings.Default.ssExportType = value; }
        }
        /// <summary>
        /// 导出文件是否允许为空
        /// </summary>
        public static bool sisAllowEmpty
        {
            // Read and written as a plain flag, and this class attaches no behavior to it.
            get { return Properties.Settings.Default.sisAllowEmpty; }
            set { Properties.Settings.Default.sisAllowEmpty = value; }
        }
        /// <summary>
        /// 导出文件后是否删除
        /// </summary>
        public static bool sisDeleteExport
        {
            get { return Properties.Settings.Default.sisDeleteExport; }
            set { Properties.Settings.Default.sisDeleteExport = value; }
        }
        /// <summary>
        /// 文本文件默认分割符
        /// </summary>
        public static int sidefaultSeparateChar
        {
            // Stored as an int rather than a char or string, so callers convert it themselves when
            // splitting text.
            get { return Properties.Settings.Default.sidefaultSeparateChar; }
            set { Properties.Settings.Default.sidefaultSeparateChar = value; }
        }
        /// <summary>
        /// 删除单据时是否提示
        /// </summary>
        public static bool sisConfirminDelete
        {
            get { return Properties.Settings.Default.sisConfirminDelete; }
            set { Properties.Settings.Default.sisConfirminDelete = value; }
        }
        /// <summary>
        /// Web Service地址
        /// </summary>
        public static string ssWEBServiceasmxURL
        {
            get { return Properties.Settings.Default.ssWEBServiceasmxURL; }
            set { Properties.Settings.Default.ssWEBServiceasmxURL = value; }
        }
        /// <summary>
        /// Web Service用户名
        /// </summary>
        public static string ssWEBSUser
        {
            get { return Properties.Settings.Default.ssWEBSUser; }
            set { Properties.Settings.Default.ssWEBSUser = value; }
        }
        /// <summary>
        /// Web Service密码
        /// </summary>
        public static string ssWEBSPass
        {
            get { return Properties.Settings.Default.ssWEBSPass; }
            set { Properties.Settings.Default.ssWEBSPass = value; }
        }
        #endregion

        /// <summary>
        /// Calls Save on the shared Settings.Default, so values assigned through any property of
        /// either parameter class are written together and none are written separately.
        /// </summary>
        public static void Savevalues()
        {
            Properties.Settings.Default.Save();
        }
    }
}
