using System;
using System.IO;
using System.Web;
using System.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Diagnostics;
namespace ProgramGrid.Pw    
{
    /// <summary>
    /// 程题结构
    /// </summary>
    public class PwProgram
    {
        #region 内部对象
        /// <summary>
        /// Grading configuration read by GridResult, GridPTAResult and GridCode.
        /// BuilderProgramFormat writes into its existing ProgramResult, ResultFormat, ProgramCode,
        /// CodeFormat and InputFormat objects and only creates new lists, so those objects have to
        /// exist before it is called; GridCode may also write a computed ProportionCount back into
        /// it.
        /// </summary>
        private ProgramPwCheckFormat _ProgramPwFormat;

        /// <summary>
        /// pwOption 判分格式
        /// </summary>
        public ProgramPwCheckFormat ProgramPwFormat
        {
            get { return _ProgramPwFormat; }
            set { _ProgramPwFormat = value; }
        }
        /// <summary>
        /// Interpreter choice for RunPyBuildResultFile: PY2IDE_IDLE reads the py2 entry of
        /// conf\AnsEnv.xml and PWIDE_IDLE the py3 entry; any other value leaves the path empty, so
        /// the bare python.exe is run. It can only be set, not read back.
        /// </summary>
        private Solution.SolutionPwIDE _PWIDE;
        /// <summary>
        /// PWIDE
        /// </summary>
        public Solution.SolutionPwIDE PWIDE
        {
            set { _PWIDE = value; }
        }

        /// <summary>
        /// Assigned by RunPyBuildResultFile from the loaded conf\AnsEnv.xml. GridFill and GridError
        /// declare a local variable of the same name, which hides this field inside them.
        /// </summary>
        private XmlDocument xmlDoc;

        #endregion

        #region 内部常量

        /// <summary>
        /// Matches from a '#' to the end of its line plus one more character of any kind; since '.'
        /// stops only at '\n', with CRLF text the '\r' falls into '.*' and the extra character is
        /// the '\n', so replacing a match also removes the line break. The '#' need not start a
        /// comment, so a '#' inside a string literal matches as well.
        /// </summary>
        private const string PROGRAM_SINGLE_COMMENT = "#.*[\\s\\S]";

        /// <summary>
        /// Three single quotes, then the shortest run of any characters up to the next three single
        /// quotes, then the rest of that line. The square brackets form a character class accepting
        /// any character, not a group, and the ']' after it is a literal that may match zero times.
        /// </summary>
        private const string PROGRAM_COMMENT_CHUNK_0 = "\\'{3}[.*[\\s\\S]*?.*?]*?\\'{3}.*";
        /// <summary>
        /// Same as the previous pattern plus one extra character after the line; GridCode applies
        /// it after the first pattern has run, so it only meets blocks the first pass left.
        /// </summary>
        private const string PROGRAM_COMMENT_CHUNK_1 = "\\'{3}[.*[\\s\\S]*?.*?]*?\\'{3}.*[\\s\\S]{1}";

        /// <summary>
        /// A triple double-quoted block followed by exactly one character, without the rest of its
        /// closing line.
        /// </summary>
        private const string PROGRAM_COMMENT_CHUNK_2 = "\"{3}[.*[\\s\\S]*?.*?]*?\"{3}[\\s\\S]";


        /// <summary>
        /// A line holding the letters 'for' and later a ':'. The trailing '[\s\S]*.*' may match
        /// nothing, so IsMatch depends on that one line only.
        /// </summary>
        private const string PROGRAM_FOR_CHUNK = "for.*:[\\s\\S]*.*";

        /// <summary>
        /// The letters 'while' anywhere; unlike the for and if patterns no colon is needed, and the
        /// rest of the pattern may match nothing.
        /// </summary>
        private const string PROGRAM_WHILE_CHUNK = "while.*[\\s\\S]*.*";

        /// <summary>
        /// A line holding 'if' followed later by ':'. The _1 and _2 patterns begin with this same
        /// test, so any text they match also matches this one.
        /// </summary>
        private const string PROGRAM_IF_CHUNK = "if.*:[\\s\\S]*.*";
        private const string PROGRAM_IF_CHUNK_1 = "if.*:[\\s\\S]*.*else:[\\s\\S]*.*";
        private const string PROGRAM_IF_CHUNK_2 = "if.*:[\\s\\S]*.*[elif.*:[\\s\\S]*.*]*.*else:[\\s\\S]*.*";

        /// <summary>
        /// Comment lines containing FILL or ERROR mark a blank or an error line in the source;
        /// these plain forms match the marker line itself. Since '.' does not cross '\n', the '#'
        /// and the keyword must share a line.
        /// </summary>
        private const string PROGRAM_FILL_CHUNK = "#.*FILL.*";

        private const string PROGRAM_ERROR_CHUNK = "#.*ERROR.*";

        /// <summary>
        /// Adds any run of '\r' and then any run of '\n' after the marker, so removing a match
        /// deletes the whole marker line together with its break.
        /// </summary>
        private const string PROGRAM_ERROR_CHUNK1 = "#.*ERROR.*[\r]{0,}[\n]{0,}";

        /// <summary>
        /// Matches only when the line break is followed by the literal text \par, the RTF paragraph
        /// control word, so markers are removed from RTF-formatted code together with that control
        /// word.
        /// </summary>
        private const string PROGRAM_ERROR_CHUNK2 = "#.*ERROR.*[\r]{0,}[\n]{0,}(\\\\par){1}";

        /// <summary>
        /// FILL counterparts of the two ERROR patterns above, used by ProFillHideMark and
        /// ProFillRtfHideMark.
        /// </summary>
        private const string PROGRAM_FILL_CHUNK1 = "#.*FILL.*[\r]{0,}[\n]{0,}";

        private const string PROGRAM_FILL_CHUNK2 = "#.*FILL.*[\r]{0,}[\n]{0,}(\\\\par){1}";
        /// <summary>
        /// "{0}" receives the item number, matched as a whole number in the comment.
        /// </summary>
        private const string PROGRAM_APPLY_CHUNK = @"#.*(?<!\d){0}(?!\d).*";

        /// <summary>
        /// input( followed by a quoted prompt and ')', with optional spaces; GridResult and
        /// GridPTAResult replace each match with input(). Python's input writes its prompt to
        /// standard output, so without this the prompt text would appear in the captured output
        /// file.
        /// </summary>
        private const string PROGRAM_REPLACE_CHUNK = "input[ ]*\\([ ]*(\\u0022|').*(\\u0022|')[ ]*\\)";

        #endregion

        #region 通用方法

        #region 转换格式

        /// <summary>
        /// 将程题判分结构转为XML
        /// </summary>
        public void BuilderProgramFormatXML(out string xml)
        {
            // Builds a Grid root with an overall ProportionCount, one ProgramResult element, one
            // ProgramCode element and, when a reference answer exists, an InputCode element.
            // BuilderProgramFormat reads back exactly these element and attribute names, so a
            // change here needs the matching change there. Values go through ToString, so booleans
            // appear as True or False and enums by name, which bool.Parse and Enum.Parse accept on
            // load.
            try
            {
                xml = "";
                
                XmlDocument doc = new XmlDocument();
                doc.LoadXml("<Grid></Grid>");

                XmlNode node;
                
                XmlAttribute attr = doc.CreateAttribute("ProportionCount");
                attr.Value = _ProgramPwFormat.ProportionCount.ToString();
                doc.SelectSingleNode("Grid").Attributes.Append(attr);

                // ProgramResult merges two objects: Check and Scale come from ProgramResult, the
                // remaining attributes from ResultFormat.
                node = doc.CreateNode(XmlNodeType.Element, "ProgramResult", "");
                attr = doc.CreateAttribute("Check");
                attr.Value = _ProgramPwFormat.ProgramResult.Check.ToString();
                node.Attributes.Append(attr);
                attr = doc.CreateAttribute("Scale");
                attr.Value = _ProgramPwFormat.ProgramResult.Scale.ToString();
                node.Attributes.Append(attr);
                attr = doc.CreateAttribute("CheckStyle");
                attr.Value = _ProgramPwFormat.ResultFormat.CheckStyle.ToString();
                node.Attributes.Append(attr);
                attr = doc.CreateAttribute("ProportionCount");
                attr.Value = _ProgramPwFormat.ResultFormat.ProportionCount.ToString();
                node.Attributes.Append(attr);
                attr = doc.CreateAttribute("ResultFileName");
                attr.Value = _ProgramPwFormat.ResultFormat.ResultFileName.ToString();
                node.Attributes.Append(attr);
                attr = doc.CreateAttribute("ResultFileStyle");
                attr.Value = _ProgramPwFormat.ResultFormat.ResultFileStyle.ToString();
                node.Attributes.Append(attr);

                // One Line child per expected row, carrying the expected text plus precision, row
                // number and per-row score; the reader treats every child of ProgramResult as such
                // a row.
                foreach (ResultRow row in _ProgramPwFormat.ResultFormat.Row)
                {
                    XmlNode rownode = doc.CreateNode(XmlNodeType.Element, "Line", "");
                    rownode.InnerText = row.Content;
                    XmlAttribute rowattr = doc.CreateAttribute("NumberPrecision");
                    rowattr.Value = row.NumberPrecision.ToString();
                    rownode.Attributes.Append(rowattr);
                    rowattr = doc.CreateAttribute("RowNumber");
                    rowattr.Value = row.RowNumber.ToString();
                    rownode.Attributes.Append(rowattr);
                    rowattr = doc.CreateAttribute("Scale");
                    rowattr.Value = row.Scale.ToString();
                    rownode.Attributes.Append(rowattr);
                    node.AppendChild(rownode);
                }

                doc.SelectSingleNode("Grid").AppendChild(node);


                // ProgramCode likewise merges ProgramCode (Check, Scale) with CodeFormat
                // (ProportionCount, CodePercent).
                node = doc.CreateNode(XmlNodeType.Element, "ProgramCode", "");
                attr = doc.CreateAttribute("Check");
                attr.Value = _ProgramPwFormat.ProgramCode.Check.ToString();
                node.Attributes.Append(attr);
                attr = doc.CreateAttribute("Scale");
                attr.Value = _ProgramPwFormat.ProgramCode.Scale.ToString();
                node.Attributes.Append(attr);
                attr = doc.CreateAttribute("ProportionCount");
                attr.Value = _ProgramPwFormat.CodeFormat.ProportionCount.ToString();
                node.Attributes.Append(attr);
                attr = doc.CreateAttribute("CodePercent");
                attr.Value = _ProgramPwFormat.CodeFormat.CodePercent.ToString();
                node.Attributes.Append(attr);

                
                XmlNode codenode;

                codenode = doc.CreateNode(XmlNodeType.Element, "ConditionCode", "");
                attr = doc.CreateAttribute("Check");
                attr.Value = _ProgramPwFormat.CodeFormat.ConditionCode.Check.ToString();
                codenode.Attributes.Append(attr);
                attr = doc.CreateAttribute("Scale");
                attr.Value = _ProgramPwFormat.CodeFormat.ConditionCode.Scale.ToString();
                codenode.Attributes.Append(attr);
                node.AppendChild(codenode);

                codenode = doc.CreateNode(XmlNodeType.Element, "ExampleCode", "");
                codenode.InnerText = _ProgramPwFormat.CodeFormat.ExampleCode;
                node.AppendChild(codenode);

                codenode = doc.CreateNode(XmlNodeType.Element, "LoopCode", "");
                attr = doc.CreateAttribute("Check");
                attr.Value = _ProgramPwFormat.CodeFormat.LoopCode.Check.ToString();
                codenode.Attributes.Append(attr);
                attr = doc.CreateAttribute("Scale");
                attr.Value = _ProgramPwFormat.CodeFormat.LoopCode.Scale.ToString();
                codenode.Attributes.Append(attr);
                attr = doc.CreateAttribute("LoopStyle");
                attr.Value = _ProgramPwFormat.CodeFormat.LoopStyle;
                codenode.Attributes.Append(attr);
                node.AppendChild(codenode);


                
                // MainCode's Check holds the CodeFormat.MainCode flag itself; each MainStyle entry
                // becomes an mcode child with its score and snippet text, and CheckMainCode later
                // splits that text into alternatives.
                codenode = doc.CreateNode(XmlNodeType.Element, "MainCode", "");
                attr = doc.CreateAttribute("Check");
                attr.Value = _ProgramPwFormat.CodeFormat.MainCode.ToString();
                codenode.Attributes.Append(attr);
                foreach (CheckStyle cfor in _ProgramPwFormat.CodeFormat.MainStyle)
                {
                    XmlNode mcodenodefor = doc.CreateNode(XmlNodeType.Element, "mcode", "");
                    XmlAttribute mattr = doc.CreateAttribute("Scale");
                    mattr.Value = cfor.Scale.ToString();
                    mcodenodefor.Attributes.Append(mattr);
                    mcodenodefor.InnerText = cfor.Code;
                    codenode.AppendChild(mcodenodefor);
                }
                node.AppendChild(codenode);


                // RegExpCode follows the same layout, with recode children holding the patterns.
                codenode = doc.CreateNode(XmlNodeType.Element, "RegExpCode", "");
                attr = doc.CreateAttribute("Check");
                attr.Value = _ProgramPwFormat.CodeFormat.RegExpCode.ToString();
                codenode.Attributes.Append(attr);

                foreach (CheckStyle cfor in _ProgramPwFormat.CodeFormat.RegExpStyle)
                {
                    XmlNode recodenodefor = doc.CreateNode(XmlNodeType.Element, "recode", "");
                    XmlAttribute reattr = doc.CreateAttribute("Scale");
                    reattr.Value = cfor.Scale.ToString();
                    recodenodefor.Attributes.Append(reattr);
                    recodenodefor.InnerText = cfor.Code;
                    codenode.AppendChild(recodenodefor);
                }
                node.AppendChild(codenode);

                doc.SelectSingleNode("Grid").AppendChild(node);


                // InputCode is written only when RightAnswer is non-empty, so a configuration
                // without a reference answer keeps no input list in the XML; on load, an absent
                // InputCode leaves InputFormat as it was.
                if (!string.IsNullOrEmpty(_ProgramPwFormat.InputFormat.RightAnswer))
                {
                    node = doc.CreateNode(XmlNodeType.Element, "InputCode", "");
                    attr = doc.CreateAttribute("RightAnswer");
                    attr.Value = _ProgramPwFormat.InputFormat.RightAnswer;
                    node.Attributes.Append(attr);
                    // Each input set keeps its score as Scale, its PywInputType as iType and its
                    // two space flags as midSpace and sideSpace.
                    foreach (SingleInputFormat sofor in _ProgramPwFormat.InputFormat.InputList)
                    {
                        XmlNode ocodenofor = doc.CreateNode(XmlNodeType.Element, "Input", "");
                        XmlAttribute attrformap = doc.CreateAttribute("Scale");
                        attrformap.Value = sofor.Score.ToString();
                        ocodenofor.Attributes.Append(attrformap);
                        attrformap = doc.CreateAttribute("iType");
                        attrformap.Value = sofor.inputType.ToString();
                        ocodenofor.Attributes.Append(attrformap);
                        attrformap = doc.CreateAttribute("midSpace");
                        attrformap.Value = sofor.notIgnoreMidScpace.ToString();
                        ocodenofor.Attributes.Append(attrformap);
                        attrformap = doc.CreateAttribute("sideSpace");
                        attrformap.Value = sofor.notIgnoreSideScpace.ToString();
                        ocodenofor.Attributes.Append(attrformap);
                        ocodenofor.InnerText = sofor.inputContent;
                        node.AppendChild(ocodenofor);
                    }
                    doc.SelectSingleNode("Grid").AppendChild(node);
                }

                // Only the compressed form of the XML is returned; BuilderProgramFormat
                // decompresses it with the matching ZipComress call.
                xml = Encryption.Compress.ZipComress.CompressString(doc.InnerXml);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// 将XML转为判分格式
        /// </summary>
        public void BuilderProgramFormat(string xml)
        {
            // Reverses BuilderProgramFormatXML: it decompresses, loads the XML and copies the
            // values into the existing _ProgramPwFormat objects. Attributes read directly here are
            // required: a missing one makes .Value throw a NullReferenceException and a bad value
            // makes the Parse call throw, and both are rethrown to the caller. The MainCode,
            // RegExpCode and InputCode sections each sit in their own try with an empty catch, so
            // a failure there stops only that section and keeps whatever it had read so far.
            try
            {
                string newxml = Encryption.Compress.ZipComress.DeCompressString(xml);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(newxml);

                _ProgramPwFormat.ProportionCount = int.Parse(doc.SelectSingleNode("Grid").Attributes["ProportionCount"].Value);

                _ProgramPwFormat.ProgramResult.Check =
                    bool.Parse(doc.SelectSingleNode("Grid/ProgramResult").Attributes["Check"].Value);
                _ProgramPwFormat.ProgramResult.Scale = int.Parse(doc.SelectSingleNode("Grid/ProgramResult").Attributes["Scale"].Value);
                _ProgramPwFormat.ResultFormat.CheckStyle = (ResultCheckStyle)
                    Enum.Parse(typeof(ResultCheckStyle),doc.SelectSingleNode("Grid/ProgramResult").Attributes["CheckStyle"].Value);
                _ProgramPwFormat.ResultFormat.ProportionCount = int.Parse(
                    doc.SelectSingleNode("Grid/ProgramResult").Attributes["ProportionCount"].Value);
                _ProgramPwFormat.ResultFormat.ResultFileName = doc.SelectSingleNode("Grid/ProgramResult").Attributes["ResultFileName"].Value;
                _ProgramPwFormat.ResultFormat.ResultFileStyle = doc.SelectSingleNode("Grid/ProgramResult").Attributes["ResultFileStyle"].Value;

                // The row list is replaced rather than appended to, so loading twice does not
                // duplicate rows. Every child node of ProgramResult is read as a row, so each
                // needs RowNumber, NumberPrecision and Scale attributes.
                _ProgramPwFormat.ResultFormat.Row = new List<ResultRow>();
                foreach (XmlNode node in doc.SelectSingleNode("Grid/ProgramResult").ChildNodes)
                {
                    ResultRow row = new ResultRow();
                    row.Content = node.InnerText;
                    row.RowNumber = int.Parse(node.Attributes["RowNumber"].Value);
                    row.NumberPrecision = int.Parse(node.Attributes["NumberPrecision"].Value);
                    row.Scale = int.Parse(node.Attributes["Scale"].Value);
                    _ProgramPwFormat.ResultFormat.Row.Add(row);
                }
                _ProgramPwFormat.ProgramCode.Check = bool.Parse(doc.SelectSingleNode("Grid/ProgramCode").Attributes["Check"].Value);
                _ProgramPwFormat.ProgramCode.Scale = int.Parse(doc.SelectSingleNode("Grid/ProgramCode").Attributes["Scale"].Value);
                _ProgramPwFormat.CodeFormat.ProportionCount = int.Parse(doc.SelectSingleNode("Grid/ProgramCode").Attributes["ProportionCount"].Value);
                // CodePercent is optional; when absent it defaults to 80, which GridCode turns
                // into a pass threshold of 0.8.
                if (doc.SelectSingleNode("Grid/ProgramCode").Attributes["CodePercent"] != null)
                {
                    _ProgramPwFormat.CodeFormat.CodePercent = int.Parse(doc.SelectSingleNode("Grid/ProgramCode").Attributes["CodePercent"].Value);
                }
                else
                {
                    _ProgramPwFormat.CodeFormat.CodePercent = 80;
                }

                _ProgramPwFormat.CodeFormat.ConditionCode.Check =
                    bool.Parse(
                        doc.SelectSingleNode("Grid/ProgramCode/ConditionCode").Attributes["Check"].Value);
                _ProgramPwFormat.CodeFormat.ConditionCode.Scale = int.Parse(doc.SelectSingleNode("Grid/ProgramCode/ConditionCode").Attributes["Scale"].Value);
                _ProgramPwFormat.CodeFormat.ExampleCode = doc.SelectSingleNode("Grid/ProgramCode/ExampleCode").InnerText;
                _ProgramPwFormat.CodeFormat.LoopCode.Check = bool.Parse(doc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["Check"].Value);
                _ProgramPwFormat.CodeFormat.LoopCode.Scale = int.Parse(doc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["Scale"].Value);
                _ProgramPwFormat.CodeFormat.LoopStyle = doc.SelectSingleNode("Grid/ProgramCode/LoopCode").Attributes["LoopStyle"].Value;

                try
                {
                    // MainCode is optional; when the element is absent, CodeFormat.MainCode and
                    // MainStyle keep their previous values.
                    if (doc.SelectSingleNode("Grid/ProgramCode/MainCode") != null)
                    {
                        _ProgramPwFormat.CodeFormat.MainCode =bool.Parse(
                            doc.SelectSingleNode("Grid/ProgramCode/MainCode").Attributes["Check"].Value);
                        _ProgramPwFormat.CodeFormat.MainStyle = new List<CheckStyle>();

                        foreach (XmlNode node in doc.SelectSingleNode("Grid/ProgramCode/MainCode").ChildNodes)
                        {
                            CheckStyle checkStyle = new CheckStyle();//新建一个对象
                            checkStyle.Code = node.InnerText;
                            checkStyle.Scale = int.Parse(node.Attributes["Scale"].Value);
                            _ProgramPwFormat.CodeFormat.MainStyle.Add(checkStyle);
                        }
                    }
                }
                catch { }

                try
                {
                    if (doc.SelectSingleNode("Grid/ProgramCode/RegExpCode") != null)
                    {
                        _ProgramPwFormat.CodeFormat.RegExpCode = bool.Parse(
                            doc.SelectSingleNode("Grid/ProgramCode/RegExpCode").Attributes["Check"].Value);
                        _ProgramPwFormat.CodeFormat.RegExpStyle = new List<CheckStyle>();
                        foreach (XmlNode node in doc.SelectSingleNode("Grid/ProgramCode/RegExpCode").ChildNodes)
                        {
                            CheckStyle checkStyle = new CheckStyle();//新建一个对象
                            checkStyle.Code = node.InnerText;
                            checkStyle.Scale = int.Parse(node.Attributes["Scale"].Value);
                            _ProgramPwFormat.CodeFormat.RegExpStyle.Add(checkStyle);
                        }
                    }
                }
                catch
                { }

                try
                {
                    if (doc.SelectSingleNode("Grid/InputCode") != null)
                    {
                        _ProgramPwFormat.InputFormat.RightAnswer =
                            doc.SelectSingleNode("Grid/InputCode").Attributes["RightAnswer"].Value;
                        _ProgramPwFormat.InputFormat.InputList = new List<SingleInputFormat>();
                        // Each Input's text is trimmed, so leading or trailing whitespace of a
                        // test input is never fed to the script. midSpace and sideSpace may be
                        // absent, in which case the flags keep the values of a newly constructed
                        // SingleInputFormat.
                        foreach (XmlNode node in doc.SelectNodes("Grid/InputCode/Input"))
                        {
                            SingleInputFormat singleInputFormat = new SingleInputFormat();//新建一个对象
                            singleInputFormat.inputContent = node.InnerText.Trim();
                            singleInputFormat.inputType = (PywInputType)Enum.Parse(typeof(PywInputType), node.Attributes["iType"].Value);
                            singleInputFormat.Score = int.Parse(node.Attributes["Scale"].Value);
                            if (node.Attributes["midSpace"] != null)
                            {
                                singleInputFormat.notIgnoreMidScpace = bool.Parse(node.Attributes["midSpace"].Value);
                            }
                            if (node.Attributes["sideSpace"] != null)
                            {
                                singleInputFormat.notIgnoreSideScpace = bool.Parse(node.Attributes["sideSpace"].Value);
                            }
                            _ProgramPwFormat.InputFormat.InputList.Add(singleInputFormat);
                        }
                    }
                }
                catch { }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region 运行程序返回结果
        /// <summary>
        /// 运行程序生成结果文件
        /// </summary>
        private bool RunPyBuildResultFile(string workDir, bool isShell, string pyName,string outfname,string infname)
        {


            // Runs one script in workDir and reports whether its output file exists afterwards.
            // The interpreter folder comes from the Python node of conf\AnsEnv.xml under the
            // current directory: the py2 or py3 entry chosen by _PWIDE, with its placeholders
            // expanded. With no such file or no existing folder, the bare python.exe is run and
            // the command shell looks it up on PATH.
            if (!Directory.Exists(workDir))
                return false;
            string pwPath = "";
            string localTxtFile = System.Environment.CurrentDirectory + "\\conf\\AnsEnv.xml";
            if (File.Exists(localTxtFile))
            {
                xmlDoc = new XmlDocument();
                xmlDoc.Load(localTxtFile);
                XmlNode node = xmlDoc.SelectSingleNode("AnswerEnvironment/Python");
                string tmpath="";
                // For the Python 2 IDE, an existing .idlerc\config-main.cfg in the parent of the
                // Personal folder is renamed with a '0' appended. This block runs before the try
                // below, so an exception raised here leaves the method and reaches the caller,
                // which in GridResult wraps the call in its own try.
                if (_PWIDE == Solution.SolutionPwIDE.PY2IDE_IDLE)
                {
                    tmpath = node.SelectSingleNode("py2").InnerText;
                    string py2Config = Directory.GetParent(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)).FullName + @"\.idlerc\config-main.cfg";
                    if (File.Exists(py2Config))
                    {
                        File.Move(py2Config, py2Config + "0");
                    }
                }
                else if (_PWIDE == Solution.SolutionPwIDE.PWIDE_IDLE)
                {
                    tmpath = node.SelectSingleNode("py3").InnerText;
                }

                tmpath = FormatEnvironmentPath(tmpath);
                // A ';'-separated list yields its first existing folder: for 'C:\A;C:\B' where
                // only C:\B exists, C:\B is used. A single entry is used only if it exists.
                if (tmpath.IndexOf(";") > -1)
                {
                    foreach (string tmp in tmpath.Split(';'))
                    {
                        if (Directory.Exists(tmp))
                        {
                            pwPath = tmp;
                            break;
                        }
                    }
                }
                else
                {
                    if (Directory.Exists(tmpath))
                    {
                        pwPath = tmpath;
                    }
                }
            }
            string pathbase = "";
            if (Directory.Exists(pwPath))
            {
                pathbase = Path.Combine(pwPath, "python.exe");
            }
            else
            {
                pathbase = "python.exe";
            }

            // The batch file has a fixed name in workDir, so a second run in the same folder
            // overwrites it. The script, input and output names are written unqualified and
            // resolve against workDir, which is the working directory of the started process.
            string runFile = workDir + "\\" + "pwRun.bat";
            string outFile = workDir + "\\" + outfname;
            StreamWriter sw;
            try
            {
                // Ends every process named python on the machine, not only ones started here, so
                // no earlier run is still writing the output. The old output is then deleted so
                // that its existence afterwards shows that this run produced it.
                KillProcess("python");
                if (File.Exists(outFile))
                {
                    File.Delete(outFile);
                }
                string emptyFile = "empty" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".dat";
                sw = new StreamWriter(runFile, false, Encoding.Default);
                // Standard input always comes from a file: infname when it exists in workDir,
                // otherwise a new empty file, so a script calling input() reads end of file and
                // Python raises EOFError instead of the run waiting. isShell adds a '>' redirect
                // of standard output to outfname; without it, outFile exists afterwards only if
                // the script writes that file itself.
                if (isShell)
                {
                    if (File.Exists(workDir + "\\" + infname))
                        sw.Write(string.Format("\"{0}\" \"{1}\" < \"{2}\" > \"{3}\"", pathbase, pyName, infname, outfname));
                    else
                    {
                        CreateInput(workDir, emptyFile);
                        System.Threading.Thread.Sleep(500);
                        sw.Write(string.Format("\"{0}\" \"{1}\" < \"{2}\" > \"{3}\"", pathbase, pyName, emptyFile, outfname));
                    }
                }
                else
                {
                    if (File.Exists(workDir + "\\" + infname))
                        sw.Write(string.Format("\"{0}\" \"{1}\" < \"{2}\"", pathbase, pyName, infname));
                    else
                    {
                        CreateInput(workDir, emptyFile);
                        System.Threading.Thread.Sleep(500);
                        sw.Write(string.Format("\"{0}\" \"{1}\" < \"{2}\"", pathbase, pyName, emptyFile));
                    }
                }
                // The writer is closed before the process starts, so the command is fully on disk
                // when the shell reads the batch file.
                sw.Close();
                sw.Dispose();

                System.Diagnostics.Process rpro = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo rst = new System.Diagnostics.ProcessStartInfo();
                rst.WorkingDirectory = workDir;
                SetBatchFile(rst, runFile);
                rst.UseShellExecute = false;
                rst.CreateNoWindow = true;
                rpro.StartInfo = rst;
                rpro.Start();
                // Waits up to 30 s, then, while the output is missing and the process still runs,
                // sleeps 2 s at most four times (i from 0 to 3), so the longest wait is about 38
                // s. With isShell the '>' redirect creates outfname as soon as the command starts,
                // so that extra wait is skipped.
                rpro.WaitForExit(30000);
                int i = 0;
                while (!File.Exists(outFile) && i <= 3 && !rpro.HasExited)
                {
                    System.Threading.Thread.Sleep(2000);
                    i++;
                }
                // Process.Kill ends only the shell running the batch, not the python child it
                // started; the KillProcess call after it ends that child.
                if (!rpro.HasExited)
                    rpro.Kill();
                rpro.Close();
                rpro.Dispose();
                KillProcess("python");
                if (File.Exists(runFile))
                    File.Delete(runFile);
                if (File.Exists(emptyFile))
                    File.Delete(emptyFile);
                // Success means only that outFile exists. With isShell a redirected file exists
                // even when the script failed or printed nothing, and the caller then grades
                // whatever it holds.
                if (File.Exists(outFile))
                {
                    return true;
                }
                else
                    return false;

            }
            catch (Exception ex)
            {
                // On an exception the message is written into outFile, so a later comparison sees
                // that text in place of program output; the method still returns false.
                sw = new StreamWriter(outFile, false, Encoding.Default);
                sw.WriteLine("生成结果出错，错误：" + ex.Message);
                sw.Close();
                sw.Dispose();
                return false;
            }

        }

        private void RunProcessExited(Object sender, EventArgs e)
        {


        }

        /// <summary>
        /// 运行批处理: Windows runs the .bat itself; elsewhere /bin/sh reads the same one-line
        /// command, whose quoting and redirections are the same in both, in the folder and from
        /// the file named with '/', rewritten without the byte order mark that Encoding.Default
        /// writes there.
        /// </summary>
        private static void SetBatchFile(ProcessStartInfo info, string runFile)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                info.FileName = runFile;
                return;
            }
            File.WriteAllText(runFile, File.ReadAllText(runFile));
            info.WorkingDirectory = info.WorkingDirectory.Replace('\\', '/');
            info.FileName = "/bin/sh";
            // The path is quoted so that a folder name with spaces stays a single argument to sh.
            info.Arguments = "\"" + runFile.Replace('\\', '/') + "\"";
        }

        /// <summary>
        /// 结束进程
        /// </summary>
        private void KillProcess(string processName)
        {
            // The name match is case-insensitive and uses the process name without ".exe". A
            // process of the machine that exits between the enumeration and the name or Kill is
            // passed over.
            foreach (Process myProcess in Process.GetProcesses())
            {
                try
                {
                    if (myProcess.ProcessName.ToLower() == processName.ToLower())
                    {
                        myProcess.Kill();
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        /// <summary>
        /// 循环生成运行结果
        /// </summary>
        private bool RunEveryBuildResultFile(string workDir, bool isShell, string pwPath, string stuPyName, string rightPyName, string stuOutFile,
            string rightOutFile, string infname, int index)
        {
            // Runs the student script and then the reference script on the same input in workDir,
            // and returns true only when both output files exist. Batch names include index, so
            // each input set gets its own batch files. The student run sits inside a try whose
            // catch writes the error into the student output file; the reference run has no try,
            // so its exceptions go to the caller, where GridPTAResult catches them and writes a
            // notice.
            if (!Directory.Exists(workDir))
                return false;
            string pathbase = "";

            // GridPTAResult passes an empty pwPath; Directory.Exists("") is false, so the bare
            // python.exe is used there.
            if (Directory.Exists(pwPath))
            {
                pathbase = Path.Combine(pwPath, "python.exe");
            }
            else
            {
                pathbase = "python.exe";
            }
            string runFile = workDir + "\\" + string.Format("pwStuScoreRun-{0}.bat", index);
            string outFile = workDir + "\\" + stuOutFile;
            // The empty input file is created only by the student run when infname is absent; the
            // reference run below writes the same name into its batch without creating the file
            // again.
            string emptyFile = "empty" + DateTime.Now.ToString("yyyyMMddHHmmss-fff") + ".dat";
            StreamWriter sw;
            Process rpro = new Process();
            ProcessStartInfo rst = new ProcessStartInfo();
            int i = 0;
            try
            {
                //生成学生答案文件
                KillProcess("python");
                if (File.Exists(outFile))
                    File.Delete(outFile);
                sw = new StreamWriter(runFile, false, Encoding.Default);
                if (isShell)
                {
                    if (File.Exists(workDir + "\\" + infname))
                        sw.Write(string.Format("\"{0}\" \"{1}\" < \"{2}\" > \"{3}\"", pathbase, stuPyName, infname, stuOutFile));
                    else
                    {
                        CreateInput(workDir, emptyFile);
                        System.Threading.Thread.Sleep(500);
                        sw.Write(string.Format("\"{0}\" \"{1}\" < \"{2}\" > \"{3}\"", pathbase, stuPyName, emptyFile, stuOutFile));
                    }
                }
                else
                {
                    if (File.Exists(workDir + "\\" + infname))
                        sw.Write(string.Format("\"{0}\" \"{1}\" < \"{2}\"", pathbase, stuPyName, infname));
                    else
                    {
                        CreateInput(workDir, emptyFile);
                        System.Threading.Thread.Sleep(500);
                        sw.Write(string.Format("\"{0}\" \"{1}\" < \"{2}\"", pathbase, stuPyName, emptyFile));
                    }
                }

                sw.Close();
                sw.Dispose();

                rpro = new Process();
                rst = new ProcessStartInfo();
                rst.WorkingDirectory = workDir;
                SetBatchFile(rst, runFile);
                rst.UseShellExecute = false;
                rst.CreateNoWindow = true;
                rpro.StartInfo = rst;
                rpro.Start();
                rpro.WaitForExit(30000);
                i = 0;
                while (!File.Exists(outFile) && i <= 3 && !rpro.HasExited)
                {
                    System.Threading.Thread.Sleep(2000);
                    i++;
                }
                if (!rpro.HasExited)
                    rpro.Kill();
                rpro.Close();
                rpro.Dispose();

                if (File.Exists(runFile))
                    File.Delete(runFile);
            }
            catch (Exception ex)
            {
                sw = new StreamWriter(outFile, false, Encoding.Default);
                sw.WriteLine("根据学生答案生成结果出错，错误：" + ex.Message);
                sw.Close();
                sw.Dispose();
            }


            // Any python left over from the student run is ended before the reference run starts,
            // so only the reference script runs during the second step.
            KillProcess("python");
            runFile = workDir + "\\" + string.Format("pwRightScoreRun-{0}.bat", index);
            string rightOutputFile = workDir + "\\" + rightOutFile;
            // The old reference output is deleted so that its presence at the end shows that this
            // run wrote it.
            if (File.Exists(rightOutputFile))
                File.Delete(rightOutputFile);
            sw = new StreamWriter(runFile, false, Encoding.Default);
            if (isShell)
            {
                if (File.Exists(workDir + "\\" + infname))
                    sw.Write(string.Format("\"{0}\" \"{1}\" < \"{2}\" > \"{3}\"", pathbase, rightPyName, infname, rightOutFile));
                else
                {
                    System.Threading.Thread.Sleep(500);
                    sw.Write(string.Format("\"{0}\" \"{1}\" < \"{2}\" > \"{3}\"", pathbase, rightPyName, emptyFile, rightOutFile));
                }
            }
            else
            {
                if (File.Exists(workDir + "\\" + infname))
                    sw.Write(string.Format("\"{0}\" \"{1}\" < \"{2}\"", pathbase, rightPyName, infname));
                else
                {
                    System.Threading.Thread.Sleep(500);
                    sw.Write(string.Format("\"{0}\" \"{1}\" < \"{2}\"", pathbase, rightPyName, emptyFile));
                }
            }
            sw.Close();
            sw.Dispose();

            rpro = new Process();
            rst = new ProcessStartInfo();
            rst.WorkingDirectory = workDir;
            SetBatchFile(rst, runFile);
            rst.UseShellExecute = false;
            rst.CreateNoWindow = true;
            rpro.StartInfo = rst;
            rpro.Start();
            rpro.WaitForExit(30000);
            i = 0;
            while (!File.Exists(rightOutputFile) && i <= 3 && !rpro.HasExited)
            {
                System.Threading.Thread.Sleep(2000);
                i++;
            }
            if (!rpro.HasExited)
                rpro.Kill();
            rpro.Close();
            rpro.Dispose();
            KillProcess("python");
            if (File.Exists(runFile))
                File.Delete(runFile);
            if (File.Exists(emptyFile))
                File.Delete(emptyFile);
            // Both outputs must exist. With isShell the redirects create them even when a script
            // prints nothing, so two empty files still count as produced.
            if (File.Exists(outFile) && File.Exists(rightOutputFile))
                return true;
            else
                return false;

        }

        /// <summary>
        /// Creates an empty file in GB2312. FileMode.OpenOrCreate does not truncate, so if the name
        /// already exists its content stays; callers pass millisecond-timestamped names.
        /// </summary>
        private void CreateInput(string dir, string filename)
        {
            StreamWriter sw = new StreamWriter(new FileStream(dir + "\\" + filename, FileMode.OpenOrCreate),
                Encoding.GetEncoding("gb2312"));
            sw.Write("");
            sw.Close();
        }
        /// <summary>
        /// Writes a test input in GB2312, so the script's standard input receives GB2312 bytes.
        /// OpenOrCreate does not truncate: written over a longer existing file, the old tail would
        /// remain after the new content.
        /// </summary>
        private void BuildInput(string dir, string filename, string content)
        {
            StreamWriter sw = new StreamWriter(new FileStream(dir + "\\" + filename, FileMode.OpenOrCreate),
                Encoding.GetEncoding("gb2312"));
            sw.Write(content);
            sw.Close();
        }
        /// <summary>
        /// Writes a script with the StreamWriter default encoding, UTF-8 without a byte order mark,
        /// which Python 3 reads as its default source encoding. The folder must already exist,
        /// since FileStream does not create directories.
        /// </summary>
        private void BuildPyFile(string dir, string filename, string content)
        {
            StreamWriter sw = new StreamWriter(new FileStream(dir + "\\" + filename, FileMode.OpenOrCreate));
            sw.Write(content);
            sw.Close();
        }

        /// <summary>
        /// Replaces the case-sensitive placeholders %LocalAppData% and %MyDocuments% with the
        /// current user's folders and trims the result; for example '%LocalAppData%\Py' becomes
        /// that user's local application data folder followed by \Py. Other %...% tokens are left
        /// as written.
        /// </summary>
        private string FormatEnvironmentPath(string tmpath)
        {
            string loc = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            tmpath = tmpath.Replace("%LocalAppData%", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            tmpath = tmpath.Replace("%MyDocuments%", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            tmpath = tmpath.Trim();
            return tmpath;
        }

        /// <summary>
        /// 得到系统当前python的路径
        /// </summary>
        private string GetSystemOSPythonDir()
        {
            // Asks the interpreter found on PATH for its own location: pwDir.py prints
            // sys.executable (it is written once and reused on later calls), pwDirRun.bat sends
            // that output to pwDir.txt, and the folder part of the printed path is returned. The
            // process gets 5 s; if pwDir.txt was not produced, File.ReadAllText throws and the
            // exception reaches the caller.
            string dir = string.Format("{0}\\conf\\", Environment.CurrentDirectory);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            string runFile = dir + "pwDirRun.bat";
            string outFile = dir + "pwDir.txt";
            if (!File.Exists(dir + "pwDir.py"))
            {
                StreamWriter sw1 = new StreamWriter(dir + "pwDir.py", false, Encoding.Default);
                sw1.WriteLine("import sys");
                sw1.WriteLine("print(sys.executable)");
                sw1.Close();
                sw1.Dispose();
            }
            StreamWriter sw = new StreamWriter(dir + "pwDirRun.bat", false, Encoding.Default);
            sw.Write("python.exe pwDir.py > pwDir.txt");
            sw.Close();
            sw.Dispose();
            Process pro = new Process();
            ProcessStartInfo info = new ProcessStartInfo();
            info.WorkingDirectory = dir;
            info.FileName = runFile;
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            pro.StartInfo = info;
            pro.Start();
            pro.WaitForExit(5000);
            if (!pro.HasExited)
                pro.Kill();
            pro.Close();
            pro.Dispose();
            // Removing CRLF strips the line end that print adds; for example 'C:\Py\python.exe'
            // gives 'C:\Py'.
            string result = Path.GetDirectoryName(File.ReadAllText(outFile).Replace("\r\n", ""));
            if (File.Exists(runFile))
                File.Delete(runFile);
            if (File.Exists(outFile))
                File.Delete(outFile);
            return result;

        }
        #endregion

        #region 判分方法

        /// <summary>
        /// 生成结果判断
        /// </summary>
        public void GridResult(string ProgramPath, out float score, string ProgName, string inFilename, out bool progResultCheck, string studentCode, Guid qID)
        {
            score = 0;

            int tmpScore = 0;
            progResultCheck = false;
            if (_ProgramPwFormat.ProgramResult.Check)
            {
                progResultCheck = true;//完整Input结果
                // A missing ProgramPath returns at once with score 0, while progResultCheck is
                // already true.
                if (!Directory.Exists(ProgramPath))
                    return;

                // tmppath ends with a backslash, so later code appends file names to it directly.
                string tmppath = string.Format(@"{0}\{1}\", Environment.GetEnvironmentVariable("TEMP"),qID.ToString().ToLower());
                Regex reg= new Regex(PROGRAM_REPLACE_CHUNK, RegexOptions.IgnoreCase);
                var fStudentcode= reg.Replace(studentCode, "input()");
                var stuPyName = string.Format("stuPy{0}.py", DateTime.Now.ToString("yyyyMMdd-HHmmss-fff"));
                BuildPyFile(ProgramPath, stuPyName, fStudentcode);
                BuildPyFile(tmppath, stuPyName, fStudentcode);
                StringBuilder tmpResultfile = new StringBuilder();
                tmpResultfile.Append(ProgramPath);
                tmpResultfile.Append(@"\");
                tmpResultfile.Append(_ProgramPwFormat.ResultFormat.ResultFileName);

                StringBuilder tmpResultfile1 = new StringBuilder();
                tmpResultfile1.Append(tmppath);
                tmpResultfile1.Append(@"\");
                tmpResultfile1.Append(_ProgramPwFormat.ResultFormat.ResultFileName);

                // The run happens in tmppath, so inFilename must already exist there to serve as
                // standard input; otherwise an empty input is supplied. Exceptions from the run
                // are swallowed here, and grading then depends only on whether a result file
                // exists.
                try
                {
                    if (ProgramPwFormat.ResultFormat.ResultFileStyle.Equals(CodeResultStyle.CRS_PWSHELL.ToString()))
                    {
                        RunPyBuildResultFile(tmppath, true,stuPyName, _ProgramPwFormat.ResultFormat.ResultFileName, inFilename);
                    }
                    else
                    {
                        RunPyBuildResultFile(tmppath,false, stuPyName, _ProgramPwFormat.ResultFormat.ResultFileName, inFilename);
                    }
                }
                catch { }

                if (File.Exists(tmpResultfile1.ToString()))
                {
                    File.Copy(tmpResultfile1.ToString(), tmpResultfile.ToString(), true);
                }

                if (File.Exists(tmpResultfile.ToString()))
                {
                    try
                    {
                        FileInfo tmpFileInfo = new FileInfo(tmpResultfile.ToString());
                        // Results over 5 MB (5 × 1024 × 1024 = 5,242,880 bytes) are deleted and
                        // replaced by a .notice file holding a message; tmpScore stays 0, so the
                        // score is 0 when ProportionCount is positive.
                        if (tmpFileInfo.Length > 5 * 1024 * 1024)
                        {
                            File.Delete(tmpResultfile.ToString());
                            StreamWriter sw1 = new StreamWriter(tmpResultfile.ToString() + ".notice", false, Encoding.Default);
                            sw1.WriteLine("评分过程中生成的结果超过5MB，跳过评分，已删除！");
                            sw1.Close();
                            sw1.Dispose();
                        }
                        else
                        {
                            // The output is read as GB2312, whatever encoding the script used when
                            // writing it.
                            StreamReader sr = new StreamReader(tmpResultfile.ToString(), Encoding.GetEncoding("gb2312"));
                            string tempStr = "";
                            string tempLine = "";
                            var rr = _ProgramPwFormat.ResultFormat.CheckStyle;
                            switch (rr)
                            {
                                // Whole-output comparison: expected rows are joined with spaces
                                // removed, output lines are joined with tabs and spaces removed,
                                // and line breaks add nothing to either side. Example: rows '1 2'
                                // and '3' give '123'; output lines '1\t2' and '3' also give '123',
                                // so the full ProportionCount is earned.
                                case ResultCheckStyle.RCS_CHECK_ALL:
                                    StringBuilder stuResult = new StringBuilder();
                                    StringBuilder rightResult = new StringBuilder();

                                    foreach (ResultRow row in _ProgramPwFormat.ResultFormat.Row)
                                    {
                                        rightResult.Append(row.Content.Replace(" ", ""));
                                    }
                                    while ((tempLine = sr.ReadLine()) != null)
                                    {
                                        stuResult.Append(tempLine.Replace("\t", ""));
                                        stuResult.Append("\r\n");
                                    }
                                    stuResult = new StringBuilder(stuResult.ToString().Replace("\r\n", ""));
                                    stuResult = new StringBuilder(stuResult.ToString().Replace(" ", ""));
                                    if (stuResult.ToString().Trim().Equals(rightResult.ToString().Trim()))
                                    {
                                        tmpScore = tmpScore + _ProgramPwFormat.ResultFormat.ProportionCount;
                                    }

                                    break;

                                // Line by line: output line j, with spaces removed and trimmed, is
                                // compared with the row at list position j−1, not with the row's
                                // RowNumber. Output lines beyond the row count are ignored, and
                                // rows with no output line earn nothing. Example: rows 'a b' (2)
                                // and 'c' (3) against output lines 'ab' and 'x' earn 2.
                                case ResultCheckStyle.RCS_CHECK_ROW:
                                    int j = 1;
                                    tempLine = "";
                                    while ((tempLine = sr.ReadLine()) != null)
                                    {
                                        tempStr = tempLine;
                                        if (j <= _ProgramPwFormat.ResultFormat.Row.Count)
                                        {
                                            ResultRow row = _ProgramPwFormat.ResultFormat.Row[j - 1];
                                            string tmp1 = row.Content.Replace(" ", "");
                                            tempStr = tempStr.Replace(" ", "");
                                            if (tmp1.Equals(tempStr.Trim()))
                                            {
                                                tmpScore = tmpScore + row.Scale;
                                            }
                                        }
                                        j = j + 1;
                                    }
                                    //每行相同

                                    break;

                                // Rows are searched for in the whole output with spaces removed,
                                // in list order, and a missing row is skipped. Rows A (2), B (3),
                                // C (5) with B absent score 7.
                                case ResultCheckStyle.RCS_CHECK_HAS:
                                    tempStr = sr.ReadToEnd();
                                    foreach (ResultRow row in _ProgramPwFormat.ResultFormat.Row)
                                    {
                                        string tmp1 = row.Content.Replace(" ", "");
                                        tempStr = tempStr.Replace(" ", "");
                                        if (tempStr.IndexOf(tmp1) == -1)
                                            continue;
                                        tmpScore = tmpScore + row.Scale;
                                    }
                                    break;

                                // Like the line check, but the expected row only has to occur
                                // inside the output line of the same number; a row with empty
                                // content occurs in every line, so it earns its score whenever
                                // that line exists.
                                case ResultCheckStyle.RCS_CHECKROW_HAS:
                                    int i = 1;
                                    tempLine = "";
                                    while ((tempLine = sr.ReadLine()) != null)
                                    {
                                        tempStr = tempLine;
                                        if (i <= _ProgramPwFormat.ResultFormat.Row.Count)
                                        {
                                            ResultRow row = _ProgramPwFormat.ResultFormat.Row[i - 1];
                                            string tmp1 = row.Content.Replace(" ", "");
                                            tempStr = tempStr.Replace(" ", "");
                                            if (tempStr.IndexOf(tmp1) > -1)
                                            {
                                                tmpScore = tmpScore + row.Scale;
                                            }
                                        }
                                        i = i + 1;
                                    }
                                    break;
                            }
                            sr.Close();
                        }
                        
                        if (tmpFileInfo.Length > 5 * 1024 * 1024)
                        {
                            if (File.Exists(tmpResultfile.ToString()))
                            {
                                File.Delete(tmpResultfile.ToString());
                            }
                        }



                        // Cleans up the input and script copies, then deletes the whole
                        // per-question temp folder recursively.
                        if (File.Exists(tmppath + inFilename))
                        {
                            File.Delete(tmppath + inFilename);
                        }
                        if (File.Exists(tmppath + stuPyName))
                        {
                            File.Delete(tmppath + stuPyName);
                        }
                        if (File.Exists(ProgramPath + inFilename))
                        {
                            File.Delete(ProgramPath + inFilename);
                        }
                        if (Directory.Exists(tmppath))
                        {
                            Directory.Delete(tmppath, true);
                        }


                        // Example: rows worth 2 and 3, ProportionCount 5, with only the second
                        // matching give 3 / 5 = 0.6. A ProportionCount of 0 or less gives 1
                        // whatever matched, and any exception while reading or cleaning up gives
                        // 0.
                        score = 0;
                        if (_ProgramPwFormat.ResultFormat.ProportionCount > 0)
                        { score = (float)tmpScore / _ProgramPwFormat.ResultFormat.ProportionCount; }
                        else
                        {
                            score = float.Parse("1");
                        }
                    }
                    catch 
                    {
                        score = float.Parse("0");
                    }
                }
                else
                {
                    score = float.Parse("0");
                }


            }
        }

        /// <summary>
        /// PTA样式的判分
        /// </summary>
        public void GridPTAResult(Guid qID, string ProgramPath, string studentcode, out float score, 
            string stuPyName, string inFilename, out string report)
        {
            // Grades against a reference answer over several input sets: each set's input is
            // written to both folders, both scripts run on it, and their non-blank trimmed output
            // lines are compared. A set earns its Score only when both outputs have lines, the
            // line counts are equal and every pair is equal after the space options and
            // IgnoreChar. The score is the sum earned divided by the sum of all set scores, and
            // report gets one line per set.
            report = "";
            StringBuilder reper = new StringBuilder();
            score = 0;
            if (!Directory.Exists(ProgramPath))
                return;

            StringBuilder rtempPath = new StringBuilder();
            rtempPath.Append(ProgramPath);
            rtempPath.Append(@"\");

            string stuoutfname = "";
            string rightoutfname = "";
            // With an empty input list no set runs, ssscore stays 0, and the float division 0 / 0
            // at the end gives NaN.
            List<SingleInputFormat> lsif = ProgramPwFormat.InputFormat.InputList;
            // Left empty, so RunEveryBuildResultFile uses the bare python.exe.
            string pwPath = "";
            string tmppath = string.Format(@"{0}\{1}\", Environment.GetEnvironmentVariable("TEMP"), qID.ToString().ToLower());
            // The reference code gets the same prompt stripping as the student code, so both
            // scripts print only their results.
            string rightCode = ProgramPwFormat.InputFormat.RightAnswer;
            Regex reg1 = new Regex(PROGRAM_REPLACE_CHUNK, RegexOptions.IgnoreCase);
            rightCode = reg1.Replace(rightCode, "input()");
            var rigntPyName = string.Format("rightPy{0}.py", DateTime.Now.ToString("yyyyMMdd-HHmmss-fff"));
            BuildPyFile(ProgramPath, rigntPyName, rightCode);
            BuildPyFile(tmppath, rigntPyName, rightCode);

            Regex reg = new Regex(PROGRAM_REPLACE_CHUNK, RegexOptions.IgnoreCase);
            var FstudentCode = reg.Replace(studentcode, "input()");
            // A fresh timestamped name replaces the incoming stuPyName, so each grading writes its
            // own script file.
            stuPyName = string.Format("stuPy{0}.py", DateTime.Now.ToString("yyyyMMdd-HHmmss-fff"));
            BuildPyFile(ProgramPath, stuPyName, FstudentCode);
            BuildPyFile(tmppath, stuPyName, FstudentCode);

            // Student outputs from earlier gradings are deleted first. The outputs of this grading
            // stay in ProgramPath afterwards, while reference outputs are deleted after each set.
            foreach (string fname in Directory.GetFiles(ProgramPath, "stuout-*.dat"))
            {
                if (File.Exists(fname))
                {
                    File.Delete(fname);
                }
            }

            int j = 0;
            string outfilenamemask1 = "stuout-{0}-{1}.dat";
            string outfilenamemask2 = "rigout-{0}-{1}.dat";
            List<string> sturesult = new List<string>();
            List<string> rightresult = new List<string>();

            int ssscore = 0;
            int scores = 0;
            string innerfilepath = "";
            string innerfilename = "";
            // xuhao and j both count sets from 1; xuhao goes into batch file names, j into data
            // file names and the report.
            int xuhao = 0;
            foreach (SingleInputFormat onef in lsif)
            {
                xuhao++;
                ssscore +=onef.Score;
                j++;
                // File names carry the set number and a millisecond timestamp.
                innerfilename = string.Format("in-{0}-{1}.dat", j, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff"));
                innerfilepath =ProgramPath +@"\"+ innerfilename;
                BuildInput(ProgramPath, innerfilename, onef.inputContent);
                BuildInput(tmppath, innerfilename, onef.inputContent);
                
                stuoutfname = string.Format(outfilenamemask1, j, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff"));
                rightoutfname = string.Format(outfilenamemask2, j, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff"));

                try
                {
                    switch (onef.inputType)
                    {
                        case PywInputType.Shell:
                            try
                            {
                                RunEveryBuildResultFile(tmppath,true,pwPath, stuPyName, rigntPyName, stuoutfname, rightoutfname, innerfilename,xuhao);
                            }
                            catch (Exception ex)
                            {
                                // rtempPath ends with a backslash, so this notice file is named
                                // just '.notice' inside ProgramPath.
                                StreamWriter sw1 = new StreamWriter(rtempPath.ToString() + ".notice", false, Encoding.Default);
                                sw1.WriteLine("生成结果出错，错误：" + ex.Message);
                                sw1.Close();
                                sw1.Dispose();
                            }
                            // After running, Shell falls through to the shared comparison.
                            // File and any other type only compare output files that already
                            // exist; no process is started for them here.
                            goto default;
                        case PywInputType.File:
                        default:
                            // Outputs are copied from the temp folder, where the scripts ran, into
                            // ProgramPath; the comparison below reads the ProgramPath copies.
                            if (File.Exists(tmppath+stuoutfname))
                            {
                                File.Copy(tmppath + stuoutfname, ProgramPath + @"\" + stuoutfname, true);
                            }
                            if (File.Exists(tmppath + rightoutfname))
                            {
                                File.Copy(tmppath + rightoutfname, ProgramPath + @"\" + rightoutfname, true);
                            }
                            sturesult.Clear();
                            rightresult.Clear();
                            if (File.Exists(rtempPath + stuoutfname) && File.Exists(rtempPath + rightoutfname))
                            {
                                FileInfo fileInfo = new FileInfo(rtempPath + stuoutfname);
                                // Only the student output is size-checked. When it is over 5 MB it
                                // is deleted and a notice written, both lists stay empty, and the
                                // set is reported as having produced no result.
                                if (fileInfo.Length > 5 * 1024 * 1024)
                                {
                                    File.Delete(rtempPath + stuoutfname);
                                    StreamWriter sw1 = new StreamWriter(rtempPath + stuoutfname + ".notice", false, Encoding.Default);
                                    sw1.WriteLine("评分过程中生成的结果超过5MB，跳过评分，已删除！");
                                    sw1.Close();
                                    sw1.Dispose();
                                }
                                else
                                {
                                    StreamReader sr = new StreamReader(rtempPath + stuoutfname, Encoding.GetEncoding("gb2312"));
                                    string tmpstr = "";
                                    string tmpline = "";
                                    // Blank and whitespace-only lines are dropped and kept lines
                                    // are trimmed, so empty lines and indentation never change the
                                    // line count.
                                    while ((tmpline = sr.ReadLine()) != null)
                                    {
                                        if (!string.IsNullOrEmpty(tmpline.Trim()))
                                        {
                                            tmpstr = tmpline.Trim();
                                            sturesult.Add(tmpstr);
                                        }
                                    }

                                    sr.Close();
                                    sr = new StreamReader(rtempPath + rightoutfname, Encoding.GetEncoding("gb2312"));
                                    tmpline = "";
                                    while ((tmpline = sr.ReadLine()) != null)
                                    {
                                        if (!string.IsNullOrEmpty(tmpline.Trim()))
                                        {
                                            tmpstr = tmpline.Trim();
                                            rightresult.Add(tmpstr);
                                        }
                                    }
                                    sr.Close();
                                }
                                if (fileInfo.Length > 5 * 1024 * 1024)
                                {
                                    if (File.Exists(rtempPath + stuoutfname))
                                    {
                                        File.Delete(rtempPath + stuoutfname);
                                    }
                                }

                            }

                            if (sturesult.Count > 0 && rightresult.Count > 0)
                            {
                                int tmpscore = 0;
                                // Example: three lines on each side with two equal give tmpscore
                                // 2, not 3, so the set earns nothing and is reported as having the
                                // same line count but wrong content.
                                if (sturesult.Count == rightresult.Count)
                                {
                                    string stuline = "";
                                    string rightline = "";
                                    for (int i = 0; i < sturesult.Count; i++)
                                    {
                                        stuline = sturesult[i];
                                        rightline = rightresult[i];
                                        // The flags are negated: notIgnoreMidScpace false means
                                        // inner spaces are removed from both lines before they are
                                        // compared.
                                        if (!onef.notIgnoreMidScpace)
                                        {
                                            stuline = ReplaceMidSpace(stuline);
                                            rightline = ReplaceMidSpace(rightline);
                                        }
                                        if (!onef.notIgnoreSideScpace)
                                        {
                                            stuline = stuline.Trim();
                                            rightline = rightline.Trim();
                                        }
                                        stuline = IgnoreChar(stuline);
                                        rightline = IgnoreChar(rightline);
                                        if (rightline.Equals(stuline))
                                        {
                                            tmpscore++;
                                        }
                                    }
                                    if (rightresult.Count == tmpscore)
                                    {
                                        scores += onef.Score;
                                        reper.Append(string.Format("第 {0} 组：结果正确\r\n", j));
                                    }
                                    else
                                    {
                                        reper.Append(string.Format("第 {0} 组：行数相同，内容错误\r\n", j));
                                    }
                                }
                                else
                                {
                                    reper.Append(string.Format("第 {0} 组：行数不同，结果跳过对比\r\n", j));
                                }

                            }
                            else
                            {
                                reper.Append(string.Format("第 {0} 组：未生成结果内容\r\n", j));
                            }
                            break;

                    }
                }
                catch (Exception ex)
                {
                    // An exception anywhere in the set, including one from the reference run, is
                    // recorded in the report, and the loop continues with the next set.
                    reper.Append(string.Format("第 {0} 组：生成结果出错，错误：" + ex.Message + "\r\n", j));
                }
                // Per-set cleanup of the input file and the reference outputs; the temp copy of
                // the input goes with the temp folder at the end.
                if (File.Exists(innerfilepath))
                { File.Delete(innerfilepath); }
                if (File.Exists(rtempPath + rightoutfname))
                { File.Delete(rtempPath + rightoutfname); }
                if (File.Exists(tmppath + rightoutfname))
                { File.Delete(tmppath + rightoutfname); }

            }
            // Example: set scores 2, 3 and 5 with the first and last passing give 7 / 10 = 0.7.
            score = (float)scores / ssscore;
            if (File.Exists(tmppath + rigntPyName))
            {
                File.Delete(tmppath + rigntPyName);
            }
            if (File.Exists(tmppath + stuPyName))
            {
                File.Delete(tmppath + stuPyName);
            }
            if (File.Exists(rtempPath + rigntPyName))
            {
                File.Delete(rtempPath + rigntPyName);
            }
            if (File.Exists(rtempPath + stuPyName))
            {
                File.Delete(rtempPath + stuPyName);
            }
            if (Directory.Exists(tmppath))
            {
                Directory.Delete(tmppath,true);
            }
            report = reper.ToString();
        }

        /// <summary>
        /// 忽略特殊字符
        /// </summary>
        private string IgnoreChar(string content)
        {
            // Normalizes full-width characters to their ASCII forms: the ideographic full stop
            // becomes '.', and any character from U+FF00 to U+FFFF has its high byte cleared and
            // its low byte raised by 32. Example: '（' U+FF08 has the bytes 08 FF and becomes 0x28,
            // '('. A low byte above 0xDF wraps in the byte cast, so U+FFE5 becomes U+0005.
            char[] ch = content.Replace("。", ".").ToCharArray();
            for (int index = 0; index < ch.Length; index++)
            {
                // Encoding.Unicode is UTF-16 little-endian, so temp[1] is the high byte and 255
                // selects the U+FFxx block.
                byte[] temp = Encoding.Unicode.GetBytes(ch, index, 1);
                if (temp.Length == 2 && temp[1] == 255)
                {
                    temp[0] = (byte)(temp[0] + 32);
                    temp[1] = 0;
                    ch[index] = Encoding.Unicode.GetChars(temp)[0];
                }
            }
            return new string(ch);
        }

        /// <summary>
        /// 替换字符串中间空格
        /// </summary>
        private string ReplaceMidSpace(string input)
        {
            //这里如果直接用Trim，会把tab换成空格
            int preIndex = input.Length - input.TrimStart().Length; //左边空格数量
            int endIndex = input.Length - input.TrimEnd().Length;  //右边空格数量
            // Trim removes tabs as well as spaces, so only the widths of both ends are kept and
            // they come back as plain spaces.
            string temp = input.Trim();  //清除左右的tab或空格

            //删除中间所有空格
            string temp2 = Regex.Replace(temp, " {1,}", "");

            // Example: '\t a b ' has 2 leading and 1 trailing whitespace characters and 'ab'
            // inside, so it returns '  ab '; tabs between words stay untouched.
            return string.Format("{0}{1}{2}", new string(' ', preIndex), temp2, new string(' ', endIndex));
        }
        /// <summary>
        /// 代码判分
        /// </summary>
        public void GridCode(string ProgramPath, out float score, out string Code, out float bilv,
            out bool programCodeCheck)
        {
            // Grades the structure of the source at ProgramPath. With ProgramCode.Check off, score
            // is 1 and Code is the raw text; with it on, comments are stripped and each enabled
            // test adds its Scale: a condition, the loop styles, each MainStyle snippet and each
            // RegExpStyle pattern. The sum is divided by CodeFormat.ProportionCount, or by the
            // number of tests when that is 0, bilv receives the quotient, and a quotient at or
            // above CodePercent/100 raises score to 1. A missing file returns with score 0.
            score = 0;
            bilv =0;
            Code = "";
            programCodeCheck = _ProgramPwFormat.ProgramCode.Check;
            float waitCheckCount = 0;
            if (!File.Exists(ProgramPath))
                return;
            string ci = GetFileCode(ProgramPath);
            // Collapses pairs of CRLF once and without overlap, so three line breaks in a row
            // become two.
            Code = ci.Replace("\r\n\r\n", "\r\n");
            if (_ProgramPwFormat.ProgramCode.Check)
            {
                //替换全部注释+文档注释
                string c1 = Regex.Replace(ci, PROGRAM_SINGLE_COMMENT, "");
                // Order matters: '#' comments go first, then triple single-quoted blocks with the
                // rest of their closing line, then any remaining such blocks with one more
                // character, then triple double-quoted blocks. A '#' inside a triple-quoted block
                // is removed in the first pass together with the rest of its line.
                c1 = Regex.Replace(c1, PROGRAM_COMMENT_CHUNK_0, "");
                c1 = Regex.Replace(c1, PROGRAM_COMMENT_CHUNK_1, "");
                c1 = Regex.Replace(c1, PROGRAM_COMMENT_CHUNK_2, "");
                Code = c1.Replace("\r\n\r\n", "\r\n");
                //条件判断
                if (_ProgramPwFormat.CodeFormat.ConditionCode.Check)
                {
                    waitCheckCount = waitCheckCount + 1;
                    // Passes when any line has 'if' followed by ':'; the pass counts once, however
                    // many conditions the code has.
                    if (Regex.IsMatch(c1, PROGRAM_IF_CHUNK, RegexOptions.None)||
                        Regex.IsMatch(c1, PROGRAM_IF_CHUNK_1, RegexOptions.None)||
                        Regex.IsMatch(c1, PROGRAM_IF_CHUNK_2, RegexOptions.None))
                    {
                        score = score + _ProgramPwFormat.CodeFormat.ConditionCode.Scale;
                        bilv = bilv + 1;
                    }
                }

                //循环判断
                if (_ProgramPwFormat.CodeFormat.LoopCode.Check)
                {
                    waitCheckCount = waitCheckCount + 1;
                    // LoopStyle is split on the ASCII '|'. CLF_LOOP_ALL passes on a for or a while
                    // and then ends the scan; CLF_WHILE and CLF_FOR each add Scale when found; an
                    // unknown token adds Scale without any test and without raising bilv. Only one
                    // test is counted, so 'CLF_FOR|CLF_WHILE' with both loops present adds Scale
                    // twice over a count of one.
                    string[] tmpls = _ProgramPwFormat.CodeFormat.LoopStyle.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    bool alltrue =false;

                    foreach (string st in tmpls)
                    {
                        switch (st)
                        {
                            case "CLF_LOOP_ALL":
                                if (CheckForCode(c1))
                                {
                                    score = score + _ProgramPwFormat.CodeFormat.LoopCode.Scale;
                                    alltrue = true;
                                    bilv = bilv + 1;
                                }
                                else if (CheckWhileCode(c1))
                                {
                                    score = score + _ProgramPwFormat.CodeFormat.LoopCode.Scale;
                                    alltrue = true;
                                    bilv = bilv + 1;
                                }
                                break;

                            case "CLF_WHILE":
                                if (CheckWhileCode(c1))
                                {
                                    score = score + _ProgramPwFormat.CodeFormat.LoopCode.Scale;
                                    bilv = bilv + 1;
                                }
                                break;

                            case "CLF_FOR":
                                if (CheckForCode(c1))
                                {
                                    score = score + _ProgramPwFormat.CodeFormat.LoopCode.Scale;
                                    bilv = bilv + 1;
                                }
                                break;
                            default:
                                score = score + _ProgramPwFormat.CodeFormat.LoopCode.Scale;
                                break;
                        }
                        if (alltrue)
                        {
                            break;
                        }
                    }
                }

                //标准写法
                if (_ProgramPwFormat.CodeFormat.MainCode)
                {
                    foreach (CheckStyle cs in _ProgramPwFormat.CodeFormat.MainStyle)
                    {
                        // Each snippet counts as a test of its own.
                        waitCheckCount = waitCheckCount + 1;
                        if (CheckMainCode(cs.Code, c1))
                        {
                            score = score + cs.Scale;
                            bilv = bilv + 1;
                        }
                    }
                }

                //正则表达式
                if (_ProgramPwFormat.CodeFormat.RegExpCode)
                {
                    foreach (CheckStyle cs in _ProgramPwFormat.CodeFormat.RegExpStyle)
                    {
                        waitCheckCount = waitCheckCount + 1;
                        if (CheckRegExpCode(cs.Code, c1))
                        {
                            score = score + cs.Scale;
                            bilv = bilv + 1;
                        }
                    }
                }

                // When no ProportionCount was configured, the number of tests becomes the divisor
                // and is written back into the configuration, so later calls and
                // BuilderProgramFormatXML see it. Example: a condition, a loop and two snippets
                // give 4.
                if (_ProgramPwFormat.CodeFormat.ProportionCount == 0)
                {
                    _ProgramPwFormat.CodeFormat.ProportionCount = (int)waitCheckCount;
                }

                // With no divisor and no tests at all, score and bilv are both 1.
                if (_ProgramPwFormat.CodeFormat.ProportionCount != 0)
                {
                    score = score / _ProgramPwFormat.CodeFormat.ProportionCount;
                    bilv = score;
                }
                else
                {
                    bilv = score = float.Parse("1");
                }
                // CodePercent is numeric, so its string is never null or empty and the threshold
                // is always CodePercent / 100. Example: with 80, a quotient of 0.75 stays 0.75,
                // and 0.85 becomes 1.
                float dd = 0.6f;
                if (_ProgramPwFormat.CodeFormat.CodePercent.ToString() == null || _ProgramPwFormat.CodeFormat.CodePercent.ToString() == "")
                {
                    dd =0.6f;
                }
                else
                {
                    dd =(float.Parse(_ProgramPwFormat.CodeFormat.CodePercent.ToString())/100f);
                }

                if (score >= dd)
                {
                    score = float.Parse("1");
                    return;
                }
            }
            else
            {
                // Without a code check the file gets full marks, and Code keeps its comments.
                score = float.Parse("1");
            }

        }

        /// <param name="ProgramPath">程序文件路径</param>
        /// <param name="studentCode">注释之外的实际代码</param>
        /// <param name="studentFullCode">注释和实际代码的</param>
        public void GetStudentCode(string ProgramPath, out string studentCode,out string studentFullCode)
        {
            // Reads the source and returns it whole in studentFullCode. In studentCode, comments
            // are replaced by CRLF rather than removed, so the remaining code stays on separate
            // lines, and doubled line breaks are then collapsed once. For a missing file
            // GetFileCode yields a single space, which ends up in both outputs.
            if (!File.Exists(ProgramPath))
            {
                studentCode="";
                studentFullCode = "";
            }
            string ci = GetFileCode(ProgramPath);
            studentFullCode = ci;
            studentCode = ci.Replace("\r\n\r\n", "\r\n");
            //替换全部注释+文档注释
            string c1 = Regex.Replace(ci, PROGRAM_SINGLE_COMMENT, "\r\n");
            c1 = Regex.Replace(c1, PROGRAM_COMMENT_CHUNK_0, "\r\n");
            c1 = Regex.Replace(c1, PROGRAM_COMMENT_CHUNK_1, "\r\n");
            c1 = Regex.Replace(c1, PROGRAM_COMMENT_CHUNK_2, "\r\n");
            studentCode = c1.Replace("\r\n\r\n", "\r\n");
        }

        /// <summary>
        /// 过滤掉错误标记
        /// </summary>
        public static string ProErrorHideMark(string code)
        {
            // Removes every ERROR marker line including its line break and leaves the rest of the
            // code.
            return Regex.Replace(code, PROGRAM_ERROR_CHUNK1, "");
        }

        /// <summary>
        /// 过滤掉RTF错误标记
        /// </summary>
        public static string ProErrorRtfHideMark(string code)
        {
            // Removes ERROR marker lines only where the break is followed by \par, taking that
            // control word with them.
            return Regex.Replace(code, PROGRAM_ERROR_CHUNK2, "");
        }

        /// <summary>
        /// 过滤掉填空标记
        /// </summary>
        public static string ProFillHideMark(string code)
        {
            // Removes every FILL marker line including its line break.
            return Regex.Replace(code, PROGRAM_FILL_CHUNK1, "");
        }

        /// <summary>
        /// 过滤掉RTF填空标记
        /// </summary>
        public static string ProFillRtfHideMark(string code)
        {
            // Removes FILL marker lines only where the break is followed by \par, taking that
            // control word with them.
            return Regex.Replace(code, PROGRAM_FILL_CHUNK2, "");
        }

        /// <summary>
        /// 填空判分
        /// </summary>
        public void GridFill(string ProgramPath, string Answer, out float score, out string Report, bool IsApply)
        {
            // Scores fill-in blanks. Answer is XML whose ProgramAnswer children are the blanks in
            // order, each with a Proportion weight and child nodes holding accepted answers.
            // Without IsApply, blank n is paired with the nth FILL marker comment through
            // NextMatch; with IsApply, each item searches for the first comment holding its
            // number. The student answer is the first non-blank line after the marker with spaces
            // and tabs removed, and the score is the sum of the Proportions of correct blanks over
            // the sum of all Proportions.
            score = 0;
            Report = "";
            StringBuilder rep = new StringBuilder();
            if (!File.Exists(ProgramPath))
            {
                rep.Append("【本题错误】\t错误\r\n");
                rep.Append("\t\t源文件没找到");
                Report = rep.ToString();
                return;
            }


            string ci = GetFileCode(ProgramPath);
            XmlDocument xmlDoc = new XmlDocument();
            Match tmps = null;

            float sm = 0;
            int fillcount = 1;
            xmlDoc.LoadXml(Answer);
            if (!IsApply)
                tmps = Regex.Match(ci, PROGRAM_FILL_CHUNK, RegexOptions.IgnoreCase);
            // Child nodes are iterated directly, so every child of ProgramAnswer needs a
            // Proportion attribute.
            foreach (XmlNode node in xmlDoc.SelectSingleNode("ProgramAnswer"))
            {
                sm = sm + float.Parse(node.Attributes["Proportion"].Value);
                StringBuilder repnode = new StringBuilder();
                string tmps2 = "";
                if (!IsApply)
                {
                    repnode.Append("【空 " + fillcount.ToString() + " 】\t错误\r\n");
                }
                else
                {
                    repnode.Append("【第 " + fillcount.ToString() + " 问】\t错误\r\n");
                    // The pattern matches the first comment that holds the item number as a
                    // whole number, so 12 does not match a comment holding only a 1 or a 2.
                    string fillmask = string.Format(PROGRAM_APPLY_CHUNK, fillcount);
                    tmps = Regex.Match(ci, fillmask, RegexOptions.IgnoreCase);
                }
                repnode.Append("【学生答案】\r\n");
                if (tmps.Success)
                {
                    // The answer starts one character past the marker match, skipping the '\n'
                    // that '.*' stopped before, and Trim then skips any blank lines. Example: '#
                    // FILL\r\n  x = 1\r\ny' gives 'x = 1', and then 'x=1' for comparison. A marker
                    // at the very end of the text gives an empty answer.
                    if (tmps.Index + tmps.Length + 1 < ci.Length)
                    {
                        tmps2 = ci.Substring(tmps.Index + tmps.Length + 1).Trim();
                    }
                    else
                    {
                        tmps2 = ci.Substring(tmps.Index + tmps.Length).Trim();
                    }
                    if (tmps2 == null)
                        tmps2 = "";
                    // The answer ends at the first '\r', which relies on CRLF line ends.
                    if (tmps2.IndexOf('\r')>-1)
                    {
                        tmps2 = tmps2.Substring(0, tmps2.IndexOf('\r'));
                    }
                    repnode.Append(tmps2 + "\r\n\r\n");

                    tmps2 = tmps2.Replace(" ", "");
                    tmps2 = tmps2.Replace("\t", "");
                }
                // The counter advances for every item, whether or not its marker was found.
                fillcount = fillcount + 1;

                repnode.Append("【参考答案】\r\n");
                foreach (XmlNode node1 in node.ChildNodes)
                {
                    string tp = node1.InnerText;
                    bool rightSorce = false;
                    repnode.Append(tp.Replace("※","■")+"\r\n");
                    tp = tp.Replace(" ", "");
                    tp = tp.Replace("\t", "");
                    // An answer with an even count of ※, at least four, holds interchangeable
                    // parts: the text is split on ※, parts at even positions stay fixed and parts
                    // at odd positions may appear in any order. Example: 'a※x※+※y※b' splits into
                    // a, x, +, y, b, gives the template 'a{0}+{1}b' and the candidates 'ax+yb' and
                    // 'ay+xb'. With n interchangeable parts, n! candidates are tried.
                    int count = SubstringCount(tp, "※");
                    if (count%2 == 0 && count >= 4)
                    {
                        List<string> tlist0 = new List<string>();

                        string[] tempList = tp.Split(new[] { "※" }, StringSplitOptions.None);
                        int affirmcount = 0;
                        string affirmstr = "";
                        for (int a = 0; a < tempList.Length; a = a + 2)
                        {
                            if (a == tempList.Length - 1)
                            {
                                affirmstr = affirmstr + tempList[a];
                            }
                            else
                            {
                                affirmstr = affirmstr + tempList[a] + "{" + affirmcount + "}";
                            }
                            affirmcount = affirmcount + 1;
                        }
                        List<string> tlist1 = new List<string>();
                        for (int b = 1; b < tempList.Length; b = b + 2)
                        {
                            tlist1.Add(tempList[b]);
                        }
                        int[] arr = new int[tlist1.Count];
                        for (int c = 0; c < tlist1.Count; c++)
                        {
                            arr[c] = c;
                        }
                        List<int[]> t = new List<int[]>();
                        GetPermutation(ref t, arr, 0, arr.Length - 1);
                        string tstr = affirmstr;
                        foreach (int[] i1 in t)
                        {
                            affirmcount = 0;
                            tstr = affirmstr;
                            foreach (int ta in i1)
                            {
                                tstr = tstr.Replace("{" + affirmcount + "}", tlist1[ta]);
                                affirmcount++;
                            }
                            tlist0.Add(tstr);
                        }
                        foreach (string tone in tlist0)
                        {
                            if (node1.Attributes.Count > 0)
                            {
                                // Model '包含' accepts when the candidate occurs inside the answer,
                                // '绝对' only on equality, and any other value rejects; a node
                                // without attributes uses containment.
                                switch (node1.Attributes["Model"].Value)
                                {
                                    case "包含":
                                        rightSorce = tmps2.Contains(tone);
                                        break;

                                    case "绝对":
                                        rightSorce = tmps2 == tone;
                                        break;
                                }
                            }
                            else
                            {
                                rightSorce = tmps2.Contains(tone);
                            }
                            // The first accepting candidate adds the blank's Proportion once and
                            // switches the report marker to the correct state; the breaks end the
                            // search so that a blank never scores twice.
                            if (rightSorce)
                            {
                                score = score + float.Parse(node.Attributes["Proportion"].Value);
                                repnode = repnode.Replace("\t错误", "\t正确");
                                break;
                            }
                        }
                        if (rightSorce)
                            break;
                    }
                    else
                    {
                        if (node1.Attributes.Count > 0)
                        {
                            switch (node1.Attributes["Model"].Value)
                            {
                                case "包含":
                                    rightSorce = tmps2.Contains(tp);
                                    break;

                                case "绝对":
                                    rightSorce = tmps2 == tp;
                                    break;
                            }
                        }
                        else
                        {
                            rightSorce = tmps2.Contains(tp);
                        }
                        if (rightSorce)
                        {
                            score = score + float.Parse(node.Attributes["Proportion"].Value);
                            repnode = repnode.Replace("\t错误", "\t正确");
                            break;
                        }
                    }

                }
                repnode.Append("\r\n\r\n");
                repnode.Append(new string('=', 60));
                repnode.Append("\r\n\r\n");
                rep.Append(repnode);
                // Moves to the next marker for the next blank; with IsApply the match is searched
                // again at the top of the loop instead.
                tmps = tmps.NextMatch();
            }
            Report = rep.ToString();
            if (sm > 0)
            {
                // Example: Proportions 2 and 3 with only the first correct give 2 / 5 = 0.4. With
                // no items, sm is 0 and the score stays 0.
                score = score / sm;
            }

        }

        /// <summary>
        /// Generates every ordering of t by swapping each later element into startIndex, recursing
        /// on the rest and swapping back. Each complete ordering is copied, since t itself keeps
        /// changing. Example: [0,1,2] yields 012, 021, 102, 120, 210, 201.
        /// </summary>
        private void GetPermutation(ref List<int[]> list, int[] t, int startIndex, int endIndex)
        {
            if (startIndex == endIndex)
            {
                if (list == null)
                { list = new List<int[]>(); }
                int[] ttemp = new int[t.Length];
                t.CopyTo(ttemp, 0);
                list.Add(ttemp);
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

        public void Swap(ref int a, ref int b)
        {
            int tmp = a;
            a = b;
            b = tmp;
        }
        /// <summary>
        /// Counts non-overlapping occurrences from the length lost by removing them: 'a※b※c' loses
        /// 2 characters, giving 2. An empty substring makes String.Replace throw an
        /// ArgumentException.
        /// </summary>
        public static int SubstringCount(string str, string substring)
        {
            if (str.Contains(substring))
            {
                string reslutStr = str.Replace(substring, "");
                return (str.Length - reslutStr.Length) / substring.Length;
            }
            return 0;
        }

        /// <summary>
        /// 改错判分
        /// </summary>
        public void GridError(string ProgramPath, string Answer, out float score, out string Report)
        {
            // Scores error corrections from the same kind of Answer XML as GridFill. When
            // ProgramAnswer has HideMark set to true, each item's answers are searched anywhere in
            // the whole source with spaces removed, and the Model attribute is not consulted.
            // Otherwise item n is paired with the nth ERROR marker and compared with the first
            // non-blank line after it, as in GridFill but with only spaces removed. The score is
            // the sum of Proportions earned over the sum of all Proportions.
            Report = "";
            score = 0;
            StringBuilder rep = new StringBuilder();
            if (!File.Exists(ProgramPath))
            {
                rep.Append("【本题错误】\t错误\r\n");
                rep.Append("\t\t源文件没找到");
                Report = rep.ToString();
                return;
            }
            string ci = GetFileCode(ProgramPath);

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(Answer);
            bool onlyCheck = false;
            XmlNode rootNode = xmlDoc.SelectSingleNode("ProgramAnswer");
            if (rootNode.Attributes["HideMark"] != null)
            {
                if (bool.Parse(rootNode.Attributes["HideMark"].Value.ToString()))
                {
                    onlyCheck = true;
                }
                else
                {
                    onlyCheck = false;
                }
            }
            float sm = 0;
            int xx = 1;
            if (onlyCheck)
            {
                //隐藏语句标记
                foreach (XmlNode node in xmlDoc.SelectSingleNode("ProgramAnswer"))
                {
                    sm = sm + float.Parse(node.Attributes["Proportion"].Value);
                    StringBuilder repnode = new StringBuilder();
                    repnode.Append("【改错" + xx.ToString() + "】\t错误\r\n");
                    repnode.Append("【参考答案】\r\n");
                    foreach (XmlNode node1 in node.ChildNodes)
                    {
                        string tp = node1.InnerText;
                        repnode.Append(tp.Replace("※", "■") + "\r\n");
                        tp = tp.Replace(" ", "");
                        // Only spaces are stripped from the source and tabs stay on both sides;
                        // repeating this for each answer leaves the already stripped text
                        // unchanged.
                        ci = ci.Replace(" ", "");
                        int count = SubstringCount(tp, "※");
                        if (count % 2 == 0 && count >= 4)
                        {
                            List<string> tlist0 = new List<string>();

                            string[] tempList = tp.Split(new[] { "※" }, StringSplitOptions.None);
                            int affirmcount = 0;
                            string affirmstr = "";
                            for (int a = 0; a < tempList.Length; a = a + 2)
                            {
                                if (a == tempList.Length - 1)
                                {
                                    affirmstr = affirmstr + tempList[a];
                                }
                                else
                                {
                                    affirmstr = affirmstr + tempList[a] + "{" + affirmcount + "}";
                                }
                                affirmcount = affirmcount + 1;
                            }
                            List<string> tlist1 = new List<string>();
                            for (int b = 1; b < tempList.Length; b = b + 2)
                            {
                                tlist1.Add(tempList[b]);
                            }
                            int[] arr = new int[tlist1.Count];
                            for (int c = 0; c < tlist1.Count; c++)
                            {
                                arr[c] = c;
                            }
                            List<int[]> t = new List<int[]>();
                            GetPermutation(ref t, arr, 0, arr.Length - 1);
                            string tstr = affirmstr;
                            foreach (int[] i1 in t)
                            {
                                affirmcount = 0;
                                tstr = affirmstr;
                                foreach (int ta in i1)
                                {
                                    tstr = tstr.Replace("{" + affirmcount + "}", tlist1[ta]);
                                    affirmcount++;
                                }
                                tlist0.Add(tstr);
                            }
                            bool rightSorce = false;
                            foreach (string tone in tlist0)
                            {
                                if (ci.Replace(" ", "").Contains(tone))
                                {
                                    score = score + float.Parse(node.Attributes["Proportion"].Value);
                                    repnode = repnode.Replace("\t错误", "\t正确");
                                    rightSorce = true;
                                    break;
                                }
                            }
                            if (rightSorce)
                                break;
                        }
                        else
                        {
                            if (ci.Replace(" ", "").Contains(tp))
                            {
                                score = score + float.Parse(node.Attributes["Proportion"].Value);
                                repnode = repnode.Replace("\t错误", "\t正确");
                                break;
                            }
                        }

                    }
                    repnode.Append("\r\n");
                    repnode.Append(new string('=', 60));
                    repnode.Append("\r\n");
                    rep.Append(repnode);
                    xx++;
                }
                Report = rep.ToString();
            }
            else
            {
                Match tmps = Regex.Match(ci, PROGRAM_ERROR_CHUNK, RegexOptions.IgnoreCase);

                foreach (XmlNode node in xmlDoc.SelectSingleNode("ProgramAnswer"))
                {
                    sm = sm + float.Parse(node.Attributes["Proportion"].Value);
                    StringBuilder repnode = new StringBuilder();
                    repnode.Append("【改错" + xx.ToString() + "】\t错误\r\n");
                    // Items beyond the last marker produce no report block and do not advance xx,
                    // but their Proportion was already added to sm, so they count as wrong.
                    // Example: three items of weight 1 and two markers, both answered correctly,
                    // give 2 / 3.
                    if (tmps.Success)
                    {
                        string tmps2 = "";
                        if (tmps.Index + tmps.Length + 1 < ci.Length)
                        {
                            tmps2 = ci.Substring(tmps.Index + tmps.Length + 1).Trim();
                        }
                        else
                        {
                            tmps2 = ci.Substring(tmps.Index + tmps.Length).Trim();
                        }
                        if (tmps2 == null)
                            tmps2 = "";
                        if (tmps2.IndexOf('\r') > -1)
                        {
                            tmps2 = tmps2.Substring(0, tmps2.IndexOf('\r'));
                        }
                        repnode.Append("【学生答案】\r\n" + tmps2 + "\r\n\r\n");

                        // Only spaces are removed here, so tabs inside the corrected line must
                        // match exactly.
                        tmps2 = tmps2.Replace(" ", "");
                        repnode.Append("【参考答案】\r\n");
                        foreach (XmlNode node1 in node.ChildNodes)
                        {
                            string tp = node1.InnerText;
                            bool rightSorce = false;
                            repnode.Append(tp.Replace("※", "■") + "\r\n");
                            tp = tp.Replace(" ", "");
                            int count = SubstringCount(tp, "※");
                            if (count % 2 == 0 && count >= 4)
                            {
                                List<string> tlist0 = new List<string>();

                                string[] tempList = tp.Split(new[] { "※" }, StringSplitOptions.None);
                                int affirmcount = 0;
                                string affirmstr = "";
                                for (int i = 0; i < tempList.Length; i = i + 2)
                                {
                                    if (i == tempList.Length - 1)
                                    {
                                        affirmstr = affirmstr + tempList[i];
                                    }
                                    else
                                    {
                                        affirmstr = affirmstr + tempList[i] + "{" + affirmcount + "}";
                                    }
                                    affirmcount = affirmcount + 1;
                                }
                                List<string> tlist1 = new List<string>();
                                for (int i = 1; i < tempList.Length; i = i + 2)
                                {
                                    tlist1.Add(tempList[i]);
                                }
                                int[] arr = new int[tlist1.Count];
                                for (int i = 0; i < tlist1.Count; i++)
                                {
                                    arr[i] = i;
                                }
                                List<int[]> t = new List<int[]>();
                                GetPermutation(ref t, arr, 0, arr.Length - 1);
                                string tstr = affirmstr;
                                foreach (int[] i1 in t)
                                {
                                    affirmcount = 0;
                                    tstr = affirmstr;
                                    foreach (int ta in i1)
                                    {
                                        tstr = tstr.Replace("{" + affirmcount + "}", tlist1[ta]);
                                        affirmcount++;
                                    }
                                    tlist0.Add(tstr);
                                }
                                foreach (string tone in tlist0)
                                {
                                    if (node1.Attributes.Count > 0)
                                    {
                                        switch (node1.Attributes["Model"].Value)
                                        {
                                            case "包含":
                                                rightSorce = tmps2.Contains(tone);
                                                break;

                                            case "绝对":
                                                rightSorce = tmps2 == tone;
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        rightSorce = tmps2.Contains(tone);
                                    }
                                    if (rightSorce)
                                    {
                                        score = score + float.Parse(node.Attributes["Proportion"].Value);
                                        repnode = repnode.Replace("\t错误", "\t正确");
                                        break;
                                    }
                                }
                                if (rightSorce)
                                    break;
                            }
                            else
                            {
                                if (node1.Attributes.Count > 0)
                                {
                                    switch (node1.Attributes["Model"].Value)
                                    {
                                        case "包含":
                                            rightSorce = tmps2.Contains(tp);
                                            break;

                                        case "绝对":
                                            rightSorce = tmps2 == tp;
                                            break;
                                    }
                                }
                                else
                                {
                                    rightSorce = tmps2.Contains(tp);
                                }
                                if (rightSorce)
                                {
                                    score = score + float.Parse(node.Attributes["Proportion"].Value);
                                    repnode = repnode.Replace("\t错误", "\t正确");
                                    break;
                                }
                            }

                        }
                        repnode.Append("\r\n\r\n");
                        repnode.Append(new string('=', 30));
                        repnode.Append("\r\n\r\n");
                        rep.Append(repnode);
                        xx++;
                    }
                    tmps = tmps.NextMatch();
                }
                Report = rep.ToString();
            }
            if (sm > 0)
            {
                score = score / sm;
            }
        }


        /// <summary>
        /// 清除错误标记
        /// </summary>
        public void ClearErrorTag(ref string code)
        {
            // Removes the text of each ERROR marker match from every place where it occurs. '.*'
            // takes the '\r' of a CRLF line end but not the '\n', so a line feed stays where each
            // marker was. NextMatch keeps walking the original string, since a Match is bound to
            // the text it was found in.
            Match tmps = Regex.Match(code, PROGRAM_ERROR_CHUNK, RegexOptions.IgnoreCase);
            while (tmps.Success)
            {
                code=code.Replace(tmps.Value, "");
                tmps = tmps.NextMatch();
            }
        }

        #endregion

        #region 工具

        /// <summary>
        /// Reads the file as UTF-8, although a byte order mark of another Unicode encoding still
        /// takes precedence; a missing file gives a single space rather than an empty string or
        /// null.
        /// </summary>
        private string GetFileCode(string ProgramPath)
        {
            if (File.Exists(ProgramPath))
                return File.ReadAllText(ProgramPath, Encoding.UTF8);
            return " ";
        }

        #endregion

        #endregion

        #region 检验

        #region 代码
        private bool CheckForCode(string code)
        {
            return Regex.IsMatch(code, PROGRAM_FOR_CHUNK, RegexOptions.None);
        }
        private bool CheckWhileCode(string code)
        {
            return Regex.IsMatch(code, PROGRAM_WHILE_CHUNK, RegexOptions.None);
        }
        /// <summary>
        /// Spaces are removed from both sides, and the snippet is split on the full-width '｜'
        /// (U+FF5C), not the ASCII '|' that LoopStyle uses; any alternative found as a substring
        /// passes. Example: 'sum(｜total+=' passes for code containing 'total += i'. A snippet made
        /// only of separators gives no alternatives and fails.
        /// </summary>
        private bool CheckMainCode(string code, string codeContent)
        {
            code = code.Replace(" ", "");
            string[] rarr = code.Split(new char[] {'｜'},StringSplitOptions.RemoveEmptyEntries);
            codeContent = codeContent.Replace(" ", "");
            foreach (string s in rarr)
            {
           
                if (codeContent.IndexOf(s) > -1)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// The stored pattern is trimmed and run with default options against the comment-stripped
        /// code; an invalid pattern throws an ArgumentException out through GridCode.
        /// </summary>
        private bool CheckRegExpCode(string RegExp, string codeContent)
        {
            RegExp = RegExp.Trim();
            if (Regex.IsMatch(codeContent, RegExp, RegexOptions.None))
            {
                return true;
            }
            return false;
        }
        #endregion

        #endregion
    }
}
