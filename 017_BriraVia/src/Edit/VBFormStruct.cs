using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ProgramGrid.VBLanguage;

namespace BriraVia.Edit
{
    /// <summary>
    /// VB6窗体设计题的考点：结构树为结果项目（*.vbp）的工程、窗体和控件
    /// </summary>
    public class VBFormStruct : GridCodeEditor
    {
        private VBStructAnalyze m_VBSA = new VBStructAnalyze();

        public VBFormStruct() : base("GridCode")
        {
            Name = "VBFormStruct";
        }

        /// <summary>
        /// 结果项目所在文件夹
        /// </summary>
        public string ProjectPath
        {
            get { return m_VBSA.ProjectPath; }
            set { m_VBSA.ProjectPath = value; }
        }

        public void InitVBStruct()
        {
            ClearStruct();
            GridCode = "";
        }

        /// <summary>
        /// 加载VB6项目结构
        /// </summary>
        public void LoadVBStruct()
        {
            try
            {
                ClearStruct();
                List<string> structList = new List<string>();
                m_VBSA.GetProjectStruct(ref structList);
                foreach (string structXml in structList)
                {
                    AddStruct(structXml);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("解析VB项目失败,原因：\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
