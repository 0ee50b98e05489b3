/*
 * Grades a student's Visual Basic project folder against the criteria held in one
 * ProgramCheckFormat, and turns that format into a stored string and back. BuilderProgramFormat
 * fills the format from a stored string and BuilderProgramFormatXML writes it out again. The Grid
 * methods read the format, and GridCode may also write a computed ProportionCount back into it.
 * GridCompiler builds the project with an external IDE and reads its log. GridResult compares a
 * program output file with expected rows, and GridCode cuts a marked section out of the first .frm
 * file and tests it with regular expressions and keyword lists. GridFill and GridError find marked
 * comment lines in the same .frm text, take the text after each marker as the student's answer,
 * compare it with alternatives from an answer XML, and return a score divided by the total
 * Proportion plus a text report.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;

namespace ProgramGrid.VBLanguage
{
    /// <summary>
    /// All grading methods read the single format in _ProgramFormat, so it must be set through
    /// ProgramFormat or loaded with BuilderProgramFormat before any Grid method is called.
    /// </summary>
    public class VBProgram
    {

        #region 属性定义
        /// <summary>
        /// Grading criteria shared by every method. BuilderProgramFormat writes into its nested
        /// members instead of replacing it, and GridCode may overwrite CodeFormat.ProportionCount.
        /// </summary>
        private ProgramCheckFormat _ProgramFormat;
        //'\*.*Begin.*
        private const string PROGRAM_BEGIN_CODE = @"'\*.*Begin.*";
        //'\*.*Program.*
        private const string PROGRAM_CODE = @"'\*.*Program.*";
        //'\*.*End.*
        private const string PROGRAM_END_CODE = @"'\*.*End.*";
        //'.*
        private const string PROGRAM_SINGLE_COMMENT = @"'.*";
        /// <summary>
        /// Matches For and To on the same line with anything between them, because . does not cross
        /// line breaks; for example "For i = 1 To 10". It is case sensitive where it is used.
        /// </summary>
        private const string PROGRAM_FOR_CHUNK = @"For *.* To *.*";
        //Do[\s\S]*.*Loop
        private const string PROGRAM_DOLOOP_CHUNK = @"Do[\s\S]*.*Loop";
        /// <summary>
        /// Needs "Do While " and at least one character before a later "Loop"; [\s\S] lets the loop
        /// body run over several lines.
        /// </summary>
        private const string PROGRAM_DOWHILELOOP_CHUNK = @"Do While ([\s\S]+)Loop";
        /// <summary>
        /// The opening part stays on one line, and [\s\S]* then lets the body span line breaks up
        /// to any later "Wend".
        /// </summary>
        private const string PROGRAM_WHILEWEND_CHUNK = @"While *.*[\s\S]*.*Wend";
        /// <summary>
        /// "For Each" on one line followed, possibly many lines later, by any "Next".
        /// </summary>
        private const string PROGRAM_FOREACH_CHUN = @"For Each *.*[\s\S]*.*Next";
        /// <summary>
        /// An If with an "End If" anywhere after it. The single-line form below accepts "If ...
        /// Then" alone, and GridCode counts either pattern as a condition.
        /// </summary>
        private const string PROGRAM_IF_CHUNK = @"If [\s\S]*.*End If";
        private const string PROGRAM_IF_THEN_CHUNK = @"If [\s\S]*.* Then";
        /// <summary>
        /// "Select Case" followed, across any number of lines, by "End Select"; this is the only
        /// pattern that satisfies the branch criterion.
        /// </summary>
        private const string PROGRAM_SWITCH_CHUNK = @"Select Case *.*[\s\S]*.*End Select";



        //'*FILL*
        private const string PROGRAM_FILL_CHUNK = @"'\*.*FILL\*.*";
        //'*ERROR*
        private const string PROGRAM_ERROR_CHUNK = @"'\*.*ERROR\*.*";
        //'*[xx]* Unicode字母表示*
        private const string PROGRAM_APPLY_CHUNK = @"'\*.*{0}\*.*";
        #endregion

        #region 属性接口
        /// <summary>
        /// Gives access to the format that every Grid method grades against. Replacing it between
        /// calls changes the criteria for the next grading.
        /// </summary>
        public ProgramCheckFormat ProgramFormat
        {
            get { return _ProgramFormat; }
            set { _ProgramFormat = value; }
        }
        #endregion

        #region 公共服务函数

        /// <summary>
        /// Decides by attempting Double.Parse with the current culture and catching any failure.
        /// For example "3.50" gives true and "abc" gives false. A null value throws inside the try
        /// and also gives false.
        /// </summary>
        private bool IsNumeric(string value)
        {
            try
            {
                Double.Parse(value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 将结构化ProgramFormat转换成xml字报，方便数据库存储
        /// </summary>
        /// <param name="xml">输出数据串</param>
        public void BuilderProgramFormatXML(out string xml)
        {
            try
            {
                xml = "";
                // Builds a Grid element whose children are ProgramCompiler, ProgramResult (with
                // one Line per expected row) and ProgramCode (with one child per code criterion).
                // BuilderProgramFormat reads back exactly these element and attribute names, so
                // renaming any of them here breaks loading of stored strings.
                XmlDocument XDoc = new XmlDocument();
                XDoc.LoadXml("<Grid></Grid>");

                XmlNode NewSubXNode = null;
                XmlAttribute XAttribute = XDoc.CreateAttribute("ProportionCount");
                XAttribute.Value = _ProgramFormat.ProportionCount.ToString();
                ((XmlElement)(XDoc.SelectSingleNode("Grid"))).Attributes.Append(XAttribute);

                NewSubXNode = XDoc.CreateNode(XmlNodeType.Element, "ProgramCompiler", "");
                XAttribute = XDoc.CreateAttribute("Check");
                // Booleans are written through ToString as "True" or "False", which Boolean.Parse
                // accepts when the string is read back.
                XAttribute.Value = _ProgramFormat.ProgramCompiler.Check.ToString();
                NewSubXNode.Attributes.Append(XAttribute);
                XAttribute = XDoc.CreateAttribute("Scale");
                XAttribute.Value = _ProgramFormat.ProgramCompiler.Scale.ToString();
                NewSubXNode.Attributes.Append(XAttribute);
                ((XmlElement)(XDoc.SelectSingleNode("Grid"))).AppendChild(NewSubXNode);

                NewSubXNode = XDoc.CreateNode(XmlNodeType.Element, "ProgramResult", "");
                XAttribute = XDoc.CreateAttribute("Check");
                XAttribute.Value = _ProgramFormat.ProgramResult.Check.ToString();
                NewSubXNode.Attributes.Append(XAttribute);
                XAttribute = XDoc.CreateAttribute("Scale");
                XAttribute.Value = _ProgramFormat.ProgramResult.Scale.ToString();
                NewSubXNode.Attributes.Append(XAttribute);
                XAttribute = XDoc.CreateAttribute("CheckStyle");
                // The enum is written by its name, which is the form Enum.Parse expects on
                // reading.
                XAttribute.Value = _ProgramFormat.ResultFormat.CheckStyle.ToString();
                NewSubXNode.Attributes.Append(XAttribute);
                XAttribute = XDoc.CreateAttribute("ProportionCount");
                XAttribute.Value = _ProgramFormat.ResultFormat.ProportionCount.ToString();
                NewSubXNode.Attributes.Append(XAttribute);
                XAttribute = XDoc.CreateAttribute("ResultFileName");
                XAttribute.Value = _ProgramFormat.ResultFormat.ResultFileName.ToString();
                NewSubXNode.Attributes.Append(XAttribute);
                XmlNode NewNode;

                // Row order is kept as written. RCS_CHECK_ALL and RCS_CHECKROW_HAS in GridResult
                // depend on list position, so the order must survive the round trip.
                foreach (ResultRow row in _ProgramFormat.ResultFormat.Row)
                {
                    NewNode = XDoc.CreateNode(XmlNodeType.Element, "Line", "");
                    // The expected text goes in as element content, so the XML writer escapes
                    // characters such as < and &, and the reader restores them through InnerText.
                    NewNode.InnerText = row.Content;

                    XAttribute = XDoc.CreateAttribute("NumberPrecision");
                    XAttribute.Value = row.NumberPrecision.ToString();
                    NewNode.Attributes.Append(XAttribute);

                    XAttribute = XDoc.CreateAttribute("RowNumber");
                    XAttribute.Value = row.RowNumber.ToString();
                    NewNode.Attributes.Append(XAttribute);

                    XAttribute = XDoc.CreateAttribute("Scale");
                    XAttribute.Value = row.Scale.ToString();
                    NewNode.Attributes.Append(XAttribute);

                    NewSubXNode.AppendChild(NewNode);
                }

                ((XmlElement)(XDoc.SelectSingleNode("Grid"))).AppendChild(NewSubXNode);

                NewSubXNode = XDoc.CreateNode(XmlNodeType.Element, "ProgramCode", "");
                XAttribute = XDoc.CreateAttribute("Check");
                XAttribute.Value = _ProgramFormat.ProgramCode.Check.ToString();
                NewSubXNode.Attributes.Append(XAttribute);
                XAttribute = XDoc.CreateAttribute("Scale");
                XAttribute.Value = _ProgramFormat.ProgramCode.Scale.ToString();
                NewSubXNode.Attributes.Append(XAttribute);
                XAttribute = XDoc.CreateAttribute("ProportionCount");
                XAttribute.Value = _ProgramFormat.CodeFormat.ProportionCount.ToString();
                NewSubXNode.Attributes.Append(XAttribute);
                // The reading side falls back to 50 when this attribute is absent.
                XAttribute = XDoc.CreateAttribute("CodePercent");
                XAttribute.Value = _ProgramFormat.CodeFormat.CodePercent.ToString();
                NewSubXNode.Attributes.Append(XAttribute);
                XmlNode NewNode1;

                NewNode1 = XDoc.CreateNode(XmlNodeType.Element, "BranchesCode", "");
                XAttribute = XDoc.CreateAttribute("Check");
                XAttribute.Value = _ProgramFormat.CodeFormat.BranchesCode.Check.ToString();
                NewNode1.Attributes.Append(XAttribute);
                XAttribute = XDoc.CreateAttribute("Scale");
                XAttribute.Value = _ProgramFormat.CodeFormat.BranchesCode.Scale.ToString();
                NewNode1.Attributes.Append(XAttribute);
                NewSubXNode.AppendChild(NewNode1);

                NewNode1 = XDoc.CreateNode(XmlNodeType.Element, "ConditionCode", "");
                XAttribute = XDoc.CreateAttribute("Check");
                XAttribute.Value = _ProgramFormat.CodeFormat.ConditionCode.Check.ToString();
                NewNode1.Attributes.Append(XAttribute);
                XAttribute = XDoc.CreateAttribute("Scale");
                XAttribute.Value = _ProgramFormat.CodeFormat.ConditionCode.Scale.ToString();
                NewNode1.Attributes.Append(XAttribute);
                NewSubXNode.AppendChild(NewNode1);

                NewNode1 = XDoc.CreateNode(XmlNodeType.Element, "ExampleCode", "");
                NewNode1.InnerText = _ProgramFormat.CodeFormat.ExampleCode;
                NewSubXNode.AppendChild(NewNode1);

                NewNode1 = XDoc.CreateNode(XmlNodeType.Element, "LoopCode", "");
                XAttribute = XDoc.CreateAttribute("Check");
                XAttribute.Value = _ProgramFormat.CodeFormat.LoopCode.Check.ToString();
                NewNode1.Attributes.Append(XAttribute);
                XAttribute = XDoc.CreateAttribute("Scale");
                XAttribute.Value = _ProgramFormat.CodeFormat.LoopCode.Scale.ToString();
                NewNode1.Attributes.Append(XAttribute);
                XAttribute = XDoc.CreateAttribute("LoopStyle");
                // LoopStyle is stored as the raw '|'-separated list that GridCode splits.
                XAttribute.Value = _ProgramFormat.CodeFormat.LoopStyle;
                NewNode1.Attributes.Append(XAttribute);
                NewSubXNode.AppendChild(NewNode1);

                NewNode1 = XDoc.CreateNode(XmlNodeType.Element, "MainCode", "");
                XAttribute = XDoc.CreateAttribute("Check");
                // MainCode is a plain flag written directly, unlike the Check/Scale pairs of the
                // other criteria.
                XAttribute.Value = _ProgramFormat.CodeFormat.MainCode.ToString();
                NewNode1.Attributes.Append(XAttribute);
                // Each mcode child holds one keyword group as its text, plus the Scale awarded
                // when that group is found.
                foreach (CheckStyle item in _ProgramFormat.CodeFormat.MainStyle)
                {
                    XmlNode mNode = XDoc.CreateNode(XmlNodeType.Element, "mcode", "");
                    XmlAttribute mAttribute = XDoc.CreateAttribute("Scale");
                    mAttribute.Value = item.Scale.ToString();
                    mNode.Attributes.Append(mAttribute);
                    mNode.InnerText = item.Code;
                    NewNode1.AppendChild(mNode);
                }
                NewSubXNode.AppendChild(NewNode1);

                NewNode1 = XDoc.CreateNode(XmlNodeType.Element, "RegExpCode", "");
                XAttribute = XDoc.CreateAttribute("Check");
                XAttribute.Value = _ProgramFormat.CodeFormat.RegExpCode.ToString();
                NewNode1.Attributes.Append(XAttribute);
                // Each recode child holds one regular expression as its text, plus the Scale
                // awarded when it matches.
                foreach (CheckStyle item in _ProgramFormat.CodeFormat.RegExpStyle)
                {
                    XmlNode mNode = XDoc.CreateNode(XmlNodeType.Element, "recode", "");
                    XmlAttribute mAttribute = XDoc.CreateAttribute("Scale");
                    mAttribute.Value = item.Scale.ToString();
                    mNode.Attributes.Append(mAttribute);
                    mNode.InnerText = item.Code;
                    NewNode1.AppendChild(mNode);
                }
                NewSubXNode.AppendChild(NewNode1);
                ((XmlElement)(XDoc.SelectSingleNode("Grid"))).AppendChild(NewSubXNode);

                // The finished XML text goes through ZipComress.CompressString.
                // BuilderProgramFormat runs DeCompressString before parsing, so it expects exactly
                // this form.
                xml = Encryption.Compress.ZipComress.CompressString(XDoc.InnerXml);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将xml字报转换成结构化ProgramFormat，方便程序存储操作
        /// </summary>
        /// <param name="xml">数据串</param>
        public void BuilderProgramFormat(string xml)
        {
            try
            {
                // Reverses the last step of BuilderProgramFormatXML. A string not produced that
                // way fails here or at LoadXml, and the exception propagates to the caller.
                xml = Encryption.Compress.ZipComress.DeCompressString(xml);
                XmlDocument XDoc = new XmlDocument();
                // No external resources are resolved while the document loads.
                XDoc.XmlResolver = null;
                XDoc.LoadXml(xml);
                // Required attributes are read without presence checks. A missing one throws from
                // .Value, and a malformed one throws from Parse, leaving _ProgramFormat updated
                // only up to that point.
                _ProgramFormat.ProportionCount = Int32.Parse(XDoc.SelectSingleNode("Grid").Attributes["ProportionCount"].Value);

                _ProgramFormat.ProgramCompiler.Check = Boolean.Parse(XDoc.SelectSingleNode("Grid/ProgramCompiler").Attributes["Check"].Value);
                _ProgramFormat.ProgramCompiler.Scale = Int32.Parse(XDoc.SelectSingleNode("Grid/ProgramCompiler").Attributes["Scale"].Value);

                _ProgramFormat.ProgramResult.Check = Boolean.Parse(XDoc.SelectSingleNode("Grid/ProgramResult").Attributes["Check"].Value);
                _ProgramFormat.ProgramResult.Scale = Int32.Parse(XDoc.SelectSingleNode("Grid/ProgramResult").Attributes["Scale"].Value);
                _ProgramFormat.ResultFormat.CheckStyle = (ResultCheckStyle)Enum.Parse(typeof(ResultCheckStyle), XDoc.SelectSingleNode("Grid/ProgramResult").Attributes["CheckStyle"].Value);
                _ProgramFormat.ResultFormat.ProportionCount = Int32.Parse(XDoc.SelectSingleNode("Grid/ProgramResult").Attributes["ProportionCount"].Value);
                _ProgramFormat.ResultFormat.ResultFileName = XDoc.SelectSingleNode("Grid/ProgramResult").Attributes["ResultFileName"].Value;
                // The row list is replaced rather than appended to. Every child of ProgramResult
                // is read as a row, so that element must contain only Line elements carrying the
                // three numeric attributes.
                _ProgramFormat.ResultFormat.Row = new List<ResultRow>();
                foreach (XmlNode node in XDoc.SelectSingleNode("Grid/ProgramResult").ChildNodes)
                {
                    ResultRow row = new ResultRow();
                    row.Content = node.InnerText;
                    row.RowNumber = Int32.Parse(node.Attributes["RowNumber"].Value);
                    row.NumberPrecision = Int32.Parse(node.Attributes["NumberPrecision"].Value);

                    row.Scale = Int32.Parse(node.Attributes["Scale"].Value);
                    _ProgramFormat.ResultFormat.Row.Add(row);
                }

                _ProgramFormat.ProgramCode.Check = Boolean.Parse(XDoc.SelectSingleNode("Grid/ProgramCode").Attributes["Check"].Value);
                _ProgramFormat.ProgramCode.Scale = Int32.Parse(XDoc.SelectSingleNode("Grid/ProgramCode").Attributes["Scale"].Value);
                _ProgramFormat.CodeFormat.ProportionCount = Int32.Parse(XDoc.SelectSingleNode("Grid/ProgramCode").Attributes["ProportionCount"].Value);
                if (XDoc.SelectSingleNode("Grid/ProgramCode").Attributes["CodePercent"] != null)//为了批改之前的数据，这里做一次判断
                {
                    _ProgramFormat.CodeFormat.CodePercent = Int32.Parse(XDoc.SelectSingleNode("Grid/ProgramCode").Attributes["CodePercent"].Value);
                }
                else
                {
                    // This 50 is the default when the attribute is absent. GridCode divides it by
                    // 100, giving a pass threshold of half the normalised code score.
                    _ProgramFormat.CodeFormat.CodePercent = 50;
                }

                _ProgramFormat.CodeFormat.BranchesCode.Check = Boolean.Parse(XDoc.SelectSingleNode("Grid/ProgramCode/BranchesCode").Attributes["Check"].Value);
                _ProgramFormat.CodeFormat.BranchesCode.Scale = Int32.Parse(XDoc.SelectSingleNode("Grid/ProgramCode/BranchesCode").Attributes["Scale"].Value);

                _ProgramFormat.CodeFormat.ConditionCode.Check = Boolean.Parse(XDoc.SelectSingleNode("Grid/ProgramCode/ConditionCode").Attributes["Check"].Value);
                _ProgramFormat.CodeFormat.ConditionCode.Scale = Int32.Parse(XDoc.SelectSingleNode("Grid/ProgramCode/ConditionCode").Attributes["Scale"].Value);

                _ProgramFormat.CodeFormat.ExampleCode = XDoc.SelectSingleNode("Grid/ProgramCode/ExampleCode").InnerText;


                _ProgramFormat.CodeFormat.LoopCode.Check = Boolean.Parse(XDoc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["Check"].Value);
                _ProgramFormat.CodeFormat.LoopCode.Scale = Int32.Parse(XDoc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["Scale"].Value);
                _ProgramFormat.CodeFormat.LoopStyle = XDoc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["LoopStyle"].Value;
                // MainCode is optional and is read inside its own try with an empty catch. If the
                // node is missing, MainCode and MainStyle keep their earlier values. If a Scale is
                // bad part-way through, only the items read before it are kept.
                try
                {
                    _ProgramFormat.CodeFormat.MainCode = Boolean.Parse(XDoc.SelectSingleNode("Grid/ProgramCode/MainCode").Attributes["Check"].Value);
                    _ProgramFormat.CodeFormat.MainStyle = new List<CheckStyle>();
                    foreach (XmlNode node in XDoc.SelectSingleNode("Grid/ProgramCode/MainCode").ChildNodes)
                    {
                        CheckStyle item = new CheckStyle();
                        item.Code = node.InnerText;
                        item.Scale = Int32.Parse(node.Attributes["Scale"].Value);
                        _ProgramFormat.CodeFormat.MainStyle.Add(item);
                    }
                }
                catch { }

                try
                {
                    // RegExpCode is checked for presence first. When it is absent, both RegExpCode
                    // and RegExpStyle keep their earlier values.
                    if (XDoc.SelectSingleNode("Grid/ProgramCode/RegExpCode") != null)
                    {
                        _ProgramFormat.CodeFormat.RegExpCode = Boolean.Parse(XDoc.SelectSingleNode("Grid/ProgramCode/RegExpCode").Attributes["Check"].Value);
                        _ProgramFormat.CodeFormat.RegExpStyle = new List<CheckStyle>();
                        foreach (XmlNode node in XDoc.SelectSingleNode("Grid/ProgramCode/RegExpCode").ChildNodes)
                        {
                            CheckStyle item = new CheckStyle();
                            item.Code = node.InnerText;
                            item.Scale = Int32.Parse(node.Attributes["Scale"].Value);
                            _ProgramFormat.CodeFormat.RegExpStyle.Add(item);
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
        #endregion

        #region 检查程序编译
        /// <summary>
        ///检查程序编译
        /// </summary>
        /// <param name="ProgramPath">答题工程目录</param>
        public void GridCompiler(string ProgramPath, out float score)
        {
            // The score is binary. It is 1 when compile checking is enabled and GetBuilderIDE
            // reports success, and 0 otherwise, including when the check is disabled.
            score = 0;
            if (_ProgramFormat.ProgramCompiler.Check)
            {
                if (GetBuilderIDE(ProgramPath))
                {
                    score = 1;
                }
            }
        }
        #endregion

        #region 检查程序结果
        /// <summary>
        /// 批改程序结果
        /// </summary>
        public void GridResult(string ProgramPath, out float score)
        {
            // realScore adds up whole Scale or ProportionCount values and is divided by
            // ResultFormat.ProportionCount at the end.
            score = 0;
            int realScore = 0;
            // If result checking is disabled, or no file named ResultFileName exists inside
            // ProgramPath, the score stays 0 and nothing is read.
            if (_ProgramFormat.ProgramResult.Check)
            {
                string filePath = ProgramPath + @"\" + _ProgramFormat.ResultFormat.ResultFileName;
                if (File.Exists(filePath))
                {
                    // The output file is decoded as GB2312, so non-ASCII expected Content must
                    // match what the graded program writes in that encoding.
                    StreamReader reader = new StreamReader(filePath, Encoding.GetEncoding("gb2312"));
                    string fileContent = "";
                    bool isRight = true;
                    switch (_ProgramFormat.ResultFormat.CheckStyle)
                    {
                        // All-or-nothing check. Each expected row, in list order, is compared with
                        // the next file line, and the full ProportionCount is added only if every
                        // row matches. The final score is therefore 1 or 0 when ProportionCount is
                        // positive. Lines after the last expected row are never read.
                        case ResultCheckStyle.RCS_CHECK_ALL:
                            foreach (ResultRow row in _ProgramFormat.ResultFormat.Row)
                            {
                                // A file with fewer lines than there are expected rows fails the
                                // whole check.
                                if (reader.EndOfStream)
                                {
                                    isRight = false;
                                    break;
                                }
                                fileContent = reader.ReadLine();
                                // Numeric rows are compared as doubles, so an expected "3" accepts
                                // a line of "3.0" or " 3 ". A non-numeric line against a numeric
                                // row fails.
                                if (IsNumeric(row.Content))//是否是数字
                                {
                                    if (IsNumeric(fileContent.Trim()))
                                    {
                                        isRight = Convert.ToDouble(row.Content) == Convert.ToDouble(fileContent.Trim());

                                    }
                                    else
                                    {
                                        isRight = false;
                                    }
                                    if (!isRight)
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    // Text rows are compared with the trimmed line. The untrimmed
                                    // line is also accepted, which matters only when Content
                                    // itself has leading or trailing whitespace.
                                    if (row.Content != fileContent.Trim())
                                    {
                                        if (row.Content == fileContent)
                                        {
                                            continue;
                                        }
                                        isRight = false;
                                        break;
                                    }
                                }
                            }
                            if (isRight)
                            {
                                realScore += _ProgramFormat.ResultFormat.ProportionCount;
                            }
                            break;
                        // File line n is scored against the first row whose RowNumber equals n,
                        // with all spaces removed from both; for example "a = 1" matches "a=1". A
                        // match adds that row's Scale, and a mismatch adds nothing while grading
                        // moves on to the next line. Rows numbered past the file's last line never
                        // score.
                        case ResultCheckStyle.RCS_CHECK_ROW:
                            int rowNumber = 1;
                            while (!reader.EndOfStream)
                            {
                                fileContent = reader.ReadLine();
                                foreach (ResultRow row in _ProgramFormat.ResultFormat.Row)
                                {
                                    if (row.RowNumber == rowNumber)
                                    {
                                        string resultRowExpect = row.Content.Replace(" ", "");
                                        string resultRowActual = fileContent.Replace(" ", "");

                                        if (resultRowExpect != resultRowActual)
                                        {
                                            break;
                                        }

                                        realScore += row.Scale;
                                        break;
                                    }
                                }
                                rowNumber++;
                            }
                            break;
                        // Rows are searched for anywhere in the whole file, in list order. A row
                        // not found scores nothing, so with rows A, B and C where B is missing,
                        // A's and C's Scale count.
                        case ResultCheckStyle.RCS_CHECK_HAS:
                            fileContent = reader.ReadToEnd();
                            foreach (ResultRow row in _ProgramFormat.ResultFormat.Row)
                            {
                                // Both sides are trimmed only at their ends, so inner spacing must
                                // match exactly, and IndexOf with a string argument compares using
                                // the current culture, so case differences are not forgiven.
                                if (fileContent.Trim().IndexOf(row.Content.Trim()) == -1)
                                {
                                    continue;
                                }
                                realScore += row.Scale;
                            }
                            break;
                        // Pairs file line n with Row[n-1] by list position, not by RowNumber. The
                        // line scores that row's Scale if, with spaces removed, it contains the
                        // expected text, so extra text around the answer is allowed. Lines past
                        // the row count are read but ignored.
                        case ResultCheckStyle.RCS_CHECKROW_HAS:
                            {
                                int rowNumber1 = 1;//行数
                                string tmp = "";
                                while ((tmp = reader.ReadLine()) != null)
                                {
                                    fileContent = tmp;
                                    if (rowNumber1 <= _ProgramFormat.ResultFormat.Row.Count)//超出规定行数
                                    {
                                        ResultRow row = _ProgramFormat.ResultFormat.Row[rowNumber1 - 1];
                                        string resultRowExpect = row.Content.Replace(" ", "");
                                        string resultRowActual = fileContent.Replace(" ", "");
                                        if (resultRowActual.IndexOf(resultRowExpect) > -1)
                                        {
                                            realScore += row.Scale;
                                        }
                                    }
                                    rowNumber1++;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                    reader.Close();
                    // For example, rows with Scale 2 and 3, ProportionCount 5, and only the first
                    // row matching give 2/5 = 0.4. A ProportionCount of 0 or less gives 1 whenever
                    // the file exists, whatever was matched.
                    if (_ProgramFormat.ResultFormat.ProportionCount > 0)
                    {
                        score = ((float)realScore) / _ProgramFormat.ResultFormat.ProportionCount;
                    }
                    else
                    {
                        score = 1;
                    }
                }
            }
        }
        #endregion

        #region 代码规范
        public void GridCode(string ProgramPath, out float score, out string Code, out float bilv)
        {
            // score collects Scale values and ends up normalised by CodeFormat.ProportionCount.
            // Code returns the extracted student section. bilv is the fraction of counted criteria
            // that matched.
            score = 0;
            Code = "";
            bilv = 0;
            float proportionCount = 0;
            // A missing directory, or a file without the start or end markers, returns early with
            // all three outputs at their initial values.
            if (!Directory.Exists(ProgramPath))
            {
                return;
            }
            // Only the first .frm file in the folder is examined.
            string fileCode = GetFileCode(ProgramPath);

            Regex regex1 = new Regex(PROGRAM_BEGIN_CODE, RegexOptions.IgnoreCase);
            Regex regex2 = new Regex(PROGRAM_CODE, RegexOptions.IgnoreCase);
            // The Begin marker takes priority over the Program marker. Because .* stops at a line
            // break, each marker swallows the rest of its line. Split(...)[1] keeps the text after
            // the first marker, up to a second marker if there is one.
            if (regex1.IsMatch(fileCode))
            {
                fileCode = regex1.Split(fileCode)[1];
            }
            else if (regex2.IsMatch(fileCode))
            {
                fileCode = regex2.Split(fileCode)[1];
            }
            else
            {
                return;
            }
            // The section ends before the first line matching the End pattern after the start
            // marker. Without such a line, nothing is graded.
            regex1 = new Regex(PROGRAM_END_CODE, RegexOptions.IgnoreCase);
            if (regex1.IsMatch(fileCode))
            {
                fileCode = regex1.Split(fileCode)[0];
            }
            else
            {
                return;
            }
            // Replace makes one left-to-right pass, so each pair of CRLFs becomes one: three in a
            // row become two, not one.
            Code = fileCode.Replace("\r\n\r\n", "\r\n");
            if (_ProgramFormat.ProgramCode.Check)
            {
                // Text from an apostrophe to the end of its line is removed first, so keywords
                // inside comments no longer match the structural patterns.
                fileCode = Regex.Replace(fileCode, PROGRAM_SINGLE_COMMENT, "");
                // Each enabled check adds 1 to proportionCount whether or not it matches. A match
                // adds the criterion's Scale to score and 1 to bilv.
                if (_ProgramFormat.CodeFormat.BranchesCode.Check)
                {
                    proportionCount += 1;
                    if (Regex.IsMatch(fileCode, PROGRAM_SWITCH_CHUNK, RegexOptions.None))
                    {
                        score = score + _ProgramFormat.CodeFormat.BranchesCode.Scale;
                        bilv = bilv + 1;
                    }
                }
                if (_ProgramFormat.CodeFormat.ConditionCode.Check)
                {
                    proportionCount += 1;
                    if (Regex.IsMatch(fileCode, PROGRAM_IF_CHUNK, RegexOptions.None) || Regex.IsMatch(fileCode, PROGRAM_IF_THEN_CHUNK, RegexOptions.None))
                    {
                        score = score + _ProgramFormat.CodeFormat.ConditionCode.Scale;
                        bilv = bilv + 1;
                    }
                }
                if (_ProgramFormat.CodeFormat.LoopCode.Check)
                {
                    // Each entry of the '|' list counts once in proportionCount, and entries are
                    // handled in list order.
                    string[] loopStyle = _ProgramFormat.CodeFormat.LoopStyle.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    bool isScore = false;
                    foreach (string item in loopStyle)
                    {
                        proportionCount += 1;
                        if (!item.Equals(""))
                        {
                            switch (item)
                            {
                                // CLF_LOOP_ALL tries For, Do, While...Wend and For Each in that
                                // order and scores at most once. On a hit, isScore ends the whole
                                // entry loop, so later entries are neither scored nor counted. For
                                // example, "CLF_LOOP_ALL|CLF_FOR" with a For loop present counts
                                // one entry and earns one Scale.
                                case "CLF_LOOP_ALL":
                                    if (CheckForCode(fileCode))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        isScore = true;
                                        bilv += 1;
                                    }
                                    if (!isScore && CheckDoWhileCode(fileCode))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        isScore = true;
                                        bilv += 1;
                                    }
                                    if (!isScore && CheckWhileWendCode(fileCode))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        isScore = true;
                                        bilv += 1;
                                    }
                                    if (!isScore && CheckForEachNextCode(fileCode))
                                    {
                                        score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        isScore = true;
                                        bilv += 1;
                                    }
                                    break;
                                // Named styles are checked independently, so "CLF_FOR|CLF_WHILE"
                                // can earn the loop Scale twice.
                                case "CLF_DO_WHILE":
                                    if (CheckDoWhileCode(fileCode))
                                    {
                                        score = score + _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        bilv = bilv + 1;
                                    }
                                    break;
                                case "CLF_WHILE":
                                    if (CheckWhileWendCode(fileCode))
                                    {
                                        score = score + _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        bilv = bilv + 1;
                                    }
                                    break;
                                case "CLF_FOR":
                                    if (CheckForCode(fileCode))
                                    {
                                        score = score + _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        bilv = bilv + 1;
                                    }
                                    break;
                                case "CLF_FOR_EACH":
                                    if (CheckForEachNextCode(fileCode))
                                    {
                                        score = score + _ProgramFormat.CodeFormat.LoopCode.Scale;
                                        bilv = bilv + 1;
                                    }
                                    break;
                                // An unrecognised entry earns the Scale without any check and
                                // without raising bilv.
                                default:
                                    score = score + _ProgramFormat.CodeFormat.LoopCode.Scale;
                                    break;
                            }
                            if (isScore)
                            {
                                break;
                            }
                        }
                    }
                }
                // Each MainStyle group is one counted criterion worth its own Scale. CheckMainCode
                // matches it as a substring, ignoring spaces and case.
                if (_ProgramFormat.CodeFormat.MainCode)
                {
                    foreach (CheckStyle item in _ProgramFormat.CodeFormat.MainStyle)
                    {
                        proportionCount += 1;
                        if (CheckMainCode(item.Code, fileCode))
                        {
                            score = score + item.Scale;
                            bilv = bilv + 1;
                        }
                    }
                }
                // Each RegExpStyle pattern is one counted criterion. An invalid pattern makes
                // Regex throw ArgumentException, and nothing here catches it.
                if (_ProgramFormat.CodeFormat.RegExpCode)
                {
                    foreach (CheckStyle item in _ProgramFormat.CodeFormat.RegExpStyle)
                    {
                        proportionCount += 1;
                        if (CheckRegExpCode(item.Code, fileCode))
                        {
                            score = score + item.Scale;
                            bilv = bilv + 1;
                        }
                    }
                }

                // A stored ProportionCount of 0 is replaced by the number of criteria counted
                // above and written back into the shared format. Later calls on this instance then
                // divide by that number instead of counting again.
                if (_ProgramFormat.CodeFormat.ProportionCount == 0)
                {
                    _ProgramFormat.CodeFormat.ProportionCount = (int)proportionCount;
                }
                if (_ProgramFormat.CodeFormat.ProportionCount > 0)
                {
                    // For example, four criteria with Scale 1 each and two of them matched give
                    // 2/4 = 0.5.
                    score = score / _ProgramFormat.CodeFormat.ProportionCount;

                    float codePercent = 0.6f;
                    if (_ProgramFormat.CodeFormat.CodePercent.ToString() == null || _ProgramFormat.CodeFormat.CodePercent.ToString() == "")
                    {
                        codePercent = 0.6f;
                    }
                    else
                    {
                        // CodePercent is a percentage. A value of 50 gives a threshold of 0.5, so
                        // the 0.5 above is raised to full marks, while 0.4 would stay 0.4.
                        codePercent = float.Parse(_ProgramFormat.CodeFormat.CodePercent.ToString()) / 100;
                    }
                    if (score >= codePercent)
                    {
                        score = 1;
                    }
                }
                // bilv uses the local count, not the stored ProportionCount. With no enabled
                // criteria this is 0f/0f, which is NaN in float arithmetic.
                bilv = bilv / proportionCount;
            }
        }
        #endregion

        #region 批改填空
        /// <summary>
        /// Answer is XML with a ProgramAnswer root. Each child is one graded blank that carries a
        /// Proportion attribute and holds its alternative answers as child nodes, optionally with a
        /// Model attribute. IsApply switches from FILL markers taken in file order to numbered
        /// markers, one per question.
        /// </summary>
        public void GridFill(string ProgramPath, string Answer, out float score, out string Report, bool IsApply)
        {
            Report = "";
            score = 0;
            // A missing project folder yields the locate-error report and a score of 0.
            if (!Directory.Exists(ProgramPath))
            {
                Report = "【本题错误】\t错误\r\n\t\t" + "工程定位错误";
                return;
            }
            string fileCode = GetFileCode(ProgramPath);
            XmlDocument XDoc = new XmlDocument();
            XDoc.XmlResolver = null;
            // Answer is parsed without resolving external resources; a malformed string throws.
            XDoc.LoadXml(Answer);
            // Without IsApply, the k-th FILL marker in the file belongs to the k-th answer node,
            // and match moves on with NextMatch at the end of each pass.
            Match match = Regex.Match(fileCode, PROGRAM_FILL_CHUNK, RegexOptions.IgnoreCase);
            float proportion = 0;
            int i = 1;
            foreach (XmlNode node in XDoc.SelectSingleNode("ProgramAnswer"))
            {
                // Every node's Proportion enters the denominator, even when its marker is not
                // found and it adds no report text.
                proportion += float.Parse(node.Attributes["Proportion"].Value);
                string itemRepost = "";
                if (!IsApply)
                {
                    itemRepost += "【空 " + i.ToString() + " 】\t错误\r\n";
                }
                else
                {
                    itemRepost += "【第 " + i.ToString() + " 问】\t错误\r\n";
                    // Question i looks for its own marker; for i = 2 the pattern becomes
                    // '\*.*2\*.*. Questions therefore need not appear in file order.
                    match = Regex.Match(fileCode, string.Format(PROGRAM_APPLY_CHUNK, i), RegexOptions.IgnoreCase);
                }
                if (match.Success)
                {
                    // The marker's .* runs to the end of its line. Skipping one more character and
                    // trimming moves to the next non-blank text, and cutting at the first '\r'
                    // keeps just that line as the answer. When the marker ends the file, the start
                    // index passes the end and Substring throws ArgumentOutOfRangeException.
                    string inputContent = fileCode.Substring(match.Index + match.Length + 1).Trim();
                    if (inputContent == null)
                    {
                        inputContent = "";
                    }
                    else
                    {
                        int index = inputContent.IndexOf('\r');
                        inputContent = index > 0 ? inputContent.Substring(0, index) : inputContent;
                    }
                    itemRepost += "【学生答案】\r\n" + inputContent + "\r\n\r\n";
                    // Spaces are removed from both sides and the comparison ignores case, so "X =
                    // 1" matches "x=1".
                    inputContent = inputContent.Replace(" ", "");
                    itemRepost += "【参考答案】\r\n";
                    // Alternatives are tried in order. The first one that passes awards the node's
                    // whole Proportion, flips the report label to 正确 and skips the rest. Only
                    // alternatives up to that point are listed as reference answers.
                    foreach (XmlNode item in node.ChildNodes)
                    {
                        string content = item.InnerText;

                        bool isIn = false;
                        itemRepost += content + "\r\n";
                        itemRepost += "\r\n";
                        content = content.Replace(" ", "");
                        // Model "包含" accepts the alternative anywhere in the answer, and "绝对"
                        // requires equality. Any other Model value never matches, and an
                        // alternative with no attributes is treated like "包含".
                        if (item.Attributes.Count > 0)
                        {
                            switch (item.Attributes["Model"].Value)
                            {
                                case "包含":
                                    isIn = inputContent.ToUpper().Contains(content.ToUpper());
                                    break;
                                case "绝对":
                                    isIn = inputContent.ToUpper() == content.ToUpper();
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            isIn = inputContent.ToUpper().Contains(content.ToUpper());
                        }
                        if (isIn)
                        {
                            score = score + float.Parse(node.Attributes["Proportion"].Value);
                            itemRepost = itemRepost.Replace("\t错误", "\t正确");
                            break;
                        }
                    }
                    itemRepost += "\r\n\r\n";
                    itemRepost += new string('=', 60);
                    itemRepost += "\r\n\r\n";
                    Report += itemRepost;
                    // The counter advances here only when a marker was found. In IsApply mode the
                    // branch below also advances it when no marker was found, so i stays equal to
                    // the answer node's position.
                    i++;
                }
                if (!IsApply)
                {
                    match = match.NextMatch();
                }
                else if (!match.Success)
                {
                    i++;
                }
            }
            // For example, Proportions of 2 and 3 with only the first answered correctly give 2/5
            // = 0.4. When the total is 0, the raw sum is returned.
            if (proportion > 0)
            {
                score = score / proportion;
            }
        }
        #endregion

        #region 批改错改
        /// <summary>
        /// Uses the same Answer layout as GridFill, but with ERROR markers. When the root's
        /// HideMark attribute is true, no markers are used and each alternative is searched for in
        /// the whole file instead.
        /// </summary>
        public void GridError(string ProgramPath, string Answer, out float score, out string Report)
        {
            Report = "";
            score = 0;
            if (!Directory.Exists(ProgramPath))
            {
                Report = "【本题错误】\t错误\r\n\t\t" + "工程定位错误";
                return;
            }
            string fileCode = GetFileCode(ProgramPath);
            XmlDocument XDoc = new XmlDocument();
            XDoc.XmlResolver = null;
            XDoc.LoadXml(Answer);
            bool hideMark = false;
            XmlNode programANode = XDoc.SelectSingleNode("ProgramAnswer");
            // HideMark is optional and counts as false when absent. A value that Boolean.Parse
            // rejects throws.
            if (programANode.Attributes["HideMark"] != null)
            {
                if (bool.Parse(programANode.Attributes["HideMark"].Value.ToString()))
                {
                    hideMark = true;
                }
                else
                {
                    hideMark = false;
                }
            }
            float proportion = 0;
            int i = 1;    //多个错改题的计数器
            if (hideMark)
            {
                // Hidden-mark mode gives every node a numbered report entry. An alternative scores
                // when it occurs anywhere in the file text with all spaces removed, compared
                // case-sensitively.
                foreach (XmlNode node in XDoc.SelectSingleNode("ProgramAnswer"))
                {
                    proportion += float.Parse(node.Attributes["Proportion"].Value);
                    StringBuilder itemRepost = new StringBuilder();
                    itemRepost.Append("【改错" + i.ToString() + "】\t错误\r\n");
                    itemRepost.Append("【参考答案】\r\n");
                    foreach (XmlNode item in node.ChildNodes)
                    {
                        string content = item.InnerText;
                        itemRepost.Append(content + "\r\n");
                        content = content.Replace(" ", "");
                        fileCode = fileCode.Replace(" ", "");
                        if (fileCode.Replace(" ", "").Contains(content))
                        {
                            score = score + float.Parse(node.Attributes["Proportion"].Value);
                            itemRepost = itemRepost.Replace("\t错误", "\t正确");
                            break;
                        }
                    }
                    itemRepost.Append("\r\n");
                    itemRepost.Append(new string('=', 60));
                    itemRepost.Append("\r\n");
                    Report += itemRepost;
                    i++;
                }
            }
            else
            {
                // Marked mode pairs the k-th ERROR marker in the file with the k-th answer node.
                // The answer is taken from the next non-blank line as in GridFill, but compared
                // case-sensitively.
                Match match = Regex.Match(fileCode, PROGRAM_ERROR_CHUNK, RegexOptions.IgnoreCase);
                foreach (XmlNode node in XDoc.SelectSingleNode("ProgramAnswer"))
                {
                    proportion += float.Parse(node.Attributes["Proportion"].Value);
                    string itemRepost = "";
                    itemRepost += "【改错" + i.ToString() + "】\t错误\r\n";
                    if (match.Success)
                    {
                        string inputContent = fileCode.Substring(match.Index + match.Length + 1).Trim();
                        if (inputContent == null)
                        {
                            inputContent = "";
                        }
                        else
                        {
                            int index = inputContent.IndexOf('\r');
                            inputContent = index > 0 ? inputContent.Substring(0, index) : inputContent;
                        }
                        itemRepost += "【学生答案】\r\n" + inputContent + "\r\n\r\n";
                        inputContent = inputContent.Replace(" ", "");
                        itemRepost += "【参考答案】\r\n";
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            string content = item.InnerText;
                            bool isIn = false;
                            // The report shows ※ as "-".
                            itemRepost += content.Replace("※", "-") + "\r\n";
                            itemRepost += "\r\n";
                            content = content.Replace(" ", "");
                            // Four or more ※ characters, in an even number, mark pieces that may
                            // appear in any order. For example, "a※x※b※y※c" splits into a, x, b,
                            // y, c; the template becomes "a{0}b{1}c", and both "axbyc" and "aybxc"
                            // are accepted. Other counts fall through to a plain comparison with ※
                            // kept in the text.
                            int substringCount = SubstringCount(content, "※");
                            if (substringCount % 2 == 0 && substringCount >= 4) //正确答案可更换 例如：3和26个数&5个
                            {
                                List<string> answer = new List<string>();
                                string[] contentArray = content.Split('※');
                                int count = 0;
                                string setdbrs = "";
                                // Even indices hold fixed text, and each one except the last is
                                // followed by the next numbered placeholder.
                                for (int j = 0; j < contentArray.Length; j += 2)
                                {
                                    if (j == contentArray.Length - 1)
                                        setdbrs += contentArray[j];
                                    else
                                        setdbrs = setdbrs + contentArray[j] + "{" + count + "}";
                                    count++;
                                }
                                List<string> replaceArray = new List<string>();
                                // Odd indices hold the movable pieces, kept in the order they were
                                // written.
                                for (int j = 1; j < contentArray.Length; j += 2)
                                {
                                    replaceArray.Add(contentArray[j]);
                                }
                                int[] tmp = new int[replaceArray.Count];
                                for (int j = 0; j < replaceArray.Count; j++)
                                {
                                    tmp[j] = j;
                                }
                                List<int[]> list = new List<int[]>();
                                // All n! orderings of the piece indices are generated, so five
                                // movable pieces already give 120 candidate strings.
                                GetPermutation(ref list, tmp, 0, tmp.Length - 1);
                                string newrs = setdbrs;
                                foreach (int[] t in list)
                                {
                                    count = 0;
                                    newrs = setdbrs;
                                    foreach (int t1 in t)
                                    {
                                        // Placeholder k receives the piece whose index sits at
                                        // position k of this ordering.
                                        newrs = newrs.Replace("{" + count + "}", replaceArray[t1]);
                                        count++;
                                    }
                                    answer.Add(newrs);
                                }
                                foreach (string str in answer)
                                {
                                    if (item.Attributes.Count > 0)
                                    {
                                        switch (item.Attributes["Model"].Value)
                                        {
                                            case "包含":
                                                isIn = inputContent.Contains(str);
                                                break;
                                            case "绝对":
                                                isIn = inputContent == str;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        isIn = inputContent.Contains(str);
                                    }
                                    if (isIn)
                                    {
                                        score = score + float.Parse(node.Attributes["Proportion"].Value);
                                        itemRepost = itemRepost.Replace("\t错误", "\t正确");
                                        break;
                                    }
                                }
                                // Stops at the first alternative whose arrangement matched.
                                // Otherwise continue skips the plain comparison below for this
                                // alternative.
                                if (isIn)
                                {
                                    break;
                                }
                                continue;
                            }
                            if (item.Attributes.Count > 0)
                            {
                                switch (item.Attributes["Model"].Value)
                                {
                                    case "包含":
                                        isIn = inputContent.Contains(content);
                                        break;
                                    case "绝对":
                                        isIn = inputContent == content;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                isIn = inputContent.Contains(content);
                            }
                            if (isIn)
                            {
                                score = score + float.Parse(node.Attributes["Proportion"].Value);
                                itemRepost = itemRepost.Replace("\t错误", "\t正确");
                                break;
                            }
                        }
                        // i advances only for markers that were found. Unlike GridFill, the entry
                        // is still added to the report when there is no marker, holding just its
                        // header.
                        i++;
                    }
                    itemRepost += "\r\n\r\n";
                    itemRepost += new string('=', 30);
                    itemRepost += "\r\n\r\n";
                    Report += itemRepost;
                    // Moves to the next ERROR marker for the next answer node. Once no match
                    // remains, later nodes find none and score nothing.
                    match = match.NextMatch();
                }
            }
            if (proportion > 0)
            {
                score = score / proportion;
            }
        }
        #endregion

        #region 求N个数的全排列      
        /// <summary>
        /// Builds permutations by recursive swapping. Positions before startIndex are fixed, each
        /// remaining value is swapped into startIndex in turn, and the swap is undone after the
        /// recursive call so t is restored for the next choice. For [0,1,2] the order produced is
        /// 012, 021, 102, 120, 210, 201. With an empty array, endIndex is -1 and nothing is added.
        /// </summary>
        private void GetPermutation(ref List<int[]> list, int[] t, int startIndex, int endIndex)
        {
            if (startIndex == endIndex)
            {
                // list is passed by ref, so a list created here for a null argument is visible to
                // the caller.
                if (list == null)
                {
                    list = new List<int[]>();
                }
                // Each finished arrangement is copied because t keeps being swapped after this
                // return.
                int[] tmp = new int[t.Length];
                t.CopyTo(tmp, 0);
                list.Add(tmp);
                return;
            }
            for (int i = startIndex; i <= endIndex; i++)
            {
                Swap(ref t[startIndex], ref t[i]);
                GetPermutation(ref list, t, startIndex + 1, endIndex);
                Swap(ref t[startIndex], ref t[i]);
            }
        }

        public void Swap(ref int a, ref int b)
        {
            int tmp = a;
            a = b;
            b = tmp;
        }
        #endregion

        #region 求子字符串在字符串在总出现的次数
        /// <summary>
        /// Counts non-overlapping occurrences from the length lost by removing them all. For
        /// example, "a※b※c" is 5 long and 3 long without ※, so (5 - 3) / 1 = 2.
        /// </summary>
        public static int SubstringCount(string str, string substring)
        {
            if (str.Contains(substring))
                return (str.Length - str.Replace(substring, "").Length) / substring.Length;
            else
                return 0;
        }
        #endregion

        #region 算法函数
        /// <summary>
        /// 获得是否生成EXE文件
        /// </summary>
        /// <param name="ProgramPath"></param>
        /// <returns></returns>
        private bool GetBuilderIDE(string ProgramPath)
        {
            if (Directory.Exists(ProgramPath))
            {
                RegistryKey myRegedit = Registry.LocalMachine;
                // The IDE location comes from the ProductDir value under this HKLM key. Without
                // the key, the build counts as failed.
                myRegedit = myRegedit.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\6.0\Setup\Microsoft Visual Basic");
                if (myRegedit != null)
                {
                    string vbPath = myRegedit.GetValue("ProductDir").ToString();
                    // A trailing backslash is added only when missing, so the executable name
                    // joins the folder path correctly either way.
                    if (vbPath.Substring(vbPath.Length - 1, 1) != @"\")
                    {
                        vbPath += @"\";
                    }
                    vbPath += "VB6.EXE";
                    // Only the first project file returned by Directory.GetFiles is built, and
                    // that method does not promise any order.
                    string[] vbpFiles = Directory.GetFiles(ProgramPath, "*.vbp");
                    if (vbpFiles.Length == 0)
                    {
                        return false;
                    }
                    string logFile = "builderlog.txt";
                    // The old log is deleted first so a log left by an earlier build cannot decide
                    // this result. File.Delete does not throw when the file is absent.
                    File.Delete(ProgramPath + @"\" + logFile);
                    // Passes the project path after /make, the log path after /out and the project
                    // folder after /outdir, each quoted so paths containing spaces stay whole.
                    Process p = Process.Start(vbPath, "/make \"" + vbpFiles[0] + "\" /out \"" + ProgramPath + @"\" + logFile + "\" /outdir \"" + ProgramPath + "\"");
                    p.WaitForExit();       //无限期等待进程 p 退出 
                    p.Close();             //关闭进程 p 
                    // Success means either no log was written or the log contains 编译成功. Any other
                    // log content counts as failure.
                    return (File.Exists(ProgramPath + @"\" + logFile) == false || (File.ReadAllText(ProgramPath + @"\" + logFile, Encoding.Default).IndexOf("编译成功") > -1)) ? true : false;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取代码
        /// </summary>
        /// <param name="ProgramPath"></param>
        private string GetFileCode(string ProgramPath)
        {
            // Returns the text of the first .frm file only, decoded with Encoding.Default. It
            // returns a single space when there is no .frm file and an empty string when the
            // folder is missing, so callers can search the result without null checks.
            if (Directory.Exists(ProgramPath))
            {
                string[] frmFiles = Directory.GetFiles(ProgramPath, "*.frm");
                if (frmFiles.Length == 0)
                {
                    return " ";
                }
                return File.ReadAllText(frmFiles[0], Encoding.Default);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// For循环语句
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool CheckForCode(string code)
        {
            return Regex.IsMatch(code, PROGRAM_FOR_CHUNK, RegexOptions.None);
        }

        /// <summary>
        /// Do...Loop循环
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool CheckDoWhileCode(string code)
        {
            // First looks for any "Do" followed later, across lines, by "Loop". The Do While form
            // is tried only when that search fails. Both are case sensitive.
            bool isIn = Regex.IsMatch(code, PROGRAM_DOLOOP_CHUNK, RegexOptions.None);
            if (!isIn)
            {
                isIn = Regex.IsMatch(code, PROGRAM_DOWHILELOOP_CHUNK, RegexOptions.None);
            }
            return isIn;
        }

        /// <summary>
        /// While循环
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool CheckWhileWendCode(string code)
        {
            // Uses the default case-sensitive options, so the keywords must be written as "While"
            // and "Wend".
            return Regex.IsMatch(code, PROGRAM_WHILEWEND_CHUNK);
        }

        /// <summary>
        /// For Each循环
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool CheckForEachNextCode(string code)
        {
            // Case sensitive; "For Each" needs exactly one space between its words to match.
            return Regex.IsMatch(code, PROGRAM_FOREACH_CHUN);
        }

        /// <summary>
        /// 关键代码检查
        /// </summary>
        /// <param name="code"></param>
        /// <param name="codeContent"></param>
        /// <returns></returns>
        private bool CheckMainCode(string code, string codeContent)
        {
            // Spaces are removed and text is uppercased on both sides, so "MsgBox x" is found in
            // "msgbox  x". Tabs and line breaks are left in place.
            code = code.Replace(" ", "").ToUpper();
            // Alternatives are split on the full-width bar ｜, not the ASCII '|' used by LoopStyle.
            // For example, "Print｜MsgBox" passes when either word occurs.
            string[] mianCodes = code.Split(new char[] { '｜' }, StringSplitOptions.RemoveEmptyEntries);
            codeContent = codeContent.Replace(" ", "").ToUpper();
            foreach (string item in mianCodes)
            {
                if (codeContent.IndexOf(item) > -1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 正则表达式检查
        /// </summary>
        /// <param name="RegExp"></param>
        /// <param name="codeContent"></param>
        /// <returns></returns>
        private bool CheckRegExpCode(string RegExp, string codeContent)
        {
            // Only whitespace around the pattern is trimmed. The match is case sensitive and
            // searches the whole comment-stripped section, not one line.
            RegExp = RegExp.Trim();
            if (Regex.IsMatch(codeContent, RegExp, RegexOptions.None))
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
