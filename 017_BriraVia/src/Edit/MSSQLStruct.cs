/*
 * A grading-code editor with the root SQLGrid. Initialize empties the tree and resets the code,
 * and LoadSQLStruct asks MSSQL for the structure XML of ResultPath and shows it in the tree,
 * reporting any failure in a message box.
 */
using System;
using System.Windows.Forms;

namespace BriraVia.Edit
{
    /// <summary>
    /// SQL Server 数据库应用题的考点：结构树为结果数据库（附加后读出）的表、视图和存储过程
    /// </summary>
    public class MSSQLStruct : GridCodeEditor
    {
        public MSSQLStruct() : base("SQLGrid")
        {
            Name = "MSSQLStruct";
        }

        /// <summary>
        /// 结果数据库文件所在文件夹
        /// </summary>
        public string ResultPath { get; set; }

        /// <summary>
        /// 考试数据库文件所在文件夹
        /// </summary>
        public string SourcePath { get; set; }

        public void Initialize()
        {
            ClearStruct();
            GridCode = "";
        }

        /// <summary>
        /// 附加结果数据库并加载其结构
        /// </summary>
        public void LoadSQLStruct()
        {
            try
            {
                ClearStruct();
                string structXml = "";
                new MSSQLProgram.MSSQL().GetStruct(ResultPath, ref structXml);
                // An empty result leaves the tree empty, and parse errors from AddStruct are
                // caught by the same handler.
                if (!string.IsNullOrEmpty(structXml)) AddStruct(structXml);
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取数据库结构失败,原因：\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
