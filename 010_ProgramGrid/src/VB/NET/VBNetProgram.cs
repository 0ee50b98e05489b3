/*
 * Grades a VB.NET exercise stored in a project folder against a grading format held in
 * _ProgramFormat, which every grading method and both XML methods share. BuilderProgramFormat
 * fills that format from a compressed XML string, and BuilderProgramFormatXML writes it back in
 * the same layout, so one of them (or the ProgramFormat setter) must run before any Grid* call.
 * GridCompiler rebuilds the solution with devenv and reads its log, and GridResult compares the
 * program's output file with the expected rows. GridCode, GridFill and GridError read the first
 * non-Designer .vb file through GetFileCode and match its text with regular expressions or with
 * space-stripped substring tests. Each grader returns its score through out parameters, usually as
 * a fraction of a total proportion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.IO;

namespace ProgramGrid.VB.NET
{
    /// <summary>
    /// VB.net程序设计题判卷类
    /// </summary>
    public class VBNetProgram
    {
        /// <summary>
        /// 设计题判题格式全局变量
        /// </summary>
        private ProgramCheckFormat _ProgramFormat;
        /// <summary>
        /// 标准代码开始标记
        /// </summary>
        private const string PROGRAM_BEGIN_CODE = @"'\*.*Begin.*";
        /// <summary>
        /// 标准代码结束标记
        /// </summary>
        private const string PROGRAM_END_CODE = @"'\*.*End.*";
        /// <summary>
        /// 单行注释
        /// </summary>
        private const string PROGRAM_SINGLE_COMMENT = @"'.*";
        /// <summary>
        /// For循环
        /// </summary>
        private const string PROGRAM_FOR_CHUNK = @"For *.* To *.*";
        /// <summary>
        /// Do loop语句
        /// </summary>
        private const string PROGRAM_DOLOOP_CHUNK = @"Do[\s\S]*.*Loop";
        /// <summary>
        /// Do While Loop语句
        /// </summary>
        private const string PROGRAM_DOWHILELOOP_CHUNK = @"Do While ([\s\S]+)Loop";
        /// <summary>
        /// While Wend
        /// </summary>
        private const string PROGRAM_WHILEWEND_CHUNK = @"While *.*[\s\S]*.*Wend";
        /// <summary>
        /// For Each Next语句
        /// </summary>
        private const string PROGRAM_FOREACH_CHUN = @"For Each *.*[\s\S]*.*Next";
        /// <summary>
        /// If End If条件语句
        /// </summary>
        private const string PROGRAM_IF_CHUNK = @"If [\s\S]*.*End If";
        /// <summary>
        /// 单行条件语句
        /// </summary>
        private const string PROGRAM_IF_THEN_CHUNK = @"If [\s\S]*.* Then";
        /// <summary>
        /// 分支语句
        /// </summary>
        private const string PROGRAM_SWITCH_CHUNK = @"Select Case *.*[\s\S]*.*End Select";
        /// <summary>
        /// 填空题
        /// </summary>
        private const string PROGRAM_FILL_CHUNK = @"'\*.*FILL\*.*";
        /// <summary>
        /// 改错题标记
        /// </summary>
        private const string PROGRAM_ERROR_CHUNK = @"'\*.*ERROR\*.*";
        /// <summary>
        /// 综合应用题填空
        /// </summary>
        private const string PROGRAM_APPLY_CHUNK = @"'\*.*{0}\*.*";


        /// <summary>
        /// VB.net程序设计判卷格式
        /// </summary>
        public ProgramCheckFormat ProgramFormat
        {
            // Replaces the whole format object, so every later Grid* call and any
            // BuilderProgramFormatXML call reads this value.
            set { _ProgramFormat = value; }
            get { return _ProgramFormat; }
        }

        #region 相关验证
        /// <summary>
        /// 检查是否是数字
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool IsNumeric(string value)
        {
            // Any exception from parsing counts as not numeric, including a null, an empty or a
            // non-numeric string and a value too large for a double.
            try
            {
                // The parsed value is discarded and only success matters; the default number
                // styles allow surrounding whitespace, so " 3.5 " counts as numeric.
                double.Parse(value);
                return true;
            }
            catch { return false; }
        }
        #endregion

        #region 生成XML
        /// <summary>
        /// 生成程序判题格式的XML
        /// </summary>
        /// <param name="xml"></param>
        public void BuilderProgramFormatXML(out string xml)
        {
            // Builds a Grid root holding ProportionCount and three children, ProgramCompiler,
            // ProgramResult and ProgramCode, each with Check and Scale attributes plus their
            // nested settings, then compresses the text; BuilderProgramFormat reads exactly these
            // names back.
            try
            {
                // The out parameter is set before anything can fail; any later exception is
                // rethrown, so the caller never receives a half-built string.
                xml = "";
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.LoadXml("<Grid></Grid>");
                System.Xml.XmlNode node;
                // The Grid root starts empty, so the first attribute has to be attached with
                // Attributes.Append on the selected root node.
                System.Xml.XmlAttribute attr = xmldoc.CreateAttribute("ProportionCount");
                attr.Value = _ProgramFormat.ProportionCount.ToString();
                xmldoc.SelectSingleNode("Grid").Attributes.Append(attr);
                //添加编译设置
                node = xmldoc.CreateNode(System.Xml.XmlNodeType.Element, "ProgramCompiler", "");
                //检查
                attr = xmldoc.CreateAttribute("Check");
                attr.Value = _ProgramFormat.ProgramCompiler.Check.ToString();
                node.Attributes.Append(attr);
                //比例
                attr = xmldoc.CreateAttribute("Scale");
                attr.Value = _ProgramFormat.ProgramCompiler.Scale.ToString();
                node.Attributes.Append(attr);
                xmldoc.SelectSingleNode("Grid").AppendChild(node);

                //结果集设置
                node = xmldoc.CreateNode(System.Xml.XmlNodeType.Element, "ProgramResult", "");
                //检查
                attr = xmldoc.CreateAttribute("Check");
                attr.Value = _ProgramFormat.ProgramResult.Check.ToString();
                node.Attributes.Append(attr);
                //比例
                attr = xmldoc.CreateAttribute("Scale");
                attr.Value = _ProgramFormat.ProgramResult.Scale.ToString();
                node.Attributes.Append(attr);
                //检查方式
                attr = xmldoc.CreateAttribute("CheckStyle");
                // The enum is written by name, which is the form Enum.Parse expects when
                // BuilderProgramFormat reads it back.
                attr.Value = _ProgramFormat.ResultFormat.CheckStyle.ToString();
                node.Attributes.Append(attr);
                //总比例
                attr = xmldoc.CreateAttribute("ProportionCount");
                attr.Value = _ProgramFormat.ResultFormat.ProportionCount.ToString();
                node.Attributes.Append(attr);

                //设置结果文件名称
                attr = xmldoc.CreateAttribute("ResultFileName");
                attr.Value = _ProgramFormat.ResultFormat.ResultFileName.ToString();
                node.Attributes.Append(attr);
                //结果内容
                System.Xml.XmlNode subnode, newNode;
                System.Xml.XmlAttribute newAttr;
                // Each ResultRow becomes a Line element, with its content as inner text and its
                // precision, row number and scale as attributes; list order is kept, which matters
                // because RCS_CHECKROW_HAS pairs output lines with rows by position.
                foreach (ResultRow row in _ProgramFormat.ResultFormat.Row)
                {
                    newNode = xmldoc.CreateNode(System.Xml.XmlNodeType.Element, "Line", "");
                    newNode.InnerText = row.Content;
                    //检查内容
                    newAttr = xmldoc.CreateAttribute("NumberPrecision"); newAttr.Value = row.NumberPrecision.ToString(); newNode.Attributes.Append(newAttr);
                    newAttr = xmldoc.CreateAttribute("RowNumber"); newAttr.Value = row.RowNumber.ToString(); newNode.Attributes.Append(newAttr);
                    newAttr = xmldoc.CreateAttribute("Scale"); newAttr.Value = row.Scale.ToString(); newNode.Attributes.Append(newAttr);
                    node.AppendChild(newNode);
                }
                xmldoc.SelectSingleNode("Grid").AppendChild(node);

                //代码检查
                node = xmldoc.CreateNode(System.Xml.XmlNodeType.Element, "ProgramCode", "");
                //检查
                attr = xmldoc.CreateAttribute("Check");
                attr.Value = _ProgramFormat.ProgramCode.Check.ToString();
                node.Attributes.Append(attr);
                //比例
                attr = xmldoc.CreateAttribute("Scale");
                attr.Value = _ProgramFormat.ProgramCode.Scale.ToString();
                node.Attributes.Append(attr);
                //总比例
                attr = xmldoc.CreateAttribute("ProportionCount");
                attr.Value = _ProgramFormat.CodeFormat.ProportionCount.ToString();
                node.Attributes.Append(attr);
                //最低通过比例
                attr = xmldoc.CreateAttribute("CodePercent");
                attr.Value = _ProgramFormat.CodeFormat.CodePercent.ToString();
                node.Attributes.Append(attr);
                //分支代码
                subnode = xmldoc.CreateNode(System.Xml.XmlNodeType.Element, "BranchesCode", "");
                attr = xmldoc.CreateAttribute("Check"); attr.Value = _ProgramFormat.CodeFormat.BranchesCode.Check.ToString(); subnode.Attributes.Append(attr);
                attr = xmldoc.CreateAttribute("Scale"); attr.Value = _ProgramFormat.CodeFormat.BranchesCode.Scale.ToString(); subnode.Attributes.Append(attr);
                node.AppendChild(subnode);
                //条件语句格式
                subnode = xmldoc.CreateNode(System.Xml.XmlNodeType.Element, "ConditionCode", "");
                attr = xmldoc.CreateAttribute("Check"); attr.Value = _ProgramFormat.CodeFormat.ConditionCode.Check.ToString(); subnode.Attributes.Append(attr);
                attr = xmldoc.CreateAttribute("Scale"); attr.Value = _ProgramFormat.CodeFormat.ConditionCode.Scale.ToString(); subnode.Attributes.Append(attr);
                node.AppendChild(subnode);
                //范本代码
                subnode = xmldoc.CreateNode(System.Xml.XmlNodeType.Element, "ExampleCode", ""); subnode.InnerText = _ProgramFormat.CodeFormat.ExampleCode;
                node.AppendChild(subnode);

                //循环语句
                subnode = xmldoc.CreateNode(System.Xml.XmlNodeType.Element, "LoopCode", "");
                attr = xmldoc.CreateAttribute("Check"); attr.Value = _ProgramFormat.CodeFormat.LoopCode.Check.ToString(); subnode.Attributes.Append(attr);
                attr = xmldoc.CreateAttribute("Scale"); attr.Value = _ProgramFormat.CodeFormat.LoopCode.Scale.ToString(); subnode.Attributes.Append(attr);
                //是否使用循环语句
                attr = xmldoc.CreateAttribute("LoopStyle"); attr.Value = _ProgramFormat.CodeFormat.LoopStyle; subnode.Attributes.Append(attr);
                node.AppendChild(subnode);

                subnode = xmldoc.CreateNode(System.Xml.XmlNodeType.Element, "MainCode", "");
                // The MainCode flag becomes the Check attribute, and each MainStyle entry becomes
                // an mcode child carrying its snippet text and Scale.
                attr = xmldoc.CreateAttribute("Check"); attr.Value = _ProgramFormat.CodeFormat.MainCode.ToString(); subnode.Attributes.Append(attr);
                //遍历主程序组
                foreach (CheckStyle ck in _ProgramFormat.CodeFormat.MainStyle)
                {
                    newNode = xmldoc.CreateNode(System.Xml.XmlNodeType.Element, "mcode", "");
                    newAttr = xmldoc.CreateAttribute("Scale"); newAttr.Value = ck.Scale.ToString(); newNode.Attributes.Append(newAttr);
                    newNode.InnerText = ck.Code;
                    subnode.AppendChild(newNode);
                }
                node.AppendChild(subnode);
                // Regular-expression checks use the same layout as MainCode, with recode children
                // holding the pattern text and its Scale.
                subnode = xmldoc.CreateNode(System.Xml.XmlNodeType.Element, "RegExpCode", "");
                attr = xmldoc.CreateAttribute("Check"); attr.Value = _ProgramFormat.CodeFormat.RegExpCode.ToString(); subnode.Attributes.Append(attr);
                //遍历正则表达式组
                foreach (CheckStyle ck in _ProgramFormat.CodeFormat.RegExpStyle)
                {
                    newNode = xmldoc.CreateNode(System.Xml.XmlNodeType.Element, "recode", "");
                    newAttr = xmldoc.CreateAttribute("Scale"); newAttr.Value = ck.Scale.ToString(); newNode.Attributes.Append(newAttr);
                    newNode.InnerText = ck.Code;
                    subnode.AppendChild(newNode);
                }
                node.AppendChild(subnode);
                xmldoc.SelectSingleNode("Grid").AppendChild(node);
                // Only the compressed InnerXml leaves this method; BuilderProgramFormat undoes it
                // with DeCompressString.
                xml = Encryption.Compress.ZipComress.CompressString(xmldoc.InnerXml);
            }
            catch (Exception ex)
            { throw ex; }
        }
        /// <summary>
        /// 生成程序判题格式
        /// </summary>
        /// <param name="xml">压缩的XML定义</param>
        public void BuilderProgramFormat(string xml)
        {
            // Overwrites _ProgramFormat field by field. A missing required node or attribute
            // throws and is rethrown, CodePercent falls back to 50 when absent, and the MainCode
            // and RegExpCode sections may be absent or broken without failing the load.
            try
            {
                string realXml = Encryption.Compress.ZipComress.DeCompressString(xml);
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                // With no resolver, loading the document does not fetch external resources
                // referenced by the XML.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(realXml);
                // bool.Parse accepts "True" and "False" in any case, matching what bool.ToString
                // wrote in BuilderProgramFormatXML.
                _ProgramFormat.ProportionCount = int.Parse(xmldoc.SelectSingleNode("Grid").Attributes["ProportionCount"].Value);
                _ProgramFormat.ProgramCompiler.Check = bool.Parse(xmldoc.SelectSingleNode("Grid/ProgramCompiler").Attributes["Check"].Value);
                _ProgramFormat.ProgramCompiler.Scale = int.Parse(xmldoc.SelectSingleNode("Grid/ProgramCompiler").Attributes["Scale"].Value);

                _ProgramFormat.ProgramResult.Check = bool.Parse(xmldoc.SelectSingleNode("Grid/ProgramResult").Attributes["Check"].Value);
                _ProgramFormat.ProgramResult.Scale = int.Parse(xmldoc.SelectSingleNode("Grid/ProgramResult").Attributes["Scale"].Value);
                _ProgramFormat.ResultFormat.CheckStyle = (ResultCheckStyle)Enum.Parse(typeof(ResultCheckStyle), xmldoc.SelectSingleNode("Grid/ProgramResult").Attributes["CheckStyle"].Value);
                _ProgramFormat.ResultFormat.ProportionCount = int.Parse(xmldoc.SelectSingleNode("Grid/ProgramResult").Attributes["ProportionCount"].Value);

                _ProgramFormat.ResultFormat.ResultFileName = xmldoc.SelectSingleNode("Grid/ProgramResult").Attributes["ResultFileName"].Value;
                // A new list replaces the old one, so loading twice does not pile up rows from an
                // earlier format.
                _ProgramFormat.ResultFormat.Row = new List<ResultRow>();
                // Every child of ProgramResult is read as a Line element and needs RowNumber,
                // NumberPrecision and Scale attributes, otherwise parsing throws and the whole
                // load fails.
                foreach (System.Xml.XmlNode node in xmldoc.SelectSingleNode("Grid/ProgramResult").ChildNodes)
                {
                    ResultRow row = new ResultRow();
                    row.Content = node.InnerText;
                    row.RowNumber = int.Parse(node.Attributes["RowNumber"].Value);
                    row.NumberPrecision = int.Parse(node.Attributes["NumberPrecision"].Value);
                    row.Scale = int.Parse(node.Attributes["Scale"].Value);
                    _ProgramFormat.ResultFormat.Row.Add(row);
                }
                _ProgramFormat.ProgramCode.Check = bool.Parse(xmldoc.SelectSingleNode("Grid/ProgramCode").Attributes["Check"].Value);
                _ProgramFormat.ProgramCode.Scale = int.Parse(xmldoc.SelectSingleNode("Grid/ProgramCode").Attributes["Scale"].Value);
                _ProgramFormat.CodeFormat.ProportionCount = int.Parse(xmldoc.SelectSingleNode("Grid/ProgramCode").Attributes["ProportionCount"].Value);
                // CodePercent is optional in the stored XML; when absent, GridCode later treats 50
                // as the pass threshold in percent.
                if (xmldoc.SelectSingleNode("Grid/ProgramCode").Attributes["CodePercent"] != null)
                {
                    _ProgramFormat.CodeFormat.CodePercent = int.Parse(xmldoc.SelectSingleNode("Grid/ProgramCode").Attributes["CodePercent"].Value);
                }
                else { this._ProgramFormat.CodeFormat.CodePercent = 50; }
                _ProgramFormat.CodeFormat.BranchesCode.Check = bool.Parse(xmldoc.SelectSingleNode("Grid/ProgramCode/BranchesCode").Attributes["Check"].Value);
                _ProgramFormat.CodeFormat.BranchesCode.Scale = int.Parse(xmldoc.SelectSingleNode("Grid/ProgramCode/BranchesCode").Attributes["Scale"].Value);
                _ProgramFormat.CodeFormat.ConditionCode.Check = bool.Parse(xmldoc.SelectSingleNode("Grid/ProgramCode/ConditionCode").Attributes["Check"].Value);
                _ProgramFormat.CodeFormat.ConditionCode.Scale = int.Parse(xmldoc.SelectSingleNode("Grid/ProgramCode/ConditionCode").Attributes["Scale"].Value);
                _ProgramFormat.CodeFormat.ExampleCode = xmldoc.SelectSingleNode("Grid/ProgramCode/ExampleCode").InnerText;
                _ProgramFormat.CodeFormat.LoopCode.Check = bool.Parse(xmldoc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["Check"].Value);
                _ProgramFormat.CodeFormat.LoopCode.Scale = int.Parse(xmldoc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["Scale"].Value);
                _ProgramFormat.CodeFormat.LoopStyle = xmldoc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["LoopStyle"].Value;
                //为了兼容,主程序定义读取失败时忽略
                try
                {
                    // Any failure in this block is swallowed. If MainCode is missing, both
                    // MainCode and MainStyle keep their earlier values; if a later mcode entry
                    // fails, MainCode is already set and MainStyle holds only the entries read so
                    // far.
                    _ProgramFormat.CodeFormat.MainCode = bool.Parse(xmldoc.SelectSingleNode("Grid/ProgramCode/MainCode").Attributes["Check"].Value);
                    _ProgramFormat.CodeFormat.MainStyle = new List<CheckStyle>();
                    foreach (System.Xml.XmlNode node in xmldoc.SelectSingleNode("Grid/ProgramCode/MainCode").ChildNodes)
                    {
                        CheckStyle style = new CheckStyle();
                        style.Code = node.InnerText;
                        style.Scale = int.Parse(node.Attributes["Scale"].Value);
                        _ProgramFormat.CodeFormat.MainStyle.Add(style);
                    }
                }
                catch { }
                //正则表达式

                //为了兼容以前,要判断正则表达式存不存在要
                try
                {
                    // An absent RegExpCode node skips the section silently, and a malformed recode
                    // entry is swallowed by the catch, leaving RegExpStyle partly filled.
                    if (xmldoc.SelectSingleNode("Grid/ProgramCode/RegExpCode") != null)
                    {
                        _ProgramFormat.CodeFormat.RegExpCode = bool.Parse(xmldoc.SelectSingleNode("Grid/ProgramCode/RegExpCode").Attributes["Check"].Value);
                        _ProgramFormat.CodeFormat.RegExpStyle = new List<CheckStyle>();
                        foreach (System.Xml.XmlNode node in xmldoc.SelectSingleNode("Grid/ProgramCode/RegExpCode").ChildNodes)
                        {
                            CheckStyle style = new CheckStyle();
                            style.Code = node.InnerText;
                            style.Scale = int.Parse(node.Attributes["Scale"].Value);
                            _ProgramFormat.CodeFormat.RegExpStyle.Add(style);
                        }
                    }
                }
                catch { }
            }
            catch (Exception ex)
            { throw ex; }
        }

        /// <summary>
        /// 编译检查
        /// </summary>
        /// <param name="ProgramPath"></param>
        /// <param name="score"></param>
        public void GridCompiler(string ProgramPath, out float score)
        {
            // All or nothing: the score is 1 only when compile checking is on and the rebuild
            // succeeds, and 0 otherwise; the compiler Scale is not applied here.
            score = 0;
            if (_ProgramFormat.ProgramCompiler.Check)
            {
                if (this.GetBuilderState(ProgramPath))
                {
                    score = 1;
                }
            }
        }
        /// <summary>
        /// 结果集判断
        /// </summary>
        /// <param name="ProgramPath"></param>
        /// <param name="score"></param>
        public void GridResult(string ProgramPath, out float score)
        {
            // fscore sums the points earned from the output file and is divided by
            // ResultFormat.ProportionCount at the end.
            score = 0;
            int fscore = 0;
            if (_ProgramFormat.ProgramResult.Check)
            {
                // The output file is looked for under bin\Debug first and then bin\Release; if
                // neither exists the score stays 0.
                string resultFileName = ProgramPath + "\\bin\\Debug\\" + _ProgramFormat.ResultFormat.ResultFileName;
                if (!File.Exists(resultFileName))
                {
                    resultFileName = ProgramPath + "\\bin\\Release\\" + _ProgramFormat.ResultFormat.ResultFileName;
                }
                if (File.Exists(resultFileName))
                {
                    #region 输出文件
                    // The output file is decoded as GB2312, so expected rows must be compared in
                    // that text form.
                    StreamReader reader = new StreamReader(resultFileName, Encoding.GetEncoding("gb2312"));
                    string content = "";
                    // code starts true and only a mismatch clears it, so an empty Row list in
                    // RCS_CHECK_ALL passes and earns the full ProportionCount.
                    bool code = true;
                    int i;
                    switch (_ProgramFormat.ResultFormat.CheckStyle)
                    {
                        //全部检查
                        case ResultCheckStyle.RCS_CHECK_ALL:
                            // Rows take one output line each, in order; if the file runs out
                            // before the rows do, the check fails, and extra lines after the last
                            // row are ignored.
                            foreach (ResultRow row in _ProgramFormat.ResultFormat.Row)
                            {
                                if (reader.EndOfStream)
                                {
                                    code = false;
                                    break;
                                }
                                content = reader.ReadLine();
                                // Numeric rows compare as doubles with exact equality, so an
                                // expected "3.50" matches an output line " 3.5 ", while a
                                // non-numeric output line fails the whole check.
                                if (IsNumeric(row.Content))
                                {
                                    if (IsNumeric(content.Trim()))
                                    {
                                        //比较数字
                                        code = Convert.ToDouble(row.Content) == Convert.ToDouble(content.Trim());
                                    }
                                    else { code = false; }
                                    if (!code) { break; }
                                }
                                else
                                {
                                    // Text rows pass if the trimmed output line equals the
                                    // expected text, or if the untrimmed line does, which covers
                                    // expected text that has its own leading or trailing spaces;
                                    // the comparison is case-sensitive.
                                    if (!row.Content.Equals(content.Trim()))
                                    {
                                        if (row.Content.Equals(content))
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            code = false;
                                            break;
                                        }
                                    }
                                }
                            }
                            // This style is all or nothing, so with a positive ProportionCount the
                            // final score is exactly 1 or 0.
                            if (code) { fscore += _ProgramFormat.ResultFormat.ProportionCount; }
                            break;
                        //行检查
                        case ResultCheckStyle.RCS_CHECK_ROW:
                            // i is the 1-based number of the output line just read. The first row
                            // whose RowNumber equals i decides that line, pass or fail, and a pass
                            // adds that row's Scale; rows numbered beyond the last output line
                            // earn nothing.
                            i = 1;
                            while (!reader.EndOfStream)
                            {
                                content = reader.ReadLine();
                                foreach (ResultRow row in _ProgramFormat.ResultFormat.Row)
                                {
                                    // Both sides are compared after every space is removed, so "a
                                    // = 1" matches "a=1", but tabs and letter case still count.
                                    if (row.RowNumber == i)
                                    {
                                        //移除内容里的空格
                                        string v1 = row.Content.Replace(" ", "");
                                        // content is overwritten with its space-free form; this is
                                        // harmless because the loop breaks right after, before any
                                        // other row can see it.
                                        content = content.Replace(" ", "");
                                        if (!(v1.Equals(content)))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            fscore += row.Scale;
                                            break;
                                        }
                                    }
                                }
                                ++i;
                            }
                            break;
                        //包含的内容
                        case ResultCheckStyle.RCS_CHECK_HAS:
                            // The whole file is read at once, so an expected row counts wherever
                            // it appears, even across line breaks. Example: output
                            // "Sum=15\r\nAvg=5" with rows "Sum=15" (Scale 2) and "Max=9" (Scale 1)
                            // gives fscore 2.
                            content = reader.ReadToEnd();
                            foreach (ResultRow row in _ProgramFormat.ResultFormat.Row)
                            {
                                // Each row is checked on its own; a missing row scores nothing
                                // but later rows are still checked.
                                if (content.Trim().IndexOf(row.Content.Trim()) == -1) { continue; };
                                fscore += row.Scale;
                            }
                            break;
                        //行包含
                        case ResultCheckStyle.RCS_CHECKROW_HAS:
                            {
                                // Here rows are paired with lines by list position, not RowNumber:
                                // line i is tested against Row[i-1]. The row text, without spaces,
                                // only has to appear inside the line without spaces, so the line "
                                // Total : 42" and the row "Total: 42" both become "Total:42" and
                                // the row's Scale is added.
                                i = 1;
                                string line = "";
                                while ((line = reader.ReadLine()) != null)
                                {
                                    content = line;
                                    // Output lines beyond the number of rows are read but not
                                    // graded.
                                    if (i <= _ProgramFormat.ResultFormat.Row.Count)
                                    {
                                        ResultRow row = _ProgramFormat.ResultFormat.Row[i - 1];
                                        //移除内容里的空格
                                        string v1 = row.Content.Replace(" ", "");
                                        content = content.Replace(" ", "");
                                        if (content.IndexOf(v1) > -1)
                                        {
                                            fscore += row.Scale;
                                        }
                                    }
                                    i++;
                                }
                            }
                            break;
                        // An unknown check style earns nothing, so the score ends at 0 whenever
                        // ProportionCount is positive.
                        default:
                            break;
                    }
                    reader.Close();
                    // Example: fscore 3 with ProportionCount 4 gives 0.75. The result is not
                    // capped, so rows whose scales add up to more than ProportionCount can push it
                    // above 1; a ProportionCount of 0 or less gives 1 once the output file exists,
                    // whatever it contains.
                    if (_ProgramFormat.ResultFormat.ProportionCount > 0)
                    {
                        score = (float)fscore / (float)_ProgramFormat.ResultFormat.ProportionCount;
                    }
                    else { score = 1f; }
                    #endregion
                }
            }
        }

        /// <summary>
        /// 代码判断
        /// </summary>
        /// <param name="ProgramPath"></param>
        /// <param name="score"></param>
        /// <param name="Code"></param>
        /// <param name="bilv"></param>
        public void GridCode(string ProgramPath, out float score, out string Code, out float bilv)
        {
            // All three outputs start at zero or empty, so every early return below reports no
            // score, no code and no ratio.
            score = 0;
            Code = "";
            bilv = 0;
            float count = 0;
            // Without a project folder there is nothing to grade and the zero outputs stand.
            if (!System.IO.Directory.Exists(ProgramPath)) return;
            //获取文件
            string code = GetFileCode(ProgramPath);
            #region 判断代码开始标记
            // The begin marker is an apostrophe comment starting with '*' and containing "Begin"
            // in any case; '.' stops at a line break, so the marker takes up the rest of its line.
            Regex regex = new Regex(PROGRAM_BEGIN_CODE, RegexOptions.IgnoreCase);
            //判断是否匹配
            if (regex.IsMatch(code))
            {
                // Split cuts at every begin marker, so element 1 is the text between the first
                // marker and the second, or up to the end if there is only one.
                code = regex.Split(code)[1];
            }
            else { return; }
            #endregion

            #region 判断代码结束标记
            //判断结束标记
            regex = new Regex(PROGRAM_END_CODE, RegexOptions.IgnoreCase);
            //判断是否匹配
            if (regex.IsMatch(code))
            {
                // Element 0 is everything before the first end marker inside the region already
                // cut out, so the graded region lies between the two marker lines.
                code = regex.Split(code)[0];
            }
            else { return; }
            #endregion
            // Code goes back to the caller before comments are stripped. Every pair of consecutive
            // CRLFs is removed outright, so "x = 1\r\n\r\ny = 2" becomes "x = 1y = 2".
            Code = code.Replace("\r\n\r\n", "");//替换回车换行符号
            //遍历主代码
            #region 遍历主程序选项
            if (_ProgramFormat.ProgramCode.Check)
            {
                //首先过滤掉单行注释
                code = Regex.Replace(code, PROGRAM_SINGLE_COMMENT, "");
                // count is the number of checks attempted, bilv the number passed, and score the
                // sum of the Scales of passed checks. The single-line comment pattern removed
                // above deletes everything from any apostrophe to the end of its line, including
                // apostrophes inside string literals.
                if (_ProgramFormat.CodeFormat.BranchesCode.Check)
                {
                    ++count;
                    // Case-sensitive and spanning lines: any "Select Case" followed anywhere later
                    // by "End Select" counts.
                    if (Regex.IsMatch(code, PROGRAM_SWITCH_CHUNK, RegexOptions.None))
                    {
                        score += _ProgramFormat.CodeFormat.BranchesCode.Scale;
                        bilv += 1;
                    }
                }
                if (_ProgramFormat.CodeFormat.ConditionCode.Check)
                {
                    ++count;
                    // A block If ... End If or any If ... Then passes, so a one-line If earns the
                    // same credit as a block.
                    if (Regex.IsMatch(code, PROGRAM_IF_CHUNK, RegexOptions.None) || Regex.IsMatch(code, PROGRAM_IF_THEN_CHUNK, RegexOptions.None))
                    {
                        score += _ProgramFormat.CodeFormat.ConditionCode.Scale;
                        bilv += 1;
                    }
                }
                #region 循环语句检查
                if (_ProgramFormat.CodeFormat.LoopCode.Check)
                {
                    // Each token adds one to count before it is tested, so "CLF_FOR|CLF_WHILE"
                    // means two separately scored loop checks, each worth LoopCode.Scale.
                    string[] styles = _ProgramFormat.CodeFormat.LoopStyle.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    bool isBreak = false;
                    foreach (string style in styles)
                    {
                        ++count;
                        if (style.Equals(""))
                        {
                            continue;
                        }
                        else
                        {
                            switch (style)
                            {
                                // Tries For, Do, While ... Wend and For Each in that order and
                                // awards LoopCode.Scale at most once, because isBreak blocks the
                                // later tests after the first hit.
                                case "CLF_LOOP_ALL":
                                    if (CheckForCode(code))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        //记录是否循环
                                        isBreak = true;
                                        bilv += 1;
                                    }
                                    // Do ... Loop and Do While ... Loop are tested only when no
                                    // For loop matched, so a program with both still earns one
                                    // credit.
                                    if (!isBreak && CheckDoWhileCode(code))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        //记录是否循环
                                        isBreak = true;
                                        bilv += 1;
                                    }
                                    if (!isBreak && CheckWhileWendCode(code))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        //记录是否循环
                                        isBreak = true;
                                        bilv += 1;
                                    }
                                    if (!isBreak && CheckForEachNextCode(code))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        //记录是否循环
                                        isBreak = true;
                                        bilv += 1;
                                    }
                                    break;
                                case "CLF_DO_WHILE":
                                    if (CheckDoWhileCode(code))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        bilv += 1;
                                    }
                                    break;
                                case "CLF_WHILE":
                                    if (CheckWhileWendCode(code))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        bilv += 1;
                                    }
                                    break;
                                case "CLF_FOR":
                                    if (CheckForCode(code))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        bilv += 1;
                                    }
                                    break;
                                case "CLF_FOR_EACH":
                                    if (CheckForEachNextCode(code))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        bilv += 1;
                                    }
                                    break;
                                // An unrecognised token adds LoopCode.Scale to score without a
                                // match and without raising bilv, although count was already
                                // increased for it.
                                default:
                                    score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                    break;
                            }
                            // Once CLF_LOOP_ALL succeeds, the remaining tokens are neither tested
                            // nor counted, so "CLF_LOOP_ALL|CLF_FOR" with a For loop adds 1 to
                            // count, not 2.
                            if (isBreak) { break; }
                        }
                    }
                }
                #endregion
                #region 遍历指定代码
                // Each MainStyle entry is one check; its Code can list alternatives split by the
                // full-width bar '｜', and finding any one of them earns the entry's Scale.
                if (_ProgramFormat.CodeFormat.MainCode)
                {
                    foreach (CheckStyle style in _ProgramFormat.CodeFormat.MainStyle)
                    {
                        ++count;
                        if (CheckMainCode(style.Code, code))
                        {
                            score += style.Scale;
                            bilv += 1;
                        }
                    }
                }
                #endregion

                #region 正则表达式检查
                // Patterns are matched case-sensitively against the comment-stripped region; an
                // invalid pattern throws out of GridCode.
                if (_ProgramFormat.CodeFormat.RegExpCode)
                {
                    foreach (CheckStyle style in _ProgramFormat.CodeFormat.RegExpStyle)
                    {
                        ++count;
                        if (CheckRegExpCode(style.Code, code))
                        {
                            score += style.Scale;
                            bilv += 1;
                        }
                    }
                }
                #endregion
                // A zero total is replaced by the number of checks attempted, and this writes into
                // the shared format, so later GridCode calls and BuilderProgramFormatXML see the
                // computed value instead of 0.
                if (_ProgramFormat.CodeFormat.ProportionCount == 0)
                {
                    _ProgramFormat.CodeFormat.ProportionCount = (int)count;
                }

                if (_ProgramFormat.CodeFormat.ProportionCount > 0)
                {
                    // Example: Scales 2, 1 and 1 with ProportionCount 4 and the first two checks
                    // passing give 0.75; with CodePercent 50 the threshold is 0.5, so the score
                    // rises to 1. Scores under the threshold stay as fractions.
                    score = score / _ProgramFormat.CodeFormat.ProportionCount;
                    float cc = 0.6f;
                    if (_ProgramFormat.CodeFormat.CodePercent.ToString() == null || _ProgramFormat.CodeFormat.CodePercent.ToString() == "")
                    {
                        cc = 0.6f;
                    }
                    else
                    {
                        // CodePercent is a percentage, so 60 gives a pass threshold of 0.6.
                        cc = float.Parse(_ProgramFormat.CodeFormat.CodePercent.ToString()) / 100;
                    }
                    if (score >= cc)
                    {
                        score = 1;
                    }
                }
                // bilv is the share of checks passed, for example 3 of 4 gives 0.75; if no check
                // ran, count is 0 and the float division gives NaN.
                bilv = bilv / count;
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// 填空题
        /// </summary>
        /// <param name="ProgramPath">工程路径</param>
        /// <param name="score">得分</param>
        /// <param name="Report">检查报告</param>
        public void GridFill(string ProgramPath, string Answer, out float score, out string Report,bool IsApply)
        {
            // Answer is plain, uncompressed XML: a ProgramAnswer root whose children are blanks,
            // each with a Proportion attribute and child nodes listing accepted answers that may
            // carry a Model attribute.
            Report = "";
            score = 0;
            //验证工程是否存在
            if (!System.IO.Directory.Exists(ProgramPath))
            {
                // A missing project gives a fixed error report and a score of 0 without reading
                // Answer.
                Report = "【本题错误】\t错误\r\n\t\t工程定位错误";
                return;
            }
            string code = GetFileCode(ProgramPath);//获取代码
            //加载答案xml
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            // The answer key is parsed here, so malformed XML throws out of GridFill.
            xmlDoc.LoadXml(Answer);
            // In fill mode, the first FILL marker is paired with the first answer node, and
            // NextMatch below moves to the next marker for each later node, so blanks and markers
            // line up by order.
            Match match = Regex.Match(code, PROGRAM_FILL_CHUNK, RegexOptions.IgnoreCase);
           
            //分数
            float proportion = 0; int i = 1;
            // Enumerating the node walks its child nodes, and each one must have a Proportion
            // attribute or parsing throws.
            foreach (System.Xml.XmlNode node in xmlDoc.SelectSingleNode("ProgramAnswer"))
            {
                proportion += float.Parse(node.Attributes["Proportion"].Value);
                string result = "";
                // The heading starts as 错误 and is rewritten to 正确 only when an accepted answer
                // matches.
                if (!IsApply)
                {
                    result += "【空 " + i + " 】\t错误\r\n";
                }
                else
                {
                    result += "【第 " + i + " 问】\t错误\r\n";
                    #region 根据序号重新构造正则
                    // In apply mode the marker is rebuilt per question from its number, so
                    // question 12 looks for a comment containing "12" as literal digits.
                    Regex ApplyRegex = new Regex(string.Format(PROGRAM_APPLY_CHUNK, i), RegexOptions.IgnoreCase);
                    // The rebuilt pattern needs the question number right before a closing '*', so
                    // for question 1 a marker such as '*11*' also matches, and the first matching
                    // line in the file is used.
                    match = ApplyRegex.Match(code);
                    #endregion
                }
                // Without a marker, nothing is added to the report for this blank, yet its
                // Proportion is already in the total, so it scores 0.
                if (match.Success)
                {
                    //截取字符串
                    string content = code.Substring(match.Index + match.Length + 1).Trim();
                    if (content == null) { content = ""; }
                    else
                    {
                        //查找换行符
                        int end = content.IndexOf('\r');
                        content = end > 0 ? content.Substring(0, end) : content;
                    }
                    result += "【学生答案】\r\n" + content + "\r\n\r\n";

                    //验证选项一致性
                    content = content.Replace(" ", ""); result += "【参考答案】\r\n";
                    foreach (System.Xml.XmlNode subNode in node.ChildNodes)
                    {
                        string sContent = subNode.InnerText;
                        bool isCorrect = false;
                        result += sContent + "\r\n";
                        result += "\r\n";
                        sContent = sContent.Replace(" ", "");
                        // Model 包含 accepts the answer when it contains the key, and 绝对 requires
                        // equality; any other Model value leaves isCorrect false, and a node
                        // without attributes falls back to containment.
                        if (subNode.Attributes.Count > 0)
                        {
                            switch (subNode.Attributes["Model"].Value)
                            {
                                case "包含":
                                    isCorrect = content.ToUpper().Contains(sContent.ToUpper());
                                    break;
                                case "绝对":
                                    isCorrect = content.ToUpper() == sContent.ToUpper();
                                    break;
                            }
                        }
                        else
                        {
                            isCorrect = content.ToUpper().Contains(sContent.ToUpper());
                        }
                        // The first accepted alternative awards the blank's whole Proportion and
                        // stops the loop, so alternatives after it are not listed in the report.
                        if (isCorrect)
                        {
                            score += float.Parse(node.Attributes["Proportion"].Value);
                            // Only this blank's text is rewritten, because Report has not received
                            // it yet.
                            result = result.Replace("\t错误", "\t正确");
                            break;
                        }
                    }
                    result += "\r\n\r\n";
                    result += new string('=', 60);
                    result += "\r\n\r\n";
                    Report += result;
                }
                // The counter advances for every question, whether or not its marker matched.
                ++i;
                // Only fill mode steps through markers in sequence; apply mode searches again from
                // the question number on the next pass.
                if (!IsApply)
                {
                    match = match.NextMatch();
                }
            }
            // Example: blanks worth 2, 2 and 1 with the first and third correct give 3 / 5 = 0.6;
            // with a zero total the raw score is kept.
            if (proportion > 0)
            {
                score = score / proportion;
            }
        }
        /// <summary>
        /// 改错题
        /// </summary>
        /// <param name="ProgramPath"></param>
        /// <param name="score"></param>
        /// <param name="Report"></param>
        public void GridError(string ProgramPath, string Answer, out float score, out string Report)
        {
            // Same answer key as GridFill, plus an optional HideMark flag on the root that
            // switches from marker-based answers to searching the whole file.
            Report = "";
            score = 0;
            //验证工程是否存在
            if (!System.IO.Directory.Exists(ProgramPath))
            {
                Report = "【本题错误】\t错误\r\n\t\t工程定位错误";
                return;
            }
            string code = GetFileCode(ProgramPath);//获取代码
            //加载答案xml
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(Answer);
            bool hideMark = false;//是否隐藏标记
            // The root must exist; an Answer without a ProgramAnswer element makes the attribute
            // lookups below throw.
            System.Xml.XmlNode root = xmlDoc.SelectSingleNode("ProgramAnswer");
            //验证是否强制隐藏标记
            if (root.Attributes["HideMark"] != null)
            {
                // A missing HideMark leaves marker mode on; a present value must be a valid
                // boolean string or bool.Parse throws.
                if (bool.Parse(root.Attributes["HideMark"].Value.ToString()))
                {
                    hideMark = true;
                }
                else
                {
                    hideMark = false;
                }
            }
            //分数
            float proportion = 0; int i = 1;
            // Hidden-mark mode ignores the ERROR markers and grants a fix when any accepted line,
            // without spaces, appears anywhere in the space-stripped source; the match is
            // case-sensitive.
            if (hideMark)
            {
                #region 隐藏标记位置
                foreach (System.Xml.XmlNode node in xmlDoc.SelectSingleNode("ProgramAnswer"))
                {
                    proportion += float.Parse(node.Attributes["Proportion"].Value);
                    System.Text.StringBuilder result = new StringBuilder();
                    result.Append("【改错" + i + "】\t错误\r\n");
                    result.Append("【参考答案】\r\n");
                    foreach (System.Xml.XmlNode subNode in node.ChildNodes)
                    {
                        string content = subNode.InnerText;
                        result.Append(content + "\r\n");
                        // code is stripped of spaces in place, so later nodes search the
                        // already-stripped text, which gives the same result.
                        content = content.Replace(" ", ""); code = code.Replace(" ", "");
                        if (code.Replace(" ", "").Contains(content))
                        {
                            score += float.Parse(node.Attributes["Proportion"].Value);
                            // StringBuilder.Replace flips this fix's heading from 错误 to 正确 before
                            // it is appended to Report.
                            result = result.Replace("\t错误", "\t正确");
                            break;
                        }
                    }
                    result.Append("\r\n");
                    result.Append(new string('=', 60));
                    result.Append("\r\n");
                    // Appending the builder to the string uses its ToString text.
                    Report += result;
                    ++i;
                }
                #endregion
            }
            else
            {
                // Marker mode pairs ERROR markers with answer nodes in order, moving to the next
                // marker after each node.
                Match match = Regex.Match(code, PROGRAM_ERROR_CHUNK, RegexOptions.IgnoreCase);

                foreach (System.Xml.XmlNode node in xmlDoc.SelectSingleNode("ProgramAnswer"))
                {
                    proportion += float.Parse(node.Attributes["Proportion"].Value);
                    string result = "";
                    result += "【改错" + i + "】\t错误\r\n";
                    // A node with no marker of its own adds only its 错误 heading to the report and
                    // scores nothing; i advances only inside this branch, so the next heading
                    // reuses the same number.
                    if (match.Success)
                    {
                        //截取字符串
                        string content = code.Substring(match.Index + match.Length + 1).Trim();
                        if (content == null) { content = ""; }
                        else
                        {
                            //查找换行符
                            int end = content.IndexOf('\r');
                            content = end > 0 ? content.Substring(0, end) : content;
                        }
                        result += "【学生答案】\r\n" + content + "\r\n\r\n";

                        //验证选项一致性
                        content = content.Replace(" ", ""); result += "【参考答案】\r\n";
                        foreach (System.Xml.XmlNode subNode in node.ChildNodes)
                        {
                            string sContent = subNode.InnerText;
                            bool isCorrect = false;
                            // The report shows the ※ separators as '-', so the student sees a
                            // readable reference line.
                            result += sContent.Replace("※", "-") + "\r\n";
                            result += "\r\n";
                            sContent =sContent.Replace(" ", "");
                            // ※ pairs mark segments that may appear in any order. An even count of
                            // at least four means at least two swappable segments; with exactly
                            // two ※ the text is compared with the ※ left in.
                            if (SubstringCount(sContent, "※") % 2 == 0 && SubstringCount(sContent, "※")>=4)
                            {
                                List<string> sContents = new List<string>();
                                // Even indexes of the split are fixed text and odd indexes are the
                                // swappable segments. Example: "s=※a※+※b※" splits to
                                // ["s=","a","+","b",""], giving the template "s={0}+{1}".
                                string[] sa = sContent.Split('※');
                                int j = 0; string str1 = "";
                                // Each fixed piece except the last is followed by a numbered slot,
                                // so n segments leave n slots in str1.
                                for (int k = 0; k < sa.Length; k = k + 2)
                                {
                                    if (k == sa.Length - 1)
                                    {
                                        str1 += sa[k];
                                    }
                                    else
                                    {
                                        str1 = str1 + sa[k] + "{" + j + "}";
                                    }
                                    j++;
                                }
                                List<string> mSa = new List<string>();
                                // mSa holds the segments in their original order, ["a","b"] in the
                                // example.
                                for (int k = 1; k < sa.Length; k = k + 2)
                                {
                                    mSa.Add(sa[k]);
                                }
                                // array starts as 0..n-1, the identity order from which
                                // permutations are built.
                                int[] array = new int[mSa.Count];

                                    for (int k = 0; k < mSa.Count; k++)
                                    {
                                        array[k] = k;
                                    }
                               
                                    List<int[]> list = new List<int[]>();
                                    // Collects all n! orderings of segment indexes; three segments
                                    // give six variants, so the cost grows quickly with the number
                                    // of pairs.
                                    GetPermutation(ref list, array, 0, array.Length - 1);
                            
                                string replaceStr = str1;
                         
                                    // Each ordering fills slot j with segment arr[j], so the
                                    // example yields "s=a+b" and "s=b+a".
                                    foreach (int[] arr in list)
                                    {
                                        j = 0;
                                        replaceStr = str1;
                                        foreach (int k in arr)
                                        {
                                            replaceStr = replaceStr.Replace("{" + j + "}", mSa[k]);
                                            j++;
                                        }
                                        sContents.Add(replaceStr);
                                    }
                                  

                                // Each variant is tested with the same Model rule as the plain
                                // answer, and the first match awards the node's Proportion.
                                foreach (string s in sContents)
                                {
                                    if (subNode.Attributes.Count > 0)
                                    {
                                        switch (subNode.Attributes["Model"].Value)
                                        {
                                            case "包含":
                                                isCorrect = content.Contains(s);
                                                break;
                                            case "绝对":
                                                isCorrect = content == s;
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        isCorrect = content.Contains(s);
                                    }
                                    if (isCorrect)
                                    {
                                        score += float.Parse(node.Attributes["Proportion"].Value);
                                        result = result.Replace("\t错误", "\t正确");
                                        break;
                                    }
                                }
                                // Stops checking further accepted answers once a variant has
                                // matched.
                                if (isCorrect) { break; }
                            }
                            else
                            {
                                // Answers without enough ※ pairs use the plain containment or
                                // equality test.
                                if (subNode.Attributes.Count > 0)
                                {
                                    switch (subNode.Attributes["Model"].Value)
                                    {
                                        case "包含":
                                            isCorrect = content.Contains(sContent);
                                            break;
                                        case "绝对":
                                            isCorrect = content == sContent;
                                            break;
                                    }
                                }
                                else
                                {
                                    isCorrect = content.Contains(sContent);
                                }
                                if (isCorrect)
                                {
                                    score += float.Parse(node.Attributes["Proportion"].Value);
                                    result = result.Replace("\t错误", "\t正确");
                                    break;
                                }
                            }
                        }
                        ++i;
                    }
                    result += "\r\n\r\n";
                    result += new string('=', 30);
                    result += "\r\n\r\n";
                    Report += result;
                    match = match.NextMatch();
                }
            }

            // The total earned is divided by the sum of the Proportion values, as in GridFill.
            if (proportion > 0)
            {
                score = score / proportion;
            }
        }
        /// <summary>
        /// Builds permutations by recursive swaps: position startIndex takes each value in turn,
        /// the rest are permuted, and the swap is undone. For [0,1,2] the list gets 012, 021, 102,
        /// 120, 210, 201.
        /// </summary>
        private  void GetPermutation(ref List<int[]> list, int[] t, int startIndex, int endIndex)
        {
            // When one position is left, the current order is complete and is recorded.
            if (startIndex == endIndex)
            {
                // The list passed in is created only if it was null, so the caller's instance gets
                // the results.
                if (list == null) { list = new List<int[]>(); }
                int[] temp = new int[t.Length];
                // A copy is stored because t keeps changing as the recursion goes on.
                t.CopyTo(temp, 0);
                list.Add(temp);
            }
            else
            {
                for (int i = startIndex; i <= endIndex; i++)
                {
                    Swap(ref t[startIndex], ref t[i]);
                    GetPermutation(ref list, t, startIndex + 1, endIndex);
                    // Swapping back restores t, so each loop step starts from the same order and t
                    // ends the call unchanged.
                    Swap(ref t[startIndex], ref t[i]);
                }
            }
        }
        /// <summary> 
        /// 交换 
        /// </summary> 
        public  void Swap(ref int a, ref int b)
        {
            int temp;
            temp = a;
            a = b;
            b = temp;
        }
        /// <summary>
        /// Counts occurrences of substring in str, taking overlapping matches the way
        /// String.Replace does, without overlap.
        /// </summary>
        public static int SubstringCount(string str, string substring)
        {
            if (str.Contains(substring))
            {
                string strReplaced = str.Replace(substring, "");
                // Removing every occurrence shortens the string by count times the length of
                // substring; for "s=※a※+※b※" and "※" the difference is 4, so the count is 4.
                return (str.Length - strReplaced.Length) / substring.Length;
            }
            return 0;
        }
        #region 公共函数
        /// <summary>
        /// 通过devenv命令行编译工程
        /// </summary>
        /// <param name="ProgramPath"></param>
        /// <returns></returns>
        private bool GetBuilderState(string ProgramPath)
        {
            // Finds devenv.exe through the App Paths registry key, rebuilds the folder's first
            // solution in Debug, and accepts the build only when the log shows zero failures.
            if (Directory.Exists(ProgramPath))
            {
                #region 
                RegistryKey regKey = Registry.LocalMachine;
                // If devenv has no App Paths key the method returns false and nothing is built.
                regKey = regKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\devenv.exe");
                if (regKey != null)
                {
                    //vb.net路径
                    string vbPath = regKey.GetValue("").ToString();
                    //获取工程文件
                    string[] file = Directory.GetFiles(ProgramPath, "*.sln");
                    // A folder without a .sln file cannot be built and counts as failed; with
                    // several, only the first one returned is built.
                    if (file.Length == 0) { return false; }
                    string logFile = "builderlog.txt";
                    // Deleting the old log first keeps a previous build's result from being read;
                    // File.Delete does not throw when the file is absent.
                    File.Delete(ProgramPath + "\\" + logFile);
                    //使用命令行编译
                    Process process = Process.Start(vbPath, string.Format("\"{0}\" /Rebuild Debug /Out \"{1}\"", file[0], ProgramPath + "\\" + logFile));
                    // Blocks with no timeout until devenv exits.
                    process.WaitForExit();
                    process.Close();
                    if (File.Exists(ProgramPath + "\\" + logFile))
                    {
                        // Success requires the build summary text "失败 0 个" to appear somewhere in
                        // the log.
                        return File.ReadAllText(ProgramPath + "\\" + logFile, Encoding.Default).IndexOf("失败 0 个") > -1;
                    }
                    // A finished build that wrote no log counts as success.
                    return true;
                }
                else { return false; }
                #endregion
            }
            return false;
        }
        /// <summary>
        /// 获取文件代码
        /// </summary>
        /// <param name="ProgramPath">查询目录</param>
        /// <returns>代码</returns>
        private string GetFileCode(string ProgramPath)
        {
            // Searches only the top folder, skips .Designer.vb files and returns the text of the
            // first other .vb file found.
            if (Directory.Exists(ProgramPath))
            {
                //获取所有文件
                string[] files = Directory.GetFiles(ProgramPath, "*.vb");
                // No .vb files gives a single space; only Designer files, or a missing folder,
                // gives an empty string; none of these contain a begin marker.
                if (files.Length == 0) { return " "; }
                //遍历查找主文件
                foreach (string v in files)
                {
                    // The Designer test is a case-sensitive substring check on the full path.
                    if (v.IndexOf(".Designer.vb") > -1) { continue; }
                    return File.ReadAllText(v, Encoding.Default);
                }
                return "";
            }
            return "";
        }
        #endregion
        /// <summary>
        /// 检查For循环
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool CheckForCode(string code)
        {
            //检查是否是for循环
            return Regex.IsMatch(code, PROGRAM_FOR_CHUNK, RegexOptions.None);
        }
        /// <summary>
        /// 检查DO循环
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool CheckDoWhileCode(string code)
        {
            //判断Do Loop循环语句
            bool isChecked = Regex.IsMatch(code, PROGRAM_DOLOOP_CHUNK, RegexOptions.None);
            // The first pattern accepts any "Do" followed later by "Loop", across lines and
            // case-sensitively, for example "Do\r\n i += 1\r\nLoop Until i > 5"; the Do While form
            // is tried only if that fails.
            if (!isChecked)
            {
                isChecked = Regex.IsMatch(code, PROGRAM_DOWHILELOOP_CHUNK, RegexOptions.None);
            }
            return isChecked;
        }
        /// <summary>
        /// While循环
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool CheckWhileWendCode(string code)
        {
            // Any "While" followed later by "Wend" counts, across lines and case-sensitively.
            return Regex.IsMatch(code, PROGRAM_WHILEWEND_CHUNK);
        }
        /// <summary>
        /// Foreach循环
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool CheckForEachNextCode(string code)
        {
            // Any "For Each" followed later by "Next" counts, across lines and case-sensitively.
            return Regex.IsMatch(code, PROGRAM_FOREACH_CHUN);
        }
        /// <summary>
        ///检查主程序代码是否存在
        /// </summary>
        /// <param name="code">检查内容</param>
        /// <param name="codeContent">检查代码</param>
        /// <returns></returns>
        private bool CheckMainCode(string code, string codeContent)
        {
            // The snippet and the code are both stripped of spaces and upper-cased, so matching
            // ignores case and spacing.
            code = code.Replace(" ", "").ToUpper();
            // Alternatives are split on the full-width bar '｜', not the ASCII '|';
            // "Console.WriteLine｜MsgBox" passes for code containing "msgbox (x)", and a snippet
            // with no alternatives never passes.
            string[] codes = code.Split(new char[] { '｜' }, StringSplitOptions.RemoveEmptyEntries);
            codeContent = codeContent.Replace(" ", "").ToUpper();
            foreach (string c in codes)
            {
                if (codeContent.IndexOf(c) > -1) { return true; }
            }
            return false;
        }
        /// <summary>
        /// 正则表达式检查
        /// </summary>
        /// <param name="RegExp">检查表达式</param>
        /// <param name="codeContent">检查内容</param>
        /// <returns></returns>
        private bool CheckRegExpCode(string RegExp, string codeContent)
        {
            // Only the pattern's surrounding whitespace is trimmed; it then runs case-sensitively
            // against the comment-stripped code.
            RegExp = RegExp.Trim();
            //进行正则表达式匹配
            if (Regex.IsMatch(codeContent, RegExp, RegexOptions.None)) { return true; }
            return false;
        }
    }
}
