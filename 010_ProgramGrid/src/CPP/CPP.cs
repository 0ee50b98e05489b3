/*
 * Grades a C/C++ exam submission in separate steps that share one settings object, _ProgramFormat:
 * compiling, running against expected output, checking code structure, and scoring fill-in and
 * correction answers. The settings travel as a compressed XML string. BuilderProgramFormatXML
 * writes it, and BuilderProgramFormat reads it back into an existing _ProgramFormat, so that
 * object must be assigned first. GridCompiler builds the program through a generated Compiler.bat,
 * or for Visual Studio projects only checks for a failed-build marker; GridResult then runs the
 * executable through Run.bat and compares the file it writes. GridCode, GridFill and GridError
 * read the source text and return scores as fractions of summed weights, and the IDE set through
 * CIDE decides the compiler and where output files are looked for.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Diagnostics;
using Solution;
using System.Threading;
using System.Text.RegularExpressions;
using Encryption.Compress;

namespace ProgramGrid.CPP
{
    /// <summary>
    /// CPP这个类是在处理C/C++标准程序的编译、运行、更区分支比例，循环次数，if次数，还有表达式是否匹配等等
    /// </summary>
    public class CPP
    {
        #region 字段
        /// <summary>
        /// Grading settings used by every Grid method and by both XML codecs. The object is never
        /// created here, so it must be assigned through ProgramFormat before any call; GridCode may
        /// also write CodeFormat.ProportionCount back into it.
        /// </summary>
        private CPPCheckFormat _ProgramFormat;
        /// <summary>
        /// Chosen IDE. It selects the compiler entry in AnsEnv.xml and, for the two Visual Studio
        /// values, the proj{sortNumber} folder layout. It can only be set from outside, so it keeps
        /// its enum default until CIDE is assigned.
        /// </summary>
        private SolutionCIDE _CIDE;
        //程序开始
        private const string PROGRAM_BEGIN_CODE = @"/\*.*Begin.*/";
        //程序结束
        private const string PROGRAM_END_CODE = @"/\*.*End.*/";
        //程序注释（单行）
        private const string PROGRAM_SINGLE_COMMENT = @"//.*";
        //程序注释（从/*开始到结尾的任意字符）
        private const string PROGRAM_COMMENT_CHUNK = @"/\*(.)*";
        //程序的FOR代码块
        private const string PROGRAM_FOR_CHUNK = @"for[\s\S]*.*=*.*;*.*<*.*;*.*\)";
        //程序的DO...WHILE代码块
        private const string PROGRAM_DOWHILE_CHUNK = @"do((\s\S)+)while\(*.*\)";
        //程序的WHILE代码块
        private const string PROGRAM_WHILE_CHUNK = @"while\(*.*\)";
        //程序的IF代码块
        private const string PROGRAM_IF_CHUNK = @"if(\s\(.*\))";

        //程序的IF代码块
        private const string PROGRAM_IF_CHUNK_1 = @"if(\(.*\))";

        //程序的SWITCH代码块
        private const string PROGRAM_SWITCH_CHUNK = @"switch(\s?\(.*\))";
        //程序填空标识
        private const string PROGRAM_FILL_CHUNK = @"/\*.*FILL\*.*/";
        //改错标识
        private const string PROGRAM_ERROR_CHUNK = @"/\*.*ERROR\*.*/";
        private const string PROGRAM_APPLY_CHUNK = @"/\*.*{0}\*.*/";

        /// <summary>
        /// Placeholder inside ResultFunction that GridCode replaces with the extracted student code
        /// before writing the grading file.
        /// </summary>
        private const string InjectTag = "%INJECTLOCATION%";
        /// <summary>
        /// Base name of the grading file that GridCode writes beside the source; the source's own
        /// extension is appended.
        /// </summary>
        private const string gradeTempFileName = "tempFile";
        #endregion

        #region 属性

        /// <summary>
        /// 判断类型
        /// </summary>
        public CPPCheckFormat ProgramFormat
        {
            set { _ProgramFormat = value; }
            get { return _ProgramFormat; }
        }
        /// <summary>
        /// IDE类型
        /// </summary>
        public SolutionCIDE CIDE
        {
            set { _CIDE = value; }
        }
        #endregion

        #region 方法

        #region 编解码
        /// <summary>
        /// 编码Xml
        /// </summary>
        /// <param name="xml">数据对象</param>
        public void BuilderProgramFormatXML(out string xml)
        {
            // Serializes _ProgramFormat into one Grid element whose children ProgramCompiler,
            // ProgramResult, ProgramCode and ResultFunction mirror the paths BuilderProgramFormat
            // reads, so the two methods must change together or stored settings stop loading.
            // Booleans and enums are written with ToString so that bool.Parse and Enum.Parse
            // accept them on the way back.
            try
            {
                xml = "";
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml("<Grid></Grid>");

                XmlNode tempNode;
                // The root attribute carries the overall weight; it is appended empty and then
                // filled through the attribute indexer.
                xmlDoc.SelectSingleNode("Grid").Attributes.Append(xmlDoc.CreateAttribute("ProportionCount"));
                xmlDoc.SelectSingleNode("Grid").Attributes["ProportionCount"].Value =
                    _ProgramFormat.ProportionCount.ToString();

                #region 创建编译Xml数据
                tempNode = xmlDoc.CreateNode(XmlNodeType.Element, "ProgramCompiler", "");
                XmlAttribute tempAttr = xmlDoc.CreateAttribute("Check");
                tempAttr.Value = _ProgramFormat.ProgramCompiler.Check.ToString();
                tempNode.Attributes.Append(tempAttr);

                tempAttr = xmlDoc.CreateAttribute("Scale");
                tempAttr.Value = _ProgramFormat.ProgramCompiler.Scale.ToString();
                tempNode.Attributes.Append(tempAttr);
                xmlDoc.SelectSingleNode("Grid").AppendChild(tempNode);
                #endregion

                #region 创建运行Xml数据
                tempNode = xmlDoc.CreateNode(XmlNodeType.Element, "ProgramResult", "");
                tempAttr = xmlDoc.CreateAttribute("Check");
                tempAttr.Value = _ProgramFormat.ProgramResult.Check.ToString();
                tempNode.Attributes.Append(tempAttr);

                tempAttr = xmlDoc.CreateAttribute("Scale");
                tempAttr.Value = _ProgramFormat.ProgramResult.Scale.ToString();
                tempNode.Attributes.Append(tempAttr);

                tempAttr = xmlDoc.CreateAttribute("CheckStyle");
                tempAttr.Value = _ProgramFormat.ResultFormat.CheckStyle.ToString();
                tempNode.Attributes.Append(tempAttr);

                tempAttr = xmlDoc.CreateAttribute("ProportionCount");
                tempAttr.Value = _ProgramFormat.ResultFormat.ProportionCount.ToString();
                tempNode.Attributes.Append(tempAttr);

                tempAttr = xmlDoc.CreateAttribute("ResultFileName");
                tempAttr.Value = _ProgramFormat.ResultFormat.ResultFileName.ToString();
                tempNode.Attributes.Append(tempAttr);

                // Rows are written in list order, and GridResult pairs output lines with rows by
                // that order rather than by the RowNumber attribute.
                foreach (ResultRow rr in this._ProgramFormat.ResultFormat.Row)
                {
                    XmlNode ResultTempNode = xmlDoc.CreateNode(XmlNodeType.Element, "Line", "");
                    ResultTempNode.InnerText = rr.Content;
                    System.Xml.XmlAttribute attr = xmlDoc.CreateAttribute("NumberPrecision");
                    attr.Value = rr.NumberPrecision.ToString();
                    ResultTempNode.Attributes.Append(attr);

                    attr = xmlDoc.CreateAttribute("RowNumber");
                    attr.Value = rr.RowNumber.ToString();
                    ResultTempNode.Attributes.Append(attr);

                    attr = xmlDoc.CreateAttribute("Scale");
                    attr.Value = rr.Scale.ToString();
                    ResultTempNode.Attributes.Append(attr);

                    tempNode.AppendChild(ResultTempNode);
                }

                xmlDoc.SelectSingleNode("Grid").AppendChild(tempNode);
                #endregion

                #region 创建程序格式Xml数据
                // Structure-checking settings. CodePercent is the pass threshold, in percent, that
                // GridCode uses to raise a partial code score to 1.
                tempNode = xmlDoc.CreateNode(XmlNodeType.Element, "ProgramCode", "");
                tempAttr = xmlDoc.CreateAttribute("Check");
                tempAttr.Value = _ProgramFormat.ProgramCode.Check.ToString();
                tempNode.Attributes.Append(tempAttr);

                tempAttr = xmlDoc.CreateAttribute("Scale");
                tempAttr.Value = _ProgramFormat.ProgramCode.Scale.ToString();
                tempNode.Attributes.Append(tempAttr);

                tempAttr = xmlDoc.CreateAttribute("ProportionCount");
                tempAttr.Value = _ProgramFormat.CodeFormat.ProportionCount.ToString();
                tempNode.Attributes.Append(tempAttr);

                tempAttr = xmlDoc.CreateAttribute("CodePercent");
                tempAttr.Value = _ProgramFormat.CodeFormat.CodePercent.ToString();
                tempNode.Attributes.Append(tempAttr);
                #region 创建分支结构Xml数据
                XmlNode CodeTempNode = xmlDoc.CreateNode(XmlNodeType.Element, "BranchesCode", "");
                tempAttr = xmlDoc.CreateAttribute("Check");
                tempAttr.Value = _ProgramFormat.CodeFormat.BranchesCode.Check.ToString();
                CodeTempNode.Attributes.Append(tempAttr);

                tempAttr = xmlDoc.CreateAttribute("Scale");
                tempAttr.Value = _ProgramFormat.CodeFormat.BranchesCode.Scale.ToString();
                CodeTempNode.Attributes.Append(tempAttr);
                tempNode.AppendChild(CodeTempNode);
                #endregion

                #region 创建条件结构Xml数据
                CodeTempNode = xmlDoc.CreateNode(XmlNodeType.Element, "ConditionCode", "");
                tempAttr = xmlDoc.CreateAttribute("Check");
                tempAttr.Value = _ProgramFormat.CodeFormat.ConditionCode.Check.ToString();
                CodeTempNode.Attributes.Append(tempAttr);

                tempAttr = xmlDoc.CreateAttribute("Scale");
                tempAttr.Value = _ProgramFormat.CodeFormat.ConditionCode.Scale.ToString();
                CodeTempNode.Attributes.Append(tempAttr);
                tempNode.AppendChild(CodeTempNode);
                #endregion

                #region 创建一般代码Xml数据

                // ExampleCode is stored as element text, not as an attribute.
                CodeTempNode = xmlDoc.CreateNode(XmlNodeType.Element, "ExampleCode", "");
                CodeTempNode.InnerText = _ProgramFormat.CodeFormat.ExampleCode;
                tempNode.AppendChild(CodeTempNode);

                #endregion

                #region 创建循环结构Xml数据
                CodeTempNode = xmlDoc.CreateNode(XmlNodeType.Element, "LoopCode", "");
                tempAttr = xmlDoc.CreateAttribute("Check");
                tempAttr.Value = _ProgramFormat.CodeFormat.LoopCode.Check.ToString();
                CodeTempNode.Attributes.Append(tempAttr);

                tempAttr = xmlDoc.CreateAttribute("Scale");
                tempAttr.Value = _ProgramFormat.CodeFormat.LoopCode.Scale.ToString();
                CodeTempNode.Attributes.Append(tempAttr);

                // LoopStyle is a '|'-separated list of CLF_ style names that GridCode splits and
                // checks one by one.
                tempAttr = xmlDoc.CreateAttribute("LoopStyle");
                tempAttr.Value = _ProgramFormat.CodeFormat.LoopStyle;
                CodeTempNode.Attributes.Append(tempAttr);
                tempNode.AppendChild(CodeTempNode);
                #endregion

                #region 创建主流程Xml数据
                // MainCode holds literal snippets as mcode children, each carrying its own Scale
                // weight.
                CodeTempNode = xmlDoc.CreateNode(XmlNodeType.Element, "MainCode", "");
                tempAttr = xmlDoc.CreateAttribute("Check");
                tempAttr.Value = _ProgramFormat.CodeFormat.MainCode.ToString();
                CodeTempNode.Attributes.Append(tempAttr);

                tempAttr = xmlDoc.CreateAttribute("Percent");
                tempAttr.Value = _ProgramFormat.CodeFormat.CodePercent.ToString();
                CodeTempNode.Attributes.Append(tempAttr);

                foreach (CheckStyle cs in _ProgramFormat.CodeFormat.MainStyle)
                {
                    XmlNode tnode = xmlDoc.CreateNode(XmlNodeType.Element, "mcode", "");
                    XmlAttribute attr = xmlDoc.CreateAttribute("Scale");
                    attr.Value = cs.Scale.ToString();
                    tnode.Attributes.Append(attr);
                    tnode.InnerText = cs.Code;
                    CodeTempNode.AppendChild(tnode);
                }
                tempNode.AppendChild(CodeTempNode);
                #endregion

                #region 创建表达式Xml数据
                // RegExpCode holds regular expressions as recode children, each with its own
                // Scale, matched against the student code by CheckRegExpCode.
                CodeTempNode = xmlDoc.CreateNode(XmlNodeType.Element, "RegExpCode", "");
                tempAttr = xmlDoc.CreateAttribute("Check");
                tempAttr.Value = _ProgramFormat.CodeFormat.RegExpCode.ToString();
                CodeTempNode.Attributes.Append(tempAttr);

                foreach (CheckStyle cs in _ProgramFormat.CodeFormat.RegExpStyle)
                {
                    XmlNode tnode = xmlDoc.CreateNode(XmlNodeType.Element, "recode", "");
                    XmlAttribute attr = xmlDoc.CreateAttribute("Scale");
                    attr.Value = cs.Scale.ToString();
                    tnode.Attributes.Append(attr);
                    tnode.InnerText = cs.Code;
                    CodeTempNode.AppendChild(tnode);
                }
                tempNode.AppendChild(CodeTempNode);
                #endregion

                xmlDoc.SelectSingleNode("Grid").AppendChild(tempNode);
                #endregion

                // ResultFunction is the grading program template that contains InjectTag.
                tempNode = xmlDoc.CreateNode(XmlNodeType.Element, "ResultFunction", "");
                tempNode.InnerText = _ProgramFormat.ResultFunction;
                xmlDoc.SelectSingleNode("Grid").AppendChild(tempNode);

                // The output is the compressed form of the XML text, not readable XML;
                // BuilderProgramFormat undoes it with the matching ZipComress call.
                xml = ZipComress.CompressString(xmlDoc.InnerXml);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 解码Xml
        /// </summary>
        /// <param name="xml">XML字符串</param>
        public void BuilderProgramFormat(string xml)
        {
            // Loads settings produced by BuilderProgramFormatXML into the existing _ProgramFormat
            // and its sub-objects, so those objects must already exist. A missing required node or
            // attribute raises an exception that is rethrown to the caller, and the fields read
            // before it stay changed.
            try
            {
                string txml = ZipComress.DeCompressString(xml);

                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, no external DTD or entity is fetched while the XML loads.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(txml);

                #region 获取整体属性
                this._ProgramFormat.ProportionCount =
                int.Parse(xmlDoc.SelectSingleNode("Grid").Attributes["ProportionCount"].Value);
                #endregion

                #region 获取编译属性
                this._ProgramFormat.ProgramCompiler.Check =
                bool.Parse(xmlDoc.SelectSingleNode("Grid/ProgramCompiler").Attributes["Check"].Value);
                this._ProgramFormat.ProgramCompiler.Scale =
                    int.Parse(xmlDoc.SelectSingleNode("Grid/ProgramCompiler").Attributes["Scale"].Value);
                #endregion

                #region 获取运行属性
                this._ProgramFormat.ProgramResult.Check =
                    bool.Parse(xmlDoc.SelectSingleNode("Grid/ProgramResult").Attributes["Check"].Value);
                this._ProgramFormat.ProgramResult.Scale =
                    int.Parse(xmlDoc.SelectSingleNode("Grid/ProgramResult").Attributes["Scale"].Value);
                #endregion

                #region 获取运行属性结果属性
                this._ProgramFormat.ResultFormat.CheckStyle = (ResultCheckStyle)
                    Enum.Parse
                    (
                        typeof(ResultCheckStyle),
                        xmlDoc.SelectSingleNode("Grid/ProgramResult").Attributes["CheckStyle"].Value
                    );
                this._ProgramFormat.ResultFormat.ProportionCount =
                    int.Parse(xmlDoc.SelectSingleNode("Grid/ProgramResult").Attributes["ProportionCount"].Value);
                this._ProgramFormat.ResultFormat.ResultFileName =
                    xmlDoc.SelectSingleNode("Grid/ProgramResult").Attributes["ResultFileName"].Value;
                // The row list is replaced rather than appended to, so loading twice does not
                // duplicate expected rows.
                this._ProgramFormat.ResultFormat.Row = new List<ResultRow>();
                // Every child of ProgramResult is taken as a Line row in document order. Each must
                // carry RowNumber, NumberPrecision and Scale, or parsing fails.
                foreach (XmlNode row in xmlDoc.SelectSingleNode("Grid/ProgramResult").ChildNodes)
                {
                    ResultRow rr = new ResultRow();
                    rr.Content = row.InnerText;
                    rr.RowNumber = int.Parse(row.Attributes["RowNumber"].Value);
                    rr.NumberPrecision = int.Parse(row.Attributes["NumberPrecision"].Value);
                    rr.Scale = int.Parse(row.Attributes["Scale"].Value);
                    this._ProgramFormat.ResultFormat.Row.Add(rr);
                }
                #endregion

                #region 获取程序格式属性
                this._ProgramFormat.ProgramCode.Check =
                    bool.Parse(xmlDoc.SelectSingleNode("Grid/ProgramCode").Attributes["Check"].Value);
                this._ProgramFormat.ProgramCode.Scale =
                    int.Parse(xmlDoc.SelectSingleNode("Grid/ProgramCode").Attributes["Scale"].Value);
                this._ProgramFormat.CodeFormat.ProportionCount =
                    int.Parse(xmlDoc.SelectSingleNode("Grid/ProgramCode").Attributes["ProportionCount"].Value);
                // CodePercent is optional. When the attribute is absent, the threshold defaults to
                // 40, so GridCode passes code that reaches 40% of the weight.
                if (xmlDoc.SelectSingleNode("Grid/ProgramCode").Attributes["CodePercent"] != null)
                {
                    this._ProgramFormat.CodeFormat.CodePercent =
                    int.Parse(xmlDoc.SelectSingleNode("Grid/ProgramCode").Attributes["CodePercent"].Value);
                }
                else
                {
                    this._ProgramFormat.CodeFormat.CodePercent = 40;
                }

                this._ProgramFormat.CodeFormat.BranchesCode.Check =
                    bool.Parse(xmlDoc.SelectSingleNode("Grid/ProgramCode/BranchesCode").Attributes["Check"].Value);
                this._ProgramFormat.CodeFormat.BranchesCode.Scale =
                    int.Parse(xmlDoc.SelectSingleNode("Grid/ProgramCode/BranchesCode").Attributes["Scale"].Value);


                this._ProgramFormat.CodeFormat.ConditionCode.Check =
                    bool.Parse(xmlDoc.SelectSingleNode("Grid/ProgramCode/ConditionCode").Attributes["Check"].Value);
                this._ProgramFormat.CodeFormat.ConditionCode.Scale =
                    int.Parse(xmlDoc.SelectSingleNode("Grid/ProgramCode/ConditionCode").Attributes["Scale"].Value);

                this._ProgramFormat.CodeFormat.ExampleCode =
                    xmlDoc.SelectSingleNode("Grid/ProgramCode/ExampleCode").InnerText;

                this._ProgramFormat.CodeFormat.LoopCode.Check =
                    bool.Parse(xmlDoc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["Check"].Value);
                this._ProgramFormat.CodeFormat.LoopCode.Scale =
                    int.Parse(xmlDoc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["Scale"].Value);
                this._ProgramFormat.CodeFormat.LoopStyle =
                    xmlDoc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["LoopStyle"].Value;

                // The MainCode and RegExpCode blocks are optional, and any failure inside either
                // one is swallowed. A malformed child leaves that list with the entries parsed
                // before it, and a failure before the new list is created keeps the previous
                // value.
                try
                {
                    if (xmlDoc.SelectSingleNode("Grid/ProgramCode/MainCode") != null)
                    {
                        this._ProgramFormat.CodeFormat.MainCode =
                            bool.Parse(xmlDoc.SelectSingleNode("Grid/ProgramCode/MainCode").Attributes["Check"].Value);
                        _ProgramFormat.CodeFormat.MainStyle = new List<CheckStyle>();
                        foreach (XmlNode row in xmlDoc.SelectSingleNode("Grid/ProgramCode/MainCode").ChildNodes)
                        {
                            CheckStyle rr = new CheckStyle();
                            rr.Code = row.InnerText;
                            rr.Scale = int.Parse(row.Attributes["Scale"].Value);
                            this._ProgramFormat.CodeFormat.MainStyle.Add(rr);
                        }
                    }
                }
                catch { }
                try
                {
                    if (xmlDoc.SelectSingleNode("Grid/ProgramCode/RegExpCode") != null)
                    {
                        this._ProgramFormat.CodeFormat.RegExpCode = bool.Parse(xmlDoc.SelectSingleNode("Grid/ProgramCode/RegExpCode").Attributes["Check"].Value);
                        this._ProgramFormat.CodeFormat.RegExpStyle = new List<CheckStyle>();
                        foreach (XmlNode row in xmlDoc.SelectSingleNode("Grid/ProgramCode/RegExpCode").ChildNodes)
                        {
                            CheckStyle rr = new CheckStyle();
                            rr.Code = row.InnerText;
                            rr.Scale = int.Parse(row.Attributes["Scale"].Value);
                            this._ProgramFormat.CodeFormat.RegExpStyle.Add(rr);
                        }
                    }
                }
                catch { }

                #endregion

                // ResultFunction is required; the load fails here only after every other field has
                // already been set.
                this._ProgramFormat.ResultFunction = xmlDoc.SelectSingleNode("Grid/ResultFunction").InnerText;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 判断是否符合编译条件
        /// </summary>
        /// <param name="ProgramPath">程序路径</param>
        /// <param name="score">得分</param>
        public void GridCompiler(string ProgramPath, string sortNumber, out float score)
        {
            // Scores 1 only when compile checking is on, the source exists and GetBuilderIDE
            // reports success. Every other path, including checking turned off, leaves 0, whereas
            // GridCode gives 1 when its own check is off.
            score = 0f;
            if (_ProgramFormat.ProgramCompiler.Check)
            {
                if (File.Exists(ProgramPath))
                {
                    // sortNumber matters only for the Visual Studio layouts, where it names the
                    // proj folder.
                    if (GetBuilderIDE(ProgramPath, sortNumber))
                    {
                        score = 1;
                        return;
                    }
                }
            }
            else { score = 0f; }
        }


        /// <summary>
        /// 返回结果计算得分
        /// </summary>
        /// <param name="score"></param>
        public void GridResult(string ProgramPath, string sortNumber, out float score, string ProgramName, string inFileName)
        {
            // Runs the built program and grades the file it writes, not its console output. The
            // score is userScale divided by ResultFormat.ProportionCount; it stays 0 when checking
            // is off, the folder is missing, or no result file appears.
            score = 0f;
            int userScale = 0;
            if (_ProgramFormat.ProgramResult.Check)
            {

                if (!Directory.Exists(ProgramPath)) { return; }
                StringBuilder ResultPath = new StringBuilder();
                ResultPath.Append(ProgramPath);
                ResultPath.Append("\\");
                // For the Visual Studio IDEs the result file is expected in
                // ProgramPath\proj{sortNumber}; for the other IDEs it sits directly in
                // ProgramPath.
                if (_CIDE == SolutionCIDE.SCIDE_VISUALSTUDIO || _CIDE == SolutionCIDE.SCIDE_CPP2010EXPRESS)
                {
                    string proj = string.Format("proj{0}", sortNumber);
                    ResultPath.Append(proj + "\\");
                    ResultPath.Append(_ProgramFormat.ResultFormat.ResultFileName);
                }
                else
                {
                    ResultPath.Append(_ProgramFormat.ResultFormat.ResultFileName);
                    // A result file left over from an earlier run is deleted first, so it cannot
                    // be graded as this run's output.
                    if (File.Exists(ResultPath.ToString()))
                    {
                        File.Delete(ResultPath.ToString());
                    }
                }

                // Run.bat starts ProgramName.exe from ProgramPath and, when an input file name is
                // given, redirects that file to standard input.
                string RunBat = ProgramPath + "\\Run.bat";
                StreamWriter RunWriter = new StreamWriter(RunBat, false, Encoding.Default);
                if (inFileName != "")
                {
                    RunWriter.Write("\"" + ProgramName + ".exe\"" + " < \"" + inFileName + "\"");
                }
                else
                {
                    RunWriter.Write("\"" + ProgramName + ".exe\"");
                }
                RunWriter.Write("");
                RunWriter.Close();
                RunWriter.Dispose();
                System.Diagnostics.Process ps = new Process();

                ProcessStartInfo psf = new ProcessStartInfo();
                psf.WorkingDirectory = ProgramPath;
                psf.FileName = RunBat;
                // Shell execution is off and no window is created, so the batch runs hidden with
                // ProgramPath as its working directory.
                psf.UseShellExecute = false;
                psf.CreateNoWindow = true;
                ps.StartInfo = psf;
                ps.Start();
                // The run gets at most 3 s, as in the C grader. Killing the batch does not stop
                // the program it started, so processes named ProgramName are also killed; kill
                // failures, such as a process that has already exited, are ignored.
                ps.WaitForExit(3000);
                if (!ps.HasExited) { ps.Kill(); }
                ps.Close();
                ps.Dispose();
                try
                {
                    foreach (Process p in Process.GetProcessesByName(ProgramName ?? ""))
                    {
                        p.Kill();
                    }
                }
                catch
                {
                }

                // Run.bat is removed whether or not the program finished within the wait.
                if (File.Exists(RunBat))
                {
                    File.Delete(RunBat);
                }
                if (File.Exists(ResultPath.ToString()))
                {
                    //如果出现AE，可能程序出现了死循环，抛出异常而增加执行速度强制等待1.5秒
                    Thread.Sleep(1500);
                    // The result file is decoded as GB2312, independent of the default encoding
                    // used to write the batch files.
                    StreamReader sr = new StreamReader(ResultPath.ToString(), Encoding.GetEncoding("gb2312"));
                    string line = "";
                    string ResultInfo = "";
                    switch (_ProgramFormat.ResultFormat.CheckStyle)
                    {
                        // Whole-output match: expected rows are joined with spaces removed, the
                        // output loses tabs, line breaks and spaces, and a full match earns
                        // ProportionCount at once. Example: rows "1 2" and "3" give "123"; output
                        // "1 2\r\n3\r\n" also reduces to "123", so the score is 1.
                        case ResultCheckStyle.RCS_CHECK_ALL:
                            StringBuilder answer = new StringBuilder();
                            StringBuilder inAnswer = new StringBuilder();
                            foreach (ResultRow rr in _ProgramFormat.ResultFormat.Row)
                            {
                                answer.Append(rr.Content.Replace(" ", ""));
                            }

                            while ((ResultInfo = sr.ReadLine()) != null)
                            {
                                ResultInfo = ResultInfo.Replace("\t", "");
                                inAnswer.Append(ResultInfo);
                                inAnswer.Append("\r\n");
                            }

                            inAnswer = new StringBuilder(inAnswer.ToString().Replace("\r\n", ""));
                            inAnswer = new StringBuilder(inAnswer.ToString().Replace(" ", ""));
                            if (inAnswer.ToString().Trim().Equals(answer.ToString().Trim()))
                            {
                                userScale += _ProgramFormat.ResultFormat.ProportionCount;
                            }

                            break;
                        // Line-by-line exact match: output line n is compared with Row[n-1], in
                        // list order, after removing spaces. Extra output lines are ignored, and
                        // missing lines earn nothing. Example: rows with Scale 2 and 3 and
                        // ProportionCount 5, with only the first line right, give 2/5 = 0.4.
                        case ResultCheckStyle.RCS_CHECK_ROW:
                            int _tempcount = 1;
                            ResultInfo = "";
                            while ((ResultInfo = sr.ReadLine()) != null)
                            {
                                line = ResultInfo;
                                if (_tempcount <= _ProgramFormat.ResultFormat.Row.Count)
                                {
                                    ResultRow _tempRow = _ProgramFormat.ResultFormat.Row[_tempcount - 1];
                                    string _tempContent = _tempRow.Content.Replace(" ", "");
                                    line = line.Replace(" ", "");
                                    if (_tempContent.Equals(line.Trim()))
                                    {
                                        userScale += _tempRow.Scale;
                                    }
                                }
                                _tempcount++;
                            }
                            break;
                        case ResultCheckStyle.RCS_CHECK_HAS:
                            // Rows are searched in the whole output with spaces kept. Each row
                            // found earns its Scale, whether or not an earlier row was found.
                            line = sr.ReadToEnd();
                            foreach (ResultRow rr in _ProgramFormat.ResultFormat.Row)
                            {
                                if (line.IndexOf(rr.Content) > -1)
                                {
                                    userScale += rr.Scale;
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            break;
                        // Like RCS_CHECK_ROW, except that line n only has to contain Row[n-1] once
                        // spaces are removed from both.
                        case ResultCheckStyle.RCS_CHECKROW_HAS:
                            _tempcount = 1;
                            ResultInfo = "";
                            while ((ResultInfo = sr.ReadLine()) != null)
                            {
                                line = ResultInfo;
                                if (_tempcount <= _ProgramFormat.ResultFormat.Row.Count)
                                {
                                    ResultRow _tempRow = _ProgramFormat.ResultFormat.Row[_tempcount - 1];
                                    string _tempContent = _tempRow.Content.Replace(" ", "");
                                    line = line.Replace(" ", "");
                                    if (line.IndexOf(_tempContent) > -1)
                                    {
                                        userScale += _tempRow.Scale;
                                    }
                                }
                                _tempcount++;
                            }
                            break;
                    }
                    sr.Close();
                    // When ProportionCount is 0 or less, any run that produced the result file
                    // scores 1, whatever the file contains.
                    if (_ProgramFormat.ResultFormat.ProportionCount > 0)
                        score = (float)userScale / (float)_ProgramFormat.ResultFormat.ProportionCount;
                    else
                    {
                        score = 1.0f;
                    }
                }
            }
        }

        /// <summary>
        /// Create Grade TempFile
        /// </summary>
        /// <param name="path">保存文件的路径</param>
        /// <param name="code">要保存的内容</param>
        private void CreateGradeTempFile(string path, string code)
        {
            // Overwrites any existing file at path with code, written in Encoding.Default.
            StreamWriter programWriter = new StreamWriter(path, false, Encoding.Default);
            programWriter.Write(code);
            programWriter.Close();
            programWriter.Dispose();
        }

        /// <summary>
        /// 判断是否符合代码条件
        /// </summary>
        /// <param name="ProgramPath">程序路径</param>
        /// <param name="score">得分</param>
        public void GridCode(string ProgramPath, out float score, out string Code, out float bilv,out string gradeFile)
        {
            // Grades the structure of the code between the Begin and End markers. Code receives
            // the extracted text, bilv the weighted fraction before the threshold is applied, and
            // gradeFile the grading file path, or ProgramPath when none is written. score becomes
            // 1 when checking is off or the threshold is reached, and otherwise keeps the
            // fraction.
            score = 0f;
            bilv = 0f;
            Code = "";
            gradeFile = ProgramPath;
            float tempCount = 0;
            //如果源文件不存则退出
            if (!File.Exists(ProgramPath)) { return; }
            string str = GetFileCode(ProgramPath);

           

            //判断源文件是否符合要求
            Regex regex1 = new Regex(PROGRAM_BEGIN_CODE, RegexOptions.IgnoreCase);
            // Both markers must each sit on one line, because . does not cross line breaks;
            // without a Begin marker the method returns with score 0.
            if (regex1.IsMatch(str))
            {
                // Piece 1 of the split is the text after the first Begin marker, up to any second
                // one.
                str = regex1.Split(str)[1];
            }
            else
            { return; }
            // The End marker cuts off the tail: piece 0 is everything before the first End marker,
            // and without one the method returns with score 0.
            regex1 = new Regex(PROGRAM_END_CODE, RegexOptions.IgnoreCase);
            if (regex1.IsMatch(str))
                str = regex1.Split(str)[0];
            else
            { return; }
            // Blank lines are collapsed one step: each pair of line breaks becomes one, so three
            // in a row become two.
            Code = str.Replace("\r\n\r\n", "\r\n");

            //生成评分用的临时文件
            if (!string.IsNullOrEmpty(_ProgramFormat.ResultFunction.Replace(" ", "")))
            {
                // The template receives Code, while str keeps the uncollapsed text used by the
                // checks below. Example: a source main.cpp produces tempFile.cpp in the same
                // folder, and that path is returned as gradeFile.
                string codes = _ProgramFormat.ResultFunction.Replace(InjectTag, Code);
                string tempFilePath = Path.GetDirectoryName(ProgramPath);
                string extendFile = Path.GetExtension(ProgramPath);
                gradeFile = tempFilePath + "\\" + gradeTempFileName + extendFile;
                CreateGradeTempFile(tempFilePath + "\\" + gradeTempFileName + extendFile, codes);
            }
                
                
             
            

            if (_ProgramFormat.ProgramCode.Check)
            {
                str = Regex.Replace(str, PROGRAM_SINGLE_COMMENT, "");
                str = Regex.Replace(str, PROGRAM_COMMENT_CHUNK, "");

                // Each enabled check adds 1 to tempCount, the fallback divisor, and on a match
                // adds its Scale to score and 1 to bilv.
                if (_ProgramFormat.CodeFormat.BranchesCode.Check == true)
                {
                    tempCount++;
                    // The switch pattern allows at most one whitespace character between switch
                    // and '('.
                    if (Regex.IsMatch(str, PROGRAM_SWITCH_CHUNK, RegexOptions.None))
                    {
                        score += _ProgramFormat.CodeFormat.BranchesCode.Scale;
                        bilv += 1;
                    }
                }
                if (_ProgramFormat.CodeFormat.ConditionCode.Check == true)
                {
                    tempCount++;
                    // An if is accepted with exactly one whitespace character before the
                    // parenthesis, or with none.
                    if (Regex.IsMatch(str, PROGRAM_IF_CHUNK, RegexOptions.None) || Regex.IsMatch(str, PROGRAM_IF_CHUNK_1, RegexOptions.None))
                    {
                        score += _ProgramFormat.CodeFormat.ConditionCode.Scale;
                        bilv += 1;
                    }
                }
                if (_ProgramFormat.CodeFormat.LoopCode.Check == true)
                {
                    tempCount++;
                    bool isScore = false;
                    // LoopStyle names are checked in order. CLF_LOOP_ALL accepts a for or a while
                    // loop and ends the scan once it scores; the other names can each add Scale,
                    // and an unrecognised name adds Scale without any match.
                    string[] loopstyle = _ProgramFormat.CodeFormat.LoopStyle.Split(new char[] { '|' },
                        StringSplitOptions.RemoveEmptyEntries);

                    foreach (string s in loopstyle)
                    {
                        switch (s)
                        {
                            case "CLF_LOOP_ALL":
                                if (CheckForCode(str))
                                {
                                    score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                    isScore = true;
                                    bilv += 1;
                                }
                                // The while check runs only when no for loop has already scored,
                                // so CLF_LOOP_ALL adds Scale at most once.
                                if ((!isScore) && CheckWhileCode(str))
                                {
                                    score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                    isScore = true;
                                    bilv += 1;
                                }
                                break;
                            // CLF_DO_WHILE and CLF_WHILE both call CheckWhileCode, which accepts
                            // either loop form.
                            case "CLF_DO_WHILE":
                                if (CheckWhileCode(str))
                                {
                                    score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                    bilv += 1;
                                }
                                break;
                            case "CLF_WHILE":
                                if (CheckWhileCode(str))
                                {
                                    score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                    bilv += 1;
                                }
                                break;

                            case "CLF_FOR":
                                if (CheckForCode(str))
                                {
                                    score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                    bilv += 1;
                                }
                                break;
                            default:
                                score += _ProgramFormat.CodeFormat.LoopCode.Scale;
                                break;
                        }
                        if (isScore) { break; }
                    }
                }
                if (_ProgramFormat.CodeFormat.MainCode == true)
                {
                    // Each snippet counts as one more check in tempCount and scores its own Scale
                    // when any of its alternatives appears.
                    foreach (CheckStyle cs in _ProgramFormat.CodeFormat.MainStyle)
                    {
                        tempCount++;
                        if (CheckMainCode(cs.Code, str))
                        {
                            score += cs.Scale;
                            bilv += 1;
                        }
                    }
                }
                if (_ProgramFormat.CodeFormat.RegExpCode == true)
                {
                    foreach (CheckStyle cs in _ProgramFormat.CodeFormat.RegExpStyle)
                    {
                        tempCount++;
                        if (CheckRegExpCode(cs.Code, str))
                        {
                            score += cs.Scale;
                            bilv += 1;
                        }
                    }
                }
                // A ProportionCount of 0 is replaced by the number of checks made and stored back
                // into the shared settings, so later calls divide by this count. Example: three
                // checks of Scale 1 with two matched give 2/3.
                if (_ProgramFormat.CodeFormat.ProportionCount == 0)
                {
                    _ProgramFormat.CodeFormat.ProportionCount = (int)tempCount;
                }

                if (_ProgramFormat.CodeFormat.ProportionCount != 0)
                {
                    score = score / _ProgramFormat.CodeFormat.ProportionCount;
                    bilv = score;
                }
                else
                {
                    // With no weight and no checks at all, the code counts as fully correct.
                    bilv = score = 1;
                }
                float __CodePercent = 0.4f;
                if (_ProgramFormat.CodeFormat.CodePercent.ToString() == null ||
                    _ProgramFormat.CodeFormat.CodePercent.ToString() == "")
                {
                    __CodePercent = 0.4f;
                }
                else
                {
                    // CodePercent is read as a percent, so 40 becomes 0.4. The 2/3 example, about
                    // 0.67, reaches that, and score becomes 1; below the threshold, score keeps
                    // the fraction.
                    __CodePercent = float.Parse(_ProgramFormat.CodeFormat.CodePercent.ToString()) / 100;
                }
                if (score >= __CodePercent)
                {
                    score = 1;
                    return;
                }
            }
            else
            {
                // With structure checking off, score is 1 and bilv stays 0.
                score = 1;
            }
        }

        /// <summary>
        /// 判断是否填空得分
        /// </summary>
        /// <param name="ProgramPath">程序源码</param>
        /// <param name="Answer">参考答案</param>
        /// <param name="score">得分</param>
        /// <param name="IsApply">是否应用试题</param>
        public void GridFill(string ProgramPath, string Answer, out float score, out string Report, bool IsApply)
        {
            // Scores fill-in blanks. Answer is XML whose ProgramAnswer children each carry a
            // Proportion weight and one or more accepted answers, and the student's answer is the
            // line text right after its marker. The score is the passed weight over the total
            // weight, and Report lists every item.
            score = 0f;
            Report = "";
            StringBuilder Inffo_str = new StringBuilder();

            // A missing source yields score 0 and a one-line report.
            if (!File.Exists(ProgramPath))
            {
                Inffo_str.Append("【本题错误】\t错误\r\n\t\t源文件没找到");
                Report = Inffo_str.ToString();
                return;
            }
            string str = GetFileCode(ProgramPath);
            XmlDocument tdoc = new XmlDocument();
            tdoc.XmlResolver = null;
            Match macth = null;
            float CountProportion = 0;
            int Count = 1;
            tdoc.LoadXml(Answer);
            // For plain fill questions one match walks the FILL markers in file order, so the nth
            // marker pairs with the nth answer node. Applied questions instead search for a
            // numbered marker for each item.
            if (!IsApply)
            {
                macth = Regex.Match(str, PROGRAM_FILL_CHUNK, RegexOptions.IgnoreCase);
            }
            // Each child of ProgramAnswer is one item, and its Proportion joins the total before
            // grading, so an unanswered item still counts against the score.
            foreach (XmlNode node in tdoc.SelectSingleNode("ProgramAnswer"))
            {
                CountProportion += float.Parse(node.Attributes["Proportion"].Value);
                StringBuilder info_str = new StringBuilder();
                string StudentAnswer = "";
                if (!IsApply)
                {
                    info_str.Append("【空 " + Count.ToString() + " 】\t错误\r\n");
                }
                else
                {
                    info_str.Append("【第 " + Count.ToString() + " 问】\t错误\r\n");
                    // Example: Count 2 formats the pattern so that it needs a comment holding "2*"
                    // on one line.
                    string a = string.Format(PROGRAM_APPLY_CHUNK, Count);
                    macth = Regex.Match(str, a, RegexOptions.IgnoreCase);
                }
                info_str.Append("【学生答案】\r\n");

                if (macth.Success)
                {
                    if (macth.Index + macth.Length + 1 < str.Length)
                    {
                        StudentAnswer = str.Substring(macth.Index + macth.Length + 1).Trim();
                    }
                    else
                    { StudentAnswer = str.Substring(macth.Index + macth.Length).Trim(); }

                    if (StudentAnswer == null) { StudentAnswer = ""; }
                    if (StudentAnswer.IndexOf('\r') > -1)
                    {
                        StudentAnswer = StudentAnswer.Substring(0, StudentAnswer.IndexOf('\r'));
                    }
                    info_str.Append(StudentAnswer + "\r\n\r\n");
                    // Spaces and tabs are removed only after the report line is written, so the
                    // report shows the answer as the student typed it.
                    StudentAnswer = StudentAnswer.Replace(" ", "");
                    StudentAnswer = StudentAnswer.Replace("\t", "");
                }
                Count++;
                info_str.Append("【参考答案】\r\n");
                bool ispass = false;
                // Accepted answers are tried in order, and the first pass earns the item's
                // Proportion once. Model "包含" requires containment, "绝对" an exact match, and no
                // attribute means containment; any other Model value fails.
                foreach (XmlNode AnswerNode in node.ChildNodes)
                {
                    string tanswer = AnswerNode.InnerText;
                    ispass = false;

                    info_str.Append(tanswer + "\r\n");

                    tanswer = tanswer.Replace(" ", "");
                    tanswer = tanswer.Replace("\t", "");

                    if (AnswerNode.Attributes.Count > 0)
                    {
                        switch (AnswerNode.Attributes["Model"].Value)
                        {
                            case "包含":
                                ispass = StudentAnswer.Contains(tanswer);
                                break;
                            case "绝对":
                                ispass = StudentAnswer == tanswer;
                                break;
                        }
                    }
                    else
                    {
                        ispass = StudentAnswer.Contains(tanswer);
                    }

                    if (ispass == true)
                    {
                        score += float.Parse(node.Attributes["Proportion"].Value);
                        // Replacing the tab-prefixed 错误 flips the item's header to 正确.
                        info_str = info_str.Replace("\t错误", "\t正确");
                        break;
                    }
                }
                info_str.Append("\r\n\r\n");
                info_str.Append(new string('=', 60));
                info_str.Append("\r\n\r\n");

                Inffo_str.Append(info_str);
                // Advancing the match keeps the plain fill markers in step with the answer nodes;
                // in applied mode the next iteration searches again anyway.
                macth = macth.NextMatch();
            }
            Report = Inffo_str.ToString();
            // Dividing by the summed Proportion turns score into a fraction; with a total weight
            // of zero the raw sum is kept.
            if (CountProportion > 0)
            {
                score = score / CountProportion;

            }
        }
        /// <summary>
        /// 判断是否改错代码得分
        /// </summary>
        /// <param name="ProgramPath">学生源码</param>
        /// <param name="Answer">参考答案</param>
        /// <param name="score">得分</param>
        /// <param name="Report">得分报告单</param>
        public void GridError(string ProgramPath, string Answer, out float score, out string Report)
        {
            // Scores corrections by searching the whole student source rather than a marked spot.
            // An item passes when any of its answers, with spaces removed, appears anywhere in the
            // space-free source, and the score is the passed weight over the total Proportion.
            Report = "";
            score = 0;
            StringBuilder Inffo_str = new StringBuilder();
            //如果源文件不存在则退出
            if (!File.Exists(ProgramPath))
            {
                Inffo_str.Append("【本题错误】\t错误\r\n\t\t源文件没找到");
                Report = Inffo_str.ToString();
                return;
            }
            string str = GetFileCode(ProgramPath);
            XmlDocument tdoc = new XmlDocument();
            tdoc.XmlResolver = null;
            tdoc.LoadXml(Answer);

            

            // The report starts with the full source as read, before spaces are stripped from str
            // for matching.
            Inffo_str.Append("学生代码内容：\r\n" + str + "\r\n");
            //总比例
            float CountProportion = 0;
            int Count = 1;
            foreach (XmlNode node in tdoc.SelectSingleNode("ProgramAnswer"))
            {
                CountProportion += float.Parse(node.Attributes["Proportion"].Value);
                StringBuilder info_str = new StringBuilder();
                info_str.Append("【改错" + Count.ToString() + "】\t错误\r\n");
                info_str.Append("【参考答案】\r\n");
                foreach (XmlNode AnswerNode in node.ChildNodes)
                {
                    string tanswer = AnswerNode.InnerText;
                    info_str.Append(tanswer + "\r\n");
                    tanswer = tanswer.Replace(" ", "");
                    // str is stripped in place on the first comparison, so every later comparison
                    // uses the space-free text; tabs and line breaks are kept on both sides.
                    str = str.Replace(" ", "");
                    if (str.Replace(" ", "").Contains(tanswer))
                    {
                        score += float.Parse(node.Attributes["Proportion"].Value);
                        info_str = info_str.Replace("\t错误", "\t正确");
                        break;
                    }
                }
                info_str.Append("\r\n");
                info_str.Append(new string('=', 60));
                info_str.Append("\r\n");

                Inffo_str.Append(info_str);

                Count++;
            }
            Report = Inffo_str.ToString();
            if (CountProportion > 0)
            {
                score = score / CountProportion;
            }
        }
        /// <summary>
        /// 去除对代码中的标记
        /// </summary>
        /// <param name="code">需要去除的标记</param>
        public void ClearErrorTag(ref string code)
        {
            //去除PROGRAM_ERROR_CHUNK
            Match macth = Regex.Match(code, PROGRAM_ERROR_CHUNK, RegexOptions.IgnoreCase);
            // Every ERROR marker is removed from code. The matches come from the original string,
            // and Replace removes every copy of a marker's text, so a repeated marker is simply
            // replaced again with no further effect.
            while (macth.Success)
            {
                code = code.Replace(macth.Value, "");
                macth = macth.NextMatch();
            }
        }

        /// <summary>
        /// 获取编译器路径
        /// </summary>
        /// <param name="str">;分割的多个编译器路径</param>
        /// <returns>返回编译器路径</returns>
        private string GetCompilerPath(string str)
        {
            //分割字符串
            if (str.IndexOf(";") > -1)
            {
                // The setting may list several paths separated by ';'. The first existing file
                // wins, and an empty string is returned when none exists.
                foreach (string s in str.Split(new char[] { ';' }))
                {
                    if (File.Exists(s))
                    { return s; }
                }
            }
            else if (File.Exists(str))
            { return str; }
            return "";
        }
        /// <summary>
        /// 编译程序
        /// </summary>
        /// <param name="ProgramPath">程序路径</param>
        /// <returns>是否编译成功</returns>
        private bool GetBuilderIDE(string ProgramPath, string sortNumber)
        {
            // Compiles the source into an .exe of the same name beside it and reports success by
            // whether that file exists afterwards. The Visual Studio IDEs skip compiling and only
            // check for a failed-build marker.
            string CompilerPath = "";
            string CommandInfo = "";
            string WorkDir = Path.GetDirectoryName(ProgramPath);
            string ExeName = Path.GetFileNameWithoutExtension(ProgramPath) + ".exe";
            // Deleting the old executable first keeps a previous build from being mistaken for a
            // successful one.
            if (File.Exists(WorkDir + "\\" + ExeName))
            {
                File.Delete(WorkDir + "\\" + ExeName);
            }
            //得到编译器设置信息
            string ConfPath = System.Environment.CurrentDirectory + "\\conf\\AnsEnv.xml";

            XmlDocument doc = new XmlDocument();//构建我得DOC对象
            doc.XmlResolver = null;
            // Compiler locations come from conf\AnsEnv.xml under the current directory, at
            // AnswerEnvironment/CPP/<IDE>/compiler; a missing file or node raises an exception to
            // the caller.
            doc.Load(ConfPath);//加载指定得路径的XML文档
            XmlNode groups = doc.SelectSingleNode("AnswerEnvironment/CPP");

            #region 获取编译器
            switch (_CIDE)
            {
                case SolutionCIDE.SCIDE_DEVCPLUS:
                    CompilerPath = GetCompilerPath(groups.SelectSingleNode("DevCPP/compiler").InnerText);
                    break;
                case SolutionCIDE.SCIDE_VC6:
                    CompilerPath = GetCompilerPath(groups.SelectSingleNode("VC6/compiler").InnerText);
                    break;
                case SolutionCIDE.SCIDE_CODEBLOCKS:
                    CompilerPath = GetCompilerPath(groups.SelectSingleNode("CodeBlocks/compiler").InnerText);
                    break;
                case SolutionCIDE.SCIDE_CFREE:
                    CompilerPath = GetCompilerPath(groups.SelectSingleNode("CFree/compiler").InnerText);
                    break;
                case SolutionCIDE.SCIDE_VISUALSTUDIO:
                case SolutionCIDE.SCIDE_CPP2010EXPRESS:
                    //判断是否编译成功
                    string proj = string.Format("proj{0}", sortNumber);
                    // Success here means that no Debug\proj{sortNumber}.unsuccessfulbuild file
                    // exists beside the source; no executable is built or looked for.
                    return !File.Exists(Path.GetDirectoryName(ProgramPath) + "\\Debug" + "\\" + proj + ".unsuccessfulbuild");
            }
            #endregion
            // cl.exe is given /GX and /o, and any other compiler name gets -o style arguments.
            // Example: main.cpp with gcc becomes "gcc" "main.cpp" -o "main.exe", each part written
            // as a full quoted path.
            if ("CL.EXE".Equals(Path.GetFileName(CompilerPath).Trim().ToUpper()))
            {
                CommandInfo = string.Format("\"{0}\" /GX \"{1}\" /o \"{2}\"",
                    CompilerPath, ProgramPath, WorkDir + "\\" + ExeName);
            }
            else
            {
                CommandInfo = string.Format("\"{0}\" \"{1}\" -o \"{2}\"",
                    CompilerPath, ProgramPath, WorkDir + "\\" + ExeName);
            }
            // The command runs through Compiler.bat, hidden, in the source folder. The method
            // waits for it with no time limit and then deletes the batch.
            string CompilerBat = WorkDir + "\\Compiler.bat";
            StreamWriter CompilerWriter = new StreamWriter(CompilerBat, false, Encoding.Default);
            CompilerWriter.Write(CommandInfo);
            CompilerWriter.Close();
            CompilerWriter.Dispose();
            //进程启动 
            System.Diagnostics.Process ps = new Process();

            ProcessStartInfo psf = new ProcessStartInfo();
            psf.WorkingDirectory = WorkDir;
            psf.FileName = CompilerBat;
            psf.UseShellExecute = false;
            psf.CreateNoWindow = true;
            ps.StartInfo = psf;



            ps.Start();
            ps.WaitForExit();
            if (!ps.HasExited)
            {
                ps.Kill();
            }
            ps.Close();
            ps.Dispose();

            if (File.Exists(CompilerBat))
            {
                File.Delete(CompilerBat);
            }
            // The fresh executable's presence is the only success test; compiler messages are not
            // read.
            if (File.Exists(WorkDir + "\\" + ExeName))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 获取文件的内容
        /// </summary>
        /// <param name="ProgramPath">文件路径</param>
        /// <returns>返回源文件的代码</returns>
        private string GetFileCode(string ProgramPath)
        {
            // Reads the source in Encoding.Default. A missing file gives a single space, so the
            // callers' regex checks find no markers instead of failing on null.
            if (File.Exists(ProgramPath))
            {
                return File.ReadAllText(ProgramPath, Encoding.Default);
            }
            return " ";
        }
        /// <summary>
        /// 检查For循环
        /// </summary>
        /// <param name="code">源代码</param>
        /// <returns>布尔值，True有提取，False无法提取</returns>
        private bool CheckForCode(string code)
        {
            // The pattern needs "for" followed by a later ')'. [\s\S]* can span lines and the
            // other parts are optional, so any "for" appearing before some closing parenthesis
            // matches.
            return (Regex.IsMatch(code, PROGRAM_FOR_CHUNK, RegexOptions.None));
        }
        /// <summary>
        /// 检查While循环
        /// </summary>
        /// <param name="code">源代码</param>
        /// <returns>布尔值，True有提取，False无法提取</returns>
        private bool CheckWhileCode(string code)
        {
            // Either pattern is enough. Both need "while" followed on the same line by a ')'.
            bool Is_DOWHILE = Regex.IsMatch(code, PROGRAM_DOWHILE_CHUNK, RegexOptions.None);
            bool Is_WHILE = Regex.IsMatch(code, PROGRAM_WHILE_CHUNK, RegexOptions.None);
            return (Is_DOWHILE | Is_WHILE);
        }
        /// <summary>
        /// 检查表达式code是否存在与codeContent中
        /// </summary>
        /// <param name="code">要检查是否存在的代码（字符串）</param>
        /// <param name="codeContent">需要检查的代码</param>
        /// <returns></returns>
        private bool CheckMainCode(string code, string codeContent)
        {
            // Alternatives within a snippet are separated by the full-width '｜', not '|'. Spaces
            // are removed from both sides, and the first alternative found as plain text returns
            // true. Example: "i++｜i+=1" matches code containing "i += 1".
            code = code.Replace(" ", "");
            string[] codes = code.Split(new char[] { '｜' },
                StringSplitOptions.RemoveEmptyEntries);
            codeContent = codeContent.Replace(" ", "");
            foreach (string s in codes)
            {
                if (codeContent.IndexOf(s) > -1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 检查源代码是否符合这个表达式
        /// </summary>
        /// <param name="RegExp">表达式</param>
        /// <param name="codeContent">原始代码</param>
        /// <returns>检查是否存在原始代码文本</returns>
        private bool CheckRegExpCode(string RegExp, string codeContent)
        {
            //忽略头与尾的空格
            RegExp = RegExp.Trim();
            // The expression is trimmed and then applied as written, case-sensitive, to the
            // comment-stripped code; an invalid pattern throws ArgumentException out to GridCode's
            // caller.
            if (Regex.IsMatch(codeContent, RegExp, RegexOptions.None))
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
