/*
 * Grades a student's C/C++ submission against a marking scheme kept as compressed XML.
 * BuilderProgramFormatXML turns the ProgramCheckFormat in _ProgramFormat into XML and compresses
 * it, and BuilderProgramFormat decompresses such text and fills the same object back in. The
 * grading methods then read that object. GridCompiler asks GetBuilderIDE whether the build files
 * for the IDE in _CIDE show success. GridResult runs run.bat and compares the output file with
 * expected rows, and GridCode cuts the code between Begin and End marker comments and tests it for
 * branch, condition, loop, text and pattern checks. GridFill and GridError score fill-in and
 * error-correction answers from an answer XML, trying every order of ※-delimited pieces through
 * GetPermutation; CCPPAutoCompiler can rebuild a proj*.sln beforehand.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

using Solution;
using Encryption;

using System.IO;

using System.Diagnostics;
using RALVIRIACommon;


namespace ProgramGrid.CLanguage
{
    /// <summary>
    /// The static Pro*HideMark helpers and SubstringCount need no instance. The other grading
    /// members read _ProgramFormat, and GridCompiler and GridResult also read _CIDE.
    /// </summary>
    public class CProgram
    {
        /// <summary>
        /// Marking scheme shared by every builder and grading method. BuilderProgramFormat
        /// overwrites its parts, and GridCode may write CodeFormat.ProportionCount back into it.
        /// </summary>
        ProgramCheckFormat _ProgramFormat;

        /// <summary>
        /// 检查输出格式
        /// </summary>
        public ProgramCheckFormat ProgramFormat
        {
            get { return _ProgramFormat; }
            set { _ProgramFormat = value; }
        }

        /// <summary>
        /// Selects the build-success test in GetBuilderIDE, and whether GridResult adds a projN
        /// folder to the output path. It can only be set through CIDE and is never read from
        /// outside.
        /// </summary>
        SolutionCIDE _CIDE;

        /// <summary>
        /// 编译环境
        /// </summary>
        public SolutionCIDE CIDE
        {
            set { _CIDE = value; }

        }
        /// <summary>
        /// 常量
        /// </summary>
        const string PROGRAM_BEGIN_CODE = @"(/\*.*Begin.*/)|(//\*.*Begin.*)|(/\*.*\s.*Begin.*\s.*\*/)";
        const string PROGRAM_END_CODE = @"(/\*.*End.*/)|(//\*.*End.*)|(/\*.*\s.*End.*\s.*\*/)";

        const string PROGRAM_SINGLE_COMMENT = @"//.*";
        const string PROGRAM_COMMENT_CHUNK = @"/\*(.)*";

        /// <summary>
        /// [\s\S]* may span any text, line breaks included, and every later part is optional except
        /// the final ')'. So the pattern holds once "for" is followed anywhere later by a ')'.
        /// </summary>
        const string PROGRAM_FOR_CHUNK = @"for[\s\S]*.*=*.*;*.*<*.*;*.*\)";

        const string PROGRAM_DOWHILE_CHUNK = @"do((\s\S)+)while\(*.*\)";
        /// <summary>
        /// Matches "while" followed on the same line by a ')', with the '(' optional.
        /// CheckWhileCode ORs it with the do pattern, so any such while line is enough.
        /// </summary>
        const string PROGRAM_WHILE_CHUNK = @"while\(*.*\)";

        /// <summary>
        /// Needs exactly one whitespace character between "if" and '('. PROGRAM_IF_CHUNK_1 below
        /// covers "if(" with no gap, and GridCode accepts either. The condition and its ')' must be
        /// on one line.
        /// </summary>
        const string PROGRAM_IF_CHUNK = @"if(\s\(.*\))";
        const string PROGRAM_IF_CHUNK_1 = @"if(\(.*\))";

        /// <summary>
        /// Only "switch" followed by at most one whitespace character and '(' counts. "switch("
        /// with no gap also matches.
        /// </summary>
        const string PROGRAM_SWITCH_CHUNK = @"switch(\s?\(.*\))";

        const string PROGRAM_FILL_CHUNK = @"/\*..*FILL.*\*/";

        const string PROGRAM_ERROR_CHUNK = @"/\*..*ERROR.*\*/";
        const string PROGRAM_ERROR_CHUNK1 = @"/\*.*ERROR\*.*/[\r]{0,}[\n]{0,}";

        /// <summary>
        /// Adds the literal \par after the line-break characters, the RTF paragraph mark.
        /// ProErrorRtfHideMark therefore removes only markers followed by one, and leaves a marker
        /// without \par.
        /// </summary>
        const string PROGRAM_ERROR_CHUNK2 = @"/\*.*ERROR\*.*/[\r]{0,}[\n]{0,}(\\par){1}";


        /// <summary>
        /// FILL counterpart of PROGRAM_ERROR_CHUNK1, used by ProFillHideMark.
        /// </summary>
        const string PROGRAM_FILL_CHUNK1 = @"/\*.*FILL\*.*/[\r]{0,}[\n]{0,}";

        /// <summary>
        /// FILL counterpart of PROGRAM_ERROR_CHUNK2, used by ProFillRtfHideMark.
        /// </summary>
        const string PROGRAM_FILL_CHUNK2 = @"/\*.*FILL\*.*/[\r]{0,}[\n]{0,}(\\par){1}";

        /// <summary>
        /// string.Format puts the question number in as literal digits, so question 3 needs "3"
        /// and question 12 needs "12" in the marker.
        /// </summary>
        const string PROGRAM_APPLY_CHUNK = @"/\*.*{0}\*.*/";

        #region 构建xml数据
        /// <summary>
        /// 构建检查格式的XML数据
        /// </summary>
        /// <param name="xml"></param>
        public void BuilderProgramFormatXML(out string xml)
        {
            // Writes the whole scheme from _ProgramFormat. The result has a Grid root carrying
            // ProportionCount and three children: ProgramCompiler; ProgramResult with one Line per
            // expected row; and ProgramCode with its check sub-nodes. Element and attribute names
            // must stay in step with BuilderProgramFormat, which reads them back by these exact
            // paths.
            try
            {
                // An out parameter must be assigned before use on every path; the compressed text
                // replaces this value at the end.
                xml = "";
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml("<Grid></Grid>");
                //根目录
                System.Xml.XmlAttribute xa = doc.CreateAttribute("ProportionCount");
                xa.Value = _ProgramFormat.ProportionCount.ToString();
                doc.SelectSingleNode("Grid").Attributes.Append(xa);

                System.Xml.XmlNode xnode;
                xnode = doc.CreateNode(System.Xml.XmlNodeType.Element, "ProgramCompiler", "");
                xa = doc.CreateAttribute("Check");
                xa.Value = _ProgramFormat.ProgramCompiler.Check.ToString();
                xnode.Attributes.Append(xa);
                xa = doc.CreateAttribute("Scale");
                xa.Value = _ProgramFormat.ProgramCompiler.Scale.ToString();
                xnode.Attributes.Append(xa);
                doc.SelectSingleNode("Grid").AppendChild(xnode);

                xnode = doc.CreateNode(System.Xml.XmlNodeType.Element, "ProgramResult", "");
                xa = doc.CreateAttribute("Check");
                xa.Value = _ProgramFormat.ProgramResult.Check.ToString();
                xnode.Attributes.Append(xa);
                xa = doc.CreateAttribute("Scale");
                xa.Value = _ProgramFormat.ProgramResult.Scale.ToString();
                xnode.Attributes.Append(xa);

                xa = doc.CreateAttribute("CheckStyle");
                xa.Value = _ProgramFormat.ResultFormat.CheckStyle.ToString();
                xnode.Attributes.Append(xa);
                xa = doc.CreateAttribute("ProportionCount");
                xa.Value = _ProgramFormat.ResultFormat.ProportionCount.ToString();
                xnode.Attributes.Append(xa);

                xa = doc.CreateAttribute("ResultFileName");
                xa.Value = _ProgramFormat.ResultFormat.ResultFileName.ToString();
                xnode.Attributes.Append(xa);
                //添加行数据
                System.Xml.XmlNode xnode2;
                System.Xml.XmlAttribute xa2;
                // Row order is kept. RCS_CHECK_ROW and RCS_CHECKROW_HAS in GridResult pair rows
                // with output lines by this order, not by RowNumber.
                foreach (ResultRow rr in _ProgramFormat.ResultFormat.Row)
                {
                    xnode2 = doc.CreateNode(System.Xml.XmlNodeType.Element, "Line", "");
                    xnode2.InnerText = rr.Content;
                    xa2 = doc.CreateAttribute("NumberPrecision");
                    xa2.Value = rr.NumberPrecision.ToString();
                    xnode2.Attributes.Append(xa2);

                    xa2 = doc.CreateAttribute("RowNumber");
                    xa2.Value = rr.RowNumber.ToString();
                    xnode2.Attributes.Append(xa2);

                    xa2 = doc.CreateAttribute("Scale");
                    xa2.Value = rr.Scale.ToString();
                    xnode2.Attributes.Append(xa2);

                    xnode.AppendChild(xnode2);
                }
                //添加到根
                doc.SelectSingleNode("Grid").AppendChild(xnode);

                xnode = doc.CreateNode(System.Xml.XmlNodeType.Element, "ProgramCode", "");
                xa = doc.CreateAttribute("Check");
                xa.Value = _ProgramFormat.ProgramCode.Check.ToString();
                xnode.Attributes.Append(xa);
                xa = doc.CreateAttribute("Scale");
                xa.Value = _ProgramFormat.ProgramCode.Scale.ToString();
                xnode.Attributes.Append(xa);
                xa = doc.CreateAttribute("ProportionCount");
                xa.Value = _ProgramFormat.CodeFormat.ProportionCount.ToString();
                xnode.Attributes.Append(xa);
                xa = doc.CreateAttribute("CodePercent");
                xa.Value = _ProgramFormat.CodeFormat.CodePercent.ToString();
                xnode.Attributes.Append(xa);

                System.Xml.XmlNode xnode1 = doc.CreateNode(System.Xml.XmlNodeType.Element, "BranchesCode", "");
                xa = doc.CreateAttribute("Check");
                xa.Value = _ProgramFormat.CodeFormat.BranchesCode.Check.ToString();
                xnode1.Attributes.Append(xa);
                xa = doc.CreateAttribute("Scale");
                xa.Value = _ProgramFormat.CodeFormat.BranchesCode.Scale.ToString();
                xnode1.Attributes.Append(xa);
                xnode.AppendChild(xnode1);


                xnode1 = doc.CreateNode(System.Xml.XmlNodeType.Element, "ConditionCode", "");
                xa = doc.CreateAttribute("Check");
                xa.Value = _ProgramFormat.CodeFormat.ConditionCode.Check.ToString();
                xnode1.Attributes.Append(xa);
                xa = doc.CreateAttribute("Scale");
                xa.Value = _ProgramFormat.CodeFormat.ConditionCode.Scale.ToString();
                xnode1.Attributes.Append(xa);
                xnode.AppendChild(xnode1);


                xnode1 = doc.CreateNode(System.Xml.XmlNodeType.Element, "ExampleCode", "");
                // Stored as element text, so XmlDocument escapes any <, > or & in the sample code.
                xnode1.InnerText = _ProgramFormat.CodeFormat.ExampleCode;
                xnode.AppendChild(xnode1);

                xnode1 = doc.CreateNode(System.Xml.XmlNodeType.Element, "LoopCode", "");
                xa = doc.CreateAttribute("Check");
                xa.Value = _ProgramFormat.CodeFormat.LoopCode.Check.ToString();
                xnode1.Attributes.Append(xa);
                xa = doc.CreateAttribute("Scale");
                xa.Value = _ProgramFormat.CodeFormat.LoopCode.Scale.ToString();
                xnode1.Attributes.Append(xa);
                xa = doc.CreateAttribute("LoopStyle");
                // LoopStyle is a '|'-separated list of tokens such as CLF_FOR|CLF_WHILE, which
                // GridCode splits and tests one by one.
                xa.Value = _ProgramFormat.CodeFormat.LoopStyle;
                xnode1.Attributes.Append(xa);
                xnode.AppendChild(xnode1);

                xnode1 = doc.CreateNode(System.Xml.XmlNodeType.Element, "MainCode", "");
                xa = doc.CreateAttribute("Check");
                // The Check attribute here holds CodeFormat.MainCode itself, a plain bool. The
                // other nodes take Check from a Check member.
                xa.Value = _ProgramFormat.CodeFormat.MainCode.ToString();
                xnode1.Attributes.Append(xa);
                xa = doc.CreateAttribute("Percent");
                // Percent repeats CodePercent. BuilderProgramFormat does not read it back and
                // takes CodePercent from ProgramCode instead.
                xa.Value = _ProgramFormat.CodeFormat.CodePercent.ToString();
                xnode1.Attributes.Append(xa);

                // Each MainStyle entry becomes an mcode element. Its text may list several
                // alternatives separated by the full-width '｜' that CheckMainCode splits on.
                foreach (CheckStyle cs in _ProgramFormat.CodeFormat.MainStyle)
                {
                    System.Xml.XmlNode xn = doc.CreateNode(System.Xml.XmlNodeType.Element, "mcode", "");
                    System.Xml.XmlAttribute xm = doc.CreateAttribute("Scale");
                    xm.Value = cs.Scale.ToString();
                    xn.Attributes.Append(xm);
                    xn.InnerText = cs.Code;
                    xnode1.AppendChild(xn);
                }
                xnode.AppendChild(xnode1);

                xnode1 = doc.CreateNode(System.Xml.XmlNodeType.Element, "RegExpCode", "");
                xa = doc.CreateAttribute("Check");
                xa.Value = _ProgramFormat.CodeFormat.RegExpCode.ToString();
                xnode1.Attributes.Append(xa);
                // Each recode text is a regular expression that CheckRegExpCode runs against the
                // comment-stripped code.
                foreach (CheckStyle cs in _ProgramFormat.CodeFormat.RegExpStyle)
                {
                    System.Xml.XmlNode xn = doc.CreateNode(System.Xml.XmlNodeType.Element, "recode", "");
                    System.Xml.XmlAttribute xm = doc.CreateAttribute("Scale");
                    xm.Value = cs.Scale.ToString();
                    xn.Attributes.Append(xm);
                    xn.InnerText = cs.Code;
                    xnode1.AppendChild(xn);
                }

                xnode.AppendChild(xnode1);
                //添加到根
                doc.SelectSingleNode("Grid").AppendChild(xnode);
                //压缩数据
                xml = Encryption.Compress.ZipComress.CompressString(doc.InnerXml);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 构建检查格式的XML数据
        /// </summary>
        /// <param name="xml"></param>
        public void BuilderProgramFormatXML(out string xml, int result, int compile, int code)
        {
            // Produces the same XML as the overload above, except in two ways. The Scale
            // attributes of ProgramCompiler, ProgramResult and ProgramCode come from compile,
            // result and code rather than from _ProgramFormat. RegExpCode is written only when
            // RegExpStyle is set.
            try
            {
                xml = "";
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml("<Grid></Grid>");
                //根目录
                System.Xml.XmlAttribute xa = doc.CreateAttribute("ProportionCount");
                xa.Value = _ProgramFormat.ProportionCount.ToString();
                doc.SelectSingleNode("Grid").Attributes.Append(xa);

                System.Xml.XmlNode xnode;
                xnode = doc.CreateNode(System.Xml.XmlNodeType.Element, "ProgramCompiler", "");
                xa = doc.CreateAttribute("Check");
                xa.Value = _ProgramFormat.ProgramCompiler.Check.ToString();
                xnode.Attributes.Append(xa);
                xa = doc.CreateAttribute("Scale");
                xa.Value = compile.ToString().Trim();
                xnode.Attributes.Append(xa);
                doc.SelectSingleNode("Grid").AppendChild(xnode);

                xnode = doc.CreateNode(System.Xml.XmlNodeType.Element, "ProgramResult", "");
                xa = doc.CreateAttribute("Check");
                xa.Value = _ProgramFormat.ProgramResult.Check.ToString();
                xnode.Attributes.Append(xa);
                xa = doc.CreateAttribute("Scale");
                xa.Value = result.ToString().Trim();
                xnode.Attributes.Append(xa);

                xa = doc.CreateAttribute("CheckStyle");
                xa.Value = _ProgramFormat.ResultFormat.CheckStyle.ToString();
                xnode.Attributes.Append(xa);
                xa = doc.CreateAttribute("ProportionCount");
                xa.Value = _ProgramFormat.ResultFormat.ProportionCount.ToString();
                xnode.Attributes.Append(xa);

                xa = doc.CreateAttribute("ResultFileName");
                xa.Value = _ProgramFormat.ResultFormat.ResultFileName.ToString();
                xnode.Attributes.Append(xa);
                //添加行数据
                System.Xml.XmlNode xnode2;
                System.Xml.XmlAttribute xa2;

                foreach (ResultRow rr in _ProgramFormat.ResultFormat.Row)
                {
                    xnode2 = doc.CreateNode(System.Xml.XmlNodeType.Element, "Line", "");
                    xnode2.InnerText = rr.Content;
                    xa2 = doc.CreateAttribute("NumberPrecision");
                    xa2.Value = rr.NumberPrecision.ToString();
                    xnode2.Attributes.Append(xa2);

                    xa2 = doc.CreateAttribute("RowNumber");
                    xa2.Value = rr.RowNumber.ToString();
                    xnode2.Attributes.Append(xa2);

                    xa2 = doc.CreateAttribute("Scale");
                    xa2.Value = rr.Scale.ToString();
                    xnode2.Attributes.Append(xa2);

                    xnode.AppendChild(xnode2);
                }
                //添加到根
                doc.SelectSingleNode("Grid").AppendChild(xnode);

                xnode = doc.CreateNode(System.Xml.XmlNodeType.Element, "ProgramCode", "");
                xa = doc.CreateAttribute("Check");
                xa.Value = _ProgramFormat.ProgramCode.Check.ToString();
                xnode.Attributes.Append(xa);
                xa = doc.CreateAttribute("Scale");
                xa.Value = code.ToString().Trim();
                xnode.Attributes.Append(xa);
                xa = doc.CreateAttribute("ProportionCount");
                xa.Value = _ProgramFormat.CodeFormat.ProportionCount.ToString();
                xnode.Attributes.Append(xa);
                xa = doc.CreateAttribute("CodePercent");
                xa.Value = _ProgramFormat.CodeFormat.CodePercent.ToString();
                xnode.Attributes.Append(xa);

                System.Xml.XmlNode xnode1 = doc.CreateNode(System.Xml.XmlNodeType.Element, "BranchesCode", "");
                xa = doc.CreateAttribute("Check");
                xa.Value = _ProgramFormat.CodeFormat.BranchesCode.Check.ToString();
                xnode1.Attributes.Append(xa);
                xa = doc.CreateAttribute("Scale");
                xa.Value = _ProgramFormat.CodeFormat.BranchesCode.Scale.ToString();
                xnode1.Attributes.Append(xa);
                xnode.AppendChild(xnode1);


                xnode1 = doc.CreateNode(System.Xml.XmlNodeType.Element, "ConditionCode", "");
                xa = doc.CreateAttribute("Check");
                xa.Value = _ProgramFormat.CodeFormat.ConditionCode.Check.ToString();
                xnode1.Attributes.Append(xa);
                xa = doc.CreateAttribute("Scale");
                xa.Value = _ProgramFormat.CodeFormat.ConditionCode.Scale.ToString();
                xnode1.Attributes.Append(xa);
                xnode.AppendChild(xnode1);


                xnode1 = doc.CreateNode(System.Xml.XmlNodeType.Element, "ExampleCode", "");
                xnode1.InnerText = _ProgramFormat.CodeFormat.ExampleCode;
                xnode.AppendChild(xnode1);

                xnode1 = doc.CreateNode(System.Xml.XmlNodeType.Element, "LoopCode", "");
                xa = doc.CreateAttribute("Check");
                xa.Value = _ProgramFormat.CodeFormat.LoopCode.Check.ToString();
                xnode1.Attributes.Append(xa);
                xa = doc.CreateAttribute("Scale");
                xa.Value = _ProgramFormat.CodeFormat.LoopCode.Scale.ToString();
                xnode1.Attributes.Append(xa);
                xa = doc.CreateAttribute("LoopStyle");
                xa.Value = _ProgramFormat.CodeFormat.LoopStyle;
                xnode1.Attributes.Append(xa);
                xnode.AppendChild(xnode1);


                xnode1 = doc.CreateNode(System.Xml.XmlNodeType.Element, "MainCode", "");
                xa = doc.CreateAttribute("Check");
                xa.Value = _ProgramFormat.CodeFormat.MainCode.ToString();
                xnode1.Attributes.Append(xa);
                xa = doc.CreateAttribute("Percent");
                xa.Value = _ProgramFormat.CodeFormat.CodePercent.ToString();
                xnode1.Attributes.Append(xa);
                foreach (CheckStyle cs in _ProgramFormat.CodeFormat.MainStyle)
                {
                    System.Xml.XmlNode xn = doc.CreateNode(System.Xml.XmlNodeType.Element, "mcode", "");
                    System.Xml.XmlAttribute xm = doc.CreateAttribute("Scale");
                    xm.Value = cs.Scale.ToString();
                    xn.Attributes.Append(xm);
                    xn.InnerText = cs.Code;
                    xnode1.AppendChild(xn);
                }
                xnode.AppendChild(xnode1);

                // When RegExpStyle is null no RegExpCode node is written. BuilderProgramFormat
                // then finds no node and leaves RegExpCode and RegExpStyle as they were.
                if (_ProgramFormat.CodeFormat.RegExpStyle != null)
                {
                    xnode1 = doc.CreateNode(System.Xml.XmlNodeType.Element, "RegExpCode", "");
                    xa = doc.CreateAttribute("Check");
                    xa.Value = _ProgramFormat.CodeFormat.RegExpCode.ToString();
                    xnode1.Attributes.Append(xa);
                    foreach (CheckStyle cs in _ProgramFormat.CodeFormat.RegExpStyle)
                    {
                        System.Xml.XmlNode xn = doc.CreateNode(System.Xml.XmlNodeType.Element, "recode", "");
                        System.Xml.XmlAttribute xm = doc.CreateAttribute("Scale");
                        xm.Value = cs.Scale.ToString();
                        xn.Attributes.Append(xm);
                        xn.InnerText = cs.Code;
                        xnode1.AppendChild(xn);
                    }

                    xnode.AppendChild(xnode1);
                }
                //添加到根
                doc.SelectSingleNode("Grid").AppendChild(xnode);
                //压缩数据
                xml = Encryption.Compress.ZipComress.CompressString(doc.InnerXml);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 解析字符串中的XML数据
        /// </summary>
        /// <param name="xml"></param>
        public void BuilderProgramFormat(string xml)
        {
            // Reverses BuilderProgramFormatXML: it decompresses the text, parses it and overwrites
            // _ProgramFormat member by member. A missing required node or attribute, or a value
            // that will not parse, throws before later members are set, leaving the object partly
            // updated.
            try
            {
                string Deparameter = Encryption.Compress.ZipComress.DeCompressString(xml);
                System.Xml.XmlDocument xml_doc = new System.Xml.XmlDocument();
                xml_doc.LoadXml(Deparameter);
                _ProgramFormat.ProportionCount = int.Parse(xml_doc.SelectSingleNode("Grid").Attributes["ProportionCount"].Value);
                _ProgramFormat.ProgramCompiler.Check = bool.Parse(xml_doc.SelectSingleNode("Grid/ProgramCompiler").Attributes["Check"].Value);
                _ProgramFormat.ProgramCompiler.Scale = int.Parse(xml_doc.SelectSingleNode("Grid/ProgramCompiler").Attributes["Scale"].Value);
                _ProgramFormat.ProgramResult.Check = bool.Parse(xml_doc.SelectSingleNode("Grid/ProgramResult").Attributes["Check"].Value);
                _ProgramFormat.ProgramResult.Scale = int.Parse(xml_doc.SelectSingleNode("Grid/ProgramResult").Attributes["Scale"].Value);
                _ProgramFormat.ResultFormat.CheckStyle = (ResultCheckStyle)Enum.Parse(typeof(ResultCheckStyle), xml_doc.SelectSingleNode("Grid/ProgramResult").Attributes["CheckStyle"].Value);
                _ProgramFormat.ResultFormat.ProportionCount = int.Parse(xml_doc.SelectSingleNode("Grid/ProgramResult").Attributes["ProportionCount"].Value);
                _ProgramFormat.ResultFormat.ResultFileName = xml_doc.SelectSingleNode("Grid/ProgramResult").Attributes["ResultFileName"].Value;
                // A fresh list replaces Row, so rows from an earlier load are not kept. Every
                // child of ProgramResult is read as a Line and must carry all three attributes.
                _ProgramFormat.ResultFormat.Row = new List<ResultRow>();
                foreach (System.Xml.XmlNode node in xml_doc.SelectSingleNode("Grid/ProgramResult").ChildNodes)
                {
                    ResultRow rr;
                    rr = new ResultRow();
                    rr.Content = node.InnerText;
                    rr.RowNumber = int.Parse(node.Attributes["RowNumber"].Value);
                    rr.NumberPrecision = int.Parse(node.Attributes["NumberPrecision"].Value);
                    rr.Scale = int.Parse(node.Attributes["Scale"].Value);
                    _ProgramFormat.ResultFormat.Row.Add(rr);
                }

                _ProgramFormat.ProgramCode.Check = bool.Parse(xml_doc.SelectSingleNode("Grid/ProgramCode").Attributes["Check"].Value);
                _ProgramFormat.ProgramCode.Scale = int.Parse(xml_doc.SelectSingleNode("Grid/ProgramCode").Attributes["Scale"].Value);
                _ProgramFormat.CodeFormat.ProportionCount = int.Parse(xml_doc.SelectSingleNode("Grid/ProgramCode").Attributes["ProportionCount"].Value);
                // Data without CodePercent falls back to 40, which GridCode turns into a 0.4
                // threshold.
                if (xml_doc.SelectSingleNode("Grid/ProgramCode").Attributes["CodePercent"] != null)
                {
                    _ProgramFormat.CodeFormat.CodePercent = int.Parse(xml_doc.SelectSingleNode("Grid/ProgramCode").Attributes["CodePercent"].Value);
                }
                else
                {
                    _ProgramFormat.CodeFormat.CodePercent = 40;
                }

                _ProgramFormat.CodeFormat.BranchesCode.Check = bool.Parse(xml_doc.SelectSingleNode("Grid/ProgramCode/BranchesCode").Attributes["Check"].Value);
                _ProgramFormat.CodeFormat.BranchesCode.Scale = int.Parse(xml_doc.SelectSingleNode("Grid/ProgramCode/BranchesCode").Attributes["Scale"].Value);
                _ProgramFormat.CodeFormat.ConditionCode.Check = bool.Parse(xml_doc.SelectSingleNode("Grid/ProgramCode/ConditionCode").Attributes["Check"].Value);
                _ProgramFormat.CodeFormat.ConditionCode.Scale = int.Parse(xml_doc.SelectSingleNode("Grid/ProgramCode/ConditionCode").Attributes["Scale"].Value);
                _ProgramFormat.CodeFormat.ExampleCode = xml_doc.SelectSingleNode("Grid/ProgramCode/ExampleCode").InnerText;
                _ProgramFormat.CodeFormat.LoopCode.Check = bool.Parse(xml_doc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["Check"].Value);
                _ProgramFormat.CodeFormat.LoopCode.Scale = int.Parse(xml_doc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["Scale"].Value);
                _ProgramFormat.CodeFormat.LoopStyle = xml_doc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["LoopStyle"].Value;

                // MainCode is optional. A missing node leaves the current MainCode and MainStyle.
                // Any parse failure inside is swallowed, possibly after MainStyle has been
                // replaced and partly filled.
                try
                {
                    if (xml_doc.SelectSingleNode("Grid/ProgramCode/MainCode") != null)
                    {
                        _ProgramFormat.CodeFormat.MainCode = bool.Parse(xml_doc.SelectSingleNode("Grid/ProgramCode/MainCode").Attributes["Check"].Value);
                        _ProgramFormat.CodeFormat.MainStyle = new List<CheckStyle>();
                        CheckStyle cs;
                        foreach (System.Xml.XmlNode node in xml_doc.SelectSingleNode("Grid/ProgramCode/MainCode").ChildNodes)
                        {
                            cs = new CheckStyle();
                            cs.Code = node.InnerText;
                            cs.Scale = int.Parse(node.Attributes["Scale"].Value);
                            _ProgramFormat.CodeFormat.MainStyle.Add(cs);
                        }
                    }
                }
                catch
                {

                }
                // Same optional handling for RegExpCode and RegExpStyle: no node keeps the old
                // values, and a failure inside is swallowed.
                try
                {
                    if (xml_doc.SelectSingleNode("Grid/ProgramCode/RegExpCode") != null)
                    {
                        _ProgramFormat.CodeFormat.RegExpCode = bool.Parse(xml_doc.SelectSingleNode("Grid/ProgramCode/RegExpCode").Attributes["Check"].Value);
                        _ProgramFormat.CodeFormat.RegExpStyle = new List<CheckStyle>();
                        CheckStyle cc;
                        foreach (System.Xml.XmlNode node in xml_doc.SelectSingleNode("Grid/ProgramCode/RegExpCode").ChildNodes)
                        {
                            cc = new CheckStyle();
                            cc.Code = node.InnerText;
                            cc.Scale = int.Parse(node.Attributes["Scale"].Value);
                            _ProgramFormat.CodeFormat.RegExpStyle.Add(cc);
                        }

                    }
                }
                catch
                {
                }



            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 检查程序
        /// <summary>
        /// 标程分数的计算
        /// </summary>
        /// <param name="QuestionPath"></param>
        /// <param name="ProgramPath"></param>
        public void GridCompiler(string QuestionPath, string ProgramPath, string sortNumber,
            out float score, out bool programCompilerCheck)
        {
            // Yields 1 only when the compile check is on, the source file at ProgramPath exists
            // and GetBuilderIDE reports success for _CIDE; otherwise 0. programCompilerCheck
            // simply mirrors the Check flag.
            score = 0;

            programCompilerCheck = false;
            if (_ProgramFormat.ProgramCompiler.Check)
            {
                programCompilerCheck = true;
                // GetBuilderIDE derives sibling names such as .exe, .o, .plg or
                // Debug\projN.unsuccessfulbuild from ProgramPath, so ProgramPath must be the
                // source file path. && skips that test when the file is missing.
                if (System.IO.File.Exists(ProgramPath) && GetBuilderIDE(ProgramPath, sortNumber))
                {
                    score = 1;
                }
            }
            else
            {
                programCompilerCheck = false;
                score = 0;
            }
        }
        #region C/C++
        //编译代码
        /// <summary>
        /// 编译代码
        /// </summary>
        /// <param name="IDE"></param>
        /// <param name="ProgramPath"></param>
        /// <returns></returns>
        public bool CCPPAutoCompiler(SolutionCIDE IDE, string ProgramPath,string sortNumber)
        {
            // Rebuilds the first proj*.sln in the ProgramPath folder with the IDE found in the
            // registry, by writing a one-line batch file and running it. Returns true once that
            // batch has been started and waited on, whatever the build outcome. Returns false when
            // the IDE is neither of the two handled ones, its registered path does not exist, or
            // no solution file is found. GetBuilderIDE judges success later.
            bool return_flag = false;
            //删除原来的EXE
            if (Directory.Exists(ProgramPath + "\\Debug\\"))
            {
                // Clearing Debug first means that any build output found there afterwards comes
                // from this run.
                Directory.Delete(ProgramPath + "\\Debug\\",true);
            }
            // Each App Paths subkey holds the executable's full path in its default, unnamed
            // value, which GetValue("") reads below.
            string ssubKey = @"Software\Microsoft\Windows\CurrentVersion\App Paths\";
            if (IDE == SolutionCIDE.SCIDE_CPP2010EXPRESS)
            {
                string keyName2 = "VCExpress.exe";
                // The lookup targets the local-machine hive through RegDomain.LocalMachine.
                string filePath = new Register().OpenSubKey(ssubKey + keyName2, RegDomain.LocalMachine).GetValue("").ToString();

                //判断文件是否存在

                if (File.Exists(filePath))
                {
                    // When several solutions exist only the first returned by Directory.GetFiles
                    // is built.
                    string[] sourceFiles = Directory.GetFiles(ProgramPath, "proj*.sln");
                    if (sourceFiles.Length >= 1)
                    {
                        string ppCodePath = sourceFiles[0];
                        //生成批处理文档
                        string batchCommand = ProgramPath + "\\" + string.Format("run-{0}.bat", DateTime.Now.ToString("yyyyMMddHHmmss"));

                        //写入编译的代码
                        StreamWriter sw = new StreamWriter(batchCommand, false, Encoding.Default);
                        // Writes a single command: the quoted IDE path, the quoted solution path
                        // and /rebuild. The file is named run- plus a yyyyMMddHHmmss stamp, so two
                        // calls in the same second share one name.
                        sw.Write(string.Format("\"{0}\"  \"{1}\" /rebuild", filePath, ppCodePath));
                        sw.Close();
                        sw.Dispose();
                        Process pro = new Process();
                        ProcessStartInfo proinfo = new ProcessStartInfo();
                        pro = new Process();
                        proinfo = new ProcessStartInfo();
                        // Runs in ProgramPath with no shell and no window.
                        proinfo.WorkingDirectory = ProgramPath;
                        proinfo.FileName = batchCommand;
                        proinfo.UseShellExecute = false;
                        proinfo.CreateNoWindow = true;
                        pro.StartInfo = proinfo;
                        pro.Start();
                        // A build still running after 3000 ms is killed, and what remains is
                        // whatever it produced by then.
                        pro.WaitForExit(3000);
                        if (!pro.HasExited)
                        {
                            pro.Kill();
                        }
                        pro.Close();
                        pro.Dispose();
                        if (File.Exists(batchCommand))
                        {
                            // The temporary batch file is removed, and true is returned even if
                            // the build was killed.
                            File.Delete(batchCommand);
                        }
                        return_flag = true;
                    }
                }
            }
            else if (IDE == SolutionCIDE.SCIDE_VISUALSTUDIO)
            {
                // Same flow with devenv.exe, except that nothing is killed after the 3000 ms wait.
                // Close and Dispose only release this handle, so a slower build keeps running.
                string keyName2 = "devenv.exe";
                string filePath = new Register().OpenSubKey(ssubKey + keyName2, RegDomain.LocalMachine).GetValue("").ToString();

                //判断文件是否存在

                if (File.Exists(filePath))
                {
                    string[] sourceFiles = Directory.GetFiles(ProgramPath, "proj*.sln");
                    if (sourceFiles.Length >= 1)
                    {
                        string ppCodePath = sourceFiles[0];
                        //生成批处理文档
                        string batchCommand = ProgramPath + "\\" + string.Format("run-{0}.bat", DateTime.Now.ToString("yyyyMMddHHmmss"));

                        //写入编译的代码
                        StreamWriter sw = new StreamWriter(batchCommand, false, Encoding.Default);
                        sw.Write(string.Format("\"{0}\" \"{1}\" /rebuild", filePath, ppCodePath));
                        sw.Close();
                        sw.Dispose();
                        Process pro = new Process();
                        ProcessStartInfo proinfo = new ProcessStartInfo();
                        pro = new Process();
                        proinfo = new ProcessStartInfo();
                        proinfo.WorkingDirectory = ProgramPath;
                        proinfo.FileName = batchCommand;
                        proinfo.UseShellExecute = false;
                        proinfo.CreateNoWindow = true;
                        pro.StartInfo = proinfo;
                        pro.Start();
                        pro.WaitForExit(3000);
                        pro.Close();
                        pro.Dispose();
                        if (File.Exists(batchCommand))
                        {
                            File.Delete(batchCommand);
                        }
                        return_flag = true;
                    }
                }
            }
            return return_flag;
        }
        
        #endregion
        /// <summary>
        /// 运行程序得出结果
        /// </summary>
        /// <param name="ProgramPath"></param>
        public void GridResult(string ProgramPath, string sortNumber, out float score, bool HasDebugFolder, string ProgramName,
            out bool programResultCheck)
        {
            // Result is scored from the output file that the program writes. The folder is
            // ProgramPath, then projN for SCIDE_CPP2010EXPRESS/SCIDE_VISUALSTUDIO, then Debug when HasDebugFolder is set.
            score = 0;
            // sscore accumulates matched weights as whole numbers and is divided by
            // ResultFormat.ProportionCount at the end.
            int sscore = 0;

            programResultCheck = false;
            if (_ProgramFormat.ProgramResult.Check)
            {
                programResultCheck = true;

                // A missing folder returns score 0, with programResultCheck already true.
                if (!Directory.Exists(ProgramPath))
                {

                    return;
                }
                //读取结果
                StringBuilder batchString = new StringBuilder();
                batchString.Append(ProgramPath);
                batchString.Append(@"\");

                if (this._CIDE == SolutionCIDE.SCIDE_CPP2010EXPRESS
                    || this._CIDE == SolutionCIDE.SCIDE_VISUALSTUDIO)
                {
                    string projName = string.Format("proj{0}", sortNumber);
                    batchString.Append(projName + "\\");
                }
                if (HasDebugFolder)
                    batchString.Append(@"Debug\");
                // run.bat is optional. When present, it runs in its own folder, is given 3000 ms,
                // and is then killed. When absent, an output file already on disk is graded.
                if (File.Exists(batchString.ToString() + "run.bat"))
                {
                    Process pro = new Process();
                    ProcessStartInfo proinfo = new ProcessStartInfo();
                    proinfo.WorkingDirectory = batchString.ToString();
                    proinfo.FileName = batchString.ToString() + "run.bat";
                    proinfo.UseShellExecute = false;
                    proinfo.CreateNoWindow = true;
                    pro.StartInfo = proinfo;
                    pro.Start();
                    pro.WaitForExit(3000);
                    if (!pro.HasExited)
                    {
                        pro.Kill();
                    }
                    pro.Close();
                    pro.Dispose();

                    try
                    {

                        // Killing the batch ends only that process, so every process named
                        // ProgramName is killed as well. A null name becomes the empty string, and
                        // any failure here is ignored.
                        Process[] AssignedProcesses = Process.GetProcessesByName(ProgramName ?? "");

                        foreach (Process p in AssignedProcesses)
                        {
                            p.Kill();
                        }
                    }
                    catch
                    {

                    }
                }
                // ResultFileName is appended to the run folder to locate the output file.
                batchString.Append(_ProgramFormat.ResultFormat.ResultFileName);
                // If the file is not in the Debug folder but exists with "\Debug" removed from the
                // path, that file is used instead. For example, X\proj3\Debug\out.txt falls back
                // to X\proj3\out.txt. Every \Debug occurrence in the path is removed.
                if (!File.Exists(batchString.ToString()) && File.Exists(batchString.ToString().Replace(@"\Debug", "")))
                {
                    batchString = new StringBuilder(batchString.ToString().Replace(@"\Debug", ""));
                }


                if (File.Exists(batchString.ToString()))
                {
                    // The 1500 ms pause comes before every read, whether or not run.bat was found.
                    // The file is decoded as GB2312.
                    System.Threading.Thread.Sleep(1500);
                    StreamReader sr = new StreamReader(batchString.ToString(), Encoding.GetEncoding("gb2312"));
                    string lineString = "";
                    string totalString = "";
                    switch (_ProgramFormat.ResultFormat.CheckStyle)
                    {
                        // Whole-text comparison. The expected rows are joined with no separator
                        // and lose their spaces; the output loses its tabs, line breaks and
                        // spaces. For example, rows "a b" and "c" give "abc", and output lines
                        // "a\tb" and " c" also give "abc", a match. A match adds
                        // ResultFormat.ProportionCount, so the final ratio is 1 when that count is
                        // positive; otherwise 0.
                        case ResultCheckStyle.RCS_CHECK_ALL://全文对比 不允许多余空格 TAB 换行OK
                            StringBuilder Answer = new StringBuilder();
                            StringBuilder StuAnswer = new StringBuilder();

                            foreach (ResultRow rr in _ProgramFormat.ResultFormat.Row)
                            {
                                Answer.Append(rr.Content.Replace(" ", ""));
                            }
                            while ((totalString = sr.ReadLine()) != null)
                            {

                                StuAnswer.Append(totalString.Replace("\t", ""));
                                StuAnswer.Append("\r\n");

                            }
                            StuAnswer = new StringBuilder(StuAnswer.ToString().Replace("\r\n", ""));
                            StuAnswer = new StringBuilder(StuAnswer.ToString().Replace(" ", ""));
                            if (StuAnswer.ToString().Trim().Equals(Answer.ToString().Trim()))
                            {
                                sscore = sscore + _ProgramFormat.ResultFormat.ProportionCount;
                            }
                            break;
                        // Line n of the output is compared with Row[n-1] by list position. Spaces
                        // are removed on both sides and the output line is also trimmed, but the
                        // whole line must equal the row. Each match adds that row's Scale. Output
                        // lines past the last row are ignored, and missing lines simply score
                        // nothing.
                        case ResultCheckStyle.RCS_CHECK_ROW://按行对比 不允许多余空格TAB 换行OK
                            int lineNumber = 1;
                            totalString = "";
                            while ((totalString = sr.ReadLine()) != null)
                            {
                                lineString = totalString;
                                if (lineNumber <= _ProgramFormat.ResultFormat.Row.Count)
                                {
                                    ResultRow rr = _ProgramFormat.ResultFormat.Row[lineNumber - 1];

                                    string left = rr.Content.Replace(" ", "");
                                    lineString = lineString.Replace(" ", "");
                                    if (left.Equals(lineString.Trim()))
                                    {
                                        sscore = sscore + rr.Scale;
                                    }
                                }
                                lineNumber++;
                            }
                            break;
                        // Searches the whole file for each row's Content exactly as written, with
                        // spaces and case included, using culture-sensitive IndexOf. For example,
                        // rows "sum=10" with Scale 2 and "avg=5" with Scale 3, against output
                        // containing only "sum=10", give sscore 2.
                        case ResultCheckStyle.RCS_CHECK_HAS://查找有限的类容
                            lineString = sr.ReadToEnd();
                            foreach (ResultRow rr in _ProgramFormat.ResultFormat.Row)
                            {
                                if (lineString.IndexOf(rr.Content) == -1)
                                {
                                    // A row not found scores nothing; later rows are still
                                    // checked.
                                    continue;
                                }
                                //匹配一行得到分数
                                sscore = sscore + rr.Scale;

                            }
                            break;
                        // Per-line containment: line n, with spaces removed, must contain Row[n-1]
                        // with spaces removed. A row whose Content is empty or only spaces matches
                        // whenever its line exists, because IndexOf of an empty string returns 0.
                        case ResultCheckStyle.RCS_CHECKROW_HAS:
                            lineNumber = 1;
                            totalString = "";
                            while ((totalString = sr.ReadLine()) != null)
                            {
                                lineString = totalString;
                                if (lineNumber <= _ProgramFormat.ResultFormat.Row.Count)
                                {

                                    ResultRow rr = _ProgramFormat.ResultFormat.Row[lineNumber - 1];

                                    string left = rr.Content.Replace(" ", "");
                                    lineString = lineString.Replace(" ", "");
                                    if (lineString.IndexOf(left) > -1)
                                    {

                                        sscore = sscore + rr.Scale;
                                    }

                                }
                                lineNumber++;
                            }
                            break;
                    }

                    sr.Close();


                    //计算分数
                    if (_ProgramFormat.ResultFormat.ProportionCount > 0)
                    {
                        // Ratio of matched weight to ResultFormat.ProportionCount; for example,
                        // sscore 2 out of 5 gives 0.4. The value is not clamped, so row Scales
                        // summing above ProportionCount give more than 1. A missing output file
                        // leaves score at 0.
                        score = (float)sscore / (float)_ProgramFormat.ResultFormat.ProportionCount;
                    }
                    else
                    {
                        // With a ProportionCount of zero or less the score is 1, whatever matched.
                        score = 1;

                    }
                }


            }

        }

        /// <summary>
        /// 去掉代码标签
        /// </summary>
        /// <returns></returns>
        public static string ProErrorHideMark(string code)
        {
            // Removes every ERROR* marker comment and the line break right after it from plain
            // source text, so a marker on its own line leaves no blank line.
            Regex rep = new Regex(PROGRAM_ERROR_CHUNK1 );
            return rep.Replace(code,"");
            
        }

        /// <summary>
        /// 去掉RTF里面的标签
        /// </summary>
        /// <returns></returns>
        public static string ProErrorRtfHideMark(string code)
        {
            // RTF variant: removes only markers that are followed, after optional line-break
            // characters, by the \par control word, and removes that \par too.
            Regex rep = new Regex(PROGRAM_ERROR_CHUNK2);
            return rep.Replace(code, "");

        }

        /// <summary>
        /// 去掉代码标签
        /// </summary>
        /// <returns></returns>
        public static string ProFillHideMark(string code)
        {
            // Removes FILL* marker comments and their trailing line break from plain source text.
            Regex rep = new Regex(PROGRAM_FILL_CHUNK1);
            return rep.Replace(code, "");

        }

        /// <summary>
        /// 去掉RTF里面的标签
        /// </summary>
        /// <returns></returns>
        public static string ProFillRtfHideMark(string code)
        {
            // RTF variant for FILL markers: only markers followed by \par are removed, together
            // with the \par.
            Regex rep = new Regex(PROGRAM_FILL_CHUNK2);
            return rep.Replace(code, "");

        }


        /// <summary>
        /// Returns the student's part of the source: the text after the last Begin marker, cut at
        /// the first End marker that follows. stuCode stays empty when the file is missing or
        /// either marker is absent. GridCode cuts its Code output the same way.
        /// </summary>
        public void GetStudentCode(string sourceFilePath, out string stuCode)
        {
            stuCode = "";
            if (!File.Exists(sourceFilePath))
            {

                return;
            }

            string code = GetFileCode(sourceFilePath);
            // Regex.Split also puts captured groups into its result, but the last element is
            // always the text after the last match, so taking it still yields everything after the
            // last Begin marker.
            Regex rep = new Regex(PROGRAM_BEGIN_CODE, RegexOptions.IgnoreCase);
            if (rep.IsMatch(code))
            {
                string[] dd = rep.Split(code);
                code = dd[dd.Length - 1];
            }
            else
            {

                return;
            }

            rep = new Regex(PROGRAM_END_CODE, RegexOptions.IgnoreCase);
            if (rep.IsMatch(code))
            {
                // Element 0 is the text before the first End marker; anything after it, including
                // later End markers, is dropped.
                code = rep.Split(code)[0];
            }
            else
            {

                return;
            }

            // Replace makes one pass over non-overlapping pairs, so three line breaks in a row
            // become two: "a\r\n\r\n\r\nb" gives "a\r\n\r\nb".
            stuCode = code.Replace("\r\n\r\n", "\r\n");

        }

        /// <summary>
        ///从效果文档里面去查找计算 标程
        /// </summary>
        /// <param name="ProgramPath"></param>
        public void GridCode(string ProgramPath,
            out  float score, out string Code, out float bilv, out bool programCodeCheck)
        {
            // Scores the structure of the student's code. After cutting the Begin/End region, it
            // strips comments and adds the Scale of each enabled check that matches; countsnumber
            // counts the enabled checks. The sum is divided by CodeFormat.ProportionCount, and a
            // ratio at or above CodePercent/100 is raised to 1. A missing file or marker returns
            // 0, even when the code check is off.
            score = 0;
            bilv = 0;
            Code = "";
            // programCodeCheck is set before any early return, so the caller gets the flag even
            // for a missing file.
            programCodeCheck = _ProgramFormat.ProgramCode.Check;
            float countsnumber = 0;
           
            if (!File.Exists(ProgramPath))
            {
                return;
            }
            string code = GetFileCode(ProgramPath);


            Regex rep = new Regex(PROGRAM_BEGIN_CODE, RegexOptions.IgnoreCase);
            if (rep.IsMatch(code))
            {
                string[] dd = rep.Split(code);
                code = dd[dd.Length - 1];
            }
            else
            {
                return;
            }


            rep = new Regex(PROGRAM_END_CODE, RegexOptions.IgnoreCase);
            if (rep.IsMatch(code))
            {
                code = rep.Split(code)[0];
            }
            else
            {
                return;
            }
            // Code is the region as found, comments included, with blank lines thinned out.
            // Scoring below uses the comment-stripped copy in code.
            Code = code.Replace("\r\n\r\n", "\r\n");
            if (_ProgramFormat.ProgramCode.Check)
            {
                code = Regex.Replace(code, PROGRAM_SINGLE_COMMENT, "");
                code = Regex.Replace(code, PROGRAM_COMMENT_CHUNK, "");

                // Each enabled check adds 1 to countsnumber whether or not it matches. A match
                // adds its Scale to score and 1 to bilv.
                if (_ProgramFormat.CodeFormat.BranchesCode.Check)
                {
                    countsnumber = countsnumber+1;

                    // Only a switch statement counts as a branch; PROGRAM_SWITCH_CHUNK sets the
                    // spacing it accepts.
                    if (Regex.IsMatch(code, PROGRAM_SWITCH_CHUNK, RegexOptions.None))
                    {
                        //得分
                        score = score + (_ProgramFormat.CodeFormat.BranchesCode.Scale);
                        bilv=bilv+1;
                    }
                }

                if (_ProgramFormat.CodeFormat.ConditionCode.Check)
                {
                    countsnumber = countsnumber+1;
                    // Either spacing of if counts, and the Scale is added only once even when both
                    // patterns match.
                    if (Regex.IsMatch(code, PROGRAM_IF_CHUNK, RegexOptions.None)
                        || Regex.IsMatch(code, PROGRAM_IF_CHUNK_1, RegexOptions.None)
                        )
                    {
                        //得分
                        score = score + (_ProgramFormat.CodeFormat.ConditionCode.Scale);
                        bilv=bilv+1;
                    }
                }

                if (_ProgramFormat.CodeFormat.LoopCode.Check)
                {
                    countsnumber = countsnumber+1;
                    // Tokens are separated by ASCII '|', and empty tokens are dropped. The whole
                    // loop check adds only 1 to countsnumber, however many tokens there are.
                    string[] loops = _ProgramFormat.CodeFormat.LoopStyle.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                    bool HasSort = false;
                    foreach (string s in loops)
                    {
                        switch (s)
                        {
                            // CLF_LOOP_ALL tries a for loop first and looks for a while loop only
                            // if none is found. It scores the Scale at most once, then sets
                            // HasSort, which ends the token loop.
                            case "CLF_LOOP_ALL":
                                if (CheckForCode(code))
                                {
                                    //得分
                                    score = score + (_ProgramFormat.CodeFormat.LoopCode.Scale);
                                    bilv = bilv + 1;
                                    HasSort = true;
                                }
                                if (!HasSort)
                                {
                                    if (CheckWhileCode(code))
                                    {
                                        //得分
                                        score = score + (_ProgramFormat.CodeFormat.LoopCode.Scale);
                                        bilv = bilv + 1;
                                        HasSort = true;
                                    }
                                }
                                break;
                            // CLF_DO_WHILE and CLF_WHILE share CheckWhileCode, which accepts
                            // either loop form. These tokens and CLF_FOR do not set HasSort, so
                            // "CLF_FOR|CLF_WHILE" on code with both loops adds LoopCode.Scale
                            // twice.
                            case "CLF_DO_WHILE":
                            case "CLF_WHILE":
                                if (CheckWhileCode(code))
                                {
                                    //得分
                                    score = score + (_ProgramFormat.CodeFormat.LoopCode.Scale);
                                    bilv = bilv + 1;
                                }
                                break;
                            case "CLF_FOR":
                                if (CheckForCode(code))
                                {
                                    //得分
                                    score = score + (_ProgramFormat.CodeFormat.LoopCode.Scale);
                                    bilv=bilv+1;
                                }
                                break;
                            // An unrecognised token adds the Scale without testing the code and
                            // without raising bilv.
                            default:
                                score = score +(_ProgramFormat.CodeFormat.LoopCode.Scale);
                                break;

                        }
                        //因为只支持一个判断，所以一旦找到语句就退出循环!!!!!!!!!!!!!!!!!!!!!!!!!!!!
                        if (HasSort)
                        {

                            break;
                        }
                    }
                }

                // Each MainStyle entry is its own check. It adds 1 to countsnumber, and adds its
                // own Scale when any of its alternatives appears in the code.
                if (_ProgramFormat.CodeFormat.MainCode)
                {
                    foreach (CheckStyle cs in _ProgramFormat.CodeFormat.MainStyle)
                    {
                        countsnumber = countsnumber+1;
                        if (CheckMainCode(cs.Code, code))
                        {
                            score = score + cs.Scale;
                            bilv = bilv+1;
                        }
                    }
                }
                // Each RegExpStyle entry also counts once. A pattern that is not a valid regular
                // expression makes Regex throw, and the exception leaves GridCode.
                if (_ProgramFormat.CodeFormat.RegExpCode)
                {
                    foreach (CheckStyle cs in _ProgramFormat.CodeFormat.RegExpStyle)
                    {
                        countsnumber = countsnumber + 1;
                        if (CheckRegExpCode(cs.Code, code))
                        {
                            score = score + cs.Scale;
                            bilv = bilv + 1;
                        }
                    }
                }

                // A ProportionCount of 0 is replaced by the number of enabled checks and written
                // back into _ProgramFormat. Later calls, and any XML built afterwards, then keep
                // this count.
                if (_ProgramFormat.CodeFormat.ProportionCount == 0)
                {
                    _ProgramFormat.CodeFormat.ProportionCount = (int)countsnumber;
                }

                // For example, three enabled checks of Scale 1 with two matches give 2/3 ≈ 0.667.
                // bilv is overwritten with this ratio, dropping its match count, and keeps the
                // ratio even when score is raised to 1 below.
                if ( _ProgramFormat.CodeFormat.ProportionCount != 0)
                {
                    //计算比例

                    score=score/ (float)_ProgramFormat.CodeFormat.ProportionCount;
                    bilv=score;
                }
                else
                {
                    // With nothing enabled and ProportionCount still 0, both outputs become 1.
                    bilv = score = 1;
                }

                //相似度 默认是百分之40
                float bilvPercent = 0.4f;

                if (_ProgramFormat.CodeFormat.CodePercent.ToString() == null || _ProgramFormat.CodeFormat.CodePercent.ToString() == "")
                {
                    bilvPercent = 0.4f;
                }
                else
                {
                    // CodePercent is a whole percentage, so 40 gives 0.4. The 0.667 from the
                    // example above reaches that threshold and becomes 1, while a ratio of 0.3
                    // would stay 0.3.
                    bilvPercent = float.Parse(_ProgramFormat.CodeFormat.CodePercent.ToString()) / 100;
                }
                if (score >= bilvPercent)
                {
                    score = 1;
                }
            }
            else
            {
                // With the code check off, finding the region between the markers is enough to
                // score 1.
                score = 1;

            }


        }

        /// <summary>
        ///从效果文档里面去查找计算程序填空程序
        /// </summary>
        /// <param name="Answer"></param> 
        /// <param name="ProgramPath"></param>
        public void GridFill(string ProgramPath, string Answer, out float score, out string Report,bool IsApply)
        {
            // Grades fill-in blanks against the answer XML. It has a ProgramAnswer root with an
            // optional HideMark attribute, one child per blank carrying a Proportion weight, and
            // under each blank one child per accepted answer, optionally with a Model attribute.
            // score is the sum of Proportions of matched blanks divided by their total. Report
            // lists each blank with its reference answers and, when markers are used, the
            // student's text.
            score = 0;
            Report = "";
            StringBuilder sb = new StringBuilder();
            // A missing file yields score 0 and a one-entry report, and Answer is not parsed.
            if (!File.Exists(ProgramPath))
            {
                sb.Append("【本题错误】\t错误\r\n");
                sb.Append("\t\t");
                sb.Append("源文件没找到");
                Report = sb.ToString();
                return;
            }
            string code = GetFileCode(ProgramPath);
            System.Xml.XmlDocument xd = new System.Xml.XmlDocument();

            Match match = null;

            float ttscore = 0;
            int index = 1;
            // A malformed Answer makes LoadXml throw. A root other than ProgramAnswer leaves xn
            // null, so the attribute access below throws.
            xd.LoadXml(Answer);
            bool hideMark = false;
            #region 判断
            System.Xml.XmlNode xn = xd.SelectSingleNode("ProgramAnswer");
            // An absent HideMark counts as false. When present, it must parse as a bool, such as
            // true or False.
            if (xn.Attributes["HideMark"] != null)
            {
                if (bool.Parse(xn.Attributes["HideMark"].Value.ToString()))
                {
                    hideMark = true;
                }
                else
                {
                    hideMark = false;
                }
            }
            #endregion

            // Hidden-mark mode: no markers are looked for. Each accepted answer is searched
            // anywhere in the whole source, comments included, with spaces removed from both.
            if (hideMark)
            {

                #region 去掉注释查找
                foreach (System.Xml.XmlNode node in xd.SelectSingleNode("ProgramAnswer").ChildNodes)
                {
                    // Every blank's Proportion joins ttscore whether it matches or not, and
                    // ttscore becomes the denominator at the end.
                    ttscore = ttscore + float.Parse(node.Attributes["Proportion"].Value);
                    StringBuilder sbReport = new StringBuilder();
                    sbReport.Append("【空 " + index.ToString() + "】\t错误\r\n");

                    sbReport.Append("【参考答案】\r\n");
                    foreach (System.Xml.XmlNode node1 in node.ChildNodes)
                    {
                        string codess = node1.InnerText;
                        // The report shows ※ as ■; the copy stripped of spaces below is used for
                        // matching.
                        sbReport.Append(codess.Replace("※", "■") + "\r\n");
                        codess = codess.Replace(" ", "");
                        // code loses its spaces for good here, and later blanks search that
                        // stripped text too.
                        code = code.Replace(" ", "");

                        // Four or more ※, in an even number, mark pieces whose order may vary.
                        // Otherwise the answer, any ※ included, is matched as literal text.
                        int xxxxx = SubstringCount(codess, "※");
                        if (xxxxx % 2 == 0 && xxxxx >= 4)
                        {
                            List<string> zc = new List<string>();

                            // Worked example: "a=※x※+※y※;" splits into a=, x, +, y and ;. The even
                            // positions form the template "a={0}+{1};" and the odd positions x and
                            // y are the movable pieces. The two orders give "a=x+y;" and "a=y+x;",
                            // and either one scores.
                            string[] list = codess.Split(new Char[]{'※'});
                            int howmanyxx = 0; //这里是获得玄的地数量
                            string mutchtr = ""; //随机变化玄值
                            for (int j = 0; j < list.Length; j = j + 2)
                            {

                                if (j == list.Length - 1)
                                {
                                    mutchtr = mutchtr + list[j];
                                }
                                else
                                {
                                    mutchtr = mutchtr + list[j] + "{" + howmanyxx.ToString() + "}";
                                }

                                howmanyxx++;
                            }
                            List<string> listChar = new List<string>();
                            for (int j = 1; j < list.Length; j = j + 2)
                            {
                                listChar.Add(list[j]);
                            }

                            // randomList holds 0 to k-1. GetPermutation fills randomListslist with
                            // all k! orders: 2 for two pieces, 6 for three.
                            int[] randomList = new int[listChar.Count];
                            for (int i_k = 0; i_k < listChar.Count; i_k++)
                            {
                                randomList[i_k] = i_k;
                            }

                            List<int[]> randomListslist = new List<int[]>();
                            //开始变化
                            GetPermutation(ref randomListslist, randomList, 0, randomList.Length - 1);
                            string tempmutchtr = mutchtr;
                            foreach (int[] _key in randomListslist)
                            {
                                howmanyxx = 0;
                                tempmutchtr = mutchtr;
                                foreach (int _qj_key in _key)
                                {
                                    // Placeholder {n} receives the piece that sits at position n
                                    // of this order.
                                    tempmutchtr = tempmutchtr.Replace("{" + howmanyxx.ToString() + "}", listChar[_qj_key]);
                                    howmanyxx++;
                                }
                                zc.Add(tempmutchtr);
                            }

                            bool isOk = false;
                            foreach (string _zqq in zc)
                            {
                                if (code.Replace(" ", "").Contains(_zqq))
                                {
                                    score = score + float.Parse(node.Attributes["Proportion"].Value);
                                    sbReport = sbReport.Replace("\t错误", "\t正确");
                                    isOk = true;
                                    break;

                                }
                            }
                            // Once one accepted answer matches, the rest are skipped, so a blank
                            // scores its Proportion at most once.
                            if (isOk)
                            {
                                break;
                            }


                        }

                        else
                        {

                            if (code.Replace(" ", "").Contains(codess))
                            {
                                score = score + float.Parse(node.Attributes["Proportion"].Value);
                                sbReport = sbReport.Replace("\t错误", "\t正确");
                                // Same early exit for a plain-text answer.
                                break;
                            }

                        }
                    }
                    sbReport.Append("\r\n");
                    sbReport.Append(new String('=', 60));
                    sbReport.Append("\r\n");
                    sb.Append(sbReport);
                    index++;
                }
                #endregion
            }
            else
            {
                #region 单个提交的程序填空
                // Without IsApply, the first FILL marker is found once here. The NextMatch call at
                // the end of each blank moves to the next marker, so blank n reads the answer
                // after the nth marker. With IsApply, each question looks for its own numbered
                // marker instead.
                if (!IsApply)
                {
                    match = Regex.Match(code, PROGRAM_FILL_CHUNK, RegexOptions.IgnoreCase);
                    
                }

                #endregion
                #region 编程应用的时候

                foreach (System.Xml.XmlNode node in xd.SelectSingleNode("ProgramAnswer").ChildNodes)
                {
                    // As in the hidden-mark branch, every Proportion joins the denominator.
                    ttscore = ttscore + float.Parse(node.Attributes["Proportion"].Value);
                    StringBuilder sbReport = new StringBuilder();
                    string studentAnswer = "";

                    if (!IsApply)
                    {
                        sbReport.Append("【空 " + index.ToString() + " 】\t错误\r\n");
                    }
                    else
                    {
                        sbReport.Append("【第 " + index.ToString() + " 问】\t错误\r\n");
                         // Finds this question's own numbered marker. The index moves on for every
                         // question, whether or not its marker is found.
                         string ass = string.Format(PROGRAM_APPLY_CHUNK, index.ToString());
                         match = Regex.Match(code, ass, RegexOptions.IgnoreCase);
                    }
                    sbReport.Append("【学生答案】\r\n");
                    if (match.Success)
                    {
                        if (match.Index + match.Length + 1 < code.Length)
                        {
                            studentAnswer = code.Substring(match.Index + match.Length + 1).Trim();
                        }
                        else
                        {
                            studentAnswer = code.Substring(match.Index + match.Length).Trim();
                        }
                        if (studentAnswer == null)
                        {
                            studentAnswer = "";
                        }
                        if (studentAnswer.IndexOf('\r') > -1)
                        {
                            studentAnswer = studentAnswer.Substring(0, studentAnswer.IndexOf('\r'));
                        }


                        // The report shows the answer as typed; matching then uses it without
                        // spaces and tabs.
                        sbReport.Append(studentAnswer + "\r\n\r\n");
                        studentAnswer = studentAnswer.Replace(" ", "");
                        studentAnswer = studentAnswer.Replace("\t", "");
                    }
                    // index advances before the reference answers are listed, and so before the
                    // next question's numbered marker is built.
                    index++;
                    sbReport.Append("【参考答案】\r\n");
                    foreach (System.Xml.XmlNode node1 in node.ChildNodes)
                    {
                        string codess = node1.InnerText;
                        bool isOk = false;
                        // In this mode the report shows ※ as '-'.
                        sbReport.Append(codess.Replace("※","-") + "\r\n");
                        codess = codess.Replace(" ", "");
                        codess = codess.Replace("\t", "");

                        int xxxxx = SubstringCount(codess, "※" );
                        if (xxxxx % 2 == 0 && xxxxx >= 4)
                        {
                            List<string> zc = new List<string>();

                            string[] list = codess.Split(new Char[] {'※' });
                            int howmanyxx = 0; //这里是获得玄的地数量
                            string mutchtr = ""; //随机变化玄值
                            for (int j = 0; j < list.Length; j = j + 2)
                            {

                                if (j == list.Length - 1)
                                {
                                    mutchtr = mutchtr + list[j];
                                }
                                else
                                {
                                    mutchtr = mutchtr + list[j] + "{" + howmanyxx.ToString() + "}";
                                }

                                howmanyxx++;
                            }
                            List<string> listChar = new List<string>();
                            for (int j = 1; j < list.Length; j = j + 2)
                            {
                                listChar.Add(list[j]);
                            }

                            int[] randomList = new int[listChar.Count];
                            for (int i_k = 0; i_k < listChar.Count; i_k++)
                            {
                                randomList[i_k] = i_k;
                            }

                            List<int[]> randomListslist = new List<int[]>();
                            //开始变化
                            GetPermutation(ref randomListslist, randomList, 0, randomList.Length - 1);
                            string tempmutchtr = mutchtr;
                            foreach (int[] _key in randomListslist)
                            {
                                howmanyxx = 0;
                                tempmutchtr = mutchtr;
                                foreach (int _qj_key in _key)
                                {
                                    tempmutchtr = tempmutchtr.Replace("{" + howmanyxx.ToString() + "}", listChar[_qj_key]);
                                    howmanyxx++;
                                }
                                zc.Add(tempmutchtr);
                            }

                            foreach (string _zqq in zc)
                            {
                                // The Model attribute chooses the test: "包含" means the student's
                                // answer contains the candidate, and "绝对" means it equals it. Any
                                // other value leaves isOk false. An answer element with no
                                // attributes uses containment.
                                if (node1.Attributes.Count > 0)
                                {
                                    switch (node1.Attributes["Model"].Value)
                                    {
                                        case "包含":
                                            isOk = studentAnswer.Contains(_zqq);
                                            break;
                                        case "绝对":
                                            isOk = studentAnswer == _zqq;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    isOk = studentAnswer.Contains(_zqq);
                                }
                                if (isOk)
                                {
                                    score = score + float.Parse(node.Attributes["Proportion"].Value);
                                    sbReport = sbReport.Replace("\t错误", "\t正确");
                                    break;

                                }
                            }
                            if (isOk)
                            {
                                break;
                            }

                        }

                        else
                        {

                            if (node1.Attributes.Count > 0)
                            {
                                switch (node1.Attributes["Model"].Value)
                                {
                                    case "包含":
                                        isOk = studentAnswer.Contains(codess);
                                        break;
                                    case "绝对":
                                        isOk = studentAnswer == codess;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                // An empty student answer, as when the marker is missing, fails
                                // containment for any non-empty candidate, while an empty
                                // candidate matches any answer.
                                isOk = studentAnswer.Contains(codess);
                            }
                            if (isOk)
                            {
                                score = score + float.Parse(node.Attributes["Proportion"].Value);
                                sbReport = sbReport.Replace("\t错误", "\t正确");
                                break;
                            }
                        }
                    }
                    sbReport.Append("\r\n\r\n");
                    sbReport.Append(new String('=', 60));

                    sbReport.Append("\r\n\r\n");
                    sb.Append(sbReport);

                    // Moves to the next FILL marker for the next blank. In IsApply mode the match
                    // is rebuilt at the top of the loop anyway.
                    match = match.NextMatch();
                }
                #endregion
            }

            Report = sb.ToString();


            // For example, blanks weighted 2 and 3 with only the second matched give 3 / 5 = 0.6.
            // With no blanks, ttscore stays 0 and so does score.
            if (ttscore > 0)
            {
                score = score / ttscore;
            }

        }

        /// <summary>
        ///从效果文档里面去查找计算改错
        /// </summary>
        /// <param name="Answer"></param> 
        /// <param name="ProgramPath"></param>
        public void GridError(string ProgramPath, string Answer,out float score, out string Report)
        {
            // Grades error-correction items with the same answer XML as GridFill. Either each
            // accepted answer is searched in the whole source, or the text after the nth ERROR
            // marker is compared with the nth item's accepted answers. score is the matched
            // Proportion over the total.
            Report = "";
            score = 0;
            StringBuilder sb = new StringBuilder();
            if (!File.Exists(ProgramPath))
            {
                sb.Append("【本题错误】\t错误\r\n");
                sb.Append("\t\t");
                sb.Append("源文件没找到");
                Report = sb.ToString();
                return;
            }
            string code = GetFileCode(ProgramPath);
            System.Xml.XmlDocument xd = new System.Xml.XmlDocument();

            xd.LoadXml(Answer);
            bool hideMark = false;
            #region 判断
            System.Xml.XmlNode xn = xd.SelectSingleNode("ProgramAnswer");
            if (xn.Attributes["HideMark"] != null)
            {
                if (bool.Parse(xn.Attributes["HideMark"].Value.ToString()))
                {
                    hideMark = true;
                }
                else
                {
                    hideMark = false;
                }
            }
            #endregion
            float ttscore = 0;
            int index = 1;
            // Identical to GridFill's hidden-mark branch apart from the report labels.
            if (hideMark)
            {
                #region 去除注释改错

                foreach (System.Xml.XmlNode node in xd.SelectSingleNode("ProgramAnswer").ChildNodes)
                {
                    ttscore = ttscore + float.Parse(node.Attributes["Proportion"].Value);
                    StringBuilder sbReport = new StringBuilder();
                    sbReport.Append("【改错" + index.ToString() + "】\t错误\r\n");

                    sbReport.Append("【参考答案】\r\n");
                    foreach (System.Xml.XmlNode node1 in node.ChildNodes)
                    {
                        string codess = node1.InnerText;
                        sbReport.Append(codess.Replace("※", "■") + "\r\n");
                        codess = codess.Replace(" ", "");
                        code = code.Replace(" ", "");

                        int xxxxx = SubstringCount(codess, "※");
                        if (xxxxx % 2 == 0 && xxxxx >= 4)
                        {
                            List<string> zc = new List<string>();

                            string[] list = codess.Split(new Char[] { '※' });
                            int howmanyxx = 0; //这里是获得玄的地数量
                            string mutchtr = ""; //随机变化玄值
                            for (int j = 0; j < list.Length; j = j + 2)
                            {

                                if (j == list.Length - 1)
                                {
                                    mutchtr = mutchtr + list[j];
                                }
                                else
                                {
                                    mutchtr = mutchtr + list[j] + "{" + howmanyxx.ToString() + "}";
                                }

                                howmanyxx++;
                            }
                            List<string> listChar = new List<string>();
                            for (int j = 1; j < list.Length; j = j + 2)
                            {
                                listChar.Add(list[j]);
                            }

                            int[] randomList = new int[listChar.Count];
                            for (int i_k = 0; i_k < listChar.Count; i_k++)
                            {
                                randomList[i_k] = i_k;
                            }

                            List<int[]> randomListslist = new List<int[]>();
                            //开始变化
                            GetPermutation(ref randomListslist, randomList, 0, randomList.Length - 1);
                            string tempmutchtr = mutchtr;
                            foreach (int[] _key in randomListslist)
                            {
                                howmanyxx = 0;
                                tempmutchtr = mutchtr;
                                foreach (int _qj_key in _key)
                                {
                                    tempmutchtr = tempmutchtr.Replace("{" + howmanyxx.ToString() + "}", listChar[_qj_key]);
                                    howmanyxx++;
                                }
                                zc.Add(tempmutchtr);
                            }

                            bool isOk = false;
                            foreach (string _zqq in zc)
                            {
                                if (code.Replace(" ", "").Contains(_zqq))
                                {
                                    score = score + float.Parse(node.Attributes["Proportion"].Value);
                                    sbReport = sbReport.Replace("\t错误", "\t正确");
                                    isOk = true;
                                    break;

                                }
                            }
                            if (isOk)
                            {
                                break;
                            }


                        }

                        else
                        {

                            if (code.Replace(" ", "").Contains(codess))
                            {
                                score = score + float.Parse(node.Attributes["Proportion"].Value);
                                sbReport = sbReport.Replace("\t错误", "\t正确");
                                break;
                            }

                        }
                    }
                    sbReport.Append("\r\n");
                    sbReport.Append(new String('=', 60));
                    sbReport.Append("\r\n");
                    sb.Append(sbReport);
                    index++;
                }
                #endregion
            }
            else
            {
                #region 添加注释改错
                Match match = Regex.Match(code, PROGRAM_ERROR_CHUNK, RegexOptions.IgnoreCase);
                foreach (System.Xml.XmlNode node in xd.SelectSingleNode("ProgramAnswer").ChildNodes)
                {

                    ttscore = ttscore + float.Parse(node.Attributes["Proportion"].Value);
                    StringBuilder sbReport = new StringBuilder();
                    sbReport.Append("【改错" + index.ToString() + "】\t错误\r\n");
                    // An item whose marker is missing still adds its Proportion to ttscore, but
                    // writes nothing to the report and does not advance index, so later items'
                    // labels shift down.
                    if (match.Success)
                    {
                        string studentAnswer = "";
                        if (match.Index + match.Length + 1 < code.Length)
                        {
                            studentAnswer = code.Substring(match.Index + match.Length + 1).Trim();
                        }
                        else
                        {
                            studentAnswer = code.Substring(match.Index + match.Length).Trim();
                        }

                        if (studentAnswer == null)
                        {
                            studentAnswer = "";
                        }
                        if (studentAnswer.IndexOf('\r') > -1)
                        {
                            studentAnswer = studentAnswer.Substring(0, studentAnswer.IndexOf('\r'));
                        }
                        sbReport.Append("【学生答案】\r\n" + studentAnswer + "\r\n\r\n");
                        // Both the answer and the candidates lose spaces only; unlike GridFill,
                        // tabs stay for matching.
                        studentAnswer = studentAnswer.Replace(" ", "");
                        sbReport.Append("【参考答案】\r\n");
                        foreach (System.Xml.XmlNode node1 in node.ChildNodes)
                        {
                            string codess = node1.InnerText;
                            bool isOk = false;
                            sbReport.Append(codess.Replace("※","■") + "\r\n");
                            codess = codess.Replace(" ", "");

                            int xx = 0;
                            xx = SubstringCount(codess, "※");
                            if (xx % 2 == 0 && xx >= 4)
                            {
                                List<string> zc = new List<string>();

                                string[] list = codess.Split(new Char[] { '※' });
                                int howmanyxx = 0; //这里是获得玄的地数量
                                string mutchtr = ""; //随机变化玄值
                                for (int j = 0; j < list.Length; j = j + 2)
                                {

                                    if (j == list.Length - 1)
                                    {
                                        mutchtr = mutchtr + list[j];
                                    }
                                    else
                                    {
                                        mutchtr = mutchtr + list[j] + "{" + howmanyxx.ToString() + "}";
                                    }

                                    howmanyxx++;
                                }
                                List<string> listChar = new List<string>();
                                for (int j = 1; j < list.Length; j = j + 2)
                                {
                                    listChar.Add(list[j]);
                                }

                                int[] randomList = new int[listChar.Count];
                                for (int i_k = 0; i_k < listChar.Count; i_k++)
                                {
                                    randomList[i_k] = i_k;
                                }

                                List<int[]> randomListslist = new List<int[]>();
                                //开始变化
                                GetPermutation(ref randomListslist, randomList, 0, randomList.Length - 1);
                                string tempmutchtr = mutchtr;
                                foreach (int[] _key in randomListslist)
                                {
                                    howmanyxx = 0;
                                    tempmutchtr = mutchtr;
                                    foreach (int _qj_key in _key)
                                    {
                                        tempmutchtr = tempmutchtr.Replace("{" + howmanyxx.ToString() + "}", listChar[_qj_key]);
                                        howmanyxx++;
                                    }
                                    zc.Add(tempmutchtr);
                                }

                                foreach (string _zqq in zc)
                                {
                                     if (node1.Attributes.Count > 0)
                                    {
                                        switch (node1.Attributes["Model"].Value)
                                        {
                                            case "包含":

                                                 isOk = studentAnswer.Contains(_zqq);
                                                break;
                                            case "绝对":
                                                isOk = studentAnswer == _zqq ;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        isOk = studentAnswer.Contains(_zqq);
                                    }
                                     if (isOk)               
                                    {
                                        score = score + float.Parse(node.Attributes["Proportion"].Value);
                                        sbReport = sbReport.Replace("\t错误", "\t正确");
                                        break;

                                    }
                                }
                                if (isOk)
                                {
                                    break;
                                }

                            }

                            else
                            {
                                if (node1.Attributes.Count > 0)
                                {
                                    switch (node1.Attributes["Model"].Value)
                                    {
                                        case "包含":

                                            isOk = studentAnswer.Contains(codess);
                                            break;
                                        case "绝对":
                                            isOk = studentAnswer == codess;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    isOk = studentAnswer.Contains(codess);
                                }
                                if (isOk)
                                {
                                    score = score + float.Parse(node.Attributes["Proportion"].Value);
                                    sbReport = sbReport.Replace("\t错误", "\t正确");
                                    break;
                                }
                            }
                        }
                        sbReport.Append("\r\n\r\n");
                        sbReport.Append(new String('=', 30));
                        sbReport.Append("\r\n\r\n");
                        sb.Append(sbReport);
                        index++;
                    }
                    match = match.NextMatch();
                }
                #endregion
            }
            Report = sb.ToString();
            // Items whose marker was missing are part of ttscore, so they count as wrong.
            if (ttscore > 0)
                score = score / ttscore;
        }
        #region 公共的

        #region 增加全排列方法
        /// <summary>
        /// 全排列算法
        /// </summary>
        /// <param name="list">用于存储结果的列表</param>
        /// <param name="t">进行全排列的数组</param>
        /// <param name="startIndex">开始交换值的下标</param>
        /// <param name="endIndex">最后值的下标</param>
        private void GetPermutation(ref List<int[]> list, int[] t, int startIndex, int endIndex)
        {
            // Recursive swap permutation. Positions before startIndex are fixed; each candidate is
            // swapped into startIndex, the rest is permuted, and the swap is undone, so t ends as
            // it began. For [0,1,2] the order is 012, 021, 102, 120, 210, 201. Each leaf adds a
            // copy, so later swaps do not change stored entries.
            if (startIndex == endIndex)
            {
                // Because list is passed by ref, a null list from the caller is created here.
                if (list == null)
                {
                    list = new List<int[]>();
                }
                int[] arr = new int[t.Length];
                t.CopyTo(arr, 0);
                list.Add(arr);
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
        /// Exchanges two int slots by reference; GetPermutation passes array elements.
        /// </summary>
        public void Swap(ref int a, ref int b)
        {
            int temp = a;
            a = b;
            b = temp;
        }



        /// <summary>
        /// Counts non-overlapping occurrences from the length lost when all are removed: "a※b※c"
        /// loses 2 characters, and dividing by a length of 1 gives 2. Overlaps are not counted
        /// twice, so "aaa" with "aa" gives 1.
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
        /// Removes every PROGRAM_ERROR_CHUNK match from code in place. The matches come from the
        /// original string, and each Replace removes all copies of that marker text at once.
        /// </summary>
        public void ClearErrorTag(ref string code)
        {
            Match match = Regex.Match(code, PROGRAM_ERROR_CHUNK, RegexOptions.IgnoreCase);
            while (match.Success)
            {
                code = code.Replace(match.Value, "");
                match = match.NextMatch();
            }
        }

        #endregion
        /// <summary>
        /// Decides, from files the IDE leaves behind, whether the last build succeeded. Names come
        /// from ProgramPath with everything from its last '.' replaced by a new extension; for
        /// example, C:\w\a.c gives C:\w\a.exe. Any IDE value not handled below returns false.
        /// </summary>
        private bool GetBuilderIDE(string ProgramPath, string sortNumber)
        {

            string sFilePath = "";
            switch (this._CIDE)
            {
                case SolutionCIDE.SCIDE_DEVCPLUS://cco
                    // ProgramPath must contain a '.', or Remove throws. SCIDE_DEVCPLUS counts as built when
                    // an .exe sits next to the source, SCIDE_CODEBLOCKS when an .o does.
                    sFilePath = ProgramPath.Remove(ProgramPath.LastIndexOf(".")) + ".exe";
                    return File.Exists(sFilePath);
                 
                case SolutionCIDE.SCIDE_CODEBLOCKS://cpp
                    sFilePath = ProgramPath.Remove(ProgramPath.LastIndexOf(".")) + ".o";
                    return File.Exists(sFilePath);
                // SCIDE_CFREE and SCIDE_VC6 read the .plg log as text and accept it when the text
                // "0 error(s)" occurs in it.
                case SolutionCIDE.SCIDE_CFREE://c,cpp
                    sFilePath = ProgramPath.Remove(ProgramPath.LastIndexOf(".")) + ".plg";
                    if (File.Exists(sFilePath))
                    {
                        // Success is read from the .plg build log. No log means failure for
                        // SCIDE_CFREE.
                        return File.ReadAllText(sFilePath, Encoding.Default).IndexOf("0 error(s)") != -1;
                    }
                    break;
                case SolutionCIDE.SCIDE_VC6://c,cpp
                    sFilePath = ProgramPath.Remove(ProgramPath.LastIndexOf(".")) + ".plg";
                    if (File.Exists(sFilePath))
                    {

                        return File.ReadAllText(sFilePath, Encoding.Default).IndexOf("0 error(s)") != -1;
                    }
                    else
                    {
                        // Without a .plg, SCIDE_VC6 falls back to the presence of the .exe.
                        sFilePath = ProgramPath.Remove(ProgramPath.LastIndexOf(".")) + ".exe";
                        return File.Exists(sFilePath);
                    }

                // For Visual Studio style builds, success means that Debug\projN.unsuccessfulbuild
                // is absent from the source's folder, N being sortNumber. A folder with no build
                // output at all therefore also counts as success.
                case SolutionCIDE.SCIDE_CPP2010EXPRESS:
                    {
                        string vcname = string.Format("proj{0}", sortNumber);
                        return !File.Exists(Path.GetDirectoryName(ProgramPath) + @"\Debug" + @"\" + vcname + ".unsuccessfulbuild");
                    }
                        
                case SolutionCIDE.SCIDE_VISUALSTUDIO:
                    {
                        string vcname = string.Format("proj{0}", sortNumber);
                        return !File.Exists(Path.GetDirectoryName(ProgramPath) + @"\Debug" + @"\" + vcname + ".unsuccessfulbuild");
                    }
                        
            }
            return false;
        }

        /// <summary>
        /// Reads the whole file with Encoding.Default. A missing file gives a single space rather
        /// than null, so Regex calls on the result never receive null.
        /// </summary>
        private string GetFileCode(string ProgramPath)
        {
            if (File.Exists(ProgramPath))
            {
                return File.ReadAllText(ProgramPath, Encoding.Default);
            }
            else
            {
                return " ";
            }
        }

        /// <summary>
        /// 查找RegExp中的代码是否符合  RegExp.IsMatch
        /// </summary>
        /// <param name="RegExp"></param>
        /// <param name="codeContent"></param>
        /// <returns></returns>
        private bool CheckRegExpCode(string RegExp, string codeContent)
        {
            // The pattern is trimmed first, so spaces at either end of a recode entry are not part
            // of it. No options are set, so matching is case-sensitive and . does not cross line
            // breaks.
            RegExp = RegExp.Trim();
            if (Regex.IsMatch(codeContent, RegExp, RegexOptions.None))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 查找代码是否符合
        /// </summary>
        /// <param name="code"></param>
        /// <param name="codeContent"></param>
        /// <returns></returns>
        private bool CheckMainCode(string code, string codeContent)
        {
            // Alternatives are separated by the full-width '｜', not ASCII '|'. Spaces are removed
            // from both sides, so "int  a" in the scheme matches "int a" and "inta" alike. Returns
            // true on the first alternative found; an entry of only separators or spaces yields
            // false.
            code = code.Replace(" ", "");
            string[] tempCode = code.Split(new char[] { '｜' }, StringSplitOptions.RemoveEmptyEntries);
            codeContent = codeContent.Replace(" ", "");
            foreach (string s in tempCode)
            {
                if (codeContent.IndexOf(s) > -1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 是否有WHILE代码
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool CheckWhileCode(string code)
        {
            // True when either the do...while pattern or the plain while pattern matches. The
            // plain one alone already accepts any "while" followed by ')' on the same line,
            // including the tail of a do...while.
            bool while_flag = false;
            bool do_while_flag = false;

            do_while_flag = Regex.IsMatch(code, PROGRAM_DOWHILE_CHUNK, RegexOptions.None);
            while_flag = Regex.IsMatch(code, PROGRAM_WHILE_CHUNK, RegexOptions.None);

            return do_while_flag || while_flag;
        }

        /// <summary>
        /// 是否包含循环代码
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool CheckForCode(string code)
        {
           
           // Uses PROGRAM_FOR_CHUNK, so "for(i=0;i<n;i++)" and any other "for" with a later ')'
           // match.
           return Regex.IsMatch(code, PROGRAM_FOR_CHUNK, RegexOptions.None);

        }

        #endregion

        #endregion

    }

}
