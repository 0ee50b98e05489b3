/*
 * Grades a Visual Basic 6 programming answer stored in a project folder, using the scoring
 * definition held in ProgramFormat. BuilderProgramFormatXML turns that definition into compressed
 * XML, and BuilderProgramFormat reads it back into the same object, so the element and attribute
 * names must stay in step between the two. GridCompiler builds the project with the installed VB6
 * IDE, and GridResult compares an output text file with expected rows. GridCode, GridFill and
 * GridError inspect the source of the project's first .frm file. Each grading method returns a
 * fraction through an out parameter; GridFill and GridError also return a text report, and
 * GridCode can write a derived ProportionCount back into ProgramFormat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Xml;
using Microsoft.Win32;
using Encryption.Compress;

namespace ProgramGrid.VBLanguage
{
    /// <summary>
    /// Visual Basic 6.0 编程题
    /// </summary>
    /// <remarks>使用VB6.0类库对VB编程题进行评卷</remarks>
    public class VBProgram
    {

        /// <summary>
        /// 代码格式定义
        /// </summary>
        private ProgramCheckFormat _ProgramFormat;

        /// <summary>
        /// 代码格式位置
        /// </summary>
        public ProgramCheckFormat ProgramFormat
        {
            // Returns and replaces the same definition that every grading method reads.
            // BuilderProgramFormat fills its members directly rather than assigning a new one, and
            // GridCode may store a computed code ProportionCount into it.
            get { return _ProgramFormat; }
            set { _ProgramFormat = value; }
        }

        #region 代码检查常数
        
        /// <summary>
        /// Start marker: an apostrophe comment whose text begins with an asterisk and contains
        /// Begin. Because . stops at a line feed, a match takes the rest of that line. GridCode
        /// keeps the text after the first such marker, up to a second marker if there is one.
        /// </summary>
        private const string PROGRAM_BEGIN_CODE = @"'\*.*Begin.*";

        /// <summary>
        /// End marker with the same shape. GridCode keeps only the text before its first
        /// occurrence, so the graded region lies between the two markers.
        /// </summary>
        private const string PROGRAM_END_CODE = @"'\*.*End.*";

        /// <summary>
        /// Matches from an apostrophe to the end of its line. GridCode uses it to strip comments
        /// before looking for loops, branches and snippets.
        /// </summary>
        private const string PROGRAM_SINGLE_COMMENT = @"'.*";

        /// <summary>
        /// For and To must sit on one line, because . does not cross line feeds; for example "For i
        /// = 1 To 10" matches.
        /// </summary>
        private const string PROGRAM_FOR_CHUNK = @"For *.* To *.*";

        /// <summary>
        /// [\s\S]* spans line breaks, so a Do followed anywhere later by Loop matches, and that
        /// includes Do While ... Loop blocks.
        /// </summary>
        private const string PROGRAM_DOLOOP_CHUNK = @"Do[\s\S]*.*Loop";

        /// <summary>
        /// Requires the literal Do While with at least one character before Loop. CheckDoWhileCode
        /// uses it only as a fallback.
        /// </summary>
        private const string PROGRAM_DOWHILELOOP_CHUNK = @"Do While ([\s\S]+)Loop";

        /// <summary>
        /// While on one side and Wend anywhere after it, across lines.
        /// </summary>
        private const string PROGRAM_WHILEWEND_CHUNK = @"While *.*[\s\S]*.*Wend";

        /// <summary>
        /// For Each followed anywhere later by Next, across lines.
        /// </summary>
        private const string PROGRAM_FOREACH_CHUN = @"For Each *.*[\s\S]*.*Next";

        /// <summary>
        /// An If with a later End If, across lines. It is paired with the If ... Then pattern, so a
        /// single-line If also satisfies the condition check.
        /// </summary>
        private const string PROGRAM_IF_CHUNK = @"If [\s\S]*.*End If";

        private const string PROGRAM_IF_THEN_CHUNK = @"If [\s\S]*.* Then";

        /// <summary>
        /// Select Case followed later by End Select, across lines; the branch check uses this
        /// pattern alone.
        /// </summary>
        private const string PROGRAM_SWITCH_CHUNK = @"Select Case *.*[\s\S]*.*End Select";

        /// <summary>
        /// Fill-in marker: an apostrophe comment holding an asterisk, then FILL and another
        /// asterisk. GridFill reads the student's answer from the first non-blank line after each
        /// marker.
        /// </summary>
        private const string PROGRAM_FILL_CHUNK = @"'\*.*FILL\*.*";

        /// <summary>
        /// Error-fix marker of the same shape using ERROR. GridError pairs these markers with
        /// answer nodes in order.
        /// </summary>
        private const string PROGRAM_ERROR_CHUNK = @"'\*.*ERROR\*.*";

        /// <summary>
        /// {0} is replaced with the question number as literal digits. For example, question 1
        /// matches '*1*.
        /// </summary>
        private const string PROGRAM_APPLY_CHUNK = @"'\*.*{0}\*.*";

        #endregion

        /// <summary>
        /// 判断是否为数字的方法
        /// </summary>
        /// <param name="value">需判断的字符串</param>
        /// <returns>是否为数字</returns>
        private bool IsNumeric(string value)
        {
            // Any parse failure, including null or empty text, becomes false. double.Parse uses
            // the current culture, so which decimal separator is accepted depends on it.
            try
            {
                double.Parse(value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 创建编程题格式定义XML
        /// </summary>
        /// <param name="xml">返回XML字符串</param>
        public void BuilderProgramFormatXML(out string xml)
        {
            // Builds a Grid root that carries the overall ProportionCount and has three children
            // in this order: ProgramCompiler; ProgramResult with one Line per expected row; and
            // ProgramCode with its branch, condition, example, loop, main-code and regex sections.
            // BuilderProgramFormat reads these same paths back.
            try
            {
                xml = "";
                XmlDocument xDoc = new XmlDocument();
                xDoc.LoadXml("<Grid></Grid>");
                XmlNode _node = null;
                XmlAttribute _att = null;

                _att = xDoc.CreateAttribute("ProportionCount");
                _att.Value = _ProgramFormat.ProportionCount.ToString();
                xDoc.SelectSingleNode("Grid").Attributes.Append(_att);

                _node = xDoc.CreateNode(XmlNodeType.Element, "ProgramCompiler", "");
                _att = xDoc.CreateAttribute("Check");
                _att.Value = _ProgramFormat.ProgramCompiler.Check.ToString();
                _node.Attributes.Append(_att);
                _att = xDoc.CreateAttribute("Scale");
                _att.Value = _ProgramFormat.ProgramCompiler.Scale.ToString();
                _node.Attributes.Append(_att);
                xDoc.SelectSingleNode("Grid").AppendChild(_node);

                _node = xDoc.CreateNode(XmlNodeType.Element, "ProgramResult", "");
                _att = xDoc.CreateAttribute("Check");
                _att.Value = _ProgramFormat.ProgramResult.Check.ToString();
                _node.Attributes.Append(_att);
                _att = xDoc.CreateAttribute("Scale");
                _att.Value = _ProgramFormat.ProgramResult.Scale.ToString();
                _node.Attributes.Append(_att);
                // The result-checking settings are attributes on the ProgramResult element itself,
                // beside Check and Scale. Only the expected rows become child elements.
                _att = xDoc.CreateAttribute("CheckStyle");
                _att.Value = _ProgramFormat.ResultFormat.CheckStyle.ToString();
                _node.Attributes.Append(_att);
                _att = xDoc.CreateAttribute("ProportionCount");
                _att.Value = _ProgramFormat.ResultFormat.ProportionCount.ToString();
                _node.Attributes.Append(_att);
                _att = xDoc.CreateAttribute("ResultFileName");
                _att.Value = _ProgramFormat.ResultFormat.ResultFileName.ToString();
                _node.Attributes.Append(_att);

                XmlNode _chidNode;
                foreach (ResultRow t in _ProgramFormat.ResultFormat.Row)
                {
                    // Each expected output row becomes a Line element whose text is the expected
                    // content. BuilderProgramFormat parses RowNumber, NumberPrecision and Scale
                    // back as integers.
                    _chidNode = xDoc.CreateNode(XmlNodeType.Element, "Line", "");
                    _chidNode.InnerText = t.Content;
                    _att = xDoc.CreateAttribute("NumberPrecision");
                    _att.Value = t.NumberPrecision.ToString();
                    _chidNode.Attributes.Append(_att);
                    _att = xDoc.CreateAttribute("RowNumber");
                    _att.Value = t.RowNumber.ToString();
                    _chidNode.Attributes.Append(_att);
                    _att = xDoc.CreateAttribute("Scale");
                    _att.Value = t.Scale.ToString();
                    _chidNode.Attributes.Append(_att);
                    _node.AppendChild(_chidNode);
                }
                xDoc.SelectSingleNode("Grid").AppendChild(_node);

                _node = xDoc.CreateNode(XmlNodeType.Element, "ProgramCode", "");
                _att = xDoc.CreateAttribute("Check");
                _att.Value = _ProgramFormat.ProgramCode.Check.ToString();
                _node.Attributes.Append(_att);

                _att = xDoc.CreateAttribute("Scale");
                _att.Value = _ProgramFormat.ProgramCode.Scale.ToString();
                _node.Attributes.Append(_att);

                // ProportionCount and CodePercent feed GridCode's normalisation divisor and its
                // pass threshold.
                _att = xDoc.CreateAttribute("ProportionCount");
                _att.Value = _ProgramFormat.CodeFormat.ProportionCount.ToString();
                _node.Attributes.Append(_att);

                _att = xDoc.CreateAttribute("CodePercent");
                _att.Value = _ProgramFormat.CodeFormat.CodePercent.ToString();
                _node.Attributes.Append(_att);


                _chidNode = xDoc.CreateNode(XmlNodeType.Element, "BranchesCode", "");
                _att = xDoc.CreateAttribute("Check");
                _att.Value = _ProgramFormat.CodeFormat.BranchesCode.Check.ToString();
                _chidNode.Attributes.Append(_att);
                _att = xDoc.CreateAttribute("Scale");
                _att.Value = _ProgramFormat.CodeFormat.BranchesCode.Scale.ToString();
                _chidNode.Attributes.Append(_att);
                _node.AppendChild(_chidNode);

                _chidNode = xDoc.CreateNode(XmlNodeType.Element, "ConditionCode", "");
                _att = xDoc.CreateAttribute("Check");
                _att.Value = _ProgramFormat.CodeFormat.ConditionCode.Check.ToString();
                _chidNode.Attributes.Append(_att);
                _att = xDoc.CreateAttribute("Scale");
                _att.Value = _ProgramFormat.CodeFormat.ConditionCode.Scale.ToString();
                _chidNode.Attributes.Append(_att);
                _node.AppendChild(_chidNode);

                // ExampleCode is stored as element text only, with no Check or Scale attributes.
                _chidNode = xDoc.CreateNode(XmlNodeType.Element, "ExampleCode", "");
                _chidNode.InnerText = _ProgramFormat.CodeFormat.ExampleCode;

                _node.AppendChild(_chidNode);

                _chidNode = xDoc.CreateNode(XmlNodeType.Element, "LoopCode", "");
                _att = xDoc.CreateAttribute("Check");
                _att.Value = _ProgramFormat.CodeFormat.LoopCode.Check.ToString();
                _chidNode.Attributes.Append(_att);
                _att = xDoc.CreateAttribute("Scale");
                _att.Value = _ProgramFormat.CodeFormat.LoopCode.Scale.ToString();
                _chidNode.Attributes.Append(_att);
                // LoopStyle is written as-is. GridCode later splits it on the ASCII vertical bar,
                // so "CLF_FOR|CLF_WHILE" becomes two loop checks.
                _att = xDoc.CreateAttribute("LoopStyle");
                _att.Value = _ProgramFormat.CodeFormat.LoopStyle;
                _chidNode.Attributes.Append(_att);
                _node.AppendChild(_chidNode);

                _chidNode = xDoc.CreateNode(XmlNodeType.Element, "MainCode", "");
                _att = xDoc.CreateAttribute("Check");
                // Only the on/off flag goes on MainCode. The snippets follow as mcode children,
                // each with its own Scale.
                _att.Value = _ProgramFormat.CodeFormat.MainCode.ToString();
                _chidNode.Attributes.Append(_att);
                //添加主要代码
                foreach (CheckStyle t in _ProgramFormat.CodeFormat.MainStyle)
                {
                    XmlNode _cNode = xDoc.CreateNode(XmlNodeType.Element, "mcode", "");
                    XmlAttribute _cAtt = xDoc.CreateAttribute("Scale");
                    _cAtt.Value = t.Scale.ToString();
                    _cNode.Attributes.Append(_cAtt);
                    _cNode.InnerText = t.Code;
                    _chidNode.AppendChild(_cNode);
                }
                _node.AppendChild(_chidNode);

                _chidNode = xDoc.CreateNode(XmlNodeType.Element, "RegExpCode", "");
                _att = xDoc.CreateAttribute("Check");
                // Same layout for regex entries: the flag goes on RegExpCode, and each pattern
                // becomes a recode child with its Scale.
                _att.Value = _ProgramFormat.CodeFormat.RegExpCode.ToString();
                _chidNode.Attributes.Append(_att);
                //添加正则表达式代码
                foreach (CheckStyle t in _ProgramFormat.CodeFormat.RegExpStyle)
                {
                    XmlNode _rNode = xDoc.CreateNode(XmlNodeType.Element, "recode", "");
                    XmlAttribute _rAtt = xDoc.CreateAttribute("Scale");
                    _rAtt.Value = t.Scale.ToString();
                    _rNode.Attributes.Append(_rAtt);
                    _rNode.InnerText = t.Code;
                    _chidNode.AppendChild(_rNode);
                }
                _node.AppendChild(_chidNode);

                xDoc.SelectSingleNode("Grid").AppendChild(_node);

                // The XML text is passed to ZipComress.CompressString, and that result is what the
                // caller gets. The reader must therefore call DeCompressString before parsing.
                xml = ZipComress.CompressString(xDoc.InnerXml);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 解析编程题格式定义XML
        /// </summary>
        /// <param name="xml">定义题的XML格式</param>
        public void BuilderProgramFormat(string xml)
        {
            // Required attributes go through int.Parse, bool.Parse or Enum.Parse. A missing node
            // or malformed value therefore throws out of this method after earlier members have
            // already been overwritten.
            try
            {
                // Input must be the compressed form produced by BuilderProgramFormatXML, since it
                // is decompressed before XML parsing.
                string _xml = ZipComress.DeCompressString(xml);
                XmlDocument xDoc = new XmlDocument();
                xDoc.LoadXml(_xml);

                _ProgramFormat.ProportionCount = int.Parse(xDoc.SelectSingleNode("Grid").Attributes["ProportionCount"].Value);

                _ProgramFormat.ProgramCompiler.Check = bool.Parse(xDoc.SelectSingleNode("Grid/ProgramCompiler").Attributes["Check"].Value);
                _ProgramFormat.ProgramCompiler.Scale = int.Parse(xDoc.SelectSingleNode("Grid/ProgramCompiler").Attributes["Scale"].Value);

                _ProgramFormat.ProgramResult.Check = bool.Parse(xDoc.SelectSingleNode("Grid/ProgramResult").Attributes["Check"].Value);
                _ProgramFormat.ProgramResult.Scale = int.Parse(xDoc.SelectSingleNode("Grid/ProgramResult").Attributes["Scale"].Value);
                _ProgramFormat.ResultFormat.CheckStyle = (ResultCheckStyle)Enum.Parse(typeof(ResultCheckStyle), xDoc.SelectSingleNode("Grid/ProgramResult").Attributes["CheckStyle"].Value);
                _ProgramFormat.ResultFormat.ProportionCount = int.Parse(xDoc.SelectSingleNode("Grid/ProgramResult").Attributes["ProportionCount"].Value);
                _ProgramFormat.ResultFormat.ResultFileName = xDoc.SelectSingleNode("Grid/ProgramResult").Attributes["ResultFileName"].Value;
                // Rows are rebuilt from scratch, one per child of ProgramResult in document order.
                // The child element name is not checked.
                _ProgramFormat.ResultFormat.Row = new List<ResultRow>();
                foreach (XmlNode n in xDoc.SelectSingleNode("Grid/ProgramResult").ChildNodes)
                {
                    ResultRow t = new ResultRow();
                    t.Content = n.InnerText;
                    t.RowNumber = int.Parse(n.Attributes["RowNumber"].Value);
                    t.NumberPrecision = int.Parse(n.Attributes["NumberPrecision"].Value);
                    t.Scale = int.Parse(n.Attributes["Scale"].Value);
                    _ProgramFormat.ResultFormat.Row.Add(t);
                }

                _ProgramFormat.ProgramCode.Check = bool.Parse(xDoc.SelectSingleNode("Grid/ProgramCode").Attributes["Check"].Value);
                _ProgramFormat.ProgramCode.Scale = int.Parse(xDoc.SelectSingleNode("Grid/ProgramCode").Attributes["Scale"].Value);

                _ProgramFormat.CodeFormat.ProportionCount = int.Parse(xDoc.SelectSingleNode("Grid/ProgramCode").Attributes["ProportionCount"].Value);
                // CodePercent is optional. Definitions without the attribute get 50, which
                // GridCode turns into a 0.5 pass threshold.
                if (xDoc.SelectSingleNode("Grid/ProgramCode").Attributes["CodePercent"] != null)
                    _ProgramFormat.CodeFormat.CodePercent = int.Parse(xDoc.SelectSingleNode("Grid/ProgramCode").Attributes["CodePercent"].Value);
                else
                    _ProgramFormat.CodeFormat.CodePercent = 50;
                _ProgramFormat.CodeFormat.BranchesCode.Check = bool.Parse(xDoc.SelectSingleNode("Grid/ProgramCode/BranchesCode").Attributes["Check"].Value);
                _ProgramFormat.CodeFormat.BranchesCode.Scale = int.Parse(xDoc.SelectSingleNode("Grid/ProgramCode/BranchesCode").Attributes["Scale"].Value);

                _ProgramFormat.CodeFormat.ConditionCode.Check = bool.Parse(xDoc.SelectSingleNode("Grid/ProgramCode/ConditionCode").Attributes["Check"].Value);
                _ProgramFormat.CodeFormat.ConditionCode.Scale = int.Parse(xDoc.SelectSingleNode("Grid/ProgramCode/ConditionCode").Attributes["Scale"].Value);

                _ProgramFormat.CodeFormat.ExampleCode = xDoc.SelectSingleNode("Grid/ProgramCode/ExampleCode").InnerText;

                _ProgramFormat.CodeFormat.LoopCode.Check = bool.Parse(xDoc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["Check"].Value);
                _ProgramFormat.CodeFormat.LoopCode.Scale = int.Parse(xDoc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["Scale"].Value);
                _ProgramFormat.CodeFormat.LoopStyle = xDoc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["LoopStyle"].Value;
                
                
                    
                try
                {
                    _ProgramFormat.CodeFormat.MainCode = bool.Parse(xDoc.SelectSingleNode("Grid/ProgramCode/MainCode").Attributes["Check"].Value);
                    _ProgramFormat.CodeFormat.MainStyle = new List<CheckStyle>();
                    foreach (XmlNode n in xDoc.SelectSingleNode("Grid/ProgramCode/MainCode").ChildNodes)
                    {
                        CheckStyle t = new CheckStyle();
                        t.Code = n.InnerText;
                        t.Scale = int.Parse(n.Attributes["Scale"].Value);
                        _ProgramFormat.CodeFormat.MainStyle.Add(t);
                    }
                }
                catch { }

                // The RegExpCode section is optional and is tested for presence first. Failures
                // inside it are swallowed the same way and can leave RegExpStyle partly filled.
                try
                {
                    if (xDoc.SelectSingleNode("Grid/ProgramCode/RegExpCode") != null)
                    {
                        _ProgramFormat.CodeFormat.RegExpCode = bool.Parse(xDoc.SelectSingleNode("Grid/ProgramCode/RegExpCode").Attributes["Check"].Value);
                        _ProgramFormat.CodeFormat.RegExpStyle = new List<CheckStyle>();
                        foreach (XmlNode n in xDoc.SelectSingleNode("Grid/ProgramCode/RegExpCode").ChildNodes)
                        {
                            CheckStyle t = new CheckStyle();
                            t.Code = n.InnerText;
                            t.Scale = int.Parse(n.Attributes["Scale"].Value);
                            _ProgramFormat.CodeFormat.RegExpStyle.Add(t);
                        }
                    }
                }
                catch { }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 工程编译检查
        /// </summary>
        /// <param name="ProgramPath">工程在服务器的位置</param>
        /// <param name="score">评语结果</param>
        public void GridCompiler(string ProgramPath, out float score)
        {

            // All or nothing: the score is 1 only when compiler checking is enabled and
            // GetBuilderIDE reports a build success. Otherwise it is 0, including when checking is
            // disabled.
            score = 0;
            if (_ProgramFormat.ProgramCompiler.Check)
            {
                if (GetBuilderIDE(ProgramPath))
                    score = 1;
            }
        }

        /// <summary>
        /// 结果文件检查
        /// </summary>
        /// <param name="ProgramPath">工程在服务器的位置</param>
        /// <param name="score">评语结果</param>
        public void GridResult(string ProgramPath, out float score)
        {
            // Raw points collect in _score and are divided by ResultFormat.ProportionCount at the
            // end. A disabled check or a missing result file leaves score at 0.
            score = 0;
            int _score = 0;
            if (_ProgramFormat.ProgramResult.Check)
            {
                if (File.Exists(ProgramPath + '\\' + _ProgramFormat.ResultFormat.ResultFileName))
                {
                    // The path is the folder, a backslash and ResultFileName joined as plain text,
                    // and the file is decoded as GB2312.
                    StreamReader _sr = new StreamReader(ProgramPath + '\\' + _ProgramFormat.ResultFormat.ResultFileName, System.Text.Encoding.GetEncoding("gb2312"));
                    string line = "";
                    bool flag = true;
                    switch (_ProgramFormat.ResultFormat.CheckStyle)
                    {
                        // Whole-file mode reads one file line per expected row, in row order. Only
                        // when flag is still true after the loop is the full ProportionCount
                        // added, which yields a final score of 1; otherwise nothing is added.
                        case ResultCheckStyle.RCS_CHECK_ALL:
                            foreach (ResultRow t in _ProgramFormat.ResultFormat.Row)
                            {
                                // A file with fewer lines than expected rows fails this mode.
                                if (_sr.EndOfStream){
                                    flag = false;
                                    break;
                                }
                                line = _sr.ReadLine();
                                //数字是否相等
                                if (IsNumeric(t.Content))
                                {
                                    // Numeric rows compare by value, so "3" and "3.0" count as
                                    // equal. NumberPrecision is not consulted here.
                                    if(IsNumeric(line.Trim()))
                                    {
                                        flag = Convert.ToDouble(t.Content) == Convert.ToDouble(line.Trim());
                                    }
                                    else{
                                        flag = false;
                                    }
                                }
                                else
                                {
                                    // Text rows must equal the trimmed line exactly, letter case
                                    // included.
                                    if (!t.Content.Equals(line.Trim()))
                                    {
                                        // A text row that only matches untrimmed still counts,
                                        // and the rows after it are checked.
                                        if (t.Content.Equals(line))
                                            continue;
                                        flag = false;
                                        break;
                                    }
                                }
                            }
                            if (flag)
                                _score += _ProgramFormat.ResultFormat.ProportionCount;
                            break;
                        // Line-numbered mode compares line i, counted from 1, with the row whose
                        // RowNumber is i, after removing all spaces. For example, expected "a = 5"
                        // with RowNumber 2 earns its Scale when the second line reads "a=5".
                        case ResultCheckStyle.RCS_CHECK_ROW:
                            int i = 1;
                            while (!_sr.EndOfStream)
                            {
                                line = _sr.ReadLine();
                                // Both branches break, so with duplicate RowNumbers only the first
                                // such row is ever compared. A line with no row of that number
                                // adds nothing.
                                foreach (ResultRow t in _ProgramFormat.ResultFormat.Row)
                                {
                                    if (t.RowNumber == i)
                                    {
                                        if (t.Content.Replace(" ", "").Equals(line.Replace(" ", "")))
                                        {
                                            _score += t.Scale;
                                            break;
                                        }
                                        else { break; }
                                    }
                                }
                                i++;
                            }
                            break;
                        // Containment mode reads the whole file at once and searches the trimmed
                        // text for each trimmed expected row. Order and line position do not
                        // matter, and each found row adds its Scale.
                        case ResultCheckStyle.RCS_CHECK_HAS:
                            line = _sr.ReadToEnd();
                            foreach (ResultRow t in _ProgramFormat.ResultFormat.Row)
                            {
                                // Containment mode skips an expected row missing from the whole
                                // output; later rows can still score.
                                if (line.Trim().IndexOf(t.Content.Trim()) > -1)
                                {
                                    _score += t.Scale;
                                }
                                else { continue; }
                            }
                            break;
                        // Positional containment mode matches line i against Row[i - 1] by list
                        // position, ignoring RowNumber. The space-free line must contain the
                        // space-free expected text. Lines beyond the row count are read but
                        // ignored.
                        case ResultCheckStyle.RCS_CHECKROW_HAS:
                            i = 1;
                            string _line = "";
                            while ((_line = _sr.ReadLine()) != null)
                            {
                                line = _line;
                                if (i <= _ProgramFormat.ResultFormat.Row.Count)
                                {
                                    ResultRow t = _ProgramFormat.ResultFormat.Row[i - 1];
                                    string s = t.Content.Replace(" ", "");
                                    line = line.Replace(" ", "");
                                    if (line.IndexOf(s) > -1)
                                    {
                                        _score += t.Scale;
                                    }
                                }
                                i++;
                            }
                            break;
                    }
                    _sr.Close();
                    // Example: ProportionCount 10 with rows of Scale 4 and 6, where only the first
                    // matches, gives 4 / 10 = 0.4. A ProportionCount of 0 or less makes the score
                    // 1 whenever the file exists, whatever matched.
                    if (_ProgramFormat.ResultFormat.ProportionCount > 0)
                    {
                        score = ((float)_score) / _ProgramFormat.ResultFormat.ProportionCount;
                    }
                    else
                        score = 1;
                }

            }
        }
        
        /// <summary>
        ///  代码语法检查
        /// </summary>
        /// <param name="ProgramPath">工程在服务器的位置</param>
        /// <param name="score">评语结果</param>
        public void GridCode(string ProgramPath, out float score, out string Code, out float bilv)
        {
            //检查得分
            score = 0;
            Code = "";

            bilv = 0;

            // _BILV counts attempted checks and bilv counts passed ones; at the end bilv is
            // replaced by their ratio.
            float _BILV = 0;

            // A missing folder returns with score and bilv at 0 and Code empty.
            if (!Directory.Exists(ProgramPath))
                return;



            // GetFileCode gives a single space when the folder has no .frm file, and that then
            // fails the start-marker test below.
            string _CodeStandard = GetFileCode(ProgramPath);

            // Split on the start marker and keep piece 1, the text after the first marker. Without
            // any marker the method returns with score 0.
            Regex _Regex = new Regex(PROGRAM_BEGIN_CODE, RegexOptions.IgnoreCase);
            if (_Regex.IsMatch(_CodeStandard))
                _CodeStandard = _Regex.Split(_CodeStandard)[1];
            else
                return;


            // Keep piece 0, the text before the first end marker. Both markers are required before
            // any scoring happens.
            _Regex = new Regex(PROGRAM_END_CODE, RegexOptions.IgnoreCase);
            if (_Regex.IsMatch(_CodeStandard))
                _CodeStandard = _Regex.Split(_CodeStandard)[0];
            else
                return;

            // Code handed back to the caller is the marked region with every doubled CRLF deleted,
            // which also joins the lines on either side, e.g. "a\r\n\r\nb" becomes "ab". Comments
            // are still present because stripping happens only below.
            Code = _CodeStandard.Replace("\r\n\r\n", "");

            if (_ProgramFormat.ProgramCode.Check)
            {
                // Comment stripping comes before every structure check, so commented-out code
                // cannot satisfy a loop, branch, snippet or regex test.
                _CodeStandard = Regex.Replace(_CodeStandard, PROGRAM_SINGLE_COMMENT, "");


                // Each enabled check adds 1 to _BILV whether or not it passes. On a pass it adds
                // its Scale to score and 1 to bilv.
                if (_ProgramFormat.CodeFormat.BranchesCode.Check)
                {
                    _BILV++;
                    if (Regex.IsMatch(_CodeStandard, PROGRAM_SWITCH_CHUNK, RegexOptions.None))
                    {
                        score += _ProgramFormat.CodeFormat.BranchesCode.Scale;
                        bilv += 1;
                    }
                }

                if (_ProgramFormat.CodeFormat.ConditionCode.Check)
                {
                    _BILV++;
                    // Either a block If ... End If or any If ... Then text satisfies the condition
                    // check.
                    if (Regex.IsMatch(_CodeStandard, PROGRAM_IF_CHUNK, RegexOptions.None) ||
                        Regex.IsMatch(_CodeStandard, PROGRAM_IF_THEN_CHUNK, RegexOptions.None))
                    {
                        score += _ProgramFormat.CodeFormat.ConditionCode.Scale;
                        bilv += 1;
                    }
                }

                if (_ProgramFormat.CodeFormat.LoopCode.Check)
                {
                    // LoopStyle lists the accepted loop kinds separated by ASCII '|'. Each listed
                    // kind is one attempted check and adds its own LoopCode.Scale when it passes,
                    // so "CLF_FOR|CLF_WHILE" with both loops present adds the scale twice.
                    string[] Loops = _ProgramFormat.CodeFormat.LoopStyle.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                    bool _flag = false;

                    foreach (string _loop in Loops)
                    {
                        _BILV++;
                        if (!_loop.Equals(""))
                        {

                            switch (_loop)
                            {
                                // CLF_LOOP_ALL accepts any kind, trying For, Do, While/Wend and
                                // For Each in that order. _flag stops at the first hit so the
                                // scale is added once, and the break after the switch then ends
                                // the style loop, so later styles are neither counted nor scored.
                                case "CLF_LOOP_ALL":

                                    if (CheckForCode(_CodeStandard))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        _flag = true;
                                        bilv += 1;
                                    }

                                    if (!_flag && CheckDoWhileCode(_CodeStandard))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        _flag = true;
                                        bilv += 1;
                                    }

                                    if (!_flag && CheckWhileWendCode(_CodeStandard))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        _flag = true;
                                        bilv += 1;
                                    }

                                    if (!_flag && CheckForEachNextCode(_CodeStandard))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        _flag = true;
                                        bilv += 1;
                                    }
                                    break;
                                case "CLF_DO_WHILE":
                                    if (CheckDoWhileCode(_CodeStandard))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        bilv += 1;
                                    }
                                    break;
                                case "CLF_WHILE":
                                    if (CheckWhileWendCode(_CodeStandard))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        bilv += 1;
                                    }
                                    break;
                                case "CLF_FOR":
                                    if (CheckForCode(_CodeStandard))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        bilv += 1;
                                    }
                                    break;
                                case "CLF_FOR_EACH":
                                    if (CheckForEachNextCode(_CodeStandard))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        bilv += 1;
                                    }
                                    break;
                                default:
                                    score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                    break;
                            }

                            if (_flag) break;
                        }
                    }

                }

                // Each main-code snippet is one attempted check. CheckMainCode ignores spaces and
                // case, so the snippet "Print x" also matches "PRINT X" in the form code.
                if (_ProgramFormat.CodeFormat.MainCode)
                {
                    foreach (CheckStyle CSS in _ProgramFormat.CodeFormat.MainStyle)
                    {
                        _BILV++;
                        if (CheckMainCode(CSS.Code, _CodeStandard))
                        {
                            score += CSS.Scale;
                            bilv += 1;
                        }
                    }
                }

                // Each regex entry is tried case-sensitively against the comment-stripped code,
                // adding its own Scale when it matches.
                if (_ProgramFormat.CodeFormat.RegExpCode)
                {
                    foreach (CheckStyle CSS in _ProgramFormat.CodeFormat.RegExpStyle)
                    {
                        _BILV++;
                        if (CheckRegExpCode(CSS.Code, _CodeStandard))
                        {
                            score += CSS.Scale;
                            bilv += 1;
                        }
                    }
                }

                // With no configured ProportionCount, the number of attempted checks is used and
                // written back into ProgramFormat. Later calls on this instance then reuse that
                // stored value instead of recounting.
                if (_ProgramFormat.CodeFormat.ProportionCount == 0)
                {
                    _ProgramFormat.CodeFormat.ProportionCount = (int)_BILV;
                }

                // Worked example: ProportionCount 5, with branch Scale 2 passed and condition
                // Scale 3 failed, gives 2 / 5 = 0.4. With CodePercent 50 the threshold is 0.5, so
                // the score stays 0.4; with CodePercent 30 the same 0.4 meets the threshold and
                // becomes 1.
                if (_ProgramFormat.CodeFormat.ProportionCount > 0)
                {
                    score = score / _ProgramFormat.CodeFormat.ProportionCount;
                    float _per = 0.6f;
                    if (_ProgramFormat.CodeFormat.CodePercent.ToString() == null || _ProgramFormat.CodeFormat.CodePercent.ToString() == "")
                        _per = 0.6f;
                    else
                        _per = float.Parse(_ProgramFormat.CodeFormat.CodePercent.ToString()) / 100;
                    if (score >= _per)
                        score = 1;
                }

                // bilv becomes the share of attempted checks that passed, e.g. 3 passes out of 4
                // attempts gives 0.75.
                bilv = bilv / _BILV;

            }
        }

        /// <summary>
        ///  界面检查
        /// </summary>
        /// <param name="ProgramPath">工程在服务器的位置</param>
        /// <param name="score">评语结果</param>
        public void GridFill(string ProgramPath, string Answer, out float score, out string Report, bool IsApply)
        {
            // Produces one report block per answer node, each opened by a heading marked wrong and
            // switched to right when a listed answer matches. The final score is the matched
            // Proportion total divided by the sum of all Proportions. A missing folder yields a
            // single error report and score 0.
            Report = "";
            score = 0;

            if (!Directory.Exists(ProgramPath))
            {
                Report = "【本题错误】\t错误\r\n\t\t工程定位错误";
                return;
            }

            string _CodeStandard = GetFileCode(ProgramPath);


            XmlDocument xDoc = new XmlDocument();
            // Answer is plain XML whose ProgramAnswer element holds one child per blank. Each
            // child has a Proportion attribute and one child per accepted answer text.
            xDoc.LoadXml(Answer);

            // In fill mode markers are consumed in order: the first answer node pairs with the
            // first FILL marker, the second with the next marker, and so on, whether or not
            // earlier ones matched.
            Match _Match = Regex.Match(_CodeStandard, PROGRAM_FILL_CHUNK, RegexOptions.IgnoreCase);

            float nTotal = 0;
            // flag numbers the report headings. In apply mode it is also the number put into the
            // marker pattern.
            int flag = 1;
            foreach (XmlNode n in xDoc.SelectSingleNode("ProgramAnswer"))
            {
                // Every node's Proportion counts toward the total even when no marker is found for
                // it, so an unmatched blank just adds nothing to score.
                nTotal += float.Parse(n.Attributes["Proportion"].Value);
                

                string _temp = "";
                if (!IsApply)
                {
                    _temp += string.Format("【空 {0} 】\t错误\r\n", flag);
                }
                else
                {
                    _temp += string.Format("【第 {0} 问】\t错误\r\n", flag); 
                    // Apply mode searches for a marker carrying this question number, e.g. '*2*
                    // for question 2. Because .* sits before the number, a marker for 12 also
                    // satisfies that search, and the first match in the file is used.
                    _Match = Regex.Match(_CodeStandard, string.Format(PROGRAM_APPLY_CHUNK, flag), RegexOptions.IgnoreCase);
                }
                if (_Match.Success)
                {
                    string _Content;
                    //按照<!*FILL*>的位置提取用户写的结果
                    _Content = _CodeStandard.Substring(_Match.Index + _Match.Length + 1).Trim();
                    if (_Content == null)
                    {
                        _Content = "";
                    }
                    else
                    {
                        int _index = _Content.IndexOf('\r');
                        _Content = _index > 0 ? _Content.Substring(0, _index) : _Content;
                    }
                    _temp += "【学生答案】\r\n" + _Content + "\r\n\r\n";
                    // The report shows the answer with its spaces, but comparisons use this
                    // space-free copy.
                    _Content = _Content.Replace(" ", "");
   
                    _temp += "【参考答案】\r\n";

                    //判断文本是否存在答案列表中
                    foreach (XmlNode _answer in n.ChildNodes)
                    {
                        //获取单个答案与其相比较
                        string _szAnswer = _answer.InnerText;
                        bool _BOK = false;
                        _temp += _szAnswer + "\r\n";
                        _temp += "\r\n";
                        _szAnswer = _szAnswer.Replace(" ", "");
                        // An answer element with attributes picks its comparison through Model:
                        // containment or exact equality, both case-insensitive on space-free text.
                        // Without attributes, containment is used.
                        if (_answer.Attributes.Count > 0)
                        {
                            switch (_answer.Attributes["Model"].Value)
                            {
                                case "包含":
                                    _BOK = _Content.ToUpper().Contains(_szAnswer.ToUpper());
                                    break;
                                case "绝对":
                                    _BOK = _Content.ToUpper() == _szAnswer.ToUpper();
                                    break;
                            }

                        }
                        else { _BOK = _Content.ToUpper().Contains(_szAnswer.ToUpper()); }
                        // The first accepted answer that matches adds the node's Proportion once
                        // and marks the heading right. The break means later answers are neither
                        // compared nor listed in the report.
                        if (_BOK)
                        {
                            score += float.Parse(n.Attributes["Proportion"].Value);
                            _temp = _temp.Replace("\t错误", "\t正确");
                            break;
                        }
                    }
                    
                    
                    _temp += "\r\n\r\n";
                    _temp += new string('=', 60);
                    _temp += "\r\n\r\n";
                    Report += _temp;
                    // In fill mode flag advances only when a marker was found, so headings stay
                    // consecutive. Apply mode advances it either way to keep it aligned with
                    // question numbers.
                    flag++;

                }
                else if (IsApply) flag++;
                // In fill mode step to the next FILL marker for the next answer node, even when
                // this node found nothing.
                if (!IsApply) _Match = _Match.NextMatch();

            }
            // Example: two blanks of Proportion 2 and 3 with only the second matched give 3 / 5 =
            // 0.6. With no answer nodes the score stays 0.
            if (nTotal > 0)
            {
                score = score / nTotal;
            }
        }

        /// <summary>
        ///  代码修改检查
        /// </summary>
        /// <param name="ProgramPath">工程在服务器的位置</param>
        /// <param name="Answer">答案文件来源</param>
        /// <param name="score">评语结果</param>
        /// <param name="Report">报告</param>
        public void GridError(string ProgramPath, string Answer, out float score, out string Report)
        {
            // Grades error-fix items in one of two ways, chosen by HideMark on ProgramAnswer. With
            // HideMark true, the whole form source is searched; otherwise the first non-blank line
            // after each ERROR marker is used, in order, as GridFill does.
            Report = "";
            score = 0;

            if (!Directory.Exists(ProgramPath))
            {
                Report = "【本题错误】\t错误\r\n\t\t工程定位错误";
                return;
            }

            string _CodeStandard = GetFileCode(ProgramPath);


            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(Answer);

            bool _HideMark = false;

            XmlNode _node = xDoc.SelectSingleNode("ProgramAnswer");
            // HideMark is optional, and when it is absent or false the marker path is used. A
            // value that bool.Parse rejects throws.
            if (_node.Attributes["HideMark"] != null)
            {
                if (bool.Parse(_node.Attributes["HideMark"].Value.ToString()))
                {
                    _HideMark = true;
                }
                else { _HideMark = false; }
            }


            float nTotal = 0;
            int flag = 1;
            if (_HideMark)
            {
                // Hidden-marker mode searches the space-free form source for each accepted answer,
                // with its spaces also removed. A match adds the node's Proportion and ends that
                // node's answer list. The comparison is case-sensitive, and the report has no
                // student answer.
                foreach (XmlNode n in xDoc.SelectSingleNode("ProgramAnswer"))
                {
                    nTotal += float.Parse(n.Attributes["Proportion"].Value);
                    StringBuilder _temp = new StringBuilder();


                    _temp.Append(string.Format("【改错{0}】\t错误\r\n", flag));
                    _temp.Append("【参考答案】\r\n");

                    //判断文本是否存在答案列表中
                    foreach (XmlNode _answer in n.ChildNodes)
                    {
                        //获取单个答案与其相比较
                        string _szAnswer = _answer.InnerText;

                        _temp.Append(_szAnswer + "\r\n");
                        _szAnswer = _szAnswer.Replace(" ", "");
                        // The source is stripped of spaces in place, so it stays space-free for
                        // every later answer and node.
                        _CodeStandard = _CodeStandard.Replace(" ", "");

                        if (_CodeStandard.Replace(" ", "").Contains(_szAnswer))
                        {
                            score += float.Parse(n.Attributes["Proportion"].Value);
                            // StringBuilder.Replace flips the heading from wrong to right inside
                            // the buffer.
                            _temp = _temp.Replace("\t错误", "\t正确");
                            break;
                        }
                    }

                    _temp.Append("\r\n");
                    _temp.Append(new string('=', 60));
                    _temp.Append("\r\n");
                    Report += _temp;
                    flag++;
                }
            }
            else
            {
                // Marker mode pairs answer nodes with ERROR markers in order, advancing the match
                // after every node. A node with no remaining marker gets only a heading and adds
                // only to the total.
                Match _Match = Regex.Match(_CodeStandard, PROGRAM_ERROR_CHUNK, RegexOptions.IgnoreCase);
                foreach (XmlNode n in xDoc.SelectSingleNode("ProgramAnswer"))
                {
                    nTotal += float.Parse(n.Attributes["Proportion"].Value);
                    string _temp = "";
                    _temp += string.Format("【改错{0}】\t错误\r\n", flag);
                    if (_Match.Success)
                    {
                        string _Content;
                        //按照<!*ERROR*>的位置提取用户写的结果
                        _Content = _CodeStandard.Substring(_Match.Index + _Match.Length + 1).Trim();

                        if (_Content == null)
                        {
                            _Content = "";
                        }
                        else
                        {
                            int _index = _Content.IndexOf('\r');
                            _Content = _index > 0 ? _Content.Substring(0, _index) : _Content;
                        }
                        _temp += "【学生答案】\r\n" + _Content + "\r\n\r\n";

                        // Unlike GridFill, comparisons here keep letter case; only spaces are
                        // removed.
                        _Content = _Content.Replace(" ", "");

                        _temp += "【参考答案】\r\n";

                        //判断文本是否存在答案列表中
                        foreach (XmlNode _answer in n.ChildNodes)
                        {
                            //获取单个答案与其相比较
                            string _szAnswer = _answer.InnerText;
                            bool _BOK = false;
                            // ※ marks interchangeable parts in an answer, and the report shows
                            // them as '-'.
                            _temp += _szAnswer.Replace("※","-") + "\r\n";
                            _temp += "\r\n";
                            _szAnswer = _szAnswer.Replace(" ", "");

                            #region 多位置匹配
                            // An answer with an even count of at least four ※ marks holds two or
                            // more swappable parts, each enclosed by a pair of marks. Fewer marks
                            // or an odd count fall through to plain comparison with the marks left
                            // in.
                            int _szCount = SubstringCount(_szAnswer, "※");
                            if (_szCount % 2 == 0 && _szCount >= 4)
                            {
                                List<string> _anList = new List<string>();
                                // Example: "x=※a※+※b※" splits into "x=", "a", "+", "b" and "".
                                // Even positions hold fixed text and odd positions hold the
                                // swappable parts.
                                string[] _szSplits = _szAnswer.Split(new char[] { '※' });
                                int _num = 0;
                                string _afterParam = "";
                                // Fixed pieces are joined with numbered slots between them; the
                                // example gives "x={0}+{1}", with the last piece appended and no
                                // slot after it.
                                for (int i = 0; i < _szSplits.Length; i = i + 2)
                                {
                                    if (i == _szSplits.Length - 1)
                                    {
                                        _afterParam += _szSplits[i];
                                    }
                                    else
                                    {
                                        _afterParam += _szSplits[i] + "{" + _num.ToString() + "}";
                                    }
                                    _num++;
                                }

                                List<string> _szAs = new List<string>();

                                // Collects the swappable parts, "a" and "b" in the example.
                                for (int i = 1; i < _szSplits.Length; i = i + 2)
                                {
                                    _szAs.Add(_szSplits[i]);
                                }

                                int[] _ns = new int[_szAs.Count];

                                for (int i = 0; i < _szAs.Count; i++)
                                {
                                    _ns[i] = i;
                                }

                                List<int[]> _aList = new List<int[]>();

                                // Lists every ordering of the part indexes, here [0,1] and [1,0];
                                // n parts give n! orderings.
                                GetPermutation(ref _aList, _ns, 0, _ns.Length - 1);

                                string _item = _afterParam;

                                // Each ordering fills the slots in turn, giving "x=a+b" and
                                // "x=b+a" for the example.
                                foreach (int[] _i in _aList)
                                {
                                    _num = 0;
                                    _item = _afterParam;
                                    foreach (int _i2 in _i)
                                    {
                                        _item = _item.Replace("{" + _num.ToString() + "}", _szAs[_i2]);
                                        _num++;
                                    }
                                    _anList.Add(_item);
                                }

                                // Any filled variant that satisfies the Model rule scores the node
                                // once. The break leaves the variant loop, and the check below
                                // leaves the answer loop.
                                foreach (string _item2 in _anList)
                                {
                                    if (_answer.Attributes.Count > 0)
                                    {
                                        switch (_answer.Attributes["Model"].Value)
                                        {
                                            case "包含":
                                                _BOK = _Content.Contains(_item2);
                                                break;
                                            case "绝对":
                                                _BOK = _Content == _item2;
                                                break;
                                        }

                                    }
                                    else { _BOK = _Content.Contains(_item2); }
                                    if (_BOK)
                                    {
                                        score += float.Parse(n.Attributes["Proportion"].Value);
                                        _temp = _temp.Replace("\t错误", "\t正确");
                                        break;
                                    }
                                }
                                if (_BOK) break;
                                // continue skips the plain comparison for multi-part answers, so
                                // their raw text with ※ marks is never compared.
                                continue;
                            }

                            #endregion


                            if (_answer.Attributes.Count > 0)
                            {
                                switch (_answer.Attributes["Model"].Value)
                                {
                                    case "包含":
                                        _BOK = _Content.Contains(_szAnswer);
                                        break;
                                    case "绝对":
                                        _BOK = _Content == _szAnswer;
                                        break;
                                }

                            }
                            else { _BOK = _Content.Contains(_szAnswer); }
                            if (_BOK)
                            {
                                score += float.Parse(n.Attributes["Proportion"].Value);
                                _temp = _temp.Replace("\t错误", "\t正确");
                                break;
                            }
                        }
                        // flag advances only when a marker was found, giving the next heading's
                        // number.
                        flag++;
                    }
                    _temp += "\r\n\r\n";
                    // Marker mode separates items with 30 '=' characters, while the hidden-marker
                    // path and GridFill use 60.
                    _temp += new string('=', 30);
                    _temp += "\r\n\r\n";
                    Report += _temp;
                    _Match = _Match.NextMatch();


                }
            }
            // Score is the matched Proportion total over all Proportions, as in GridFill.
            if (nTotal > 0)
            {
                score = score / nTotal;
            }
        }

        /// <summary>
        /// 对代码中的~改为-进行语法匹配。穿入数组，使用数组"排列"得到的结果
        /// </summary>
        /// <param name="list">返回值</param>
        /// <param name="t">传入的数组</param>
        /// <param name="startIndex">默认值0</param>
        /// <param name="endIndex">传入数组的长度</param>
        private void GetPermutation(ref List<int[]> list, int[] t, int startIndex, int endIndex)
        {
            // Builds every ordering of t by swapping each element from startIndex onward into
            // startIndex, recursing on the rest and swapping back, so t is restored after each
            // call. For [0,1,2] it yields six arrays, starting [0,1,2], [0,2,1] and [1,0,2]. An
            // empty t passes endIndex -1, so nothing is added.
            if (startIndex == endIndex)
            {
                // If the caller passed null, a list is created here, and ref lets that new list
                // reach the caller.
                if (list == null)
                {
                    list = new List<int[]>();

                }
                // A copy is stored because t keeps being swapped after this point.
                int[] nl = new int[t.Length];
                t.CopyTo(nl, 0);
                list.Add(nl);
            }
            else
            {
                for (int i = startIndex; i <= endIndex; i++)
                {
                    Swap(ref t[startIndex], ref t[i]);
                    GetPermutation(ref list, t, startIndex + 1, endIndex);
                    Swap(ref t[startIndex], ref t[i]);
                }
            }
        }

        /// <summary>
        /// 替换的值
        /// </summary>
        /// <param name="a">旧值</param>
        /// <param name="b">新值</param>
        public void Swap(ref int a, ref int b)
        {
            int nTemp = a;
            a = b;
            b = nTemp;
        }

        /// <summary>
        /// 子字符串出现次数
        /// </summary>
        /// <param name="str">父级字符串</param>
        /// <param name="substring">子字符串</param>
        /// <returns>出现次数（为0表示不存在）</returns>
        public static int SubstringCount(string str, string substring)
        {
            // Counts non-overlapping occurrences from the length lost when all of them are
            // removed. For example, "a※b※c" loses 2 characters for a one-character substring,
            // giving 2. An empty substring makes String.Replace throw.
            if (str.Contains(substring))
            {
                string strReplaced = str.Replace(substring, "");
                return (str.Length - strReplaced.Length) / substring.Length;
            }
            return 0;
        }


        /// <summary>
        /// 判断是否可以编译工程
        /// </summary>
        /// <param name="ProgramPath">工程在服务器的位置</param>
        /// <returns>是否可以编译</returns>
        private bool GetBuilderIDE(string ProgramPath)
        {
            // Builds the project with the VB6 IDE found through the registry and judges success
            // from its log. A missing folder, registry key or .vbp file gives false.
            if (Directory.Exists(ProgramPath))
            {
                RegistryKey rkLocalMachine = Registry.LocalMachine;
                rkLocalMachine = rkLocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\6.0\Setup\Microsoft Visual Basic");

                if (rkLocalMachine != null)
                {
                    // ProductDir is given a trailing backslash if it lacks one, and then VB6.EXE
                    // is appended.
                    string ide = rkLocalMachine.GetValue("ProductDir").ToString();
                    if(ide.Substring(ide.Length -1) != "\\")
                        ide += "\\";
                    ide += "VB6.EXE";
                    // Only the first .vbp file found is built.
                    string[] proj = Directory.GetFiles(ProgramPath, "*.vbp");
                    if (proj.Length == 0)
                        return false;
                    //调用VB6类库进行编译


                    string _logFile = "builderlog.txt";
                    // The previous log is removed first so an old log cannot stand in for this
                    // build's result. File.Delete does not throw when the file is absent.
                    File.Delete(ProgramPath + "\\" + _logFile);
                    // /make builds the project, /out writes the build messages to the log file and
                    // /outdir puts the output in the project folder. The following wait blocks
                    // until the IDE exits.
                    Process _process = Process.Start(ide, "/make \"" + proj[0] + "\" /out \"" + ProgramPath + "\\" + _logFile + "\" /outdir \"" + ProgramPath + "\"");
                    ///等待进程结束
                    _process.WaitForExit();
                    _process.Close();

                    // No log file after the build counts as success. Otherwise the log, read in
                    // the system default encoding, must contain the success text.
                    if (!File.Exists(ProgramPath + "\\" + _logFile))
                        return true;
                    return File.ReadAllText(ProgramPath + "\\" + _logFile, Encoding.Default).IndexOf("编译成功") > -1;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// 获取工程主窗体的代码
        /// </summary>
        /// <param name="ProgramPath">工程在服务器的位置</param>
        /// <returns>代码内容</returns>
        private string GetFileCode(string ProgramPath)
        {
            // Returns the text of the first .frm file that Directory.GetFiles lists, read in the
            // system default encoding. A folder with no .frm gives a single space, and a missing
            // folder gives an empty string. This is the only source that GridCode, GridFill and
            // GridError examine.
            if (Directory.Exists(ProgramPath))
            {
                string[] _files = Directory.GetFiles(ProgramPath, "*.frm");
                if (_files.Length == 0)
                    return " ";
                return File.ReadAllText(_files[0], Encoding.Default);
            }
            else
                return "";
        }

        /// <summary>
        /// 是否存在For循环代码
        /// </summary>
        /// <param name="code">代码内容</param>
        /// <returns>是否有For循环</returns>
        private bool CheckForCode(string code)
        {
            return Regex.IsMatch(code, PROGRAM_FOR_CHUNK, RegexOptions.None);
        }
        /// <summary>
        /// 是否存在Do循环代码
        /// </summary>
        /// <param name="code">代码内容</param>
        /// <returns>是否存在Do循环</returns>
        private bool CheckDoWhileCode(string code)
        {
            // Tries the general Do ... Loop pattern first and the Do While form only if that
            // fails; both are case-sensitive.
            bool _flag = Regex.IsMatch(code, PROGRAM_DOLOOP_CHUNK, RegexOptions.None);
            if (!_flag)
            {
                _flag = Regex.IsMatch(code, PROGRAM_DOWHILELOOP_CHUNK, RegexOptions.None);
            }
            return _flag;
        }

        /// <summary>
        /// 是否存在While循环语句
        /// </summary>
        /// <param name="code">代码内容</param>
        /// <returns>是否存在While循环</returns>
        private bool CheckWhileWendCode(string code)
        {
            return Regex.IsMatch(code, PROGRAM_WHILEWEND_CHUNK);
        }

        /// <summary>
        /// 是否存在For Each循环代码
        /// </summary>
        /// <param name="code">代码内容</param>
        /// <returns>是否存在For Each循环</returns>
        private bool CheckForEachNextCode(string code)
        {
            return Regex.IsMatch(code, PROGRAM_FOREACH_CHUN);
        }

        /// <summary>
        /// 是否存在指定的代码
        /// </summary>
        /// <param name="code">搜索代码</param>
        /// <param name="codeContent">代码内容</param>
        /// <returns>是否存在指定的代码</returns>
        private bool CheckMainCode(string code, string codeContent)
        {
            // Both sides lose all spaces and are upper-cased. The snippet may list alternatives
            // separated by the full-width bar '｜', not the ASCII '|', and any one alternative
            // found anywhere in the code is enough, e.g. "a=1｜b=2" passes if either appears.
            code = code.Replace(" ","").ToUpper();
            string[] code2 = code.Split(new char[]{'｜'}, StringSplitOptions.RemoveEmptyEntries);
            codeContent = codeContent.Replace(" ", "").ToUpper();
            foreach (string codeLine in code2)
            {
                if (codeContent.IndexOf(codeLine) > -1)
                {
                    return true;
                }
            }
            return false;
            
        }

        /// <summary>
        /// 正则表达式配置评分
        /// </summary>
        /// <param name="RegExp">正则表达式字符串</param>
        /// <param name="codeContent">代码内容</param>
        /// <returns></returns>
        private bool CheckRegExpCode(string RegExp, string codeContent)
        {
            // Only surrounding whitespace is trimmed from the pattern, which is then matched
            // case-sensitively. An invalid pattern makes Regex.IsMatch throw ArgumentException,
            // and GridCode does not catch it.
            RegExp = RegExp.Trim();

            if (Regex.IsMatch(codeContent,RegExp,RegexOptions.None))
            {
                return true;
            }
            return false;
        }
    }

}
