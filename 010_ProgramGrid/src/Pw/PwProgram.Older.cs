/*
 * Grades a student's Python program against a scoring format and against answer XML. The format
 * lives in _ProgramPwFormat: BuilderProgramFormatXML turns it into compressed XML,
 * BuilderProgramFormat fills it back from that text, and GridResult and GridCode read it, so it
 * must be set or loaded before grading. GridResult has RumPyBuildResultFile run the program
 * through a generated batch file, using the interpreter chosen by PWIDE, and then compares the
 * output file with the expected rows. GridCode scans comment-stripped source for required
 * constructs. GridFill and GridError compare the text after marker comments with reference
 * answers, trying ※-marked segments in every order.
 */
using Solution;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
namespace ProgramGrid.Pw
{
    /// <summary>
    /// Instances keep state between calls: a format loaded by BuilderProgramFormat stays in effect
    /// for every later grading call, and GridCode may write a derived value back into
    /// CodeFormat.ProportionCount, so later calls and later serialization see it.
    /// </summary>
    public class PwProgram
    {
        /// <summary>
        /// Shared scoring format. BuilderProgramFormat assigns its members one by one and never
        /// creates the object, so it must already be usable before that call.
        /// </summary>
        private ProgramPwCheckFormat _ProgramPwFormat;
        /// <summary>
        /// 相关XML对象
        /// </summary>
        private XmlDocument xmlDoc;
        /// <summary>
        /// 单行注释
        /// </summary>
        private const string PROGRAM_SINGLE_COMMENT = @"#.*[\s\S]";
        /// <summary>
        /// 多行注释
        /// </summary>
        private const string PROGRAM_COMMENT_CHUNK_0 = @"\'{3}[.*[\s\S]*?.*?]*?\'{3}.*";
        /// <summary>
        /// Same triple-single-quote block as the pattern above, but it also takes one following
        /// character; GridCode applies it after that pattern has already run.
        /// </summary>
        private const string PROGRAM_COMMENT_CHUNK_1 = @"\'{3}[.*[\s\S]*?.*?]*?\'{3}.*[\s\S]{1}";
        /// <summary>
        /// Triple-double-quote counterpart; all comment patterns run in sequence in GridCode, each
        /// on the text left by the one before.
        /// </summary>
        private const string PROGRAM_COMMENT_CHUNK_2 = "\"{3}[.*[\\s\\S]*?.*?]*?\"{3}[\\s\\S]";
        /// <summary>
        /// 循环语句
        /// </summary>
        private const string PROGRAM_FOR_CHUNK = @"for.*:[\s\S]*.*";
        /// <summary>
        /// Unlike the for and if patterns, no ':' is needed: the tail can match nothing, so any
        /// occurrence of "while" in the text satisfies it.
        /// </summary>
        private const string PROGRAM_WHILE_CHUNK = @"while.*[\s\S]*.*";
        /// <summary>
        /// 条件语句
        /// </summary>
        private const string PROGRAM_IF_CHUNK = @"if.*:[\s\S]*.*";
        /// <summary>
        /// Tried in GridCode together with PROGRAM_IF_CHUNK; any one of the three if patterns
        /// matching awards the condition score.
        /// </summary>
        private const string PROGRAM_IF_CHUNK_1 = @"if.*:[\s\S]*.*else:[\s\S]*.*";
        private const string PROGRAM_IF_CHUNK_2 = @"if.*:[\s\S]*.*[elif.*:[\s\S]*.*]*.*else:[\s\S]*.*";
        /// <summary>
        /// 填空、改错标记
        /// </summary>
        private const string PROGRAM_FILL_CHUNK = "#.*FILL.*";
        /// <summary>
        /// Finds marker comments. GridError and ClearErrorTag pass RegexOptions.IgnoreCase, so "#
        /// error 1" is found there too.
        /// </summary>
        private const string PROGRAM_ERROR_CHUNK = "#.*ERROR.*";
        /// <summary>
        /// Marker line plus its line break, for hiding markers in plain text. The '.*' already
        /// takes a '\r', and the '\n' class then takes the newline: "a\r\n# ERROR 1\r\nb" becomes
        /// "a\r\nb".
        /// </summary>
        private const string PROGRAM_ERROR_CHUNK1 = @"#.*ERROR.*[\r]{0,}[\n]{0,}";
        /// <summary>
        /// RTF form: the marker must be followed by the literal control word \par (a backslash
        /// followed by "par"), and it is removed together with the marker. Without a \par after it,
        /// nothing matches.
        /// </summary>
        private const string PROGRAM_ERROR_CHUNK2 = @"#.*ERROR.*[\r]{0,}[\n]{0,}(\\par){1}";
        /// <summary>
        /// FILL counterpart of PROGRAM_ERROR_CHUNK1, used by ProFillHideMark.
        /// </summary>
        private const string PROGRAM_FILL_CHUNK1 = @"#.*FILL.*[\r]{0,}[\n]{0,}";
        /// <summary>
        /// FILL counterpart of PROGRAM_ERROR_CHUNK2, used by ProFillRtfHideMark on RTF text.
        /// </summary>
        private const string PROGRAM_FILL_CHUNK2 = @"#.*FILL.*[\r]{0,}[\n]{0,}(\\par){1}";
        /// <summary>
        /// 应用题标记
        /// </summary>
        private const string PROGRAM_APPLY_CHUNK = @"#.*(?<!\d){0}(?!\d).*";
        /// <summary>
        /// 编程题计算格式
        /// </summary>
        public ProgramPwCheckFormat ProgramPwFormat
        {
            get { return _ProgramPwFormat; }
            set { _ProgramPwFormat = value; }
        }
        /// <summary>
        /// 编程题类型
        /// </summary>
        private SolutionPwIDE _PWIDE;
        /// <summary>
        /// 设置编程题类型
        /// </summary>
        public SolutionPwIDE PWIDE
        {
            // Write-only. RumPyBuildResultFile reads the backing field to pick the py2 or py3
            // entry from conf\AnsEnv.xml. With any other value no path is read, and the bare name
            // python.exe is run.
            set
            {
                _PWIDE = value;
            }
        }
        /// <summary>
        /// 生成计算格式XML
        /// </summary>
        /// <param name="xml"></param>
        public void BuilderProgramFormatXML(out  string xml)
        {
            // Writes a <Grid> root with a ProportionCount attribute and two children.
            // ProgramResult holds the result settings and one Line per expected row. ProgramCode
            // holds ConditionCode, ExampleCode, LoopCode, MainCode (with mcode items) and
            // RegExpCode (with recode items). The element and attribute names must stay in step
            // with BuilderProgramFormat, which reads them back by these exact paths.
            try
            {
                xml = "";
                XmlDocument doc = new XmlDocument();
                // SelectSingleNode("Grid") below finds this root element, and every section is
                // attached to it.
                doc.LoadXml("<Grid></Grid>");
                XmlAttribute att;
                att = doc.CreateAttribute("ProportionCount");
                att.Value = _ProgramPwFormat.ProportionCount.ToString();
                doc.SelectSingleNode("Grid").Attributes.Append(att);
                XmlNode resultNode, local_resultNode, local_codeNode;
                resultNode = doc.CreateNode(XmlNodeType.Element, "ProgramResult", "");
                att = doc.CreateAttribute("Check");
                // bool.ToString gives "True" or "False", which bool.Parse in BuilderProgramFormat
                // accepts.
                att.Value = _ProgramPwFormat.ProgramResult.Check.ToString();
                resultNode.Attributes.Append(att);

                att = doc.CreateAttribute("Scale");
                att.Value = _ProgramPwFormat.ProgramResult.Scale.ToString();
                resultNode.Attributes.Append(att);

                att = doc.CreateAttribute("CheckStyle");
                // The enum is stored by member name, such as RCS_CHECK_ROW, and Enum.Parse turns
                // it back on load.
                att.Value = _ProgramPwFormat.ResultFormat.CheckStyle.ToString();
                resultNode.Attributes.Append(att);

                att = doc.CreateAttribute("ProportionCount");
                att.Value = _ProgramPwFormat.ResultFormat.ProportionCount.ToString();
                resultNode.Attributes.Append(att);

                att = doc.CreateAttribute("ResultFileName");
                // ToString is called on the value, so a null ResultFileName throws here, and the
                // catch below passes the exception on.
                att.Value = _ProgramPwFormat.ResultFormat.ResultFileName.ToString();
                resultNode.Attributes.Append(att);

                att = doc.CreateAttribute("ResultFileStyle");
                // Compared by GridResult with CodeResultStyle.CRS_PWSHELL.ToString() to decide
                // whether the batch file redirects standard output into the result file.
                att.Value = _ProgramPwFormat.ResultFormat.ResultFileStyle.ToString();
                resultNode.Attributes.Append(att);
                // One Line element per row, in list order. BuilderProgramFormat reads every child
                // of ProgramResult as a row, so no other element may be added under it.
                // GridResult's row modes pair rows with output lines by this order, not by
                // RowNumber.
                foreach (ResultRow rowFormat in _ProgramPwFormat.ResultFormat.Row)
                {
                    local_resultNode = doc.CreateNode(XmlNodeType.Element, "Line", "");
                    local_resultNode.InnerText = rowFormat.Content;

                    att = doc.CreateAttribute("NumberPrecision");
                    att.Value = rowFormat.NumberPrecision.ToString();
                    local_resultNode.Attributes.Append(att);

                    att = doc.CreateAttribute("RowNumber");
                    att.Value = rowFormat.RowNumber.ToString();
                    local_resultNode.Attributes.Append(att);

                    att = doc.CreateAttribute("Scale");
                    att.Value = rowFormat.Scale.ToString();
                    local_resultNode.Attributes.Append(att);

                    resultNode.AppendChild(local_resultNode);
                }
                // The result section is attached first; BuilderProgramFormat looks each section up
                // by path, so the order is not relied on when reading.
                doc.SelectSingleNode("Grid").AppendChild(resultNode);
                resultNode = doc.CreateNode(XmlNodeType.Element, "ProgramCode", "");
                att = doc.CreateAttribute("Check");
                att.Value = _ProgramPwFormat.ProgramCode.Check.ToString();
                resultNode.Attributes.Append(att);

                att = doc.CreateAttribute("Scale");
                att.Value = _ProgramPwFormat.ProgramCode.Scale.ToString();
                resultNode.Attributes.Append(att);

                att = doc.CreateAttribute("ProportionCount");
                // GridCode writes its own count here when the value is 0. Serializing after
                // grading therefore stores that derived count rather than 0.
                att.Value = _ProgramPwFormat.CodeFormat.ProportionCount.ToString();
                resultNode.Attributes.Append(att);

                att = doc.CreateAttribute("CodePercent");
                // When this attribute is missing, BuilderProgramFormat falls back to 80, which
                // GridCode reads as a 0.8 threshold.
                att.Value = _ProgramPwFormat.CodeFormat.CodePercent.ToString();
                resultNode.Attributes.Append(att);

                local_resultNode = doc.CreateNode(XmlNodeType.Element, "ConditionCode", "");
                att = doc.CreateAttribute("Check");
                att.Value = _ProgramPwFormat.CodeFormat.ConditionCode.Check.ToString();
                local_resultNode.Attributes.Append(att);

                att = doc.CreateAttribute("Scale");
                att.Value = _ProgramPwFormat.CodeFormat.ConditionCode.Scale.ToString();
                local_resultNode.Attributes.Append(att);

                resultNode.AppendChild(local_resultNode);

                local_resultNode = doc.CreateNode(XmlNodeType.Element, "ExampleCode", "");
                // Stored as element text rather than as an attribute; XmlDocument escapes
                // characters such as '<' and '&' in the serialized form.
                local_resultNode.InnerText = _ProgramPwFormat.CodeFormat.ExampleCode;
                resultNode.AppendChild(local_resultNode);

                local_resultNode = doc.CreateNode(XmlNodeType.Element, "LoopCode", "");

                att = doc.CreateAttribute("Check");
                att.Value = _ProgramPwFormat.CodeFormat.LoopCode.Check.ToString();
                local_resultNode.Attributes.Append(att);

                att = doc.CreateAttribute("Scale");
                att.Value = _ProgramPwFormat.CodeFormat.LoopCode.Scale.ToString();
                local_resultNode.Attributes.Append(att);

                att = doc.CreateAttribute("LoopStyle");
                // Stored as is. GridCode splits it on '|' into loop rule names such as CLF_FOR or
                // CLF_WHILE.
                att.Value = _ProgramPwFormat.CodeFormat.LoopStyle;
                local_resultNode.Attributes.Append(att);

                resultNode.AppendChild(local_resultNode);

                local_resultNode = doc.CreateNode(XmlNodeType.Element, "MainCode", "");

                att = doc.CreateAttribute("Check");
                // The MainCode flag goes into this element's Check attribute, and the element
                // holds the mcode items below.
                att.Value = _ProgramPwFormat.CodeFormat.MainCode.ToString();
                local_resultNode.Attributes.Append(att);

                foreach (CheckStyle style in _ProgramPwFormat.CodeFormat.MainStyle)
                {
                    // Each mcode holds one required snippet as text. CheckMainCode splits that
                    // text on the full-width bar '｜' into alternatives, any one of which is
                    // enough.
                    local_codeNode = doc.CreateNode(XmlNodeType.Element, "mcode", "");

                    att = doc.CreateAttribute("Scale");
                    att.Value = style.Scale.ToString();
                    local_codeNode.Attributes.Append(att);
                    local_codeNode.InnerText = style.Code;

                    local_resultNode.AppendChild(local_codeNode);
                }

                resultNode.AppendChild(local_resultNode);

                local_resultNode = doc.CreateNode(XmlNodeType.Element, "RegExpCode", "");

                att = doc.CreateAttribute("Check");
                att.Value = _ProgramPwFormat.CodeFormat.RegExpCode.ToString();
                local_resultNode.Attributes.Append(att);

                foreach (CheckStyle style in _ProgramPwFormat.CodeFormat.RegExpStyle)
                {
                    // Each recode text is a regular expression that CheckRegExpCode matches
                    // against the comment-stripped source.
                    local_codeNode = doc.CreateNode(XmlNodeType.Element, "recode", "");

                    att = doc.CreateAttribute("Scale");
                    att.Value = style.Scale.ToString();
                    local_codeNode.Attributes.Append(att);
                    local_codeNode.InnerText = style.Code;

                    local_resultNode.AppendChild(local_codeNode);
                }

                resultNode.AppendChild(local_resultNode);

                doc.SelectSingleNode("Grid").AppendChild(resultNode);
                // The XML text is compressed; BuilderProgramFormat calls DeCompressString on its
                // input before parsing.
                xml = Encryption.Compress.ZipComress.CompressString(doc.InnerXml);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 解析计算格式XML
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public void BuilderProgramFormat(string xml)
        {
            try {

                // Loads the format from text made by BuilderProgramFormatXML. Required attributes
                // that are missing throw NullReferenceException, and bad numbers or booleans throw
                // FormatException; both reach the caller through the outer catch. CodePercent and
                // the MainCode and RegExpCode blocks are optional.
                xml = Encryption.Compress.ZipComress.DeCompressString(xml);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                _ProgramPwFormat.ProportionCount = int.Parse(doc.SelectSingleNode("Grid")
                    .Attributes["ProportionCount"].Value);
                _ProgramPwFormat.ProgramResult.Check = bool.Parse(doc.SelectSingleNode("Grid/ProgramResult")
                    .Attributes["Check"].Value);
                _ProgramPwFormat.ProgramResult.Scale = int.Parse(doc.SelectSingleNode("Grid/ProgramResult")
                    .Attributes["Scale"].Value);
                _ProgramPwFormat.ResultFormat.CheckStyle = (ResultCheckStyle)Enum.Parse(typeof(ResultCheckStyle),
                    doc.SelectSingleNode("Grid/ProgramResult").Attributes["CheckStyle"].Value);
                _ProgramPwFormat.ResultFormat.ProportionCount = int.Parse(doc.SelectSingleNode("Grid/ProgramResult")
                    .Attributes["ProportionCount"].Value);
                _ProgramPwFormat.ResultFormat.ResultFileName = doc.SelectSingleNode("Grid/ProgramResult")
                    .Attributes["ResultFileName"].Value;
                _ProgramPwFormat.ResultFormat.ResultFileStyle = doc.SelectSingleNode("Grid/ProgramResult")
                    .Attributes["ResultFileStyle"].Value;
                // A fresh list each load, so rows from an earlier load are not kept. Rows are
                // added in document order, which the row-by-row result modes depend on.
                _ProgramPwFormat.ResultFormat.Row = new List<ResultRow>();
                // Every child of ProgramResult is read as a row and must carry RowNumber,
                // NumberPrecision and Scale.
                foreach (XmlNode node in doc.SelectSingleNode("Grid/ProgramResult").ChildNodes)
                {
                    ResultRow row = new ResultRow();
                    row.Content = node.InnerText;
                    row.RowNumber = int.Parse(node.Attributes["RowNumber"].Value);
                    row.NumberPrecision = int.Parse(node.Attributes["NumberPrecision"].Value);
                    row.Scale = int.Parse(node.Attributes["Scale"].Value);
                    _ProgramPwFormat.ResultFormat.Row.Add(row);
                }

                _ProgramPwFormat.ProgramCode.Check = bool.Parse(doc.SelectSingleNode("Grid/ProgramCode")
                    .Attributes["Check"].Value);
                _ProgramPwFormat.ProgramCode.Scale = int.Parse(doc.SelectSingleNode("Grid/ProgramCode")
                    .Attributes["Scale"].Value);
                _ProgramPwFormat.CodeFormat.ProportionCount = int.Parse(doc.SelectSingleNode("Grid/ProgramCode")
                    .Attributes["ProportionCount"].Value);
                // Older format text may lack CodePercent; 80 then stands in, meaning a code score
                // of 0.8 or more counts as full marks in GridCode.
                if (doc.SelectSingleNode("Grid/ProgramCode").Attributes["CodePercent"] != null)
                {
                    _ProgramPwFormat.CodeFormat.CodePercent = int.Parse(doc.SelectSingleNode("Grid/ProgramCode")
                    .Attributes["CodePercent"].Value);
                }
                else
                {
                    _ProgramPwFormat.CodeFormat.CodePercent = 80;
                }
                _ProgramPwFormat.CodeFormat.ConditionCode.Check = bool.Parse(doc
                    .SelectSingleNode("Grid/ProgramCode/ConditionCode").Attributes["Check"].Value);
                _ProgramPwFormat.CodeFormat.ConditionCode.Scale = int.Parse(doc
                    .SelectSingleNode("Grid/ProgramCode/ConditionCode").Attributes["Scale"].Value);

                _ProgramPwFormat.CodeFormat.ExampleCode = doc
                    .SelectSingleNode("Grid/ProgramCode/ExampleCode").InnerText;

                _ProgramPwFormat.CodeFormat.LoopCode.Check = bool.Parse(doc
                    .SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["Check"].Value);
                _ProgramPwFormat.CodeFormat.LoopCode.Scale = int.Parse(doc
                    .SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["Scale"].Value);
                _ProgramPwFormat.CodeFormat.LoopStyle = doc
                    .SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["LoopStyle"].Value;

                // Errors inside this block are swallowed. Items are added to the new list one at a
                // time, so a bad Scale on a later mcode leaves the list holding only the items
                // read before it.
                try
                {
                    // When the element is missing, MainCode and MainStyle keep whatever values
                    // they held before this load.
                    if (doc.SelectSingleNode("Grid/ProgramCode/MainCode") != null)
                    {
                        _ProgramPwFormat.CodeFormat.MainCode = bool.Parse(doc
                        .SelectSingleNode("Grid/ProgramCode/MainCode").Attributes["Check"].Value);

                        _ProgramPwFormat.CodeFormat.MainStyle = new List<CheckStyle>();

                        foreach (XmlNode node in doc.SelectSingleNode("Grid/ProgramCode/MainCode")
                            .ChildNodes)
                        {

                            CheckStyle style = new CheckStyle();
                            style.Code = node.InnerText;
                            style.Scale = int.Parse(node.Attributes["Scale"].Value);

                            _ProgramPwFormat.CodeFormat.MainStyle.Add(style);
                        }
                    }
                }
                catch { }

                try
                {
                    // Same handling as MainCode: when RegExpCode is missing, the previous
                    // RegExpCode and RegExpStyle stay, and a parse failure partway keeps the items
                    // read so far.
                    if (doc.SelectSingleNode("Grid/ProgramCode/RegExpCode") != null)
                    {
                        _ProgramPwFormat.CodeFormat.RegExpCode = bool.Parse(doc
                        .SelectSingleNode("Grid/ProgramCode/RegExpCode").Attributes["Check"].Value);

                        _ProgramPwFormat.CodeFormat.RegExpStyle = new List<CheckStyle>();

                        foreach (XmlNode node in doc.SelectSingleNode("Grid/ProgramCode/RegExpCode")
                            .ChildNodes)
                        {

                            CheckStyle style = new CheckStyle();
                            style.Code = node.InnerText;
                            style.Scale = int.Parse(node.Attributes["Scale"].Value);

                            _ProgramPwFormat.CodeFormat.RegExpStyle.Add(style);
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
        /// 编程题结果项评分(非维护级)
        /// </summary>
        /// <param name="ProgramPath"></param>
        /// <param name="score"></param>
        public void GridResult(string ProgramPath, out float score, string ProgName, string inFilename, out bool progResultCheck)
        {
            // Scores the program's output. When the result check is off, it returns score 0 with
            // progResultCheck false. When the check is on and the directory is missing, or the
            // result file is missing after the run, score stays 0. Otherwise the points from the
            // chosen mode are divided by ResultFormat.ProportionCount. Example in row mode: rows
            // scaled 2 and 3, ProportionCount 5, only the first line right, gives 2 / 5 = 0.4.
            score = 0;
            int local_res = 0;
            progResultCheck = false;
            if (_ProgramPwFormat.ProgramResult.Check)
            {
                progResultCheck = true;
                // progResultCheck is already true here, so the caller can tell "check enabled but
                // no output" apart from "check disabled".
                if(!Directory.Exists(ProgramPath))
                {
                    return;
                }
                // Result file is expected at ProgramPath\ResultFileName; the same name is passed
                // to the runner as the output file.
                StringBuilder local_targetFiles = new StringBuilder();
                local_targetFiles.Append(ProgramPath);
                local_targetFiles.Append("\\");
                local_targetFiles.Append(_ProgramPwFormat.ResultFormat.ResultFileName);
                // In shell style the batch file redirects standard output into the result file. In
                // the other style the student program must write that file itself.
                if (ProgramPwFormat.ResultFormat.ResultFileStyle.
                    Equals(CodeResultStyle.CRS_PWSHELL.ToString()))
                {
                    // The runner's return value is not used; the existence test on the result file
                    // below decides whether anything is scored.
                    RumPyBuildResultFile(ProgramPath, true, ProgName, _ProgramPwFormat.ResultFormat.ResultFileName,inFilename);
                }
                else
                {
                    RumPyBuildResultFile(ProgramPath, false, ProgName, _ProgramPwFormat.ResultFormat.ResultFileName, inFilename);
                }
                if (File.Exists(local_targetFiles.ToString()))
                {
                    // The program's output is read as GB2312, while the source files are read by
                    // GetFileCode with Encoding.Default.
                    StreamReader sr = new StreamReader(local_targetFiles.ToString(), Encoding.GetEncoding("gb2312"));
                    string tmpContent = "";
                    string readerContent = "";
                    switch (_ProgramPwFormat.ResultFormat.CheckStyle)
                    {
                        //键盘输入的编程题请参数"定长的全文"比较
                        case ResultCheckStyle.RCS_CHECK_ALL:
                            // Whole-text mode: the expected rows are joined with spaces removed.
                            // Tabs, line breaks and spaces are removed from the output, and a
                            // match earns the whole ResultFormat.ProportionCount, so the score
                            // becomes 1. Example: rows "a b" and "c" against output "a\tb\r\nc
                            // \r\n" both reduce to "abc".
                            StringBuilder local_contents = new StringBuilder();
                            StringBuilder local_readConents = new StringBuilder();
                            foreach (ResultRow row in _ProgramPwFormat.ResultFormat.Row)
                            {
                                local_contents.Append(row.Content.Replace(" ", ""));
                            }
                            while ((readerContent = sr.ReadLine()) != null)
                            {
                                local_readConents.Append(readerContent.Replace("\t", ""));
                                local_readConents.Append("\r\n");
                            }
                            // Line breaks are removed only after every line has been read, so text
                            // split across lines still compares equal to the joined rows.
                            local_readConents = new StringBuilder(local_readConents.ToString().Replace("\r\n", ""));
                            local_readConents = new StringBuilder(local_readConents.ToString().Replace(" ", ""));
                            if (local_readConents.ToString().Trim().Equals(local_contents.ToString().Trim()))
                            {
                                local_res += _ProgramPwFormat.ResultFormat.ProportionCount;
                            }
                            break;
                        case ResultCheckStyle.RCS_CHECK_ROW:
                            // Row mode: output line n is compared with row n after spaces are
                            // removed from both, and the output line is also trimmed, which
                            // removes surrounding tabs. Extra output lines are ignored, and rows
                            // with no matching output line earn nothing.
                            int loop = 1;
                            readerContent = "";
                            while ((readerContent = sr.ReadLine()) != null)
                            {
                                tmpContent = readerContent;
                                if (loop <= _ProgramPwFormat.ResultFormat.Row.Count)
                                {
                                    ResultRow row = _ProgramPwFormat.ResultFormat.Row[loop - 1];
                                    string a = row.Content.Replace(" ", "");
                                    tmpContent = tmpContent.Replace(" ", "");
                                    if (a.Equals(tmpContent.Trim()))
                                    {
                                        local_res += row.Scale;
                                    }
                                }
                                loop++;
                            }
                            break;
                        case ResultCheckStyle.RCS_CHECK_HAS:
                            // Containment mode searches the whole output for each row's content as
                            // written, spaces included, in any order and any position.
                            tmpContent = sr.ReadToEnd();
                            foreach (ResultRow row in _ProgramPwFormat.ResultFormat.Row)
                            {
                                // Containment mode skips a row that is not found, so every found
                                // row scores.
                                if (tmpContent.IndexOf(row.Content) == -1) { continue; }
                                local_res += row.Scale;
                            }
                            break;
                        case ResultCheckStyle.RCS_CHECKROW_HAS:
                            // Line-containment mode: output line n only has to contain row n, with
                            // spaces removed from both. A row whose content is empty after that
                            // always scores, because IndexOf with an empty string returns 0.
                            loop = 1;
                            readerContent = "";
                            while ((readerContent = sr.ReadLine()) != null)
                            {
                                tmpContent = readerContent;
                                if (loop <= _ProgramPwFormat.ResultFormat.Row.Count)
                                {
                                    ResultRow row = _ProgramPwFormat.ResultFormat.Row[loop - 1];
                                    string content_sv = row.Content.Replace(" ", "");
                                    tmpContent = tmpContent.Replace(" ", "");
                                    if (tmpContent.IndexOf(content_sv) > -1)
                                    {
                                        local_res += row.Scale;
                                    }

                                }
                                loop++;
                            }
                            break;
                    }
                    sr.Close();
                    // A ProportionCount of 0 or less, once the result file exists, is read as full
                    // marks rather than as a division by zero.
                    if (_ProgramPwFormat.ResultFormat.ProportionCount > 0)
                    {
                        score = (float)local_res / (float)_ProgramPwFormat.ResultFormat.ProportionCount;
                    }
                    else
                    {
                        score = 1;
                    }
                }
            }
        }
        /// <summary>
        /// 编程题源代码项评分
        /// </summary>
        /// <param name="ProgramPath"></param>
        /// <param name="score"></param>
        public void GridCode(string ProgramPath, out float score, out string Code, out float bilv, out bool programCodeCheck)
        {
            // Scores the source for required constructs. After comments are stripped, each enabled
            // check adds 1 to a local count and adds its Scale on success. The total is divided by
            // CodeFormat.ProportionCount, or by the local count when that is 0, and a result at or
            // above CodePercent/100 becomes 1. Example: condition found (scale 1), loop missing
            // (scale 1), ProportionCount 0 gives 1 / 2 = 0.5, which stays 0.5 under a threshold of
            // 0.8.
            score = 0;
            bilv = 0;
            Code = "";
            // Set before the file test, so a caller learns whether the code check is enabled even
            // when the source file is missing and score stays 0.
            programCodeCheck = _ProgramPwFormat.ProgramCode.Check;
            float ProportionCount = 0;

            if (!System.IO.File.Exists(ProgramPath))
            {
                return;
            }
            string local_code = GetFileCode(ProgramPath);

            // Code is the text shown back to the caller; removing "\r\n\r\n" joins the lines on
            // either side, so "a\r\n\r\nb" becomes "ab".
            Code = local_code.Replace("\r\n\r\n", "");

            if (_ProgramPwFormat.ProgramCode.Check)
            {
                // Comments are removed before any pattern test, so a "for" or "if" that appears
                // only in a comment earns nothing. Code is then replaced with this stripped text.
                local_code = Regex.Replace(local_code, PROGRAM_SINGLE_COMMENT, "");
                local_code = Regex.Replace(local_code, PROGRAM_COMMENT_CHUNK_0, "");
                local_code = Regex.Replace(local_code, PROGRAM_COMMENT_CHUNK_1, "");
                local_code = Regex.Replace(local_code, PROGRAM_COMMENT_CHUNK_2, "");

                Code = local_code.Replace("\r\n\r\n", "");

                // The condition check counts once in the local count, whichever of the three if
                // patterns matches.
                if (_ProgramPwFormat.CodeFormat.ConditionCode.Check)
                {
                    ProportionCount++;
                    //包含IF条件语句
                    if (Regex.IsMatch(local_code, PROGRAM_IF_CHUNK, RegexOptions.None) ||
                        Regex.IsMatch(local_code, PROGRAM_IF_CHUNK_1, RegexOptions.None) ||
                        Regex.IsMatch(local_code, PROGRAM_IF_CHUNK_2, RegexOptions.None))
                    {
                        score += _ProgramPwFormat.CodeFormat.ConditionCode.Scale;
                        bilv += 1;
                    }
                }

                if (_ProgramPwFormat.CodeFormat.LoopCode.Check)
                {
                    ProportionCount++;
                    // Empty entries are dropped, so "CLF_FOR||CLF_WHILE" gives two names. The
                    // local count grows by one for the loop check no matter how many names
                    // LoopStyle holds, while each matching name adds Scale.
                    string[] styles = _ProgramPwFormat.CodeFormat.LoopStyle.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    bool ishas = false;

                    foreach (var style in styles)
                    {
                        switch (style)
                        {
                            // CLF_LOOP_ALL tries for first and while only when for failed, so it
                            // adds at most one Scale. It then sets ishas, which stops the
                            // remaining names from being checked.
                            case ("CLF_LOOP_ALL"):
                                if (CheckForCode(local_code))
                                {
                                    score += _ProgramPwFormat.CodeFormat.LoopCode.Scale;
                                    ishas = true;
                                    bilv += 1;
                                }
                                if (!ishas && CheckWhileCode(local_code))
                                {
                                    score += _ProgramPwFormat.CodeFormat.LoopCode.Scale;
                                    ishas = true;
                                    bilv += 1;
                                }
                                break;
                            // CLF_WHILE and CLF_FOR do not set ishas, so the names after them are
                            // still checked.
                            case ("CLF_WHILE"):
                                if (CheckWhileCode(local_code))
                                {
                                    score += _ProgramPwFormat.CodeFormat.LoopCode.Scale;
                                    bilv += 1;
                                }
                                break;
                            case ("CLF_FOR"):
                                if (CheckForCode(local_code))
                                {
                                    score += _ProgramPwFormat.CodeFormat.LoopCode.Scale;
                                    bilv += 1;
                                }
                                break;
                            // An unrecognised name adds the loop Scale without any test and
                            // without raising bilv.
                            default:
                                score += _ProgramPwFormat.CodeFormat.LoopCode.Scale;
                                break;
                        }
                        if (ishas)// 检测到一个则退出检测其他规则
                        {
                            break;
                        }
                    }

                }

                // Each MainStyle entry counts as a separate check with its own Scale; one entry
                // passes when any of its '｜' alternatives appears in the code.
                if (_ProgramPwFormat.CodeFormat.MainCode)
                {
                    foreach (CheckStyle style in _ProgramPwFormat.CodeFormat.MainStyle)
                    {
                        ProportionCount++;
                        if (CheckMainCode(style.Code, local_code))
                        {
                            score += style.Scale;
                            bilv += 1;
                        }
                    }
                }

                // Each RegExpStyle entry is a pattern applied to the stripped code. An invalid
                // pattern makes Regex.IsMatch throw, and nothing in this method catches it.
                if (_ProgramPwFormat.CodeFormat.RegExpCode)
                {
                    foreach (CheckStyle style in _ProgramPwFormat.CodeFormat.RegExpStyle)
                    {
                        ProportionCount++;
                        if (CheckRegExpCode(style.Code, local_code))
                        {
                            score += style.Scale;
                            bilv += 1;
                        }
                    }
                }
                // This writes into the shared format, so every later call on this instance divides
                // by the count derived on the first call.
                if (_ProgramPwFormat.CodeFormat.ProportionCount == 0)
                {
                    _ProgramPwFormat.CodeFormat.ProportionCount = (int)ProportionCount;
                }
                // Whenever a divisor exists, bilv is overwritten with the divided score, so the
                // pass counts gathered above do not reach the caller. When no check was enabled at
                // all, both become 1.
                if (_ProgramPwFormat.CodeFormat.ProportionCount != 0)
                {
                    score = score / _ProgramPwFormat.CodeFormat.ProportionCount;
                    bilv = score;
                }
                else { bilv = score = 1; }

                // The threshold is CodePercent / 100, for example 80 gives 0.8; 0.6 applies only
                // when CodePercent has an empty text form. A score of exactly the threshold also
                // becomes full marks.
                float local_bili = 0.6f;
                if (_ProgramPwFormat.CodeFormat.CodePercent.ToString() == null ||
                    _ProgramPwFormat.CodeFormat.CodePercent.ToString() == "")
                {
                    local_bili = 0.6f;
                } else
                {
                    local_bili = float.Parse(_ProgramPwFormat.CodeFormat.CodePercent.ToString()) / 100.0f;
                }
                if (score >= local_bili)
                {
                    score = 1;
                }
            }
            else
            {
                // With the code check disabled the code item always gives full marks, once the
                // file exists.
                score = 1;
            }
        }
        /// <summary>
        /// 去掉代码中的ERROR标记
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string ProErrorHideMark(string code)
        {
            // Removes every ERROR marker line together with its line break. No IgnoreCase is
            // passed here, so only upper-case "ERROR" is hidden, although GridError finds markers
            // in any case.
            return Regex.Replace(code, PROGRAM_ERROR_CHUNK1, "");
        }
        /// <summary>
        /// RTF counterpart: removes each ERROR marker together with the \par control word that must
        /// follow it.
        /// </summary>
        public static string ProErrorRtfHideMark(string code)
        {
            return Regex.Replace(code, PROGRAM_ERROR_CHUNK2, "");
        }

        /// <summary>
        /// 去掉代码中的FILL标记
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string ProFillHideMark(string code)
        {
            // Removes every FILL marker line with its line break; case-sensitive, unlike the
            // ignore-case search GridFill uses.
            return Regex.Replace(code, PROGRAM_FILL_CHUNK1, "");
        }

        public static string ProFillRtfHideMark(string code)
        {
            // RTF counterpart for FILL markers, again requiring a following \par.
            return Regex.Replace(code, PROGRAM_FILL_CHUNK2, "");
        }
        /// <summary>
        /// 编程题代码填空题评分
        /// </summary>
        /// <param name="ProgramPath"></param>
        /// <param name="score"></param>
        public void GridFill(string ProgramPath, string Answer, out float score, out string Report, bool IsApply)
        {
            // Grades fill-in-the-blank code. Answer is plain XML whose ProgramAnswer children are
            // blanks; each blank has a Proportion weight and child elements that are alternative
            // answers. Blank k is paired with FILL marker k, or with the comment holding question
            // number k when IsApply is set. The student answer is the next line of text after the
            // marker. The score is the sum of the Proportions of correct blanks divided by the sum
            // of all Proportions, and Report holds one block per blank.
            score = 0;
            Report = "";

            StringBuilder local_report = new StringBuilder();
            if (!File.Exists(ProgramPath))
            {
                // A missing source file gives score 0 and a one-entry report, without reading
                // Answer.
                local_report.Append("【本题错误】\t错误\r\n\t\t源文件没找到");
                Report = local_report.ToString();
                return;
            }
            string local_code = GetFileCode(ProgramPath);
            XmlDocument domXml = new XmlDocument();
            float proportionCount = 0;
            Match local_match = null;
            int local_iValue = 1;
            // LoadXml throws when Answer is not well-formed XML; nothing here catches it.
            domXml.LoadXml(Answer);
            if (!IsApply)
            {
                // Non-apply mode searches once here and moves to the next marker at the end of
                // each blank, so blanks and markers pair up in order.
                local_match = Regex.Match(local_code, PROGRAM_FILL_CHUNK, RegexOptions.IgnoreCase);
            }
            // Enumerating an XmlNode walks its child nodes, so each child of ProgramAnswer is one
            // blank.
            foreach (XmlNode node in domXml.SelectSingleNode("ProgramAnswer"))
            {
                proportionCount += float.Parse(node.Attributes["Proportion"].Value);
                StringBuilder standard = new StringBuilder();
                String studentStr = "";
                if (!IsApply)
                {
                    // Each block starts marked wrong; a correct answer later swaps the mark, so
                    // the header also tells which blanks scored.
                    standard.Append("【空 " + local_iValue.ToString() + " 】\t错误\r\n");
                }
                else
                {
                    standard.Append("【第 " + local_iValue.ToString() + " 问】\t错误\r\n");
                    // PROGRAM_APPLY_CHUNK matches a comment containing the question number as a
                    // whole number, so 12 does not match a comment containing only a 1 or a 2.
                    String _PROGRAM_APPLY_CHUNK = String.Format(PROGRAM_APPLY_CHUNK, local_iValue);
                    local_match = Regex.Match(local_code, _PROGRAM_APPLY_CHUNK, RegexOptions.IgnoreCase);
                }
                standard.Append("【学生答案】\r\n");
                // Without a marker, studentStr stays empty and only an empty reference answer
                // could match it.
                if (local_match.Success)
                {
                    // Skips one character after the marker. The marker match already ends past a
                    // '\r', so this usually skips the '\n'. Example: "# FILL\r\n    x = 1\r\n"
                    // gives "x = 1", then "x=1" for comparing.
                    if (local_match.Index + local_match.Length + 1 < local_code.Length)
                    {
                        studentStr = local_code.Substring(local_match.Index + local_match.Length + 1).Trim();
                    }
                    else
                    {
                        studentStr = local_code.Substring(local_match.Index + local_match.Length).Trim();
                    }
                    if (studentStr == null)
                    {
                        studentStr = "";
                    }
                    // Only '\r' ends the answer line, so in a file with bare '\n' line breaks the
                    // answer runs on to the end of the file.
                    if (studentStr.IndexOf('\r') > -1)
                    {
                        studentStr = studentStr.Substring(0, studentStr.IndexOf('\r'));
                    }
                    // The report shows the answer before spaces and tabs are removed; the
                    // comparisons use the stripped form.
                    standard.Append(studentStr + "\r\n\r\n");
                    studentStr = studentStr.Replace(" ", "");
                    studentStr = studentStr.Replace("\t", "");//分屏换行符、Tab埴空处理
                }
                // The blank counter advances for every node, marker found or not. It also drives
                // the apply-question pattern.
                local_iValue++;
                standard.Append("【参考答案】\r\n");
                foreach (XmlNode item in node.ChildNodes)
                {
                    string AsStr = item.InnerText;
                    bool ishas = false;

                    // The report shows each reference answer with ※ drawn as ■. Only spaces and
                    // tabs are removed before comparing.
                    standard.Append(AsStr.Replace("※", "■") + "\r\n");
                    AsStr = AsStr.Replace(" ", "");
                    AsStr = AsStr.Replace("\t", "");

                    // Four or more ※ signs, in an even count, mark segments that may appear in any
                    // order. Example: "a※x※+※y※" splits into a, x, +, y and an empty tail; the
                    // fixed parts give the template "a{0}+{1}", and the movable segments x and y
                    // give the candidates "ax+y" and "ay+x".
                    int replaceCount = SubstringCount(AsStr, "※");
                    if (replaceCount % 2 == 0 && replaceCount >= 4)
                    {
                        List<String> CheckStrList = new List<string>();
                        string[] rollString = AsStr.Split(new char[] { '※' });
                        int indexLocal = 0;
                        string backPoseString = "";
                        for (int i = 0; i < rollString.Length; i = i + 2)
                        {
                            if (i == rollString.Length - 1)
                            {
                                backPoseString = backPoseString + rollString[i];
                            }
                            else
                            {
                                // The placeholder number counts the fixed parts, and the last part
                                // gets no placeholder, so n movable segments produce {0} to {n-1}.
                                backPoseString = backPoseString + rollString[i] + "{" + indexLocal + "}";
                            }
                            indexLocal++;
                        }
                        List<string> sumStr = new List<string>();
                        for (int i = 1; i < rollString.Length; i = i + 2)
                        {
                            sumStr.Add(rollString[i]);
                        }

                        int[] list = new int[sumStr.Count];
                        for (int j = 0; j < sumStr.Count; j++)
                        {
                            list[j] = j;
                        }
                        List<int[]> addRollStr = new List<int[]>();
                        // Fills addRollStr with every ordering of the segment indexes; n segments
                        // give n! candidates, for example 6 for three.
                        this.GetPermutation(ref addRollStr, list, 0, list.Length - 1);

                        string CheckStr = backPoseString;
                        foreach (int[] item2 in addRollStr)
                        {
                            indexLocal = 0;
                            CheckStr = backPoseString;
                            foreach (int item3 in item2)
                            {
                                // Placeholder k receives the segment at position k of the current
                                // ordering.
                                CheckStr = CheckStr.Replace("{" + indexLocal + "}", sumStr[item3]);
                                indexLocal++;
                            }
                            CheckStrList.Add(CheckStr);
                        }
                        foreach (var item1 in CheckStrList)
                        {
                            // An answer element with attributes must carry Model. The first listed
                            // value tests containment, the second exact equality, and any other
                            // value leaves the answer unmatched.
                            if (item.Attributes.Count > 0)
                            {
                                switch (item.Attributes["Model"].Value)
                                {
                                    case ("包含"):
                                        ishas = studentStr.Contains(item1);
                                        break;
                                    case ("绝对"):
                                        ishas = studentStr == item1;
                                        break;
                                }
                            }
                            else
                            {
                                // Without attributes, an answer only has to appear somewhere in
                                // the student's line.
                                ishas = studentStr.Contains(item1);
                            }
                            if (ishas == true)
                            {
                                // A blank earns its Proportion once: the break leaves the
                                // candidate loop and the check below leaves the alternatives loop.
                                score += float.Parse(node.Attributes["Proportion"].Value);
                                standard = standard.Replace("\t错误", "\t正确");
                                break;
                            }
                        }
                        if (ishas == true)
                        {
                            break;
                        }
                    }
                    else
                    {
                        if (item.Attributes.Count > 0)
                        {
                            switch (item.Attributes["Model"].Value)
                            {
                                case ("包含"):
                                    ishas = studentStr.Contains(AsStr);
                                    break;
                                case ("绝对"):
                                    ishas = studentStr == AsStr;
                                    break;
                            }
                        }
                        else
                        {
                            // Plain answers (fewer than four ※, or an odd count) are compared as
                            // single strings, under the same Model rules.
                            ishas = studentStr.Contains(AsStr);
                        }
                        if (ishas == true)
                        {
                            score += float.Parse(node.Attributes["Proportion"].Value);
                            standard = standard.Replace("\t错误", "\t正确");
                            break;
                        }
                    }
                }
                standard.Append("\r\n\r\n");
                // Block separator of 60 '=' signs. GridError uses 60 in hidden-mark mode and 30 in
                // marker mode.
                standard.Append(new string('=', 60));
                standard.Append("\r\n\r\n");

                local_report.Append(standard);

                // In apply mode this result is replaced by a new search for the next question
                // number, so only the non-apply path depends on it.
                local_match = local_match.NextMatch();
            }
            Report = local_report.ToString();
            // Turns the points into a fraction of the total weight; when all Proportions are 0,
            // the raw sum is kept.
            if (proportionCount > 0)
            {
                score = score / proportionCount;
            }
        }

        /// <summary>
        /// Collects every ordering of t by swapping each candidate into startIndex, recursing on
        /// the rest, then swapping back so t is restored for the next candidate. For [0,1,2] the
        /// order is 012, 021, 102, 120, 210, 201. An empty array adds nothing.
        /// </summary>
        private void GetPermutation(ref List<int[]> list, int[] t, int startIndex, int endIndex)
        {
            if (startIndex == endIndex)
            {
                // Passing list by ref lets a list created here reach the caller.
                if (list == null)
                {
                    list = new List<int[]>();
                }
                var temp = new int[t.Length];
                // A copy is stored because t keeps changing as the recursion continues.
                t.CopyTo(temp, 0);
                list.Add(temp);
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
        /// Exchanges the two values through their references; GetPermutation passes array elements
        /// directly.
        /// </summary>
        public void Swap(ref int a, ref int b)
        {
            int tem;
            tem = a;
            a = b;
            b = tem;
        }
        /// <summary>
        /// Counts non-overlapping occurrences from the length lost when they are removed. Example:
        /// "a※b※" has length 4, removal leaves "ab" with length 2, and 2 / 1 gives 2. substring
        /// must not be empty, since String.Replace rejects an empty old value.
        /// </summary>
        public static int SubstringCount(string str, string substring)
        {
            if (str.Contains(substring))
            {
                string strReplaced = str.Replace(substring, "");
                return (str.Length - strReplaced.Length) / substring.Length;
            }
            return 0;
        }
        /// <summary>
        /// 编程题改错题评分
        /// </summary>
        /// <param name="ProgramPath"></param>
        /// <param name="Answer"></param>
        /// <param name="score"></param>
        /// <param name="Report"></param>
        public void GridError(string ProgramPath, string Answer, out float score, out string Report)
        {
            // Grades error-correction code. Answer has the same ProgramAnswer layout as in
            // GridFill, plus an optional HideMark attribute. With HideMark true, each answer is
            // searched for in the whole source. Otherwise ERROR marker k is paired with blank k
            // and only the line after it is compared. Scores and the report follow GridFill: the
            // sum of correct Proportions divided by the total.
            Report = "";
            score = 0;

            StringBuilder local_report = new StringBuilder();
            if (!File.Exists(ProgramPath))
            {
                local_report.Append("【本题错误】\t错误\r\n\t\t源文件没找到");
                Report = local_report.ToString();
                return;
            }
            string local_code = GetFileCode(ProgramPath);

            XmlDocument domXml = new XmlDocument();
            domXml.LoadXml(Answer);
            bool local_hideMark = false;
            XmlNode xmlNode = domXml.SelectSingleNode("ProgramAnswer");
            // A missing HideMark selects marker mode; a value bool.Parse rejects throws
            // FormatException.
            if (xmlNode.Attributes["HideMark"] != null)
            {
                if (bool.Parse(xmlNode.Attributes["HideMark"].Value.ToString()))
                {
                    local_hideMark = true;
                }
                else
                {
                    local_hideMark = false;
                }
            }
            float proportionCount = 0;
            int local_iValue = 1;

            // Hidden-mark mode: there are no markers, so Model attributes are ignored and every
            // answer is a containment test on the whole source.
            if (local_hideMark)//无批注改错题
            {
                foreach (XmlNode node in domXml.SelectSingleNode("ProgramAnswer"))
                {
                    proportionCount += float.Parse(node.Attributes["Proportion"].Value);
                    StringBuilder standard = new StringBuilder();
                    standard.Append("【改错" + local_iValue.ToString() + "】\t错误\r\n");

                    standard.Append("【参考答案】\r\n");
                    foreach (var item in node.ChildNodes)
                    {
                        string AsStr = ((XmlNode)item).InnerText;
                        standard.Append(AsStr.Replace("※", "■") + "\r\n");
                        AsStr = AsStr.Replace(" ", "");
                        // Only spaces are removed from the source. Tabs and line breaks remain, so
                        // an answer matches "print( x )" but not a statement split across lines.
                        local_code = local_code.Replace(" ", "");

                        int replaceCount = SubstringCount(AsStr, "※");
                        if (replaceCount % 2 == 0 && replaceCount >= 4)
                        {
                            List<String> CheckStrList = new List<string>();
                            string[] rollString = AsStr.Split(new char[] { '※' });
                            int indexLocal = 0;
                            string backPoseString = "";
                            for (int i = 0; i < rollString.Length; i = i + 2)
                            {
                                if (i == rollString.Length - 1)
                                {
                                    backPoseString = backPoseString + rollString[i];
                                }
                                else
                                {
                                    backPoseString = backPoseString + rollString[i] + "{" + indexLocal + "}";
                                }
                                indexLocal++;
                            }
                            List<string> sumStr = new List<string>();
                            for (int i = 1; i < rollString.Length; i = i + 2)
                            {
                                sumStr.Add(rollString[i]);
                            }

                            int[] list = new int[sumStr.Count];
                            for (int j = 0; j < sumStr.Count; j++)
                            {
                                list[j] = j;
                            }
                            List<int[]> addRollStr = new List<int[]>();
                            this.GetPermutation(ref addRollStr, list, 0, list.Length - 1);

                            string CheckStr = backPoseString;
                            foreach (int[] item2 in addRollStr)
                            {
                                indexLocal = 0;
                                CheckStr = backPoseString;
                                foreach (int item3 in item2)
                                {
                                    CheckStr = CheckStr.Replace("{" + indexLocal + "}", sumStr[item3]);
                                    indexLocal++;
                                }
                                CheckStrList.Add(CheckStr);
                            }
                            bool found = false;
                            foreach (var item1 in CheckStrList)
                            {
                                // A blank counts once: found stops the scan of further
                                // alternatives for this blank.
                                if (local_code.Replace(" ", "").Contains(item1))
                                {
                                    score += float.Parse(node.Attributes["Proportion"].Value);
                                    standard = standard.Replace("\t错误", "\t正确");
                                    found = true;
                                    break;
                                }

                            }
                            if (found)
                            {
                                break;
                            }
                        }
                        else
                        {
                            if (local_code.Replace(" ", "").Contains(AsStr))
                            {
                                score += float.Parse(node.Attributes["Proportion"].Value);
                                standard = standard.Replace("\t错误", "\t正确");
                                break;
                            }
                        }

                    }
                    standard.Append("\r\n");
                    standard.Append(new string('=', 60));
                    standard.Append("\r\n");

                    local_report.Append(standard);
                    local_iValue++;
                }
            }
            else
            {
                // Marker mode searches without regard to case and steps through the markers with
                // NextMatch, one per blank.
                Match local_match = Regex.Match(local_code, PROGRAM_ERROR_CHUNK, RegexOptions.IgnoreCase);
                foreach (XmlNode node in domXml.SelectSingleNode("ProgramAnswer"))
                {
                    proportionCount += float.Parse(node.Attributes["Proportion"].Value);
                    StringBuilder standard = new StringBuilder();
                    standard.Append("【改错" + local_iValue.ToString() + "】\t错误\r\n");

                    // A blank with no marker left still adds its Proportion to the total, but
                    // earns nothing, writes no report block and does not advance the numbering.
                    if (local_match.Success)
                    {
                        string studentStr = "";
                        if (local_match.Index + local_match.Length + 1 < local_code.Length)
                        {
                            studentStr = local_code.Substring(local_match.Index + local_match.Length + 1).Trim();
                        }
                        else
                        {
                            studentStr = local_code.Substring(local_match.Index + local_match.Length).Trim();
                        }
                        if (studentStr == null)
                        {
                            studentStr = "";
                        }
                        if (studentStr.IndexOf('\r') > -1)
                        {
                            studentStr = studentStr.Substring(0, studentStr.IndexOf('\r'));
                        }
                        standard.Append("【学生答案】\r\n" + studentStr + "\r\n\r\n");
                        // Only spaces are removed here; leading and trailing tabs were already
                        // removed by Trim, but inner tabs still count, unlike in GridFill.
                        studentStr = studentStr.Replace(" ", "");
                        standard.Append("【参考答案】\r\n");
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            string AsStr = ((XmlNode)item).InnerText;
                            bool ishas = false;
                            standard.Append(AsStr.Replace("※", "■") + "\r\n");
                            AsStr = AsStr.Replace(" ", "");
                            int replaceCount = SubstringCount(AsStr, "※");
                            if (replaceCount % 2 == 0 && replaceCount >= 4)
                            {
                                List<String> CheckStrList = new List<string>();
                                string[] rollString = AsStr.Split(new char[] { '※' });
                                int indexLocal = 0;
                                string backPoseString = "";
                                for (int i = 0; i < rollString.Length; i = i + 2)
                                {
                                    if (i == rollString.Length - 1)
                                    {
                                        backPoseString = backPoseString + rollString[i];
                                    }
                                    else
                                    {
                                        backPoseString = backPoseString + rollString[i] + "{" + indexLocal + "}";
                                    }
                                    indexLocal++;
                                }
                                List<string> sumStr = new List<string>();
                                for (int i = 1; i < rollString.Length; i = i + 2)
                                {
                                    sumStr.Add(rollString[i]);
                                }

                                int[] list = new int[sumStr.Count];
                                for (int j = 0; j < sumStr.Count; j++)
                                {
                                    list[j] = j;
                                }
                                List<int[]> addRollStr = new List<int[]>();
                                this.GetPermutation(ref addRollStr, list, 0, list.Length - 1);

                                string CheckStr = backPoseString;
                                foreach (int[] item2 in addRollStr)
                                {
                                    indexLocal = 0;
                                    CheckStr = backPoseString;
                                    foreach (int item3 in item2)
                                    {
                                        CheckStr = CheckStr.Replace("{" + indexLocal + "}", sumStr[item3]);
                                        indexLocal++;
                                    }
                                    CheckStrList.Add(CheckStr);
                                }
                                foreach (var item1 in CheckStrList)
                                {
                                    // Same Model rules as GridFill: containment for the first
                                    // value, equality for the second, and no match for any other
                                    // value.
                                    if (item.Attributes.Count > 0)
                                    {
                                        switch (item.Attributes["Model"].Value)
                                        {
                                            case ("包含"):
                                                ishas = studentStr.Contains(item1);
                                                break;
                                            case ("绝对"):
                                                ishas = studentStr == item1;
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        ishas = studentStr.Contains(item1);
                                    }
                                    if (ishas)
                                    {
                                        score += float.Parse(node.Attributes["Proportion"].Value);
                                        standard = standard.Replace("\t错误", "\t正确");
                                        break;
                                    }

                                }
                                if (ishas)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                if (item.Attributes.Count > 0)
                                {
                                    switch (item.Attributes["Model"].Value)
                                    {
                                        case ("包含"):
                                            ishas = studentStr.Contains(AsStr);
                                            break;
                                        case ("绝对"):
                                            ishas = studentStr == AsStr;
                                            break;
                                    }
                                }
                                else
                                {
                                    ishas = studentStr.Contains(AsStr);
                                }
                                if (ishas)
                                {
                                    score += float.Parse(node.Attributes["Proportion"].Value);
                                    standard = standard.Replace("\t错误", "\t正确");
                                    break;
                                }
                            }

                        }
                        standard.Append("\r\n\r\n");
                        // Marker-mode blocks use a shorter separator of 30 '=' signs.
                        standard.Append(new string('=', 30));
                        standard.Append("\r\n\r\n");

                        local_report.Append(standard);
                        // Numbering advances only for blanks that had a marker, so report numbers
                        // follow the markers found.
                        local_iValue++;
                    }
                    local_match = local_match.NextMatch();
                }
            }
            Report = local_report.ToString();
            if (proportionCount > 0)
            {
                score = score / proportionCount;
            }
        }
        /// <summary>
        /// 清除编程代码中特殊标记
        /// </summary>
        /// <param name="code"></param>
        public void ClearErrorTag(ref string code)
        {
            // Removes the text of each ERROR marker, found without regard to case. The match runs
            // through to the line end, including a '\r', so the '\n' stays. String.Replace removes
            // every copy of that text, and NextMatch keeps stepping through the original string.
            Match local_match = Regex.Match(code, PROGRAM_ERROR_CHUNK, RegexOptions.IgnoreCase);
            while (local_match.Success)
            {
                code = code.Replace(local_match.Value, "");
                local_match = local_match.NextMatch();
            }

        }
        /// <summary>
        /// 获取编程题代码
        /// </summary>
        /// <param name="ProgramPath"></param>
        /// <returns></returns>
        private string GetFileCode(string ProgramPath)
        {
            // Reads with Encoding.Default. A missing file gives a single space; the callers shown
            // test for the file before calling.
            if (File.Exists(ProgramPath))
            {
                return File.ReadAllText(ProgramPath, Encoding.Default);
            }
            return " ";
        }
        /// <summary>
        /// 检查FOR代码块
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool CheckForCode(string code)
        {
            // True when "for" is followed by ':' later on the same line, as in "for i in
            // range(3):".
            if (Regex.IsMatch(code, PROGRAM_FOR_CHUNK, RegexOptions.None))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 检查WHILE代码块
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool CheckWhileCode(string code)
        {
            // True whenever the text contains "while"; no ':' or loop body is needed.
            if (Regex.IsMatch(code, PROGRAM_WHILE_CHUNK, RegexOptions.None))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 检查该代码块中是否包含指定的代码
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="codeContent"></param>
        /// <returns></returns>
        private bool CheckMainCode(string code, string codeContent)
        {
            // Spaces are removed from both sides, and the rule is split on the full-width bar '｜',
            // not the ASCII '|' that LoopStyle uses. Example: "print｜input" passes for code
            // containing "input(". A rule that is empty after this has no alternatives and fails.
            code = code.Replace(" ", "");
            string[] lines = code.Split(new char[] { '｜' }, StringSplitOptions.RemoveEmptyEntries);
            codeContent = codeContent.Replace(" ", "");
            foreach (var item in lines)
            {
                if (codeContent.IndexOf(item) > -1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 检查代码块中是否包含制定的正则表达式
        /// </summary>
        /// <param name="RegExp"></param>
        /// <param name="codeContent"></param>
        /// <returns></returns>
        private bool CheckRegExpCode(string RegExp, string codeContent)
        {
            // Only surrounding whitespace is trimmed from the pattern; it is matched
            // case-sensitively against the whole stripped source.
            RegExp = RegExp.Trim();
            if (Regex.IsMatch(codeContent, RegExp, RegexOptions.None))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs pyName in workDir through a generated pwRun.bat. It picks the interpreter folder
        /// from conf\AnsEnv.xml, deletes any earlier result file, and feeds standard input from
        /// infname or from an empty temporary file. When isShell is set it also redirects standard
        /// output to outfname. The run is limited to 30 seconds, and the batch and temporary files
        /// are removed afterwards. Returns whether outfname exists at the end.
        /// </summary>
        private bool RumPyBuildResultFile(string workDir, bool isShell, string pyName, string outfname, string infname)
        {
            // 工作路径
            if (!Directory.Exists(workDir))
            {
                return false;     // 工作目录不存在
            }

            string pythonExe = "";
            string local_pyDir = "";
            // Relative to the process's current directory, not to the executable's folder.
            string xmlDir = Environment.CurrentDirectory + "\\conf\\AnsEnv.xml";
            if (File.Exists(xmlDir))
            {
                this.xmlDoc = new XmlDocument();
                this.xmlDoc.Load(xmlDir);
                XmlNode tmpxDoc = this.xmlDoc.SelectSingleNode("AnswerEnvironment/Python");
                string getPath = "";
                // For Python 2 the IDLE config-main.cfg under the parent of the Personal folder is
                // renamed with a trailing "0"; nothing here renames it back.
                if (_PWIDE == SolutionPwIDE.PIDE_PY2)
                {
                    getPath = tmpxDoc.SelectSingleNode("py2").InnerText;                    
                    local_pyDir = Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.Personal)).FullName + "\\.idlerc\\config-main.cfg";
                    if (File.Exists(local_pyDir))
                    {
                        File.Move(local_pyDir, local_pyDir + "0");
                    }
                }
                else if (_PWIDE == SolutionPwIDE.PIDE_PY3)
                {
                    getPath = tmpxDoc.SelectSingleNode("py3").InnerText;
                }
                // Expands the %LocalAppData% and %MyDocuments% placeholders before the folders are
                // tested.
                getPath = FormatEnvironmentPath(getPath);
                // Several folders may be listed with ';'; the first one that exists is used, and
                // if none exists the bare name python.exe is run.
                if (getPath.IndexOf(";") > -1)
                {
                    string[] outPaths = getPath.Split(new char[] { ';' });
                    foreach (var item in outPaths)
                    {
                        if (Directory.Exists(item))
                        {
                            pythonExe = item;
                            break;
                        }
                    }
                }
                else if (Directory.Exists(getPath))
                {
                    pythonExe = getPath;
                }
            }
            string exeFilePath = "";
            if (Directory.Exists(pythonExe))
            {
                // pythonExe holds a folder, and python.exe is appended to it.
                exeFilePath = pythonExe + "\\python.exe";
            }
            else
            {
                exeFilePath = "python.exe";
            }

            //生成bat批处理文件
            string CallerPath = workDir + "\\pwRun.bat";
            
            // 判断结果文件
            string resultFile = workDir + "\\" + outfname;
            // Deleting an old result first means the existence test at the end reflects only this
            // run.
            if (File.Exists(resultFile))
            {
                File.Delete(resultFile);
            }

            //生成临时标准输入文件,并立即执行py文件将标准输出到结果文件
            string tempInput = DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".dat";
            // Batch lines use paths relative to workDir, which becomes the process working
            // directory. Example: "C:\Py\python.exe" "main.py" < "in.txt" > "out.txt".
            StreamWriter st = new StreamWriter(CallerPath, false, Encoding.Default);
            if (isShell)
            {
                // infname is looked up inside workDir; when that file is missing, an empty
                // temporary input file is used instead.
                if (File.Exists(workDir + "\\" + infname))
                {
                    st.Write(String.Format("\"{0}\" \"{1}\" < \"{2}\" > \"{3}\"", exeFilePath, pyName, infname, outfname));
                }
                else
                {
                    CreateInput(workDir, tempInput);
                    System.Threading.Thread.Sleep(500);
                    st.Write(String.Format("\"{0}\" \"{1}\" < \"{2}\" > \"{3}\"", exeFilePath, pyName, tempInput, outfname));
                }
            }
            else
            {
                if (File.Exists(workDir + "\\" + infname))
                {
                    // Without shell style there is no output redirect, so outfname exists only if
                    // the program writes it.
                    st.Write(String.Format("\"{0}\" \"{1}\" < \"{2}\"", exeFilePath, pyName, infname));
                }
                else
                {
                    CreateInput(workDir, tempInput);
                    System.Threading.Thread.Sleep(500);
                    st.Write(String.Format("\"{0}\" \"{1}\" < \"{2}\"", exeFilePath, pyName, tempInput));
                }
            }
            // The writer is closed before the process starts, so the batch file is complete on
            // disk when it runs.
            st.Close();
            st.Dispose();
            Process p = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.WorkingDirectory = workDir;
            startInfo.FileName = CallerPath;
            //不使用Shell
            startInfo.UseShellExecute = false;
            // 隐藏窗体
            startInfo.CreateNoWindow = true;
            p.StartInfo = startInfo;
            p.Start();
            // The run gets at most 30 s. Killing the batch does not stop the interpreter it
            // started, so processes named python are also killed; kill failures, such as a
            // process that has already exited, are ignored.
            p.WaitForExit(30000);
            if (!p.HasExited)
            {
                p.Kill();
            }
            p.Close();
            p.Dispose();
            try
            {
                // GetProcessesByName matches the exact name "python", so processes with other
                // names such as pythonw are left running.
                foreach (Process pyProcess in Process.GetProcessesByName("python"))
                {
                    pyProcess.Kill();
                }
            }
            catch
            {
            }
            //批处理文件和临时输入文件如果存在则删除，保持长时间运行不会积压垃圾
            if (File.Exists(CallerPath))
            {
                File.Delete(CallerPath);
            }
            // Tested even when infname was used; no temporary file exists then, so nothing is
            // deleted.
            if (File.Exists(workDir + "\\" + tempInput))
            {
                File.Delete(workDir + "\\" + tempInput);
            }
            if (File.Exists(resultFile))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 生成输入文件，生成成功后如超过500毫秒再读取输入文件会读取不到文件信息，没有时会发生python文件执行多次（大约3次）的恶性BUG
        /// </summary>
        /// <param name="dir"></param>
        /// <param name="filename"></param>
        private void CreateInput(string dir, string filename)
        {
            // The file holds one empty line, so the program reads a single blank line and then end
            // of input.
            StreamWriter st = new StreamWriter(new FileStream(dir + "\\" + filename, FileMode.OpenOrCreate));
            st.WriteLine("");
            st.Close();
        }
        /// <summary>
        /// 获取python所在目录
        /// </summary>
        /// <returns></returns>
        private string GetSystemOSPythonDir()
        {
            // Finds the interpreter folder by running python.exe from conf, which writes
            // sys.executable into pwDir.txt, and returning that path's folder. pwDir.py stays in
            // conf after the first call; the batch and text files are deleted. WaitForExit has no
            // time limit here.
            string tmpDir = String.Format("{0}\\conf\\", Environment.CurrentDirectory);
            if (!Directory.Exists(tmpDir))
            {
                Directory.CreateDirectory(tmpDir);
            }
            string tmpFile = tmpDir + "pwDirRun.bat";
            string tmpPyFile = tmpDir + "pwDir.txt";
            if (!File.Exists(tmpDir + "pwDir.py"))
            {
                StreamWriter st1 = new StreamWriter(tmpDir + "pwDir.py", false, Encoding.Default);
                st1.WriteLine("import sys");
                st1.WriteLine("print(sys.executable)");
                st1.Close();
                st1.Dispose();
            }
            StreamWriter st = new StreamWriter(tmpDir + "pwDirRun.bat", false, Encoding.Default);
            st.Write("python.exe pwDir.py > pwDir.txt");
            st.Close();
            st.Dispose();
            //执行批处理文件，等待输出结果文件后结束
            Process p = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.WorkingDirectory = tmpDir;
            startInfo.FileName = tmpFile;
            //不使用Shell
            startInfo.UseShellExecute = false;
            // 隐藏窗体
            startInfo.CreateNoWindow = true;
            p.StartInfo = startInfo;
            p.Start();
            p.WaitForExit();
            if (!p.HasExited)
            {
                p.Kill();
            }
            p.Close();
            p.Dispose();
            // Line breaks are removed from the printed path before GetDirectoryName, so
            // "C:\Py\python.exe\r\n" yields "C:\Py".
            string dirs = Path.GetDirectoryName(File.ReadAllText(tmpPyFile).Replace("\r\n", ""));
            if (File.Exists(tmpFile))
            {
                File.Delete(tmpFile);
            }
            if (File.Exists(tmpPyFile))
            {
                File.Delete(tmpPyFile);
            }
            return dirs;
        }
        /// <summary>
        /// Replaces the two placeholders, as written and case-sensitively, with the current user's
        /// folders, then trims. Example: "%LocalAppData%\Py3" becomes that user's local application
        /// data folder followed by "\Py3".
        /// </summary>
        private string FormatEnvironmentPath(string tmpath)
        {
            string local_local = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            tmpath = tmpath.Replace("%LocalAppData%", System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData));
            tmpath = tmpath.Replace("%MyDocuments%", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal));
            tmpath = tmpath.Trim();
            return tmpath;
        }
    }
}
