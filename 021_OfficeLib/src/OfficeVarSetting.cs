/*
 * Declares a class that holds template and output directory paths along with NetOffice Excel
 * application and workbook fields and Word application and document fields. The methods shown do
 * no work, and the ones returning bool report true whatever arguments they get.
 */
using NetOffice.ExcelApi;
using NetOffice.WordApi;
using Question;

namespace OfficeLib
{
    public class OfficeVarSetting
    {
        #region 全局变量
        private string templateDir;
        private string gennerateDir;

        #region Excel对象
        private NetOffice.ExcelApi.Application excel;//Excel对象，所有方法的方出口
        private NetOffice.ExcelApi.Workbook book;//Excel工作簿，每个Excel对象包含的工作簿集
        #endregion

        #region word对象
        NetOffice.WordApi.Application word;//word,全局对象，所有方法的出口
        Document doc;//document
        #endregion

        /// <summary>
        /// The body assigns nothing, so a new instance keeps all six fields at null.
        /// </summary>
        public OfficeVarSetting(QuestionGroupType qgt)
        {
        }
        #endregion

        #region 初始化
        /// <summary>
        /// 检查或初始化文件
        /// </summary>
        public bool InitFile(string sourceName,string destinaName, bool setget)
        {
            // Returns true for any combination of names and flag, including null or empty paths.
            return true;
        }
        #endregion

        #region word部分
        /// <summary>
        /// 将word的变量输入选项设置为内容
        /// </summary>
        public void SetWordAttribute(string varTemp)
        {
        }
        /// <summary>
        /// 当varTemp为空时，返回每行的第一个格子的值
        /// 否则把值匹配给word中的指定位置
        /// </summary>
        public bool GetWordAttribute(string defaultvalue)
        {
            // Returns true whatever defaultvalue holds, null or empty included.
            return true;
        }
        #endregion

        #region Excel部分
        /// <summary>
        /// 将变量输出控制放到数据中去
        /// </summary>
        public void SetExcelAttribute(string sheetname)
        {
        }
        /// <summary>
        /// 获取变量输出控制选项并且放入word文件中
        /// </summary>
        public bool GetExcelAttribute(string sheetname)
        {
            // Returns true for any sheet name, null or empty included.
            return true;
        }
        #endregion
    }
}
