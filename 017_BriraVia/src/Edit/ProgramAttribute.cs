/*
 * Adapts the C++ program-question scoring editor inherited from ProAttribute so that it stores C
 * program scoring data. GetGridXML parses the base editor's XML with a CPP builder, copies the six
 * shared check fields into a ProgramCheckFormat and serialises that with CProgram. SetGridXML does
 * the same copy in reverse: it parses C-format XML, adds ResultFunction from rtbScoreDetail, and
 * passes C++-format XML to the base editor. Both methods hide the base ones with new, so they run
 * only when called through a reference of this type.
 */
using ProgramGrid;
using ProgramGrid.CLanguage;

namespace BriraVia.Edit
{
    /// <summary>
    /// C语言程序题的评分参数：界面与C++程序题（ProAttribute）相同，评分数据按 CProgram 的格式存取。
    /// C程序题没有结果评分函数，该页不显示。
    /// </summary>
    public class ProgramAttribute : ProAttribute
    {
        public ProgramAttribute()
        {
            Name = "ProgramAttribute";
            superTabItem1.Visible = false;
            // SetGridXML copies this text into ResultFunction, so the C++ builder always receives
            // a value for that field even though the C format has none.
            rtbScoreDetail.Text = "%INJECTLOCATION%";
        }

        /// <summary>
        /// 获取编辑界面的数据（CProgram 评分格式）
        /// </summary>
        public new string GetGridXML()
        {
            ProgramGrid.CPP.CPP cpp = new ProgramGrid.CPP.CPP();
            // Only the six fields copied below are carried over from the C++ format, so
            // ResultFunction is dropped from the result.
            cpp.BuilderProgramFormat(base.GetGridXML());
            CPPCheckFormat f = cpp.ProgramFormat;
            CProgram program = new CProgram();
            ProgramCheckFormat format = new ProgramCheckFormat();
            format.ProgramCompiler = f.ProgramCompiler;
            format.ProgramResult = f.ProgramResult;
            format.ResultFormat = f.ResultFormat;
            format.ProgramCode = f.ProgramCode;
            format.CodeFormat = f.CodeFormat;
            format.ProportionCount = f.ProportionCount;
            program.ProgramFormat = format;
            string xml;
            program.BuilderProgramFormatXML(out xml);
            return xml;
        }

        /// <summary>
        /// 编辑框显示数据（CProgram 评分格式）
        /// </summary>
        public new void SetGridXML(string gridXML)
        {
            CProgram program = new CProgram();
            program.BuilderProgramFormat(gridXML);
            ProgramCheckFormat f = program.ProgramFormat;
            CPPCheckFormat format = new CPPCheckFormat();
            format.ProgramCompiler = f.ProgramCompiler;
            format.ProgramResult = f.ProgramResult;
            format.ResultFormat = f.ResultFormat;
            format.ProgramCode = f.ProgramCode;
            format.CodeFormat = f.CodeFormat;
            format.ProportionCount = f.ProportionCount;
            format.ResultFunction = rtbScoreDetail.Text;
            ProgramGrid.CPP.CPP cpp = new ProgramGrid.CPP.CPP();
            cpp.ProgramFormat = format;
            string xml;
            cpp.BuilderProgramFormatXML(out xml);
            base.SetGridXML(xml);
        }
    }
}
