/*
 * Grades exam answers for many question types and returns a text or RTF report through an out
 * string, plus a score through an out float. Most methods compute that score as earned weight over
 * total weight. Fill-in-the-blank methods parse FillAnswer XML groups and compare each blank in
 * several ways: as normalised RichTextBox RTF, as RTF slices cut at font-size control words, as
 * plain text, and as MathML text produced by mathToString. Office, Windows and browser methods
 * create a COM object by ProgID, call ProcessTest once per grading entry, and release it with
 * ReleaseAllObject. Program, database and form questions go to language-specific graders chosen by
 * QuestionGroupType. The xmlDoc and sw fields are instance state reused by GridCustomItemList and
 * GridOfficeCount, so calls on one instance share them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Question;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using Encryption.Compress;
using System.Drawing;
using System.Diagnostics;
using System.Reflection;
using ProgramGrid.CLanguage;
using ProgramGrid.Java;
using ProgramGrid.VBLanguage;
using ProgramGrid.HtmlLanguage;
using VFProgram;
namespace BaseGrid
{
    /// <summary>
    /// Instance state is limited to the fields below and connString. Each grading method builds its
    /// own XmlDocument, RichTextBox, BaseFunction or COM objects. Every grading method follows the
    /// same out-parameter contract: it sets Report and Score before returning, including on the
    /// early-exit paths.
    /// </summary>
    public class QuestionGrid
    {
        #region DLL注册 调试用
        /// <summary>
        /// P/Invoke binding to the DllRegisterServer export of ExamLib.dll. GridOfficeCount,
        /// GridWinFile, GridWinFile1 and GridIE create objects through the ExamLib.Exam ProgID,
        /// which Type.GetTypeFromProgID resolves only after a COM server has registered it.
        /// </summary>
        [DllImport("ExamLib.dll", EntryPoint = "DllRegisterServer")]
        public static extern int DllRegisterServer();
        #endregion

        #region 注册WPSExamLib.dll 调试用
        /// <summary>
        /// Second binding to an export named DllRegisterServer, this time in WPSExamLib.dll. The
        /// string parameter makes this overload's C# signature differ from the ExamLib.dll binding
        /// above, since both share the method name. GridOfficeCount uses the WPSExamLib.Exam ProgID
        /// for three operation types.
        /// </summary>
        [DllImport("WPSExamLib.dll", EntryPoint = "DllRegisterServer")]
        public static extern int DllRegisterServer(string wps);
        #endregion

        /// <summary>
        /// Shared document. GridCustomItemList loads the student answer into it. GridOfficeCount
        /// replaces it with a new document holding the reference answer. Each call therefore
        /// overwrites whatever an earlier call on the same instance left here.
        /// </summary>
        private XmlDocument xmlDoc = new XmlDocument();
        /// <summary>
        /// Read only by GridCustomItemList, inside one blank after the string has been split by
        /// m_splitChar. Any alternative equal to the student's text after ToDBC makes the blank
        /// correct. In the report, each occurrence of this char is shown as ' 或 '.
        /// </summary>
        private char m_splitMutiChar = '‖';//多个可接受答案分隔符 格式1：戊月|戌月   格式2：①处理机|处理机 格式3：子程序|过程|谜题|子过程
        /// <summary>
        /// GridCustomItemList splits both the reference and the student string by this char and
        /// pairs the pieces by index. A student string with a different number of pieces is not
        /// graded blank by blank.
        /// </summary>
        private char m_splitChar = '●';//每个空的分隔符
        private object OfficeGridType;
        /// <summary>
        /// GridOfficeCount starts, reads, stops and resets this Stopwatch around each ProcessTest
        /// call. The elapsed milliseconds appear in that entry's report line.
        /// </summary>
        private Stopwatch sw = new Stopwatch();

        #region 填空题评分
        /// <summary>
        /// 填空题评分
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="StudentAnswer">考生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        public void GridFill(string RightAnswer, string StudentAnswer, out string Report, out float Score)
        {
            // The reference is expected to be a FillAnswer root whose children are named AG_1_AG,
            // AG_2_AG and so on, one per blank, each optionally carrying a Scale attribute. Each
            // group holds one or more accepted-answer elements. Those elements supply Content, and
            // on the RTF path also RTF, MATHML, Upper and Trim.
            BaseFunction pBaseFun = new BaseFunction();
            Report = "";
            Score = 0.0f;

            // A null student answer returns at once: the score stays 0 and the report stays empty.
            if (StudentAnswer == null)
            {
                return;
            }
            // With no reference answer, the question counts as fully correct without parsing
            // anything.
            if (RightAnswer == null)
            {
                Score = 1.0f;
                return;
            }

            // 合并考生文件不存在和考生未答此题的情况
            bool xmlIsEmpty = StudentAnswer.Replace("□", "").Equals("");

            // Blanks are separated by '□', so StudentAnswers[i] belongs to reference group i.
            // Inside a blank, '■' separates the rendered text (part 0) from a MathML list (part
            // 1). Example: 'A■m1□B■m2' gives two blanks, whose parts are 'A','m1' and 'B','m2'.
            string[] StudentAnswers = StudentAnswer.Split('□');

            List<string> BestAnswer = new List<string>();//用于存储最优答案

            XmlDocument xd = new XmlDocument();
            // LoadXml throws XmlException for a reference that is not well-formed XML. Nothing
            // here catches it, so it reaches the caller.
            xd.LoadXml(RightAnswer);
            XmlNode rightNode = xd.SelectSingleNode("FillAnswer");
            // 已评的空的数目
            int BlankFullScore = 0;
            // 对的空的数目
            int BlankScore = 0;
            // 比例分初始化为空
            int BlankProportion = 0;
            // The denominator of the final score is the sum of every group's Scale.
            // BlankProportion adds only the Scale values of groups that scored.
            int SumBlankProportion = 0;
            // 每空比例默认为1
            int Scale = 1;
            //遍历参考答案，比对考生的回答
            for (int i = 0; i < rightNode.ChildNodes.Count; i++)
            {
                // Groups are fetched by name, not by position. The loop bound is ChildNodes.Count,
                // so every name from AG_1_AG up to that count must exist.
                XmlNode GroupNode = rightNode.SelectSingleNode("AG_" + (i + 1).ToString() + "_AG");
                if (GroupNode.Attributes["Scale"] != null)
                {
                    // Int32.Parse throws FormatException for a non-integer Scale. Example: groups
                    // with Scale 2, no Scale and Scale 3 give a SumBlankProportion of 2 + 1 + 3 =
                    // 6.
                    Scale = Int32.Parse(GroupNode.Attributes["Scale"].Value);
                    SumBlankProportion = SumBlankProportion + Scale;
                }
                else
                {
                    Scale = 1;
                    SumBlankProportion = SumBlankProportion + 1;
                }
                // 每空报告
                string BlankReport = String.Format("【空 {0}】\t错误\t空比例：{1}\r\n", (i + 1).ToString(), Scale);
                // '|SA|' marks where the student's rendered text goes in this blank's report. It
                // is replaced when the answer is rendered, and cleared to empty after the first
                // accepted-answer element.
                if (!xmlIsEmpty && i < StudentAnswers.Length)
                {
                    if (StudentAnswers[i] == "")
                    {
                        // Writes '[无]' into the array itself. Later reads of StudentAnswers[i] in
                        // this call therefore see the marker instead of an empty string.
                        StudentAnswers[i] = "[无]";
                    }
                    BlankReport += "【学生答案】\r\n" + "|SA|";
                }
                else
                {
                    BlankReport += "【学生答案】\r\n" + "[无]";
                }
                BlankReport += "\r\n";
                BlankReport += "【参考答案】\r\n";
                // 每空的对错
                bool blankScore = false;
                // 相对比较循环
                foreach (XmlNode ins in GroupNode.ChildNodes)
                {
                    // The branch is chosen by counting attributes, not by their names. A group
                    // with exactly two attributes takes the plain-text path using Content. Any
                    // other count takes the RTF and MathML path.
                    if (GroupNode.Attributes.Count == 2)
                    {
                        // 富文本替代比较
                        string RightString = pBaseFun.ToDBC(ins.Attributes["Content"].Value);
                        if (!xmlIsEmpty && i < StudentAnswers.Length)
                        {
                            string[] strs = StudentAnswers[i].Split('■');
                            if (!strs[0].Equals(""))
                            {
                                RichTextBox rtb = new RichTextBox();
                                try
                                {
                                    // Answers longer than 50 characters are loaded as RTF and
                                    // shorter ones as plain text. If the Rtf setter throws, the
                                    // empty catch leaves a new empty box, so the blank compares as
                                    // ''. Example: 'hello' (5 characters) is set as Text.
                                    if (strs[0].Length > 50)
                                        rtb.Rtf = strs[0];
                                    else
                                        rtb.Text = strs[0].ToString();
                                }
                                catch { }
                                // The first element processed fills the placeholder. Later
                                // elements find no '|SA|', so the report shows the student's text
                                // once per blank.
                                BlankReport = BlankReport.Replace("|SA|", rtb.Text);
                                // 忽略大小写
                                if (pBaseFun.ToDBC(rtb.Text.Trim().Replace(" ", "").ToUpper()).Equals(pBaseFun.ToDBC(RightString.Trim().Replace(" ", "")).ToUpper()))
                                {
                                    blankScore = true;
                                    // Flips the blank header from the wrong marker to the right
                                    // marker. Once flipped, later Replace calls find nothing, so
                                    // several matching answers still leave one mark.
                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                }
                                //可能为数值答案
                                else if (pBaseFun.StringNumberModeIsEquals(RightString.Trim().Replace(" ", "").ToUpper(), pBaseFun.ToDBC(rtb.Text.Trim().Replace(" ", "")).ToUpper()))
                                {
                                    blankScore = true;
                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                }
                                rtb = null;
                            }
                        }
                    }
                    else if (StudentAnswers.Length > i && !StudentAnswers[i].Equals(""))//考生填写了该空
                    {
                        // Upper and Trim are read through .Value without null checks, so every
                        // accepted-answer element on this path must carry both attributes.
                        string RightString = ins.Attributes["RTF"].Value;
                        // 增加富文本替代比较

                        bool isUpper = false;
                        bool isTrim = false;
                        string upper = ins.Attributes["Upper"].Value.Trim();
                        string trim = ins.Attributes["Trim"].Value.Trim();
                        // Only 'Y' keeps case significant. Any other value, including '是', 'N' or
                        // empty, leaves isUpper false, which upper-cases both sides before the
                        // comparisons below.
                        if (upper != "")
                        {
                            if (upper.Equals("是") || upper.Equals("N"))
                            {
                                isUpper = false;
                            }
                            else if (upper.Equals("Y"))
                            {
                                isUpper = true;
                            }
                        }
                        // Only 'T' turns on space removal. '是', 'F', empty or any other value
                        // leave isTrim false.
                        if (trim != "")
                        {
                            if (trim.Equals("T"))
                            {
                                isTrim = true;
                            }
                            else if (trim.Equals("是") || trim.Equals("F"))
                            {
                                isTrim = false;
                            }
                        }

                        RichTextBox rtbRight = new RichTextBox();
                        // The RTF attribute is passed through ZipComress.DeCompressString and
                        // loaded into a RichTextBox. It must yield valid RTF, or the Rtf setter
                        // throws ArgumentException.
                        string uncompressright = ZipComress.DeCompressString(RightString);
                        rtbRight.Rtf = uncompressright;
                        // Both boxes get the same whole-content selection, font 宋体 at size 10 and
                        // Color.FromArgb(0). Their Rtf strings then differ only in content, not in
                        // the fonts or colours the answers were written with. Rtf.Length is at
                        // least the text length, so the selection covers the whole text.
                        rtbRight.SelectionStart = 0;
                        rtbRight.SelectionLength = rtbRight.Rtf.Length;
                        rtbRight.SelectionFont = new Font("宋体", 10);
                        rtbRight.SelectionColor = Color.FromArgb(0);

                        // strsMath[1] is read without checking the split length, so a student
                        // blank reaching this path must contain '■'.
                        string[] strsMath = StudentAnswers[i].Split('■');
                        if (!strsMath[0].Equals("") )
                        {
                            RichTextBox rtb = new RichTextBox();
                            rtb.Rtf = strsMath[0];
                            rtb.SelectionStart = 0;
                            rtb.SelectionLength = rtb.Rtf.Length;
                            rtb.SelectionFont = new Font("宋体", 10);
                            rtb.SelectionColor = Color.FromArgb(0);

                            BlankReport = BlankReport.Replace("|SA|", rtb.Text);
                            // The reference formula comes from MATHML through DeCompressString.
                            // Throughout these methods, the exact string '<mathlist></mathlist>'
                            // means 'no formula' on either side.
                            string rightmath = ZipComress.DeCompressString(ins.Attributes["MATHML"].Value);
                            // 富文本相同或者比较完成为true
                            string stu = rtb.Rtf;
                            // If the normalised RTF is identical on both sides, the blank scores
                            // when both formulas exist and their text matches ignoring case. The
                            // second check is separate: it also scores whenever the reference has
                            // any plain text, without looking at formulas.
                            if (rtb.Rtf.Equals(rtbRight.Rtf))
                            {
                                if (
                                    !strsMath[1].Equals("<mathlist></mathlist>") && !rightmath.Equals("<mathlist></mathlist>")
                                    &&
                                    this.mathToString(strsMath[1]).ToUpper().Equals(this.mathToString(rightmath).ToUpper()))
                                {
                                    blankScore = true;
                                    BestAnswer.Add(rtb.Text);
                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                }
                                //富文本相同且参考答案不为空即为正确
                                if (!rtbRight.Text.Equals(""))
                                {
                                    blankScore = true;
                                    BestAnswer.Add(StudentAnswers[i]);
                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                }
                            }
                            else//进行特殊处理
                            {

                                // The reference has no formula. The student's answer is compared
                                // either through RTF slices and plain text, or through its formula
                                // text.
                                if (rightmath.Equals("<mathlist></mathlist>"))//参考答案不存在数据表达式
                                {
                                    // Cuts the normalised RTF after the first '\fs' plus 5
                                    // characters, which skips the control word and its two digits.
                                    // Example: '\fs20 abc\par' becomes ' abc\par', and removing
                                    // \par then leaves ' abc', which the later Trim turns into
                                    // 'abc'.
                                    string right1 = rtbRight.Rtf.Substring(rtbRight.Rtf.IndexOf("\\fs") + 5);
                                    right1 = right1.Replace("\r\n", "");
                                    right1 = right1.Replace("\\par", "");
                                    // When a '\fs21' control word follows, the slice is shortened
                                    // to end four characters before it, so the text near that size
                                    // change is dropped.
                                    if (right1.IndexOf("\\fs21") > -1)
                                    {
                                        right1 = right1.Substring(0, right1.IndexOf("\\fs21") - 4);
                                    }

                                    // Neither side has a formula. The RTF slices are compared
                                    // first; if they differ, the plain texts are compared.
                                    if (strsMath[1].Equals("<mathlist></mathlist>"))
                                    {
                                        string stu1 = rtb.Text;
                                        string right2 = rtbRight.Text;
                                        // 数据格式
                                        string stu2 = stu.Substring(stu.IndexOf("\\fs") + 5);
                                        stu2 = stu2.Replace("\r\n", "");
                                        stu2 = stu2.Replace("\\par", "");
                                        if (stu2.IndexOf("\\fs21") > -1)
                                        {
                                            stu2 = stu2.Substring(0, stu2.IndexOf("\\fs21") - 4);
                                        }

                                        if (!isUpper)
                                        {
                                            stu2 = stu2.ToUpper();
                                            right1 = right1.ToUpper();
                                            stu1 = stu1.ToUpper();
                                            right2 = right2.ToUpper();
                                        }
                                        if (isTrim)
                                        {
                                            stu2 = stu2.Replace(" ", "");
                                            right1 = right1.Replace(" ", "");
                                            stu1 = stu1.Replace(" ", "");
                                            right2 = right2.Replace(" ", "");
                                        }
                                        // Either equality scores the blank. The RTF slice still
                                        // holds any control words inside the text, while the
                                        // plain-text comparison sees only the characters.
                                        if (stu2.Trim().Equals(right1.Trim()))
                                        {
                                            blankScore = true;
                                            BestAnswer.Add(StudentAnswers[i]);
                                            BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                        }
                                        else if (stu1.Trim().Equals(right2.Trim()))
                                        {
                                            blankScore = true;
                                            BestAnswer.Add(StudentAnswers[i]);
                                            BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                        }

                                    }
                                    else
                                    {
                                        // The student has a formula but the reference has none.
                                        // The student's formula text is compared with the
                                        // reference plain text first, then with the reference RTF
                                        // slice.
                                        string right2 = rtbRight.Text;
                                        // 数据格式
                                        string stu2 = mathToString(strsMath[1]);
                                        if (!isUpper)
                                        {
                                            right2 = right2.ToUpper();
                                            stu2 = stu2.ToUpper();
                                            right1 = right1.ToUpper();
                                        }
                                        if (isTrim)
                                        {
                                            right2 = right2.Replace(" ", "");
                                            stu2 = stu2.Replace(" ", "");
                                            right1 = right1.Replace(" ", "");
                                        }
                                        if (stu2.Trim().Equals(right2.Trim()))
                                        {
                                            blankScore = true;
                                            BestAnswer.Add(StudentAnswers[i]);
                                            BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                        }
                                        else
                                        {
                                            if (stu2.Trim().Equals(right1.Trim()))
                                            {
                                                blankScore = true;
                                                BestAnswer.Add(StudentAnswers[i]);
                                                BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                            }
                                        }
                                    }
                                }
                                else if (!strsMath[1].Equals("<mathlist></mathlist>"))//参考答案中存在数据表达式
                                {
                                    if ( StudentMathCompareRightMath(strsMath[1], rightmath))
                                    {
                                        blankScore = true;
                                        BestAnswer.Add(rtb.Text);
                                        BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                    }
                                    //考生答案+数学表达式比较答案
                                    else
                                    {
                                        // The student's text and formula are joined in both orders
                                        // and then compared with the reference formula text.
                                        // Example: text "x" and formula "=1" give "X=1" and "=1X".
                                        // Both sides are upper-cased and stripped of spaces
                                        // before the comparison.
                                        string right = (rtb.Text + this.mathToString(strsMath[1])).Trim().Replace(" ", "").ToUpper();
                                        string right1 = (this.mathToString(strsMath[1]) + rtb.Text).Trim().Replace(" ", "").ToUpper();
                                        string rightText = this.mathToString(rightmath).Trim().Replace(" ", "").ToUpper();
                                        if (right.Equals(rightText) || right1.Equals(rightText))
                                        {
                                            blankScore = true;
                                            BestAnswer.Add(rtb.Text);
                                            BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                        }
                                    }
                                }
                                else
                                {
                                    // The reference has a formula but the student has none.
                                    // mathToString returns a single space for the student's empty
                                    // list, so the student side is just its text. Only that side
                                    // is trimmed and stripped of spaces; the reference text keeps
                                    // any inner spaces. Example: text '2x' against reference
                                    // formula text '2x' gives '2X' on both sides.
                                    string stuMath = rtb.Text + this.mathToString(strsMath[1]);
                                    string right = this.mathToString(rightmath);
                                    if (!isUpper)
                                    {
                                        stuMath = stuMath.ToUpper();
                                        right = right.ToUpper();
                                    }
                                    if (stuMath.Trim().Replace(" ", "").Equals(right))
                                    {
                                        blankScore = true;
                                        BestAnswer.Add(rtb.Text);
                                        BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                    }
                                }
                            }
                            rtb = null;
                        }
                        rtbRight = null;
                    }
                    // Clears the placeholder when no answer was rendered, so '|SA|' never reaches
                    // the report.
                    BlankReport = BlankReport.Replace("|SA|", "");
                    // A Content of exactly one space is rewritten to '[公式]' in the local document
                    // before it is shown.
                    if (ins.Attributes["Content"].Value.Equals(" "))
                    {
                        ins.Attributes["Content"].Value = "[公式]";
                    }
                    // Every accepted answer is inserted at the same offset, 7 characters after the
                    // start of the reference heading. Each element therefore appears above the
                    // ones inserted before it.
                    BlankReport = BlankReport.Insert(BlankReport.IndexOf("【参考答案】") + 7, ins.Attributes["Content"].Value + "\r\n");
                }
                // A group counts once, however many of its accepted answers matched, and adds its
                // Scale to BlankProportion.
                if (blankScore)
                {
                    BlankScore++;
                    BlankProportion = BlankProportion + Scale;
                    // 重置
                    blankScore = false;
                }
                // 添加空白线
                BlankReport = BlankReport + new string('=', 60);
                BlankReport = BlankReport + "\r\n";
                // 汇总报告
                Report = Report + BlankReport;
                // BlankFullScore counts processed groups. It only decides whether the division
                // below runs.
                BlankFullScore++;
            }

            if (BlankFullScore > 0)
            {
                // Weighted share of correct groups. Example: Scales 2, 1 and 3 with groups 1 and 3
                // correct give 5 / 6 ≈ 0.833. With no groups the loop never runs and the score is
                // 0.
                Score = (float)BlankProportion / SumBlankProportion;
            }
            else
            {
                Score = 0;
            }
            return;
        }
        #endregion


        #region 忽略前后空格、大小写和位数相同的富文本填空题评分
        /// <summary>
        /// 忽略前后空格、大小写和位数相同的富文本填空题评分
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="StudentAnswer">考生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        public void GridFillAnother(string RightAnswer, string StudentAnswer, out string Report, out float Score)
        {
            // Grades the same reference layout as GridFill, with four differences. An optional
            // IgnoreSort flag on FillAnswer lets any unmatched student part satisfy a group. One
            // pair of RichTextBoxes is reused for every comparison. The no-formula comparison
            // under IgnoreSort also applies ToDBC. Blank separators are 16 '=' characters.
            BaseFunction pBaseFun = new BaseFunction();
            Report = "";
            Score = 0.0f;

            if (StudentAnswer == null)
            {
                return;
            }
            if (RightAnswer == null)
            {
                Score = 1.0f;
                return;
            }

            // 合并考生文件不存在和考生未答此题的情况
            bool xmlIsEmpty = StudentAnswer.Replace("□", "").Equals("");

            string[] StudentAnswers = StudentAnswer.Split('□');

            List<string> BestAnswer = new List<string>();//用于存储最优答案
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(RightAnswer);
            XmlNode rightNode = xd.SelectSingleNode("FillAnswer");

            bool IgnoreSort = false;
            // IgnoreSort is on only when the attribute equals 'TRUE' in any letter case. The
            // report then starts with a notice line before any blank.
            if (rightNode.Attributes["IgnoreSort"] != null)
            {
                if ("TRUE".Equals(rightNode.Attributes["IgnoreSort"].Value.ToUpper()))
                {
                    IgnoreSort = true;
                    Report = Report + "---当前试题忽略空顺序---" + "\r\n";
                }
                else
                {
                    IgnoreSort = false;
                }
            }
            else
            {
                IgnoreSort = false;
            }

            int BlankFullScore = 0;             // 已评的空的数目
            int BlankScore = 0;                 // 对的空的数目
            int BlankProportion = 0;            // 比例分初始化为空
            int SumBlankProportion = 0;
            int Scale = 1;                      // 每空比例默认为1

            // blankS is sized to the number of reference groups and studentS to the number of
            // student parts, since it is indexed by student part.
            List<bool> blankS = new List<bool>();// 记录空是否被判断过
            // When a student part matches under IgnoreSort, its entry is set to true. The scan
            // then skips it, so one student part cannot satisfy two groups.
            List<bool> studentS = new List<bool>();// 记录考生是否被判断过

            // Both boxes are reused for every blank. Each path sets Rtf before reading Text or
            // Rtf, so nothing carries over from one comparison to the next.
            RichTextBox rtbRight = new RichTextBox();
            RichTextBox rtb = new RichTextBox();
            for (int i = 0; i < rightNode.ChildNodes.Count; i++)
            {
                blankS.Add(false);
            }
            for (int i = 0; i < StudentAnswers.Length; i++)
            {
                studentS.Add(false);
            }


            //遍历参考答案，比对考生的回答
            for (int i = 0; i < rightNode.ChildNodes.Count; i++)
            {
                if (blankS[i])
                {
                    continue;
                }
                XmlNode GroupNode = rightNode.SelectSingleNode("AG_" + (i + 1).ToString() + "_AG");
                if (GroupNode.Attributes["Scale"] != null)
                {
                    Scale = Int32.Parse(GroupNode.Attributes["Scale"].Value);
                    SumBlankProportion = SumBlankProportion + Scale;
                }
                else
                {
                    Scale = 1;
                    SumBlankProportion = SumBlankProportion + 1;
                }
                // 每空报告
                string BlankReport = String.Format("【空 {0}】\t错误\t空比例：{1}\r\n", (i + 1).ToString(), Scale);
                if (!xmlIsEmpty && i < StudentAnswers.Length)
                {
                    if (StudentAnswers[i] == "")
                    {
                        StudentAnswers[i] = "[无]";
                    }
                    BlankReport += "【学生答案】\r\n" + "|SA|";
                }
                else
                {
                    BlankReport += "【学生答案】\r\n" + "[无]";
                }
                BlankReport += "\r\n";
                BlankReport += "【参考答案】\r\n";
                // 每空的对错
                bool blankScore = false;
                foreach (XmlNode ins in GroupNode.ChildNodes)
                {
                    // The two-attribute path is the same as GridFill's and ignores IgnoreSort: it
                    // always compares student blank i with group i.
                    if (GroupNode.Attributes.Count == 2)
                    {
                        string RightString = pBaseFun.ToDBC(ins.Attributes["Content"].Value);
                        if (!xmlIsEmpty && i < StudentAnswers.Length)
                        {
                            string[] strs = StudentAnswers[i].Split('■');
                            if (!strs[0].Equals(""))
                            {
                                RichTextBox rtb1 = new RichTextBox();
                                try
                                {
                                    if (strs[0].Length > 50)
                                        rtb1.Rtf = strs[0];
                                    else
                                        rtb1.Text = strs[0].ToString();
                                }
                                catch { }
                                BlankReport = BlankReport.Replace("|SA|", rtb1.Text);
                                if (pBaseFun.ToDBC(rtb1.Text.Trim().Replace(" ", "").ToUpper()).Equals(pBaseFun.ToDBC(RightString.Trim().Replace(" ", "")).ToUpper()))
                                {
                                    blankScore = true;
                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                }
                                //可能为数值答案
                                else if (pBaseFun.StringNumberModeIsEquals(RightString.Trim().Replace(" ", "").ToUpper(), pBaseFun.ToDBC(rtb1.Text.Trim().Replace(" ", "")).ToUpper()))
                                {
                                    blankScore = true;
                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                }
                                rtb1 = null;
                            }
                        }
                    }
                    else if (IgnoreSort)
                    {
                        // Collects the rendered text of every student part examined for this
                        // accepted answer, one per line. It becomes the student section of this
                        // blank's report.
                        string stuAll="";
                        // Scans student parts in order until this group scores. Example: reference
                        // groups 'a','b' and student parts 'b','a'. Group 1 skips part 0, matches
                        // part 1 and marks it; group 2 then matches part 0, so both score.
                        for (int j = 0; j < StudentAnswers.Length && !blankScore; j++)
                        {
                            if (studentS[j])
                            {
                                continue;
                            }
                            if (!StudentAnswers[j].Equals(""))//考生填写了该空
                            {
                                string RightString = ins.Attributes["RTF"].Value;
                                // 增加富文本替代比较

                                bool isUpper = false;
                                bool isTrim = false;
                                string upper = ins.Attributes["Upper"].Value.Trim();
                                string trim = ins.Attributes["Trim"].Value.Trim();
                                if (upper != "")
                                {
                                    if (upper.Equals("是") || upper.Equals("N"))
                                    {
                                        isUpper = false;
                                    }
                                    else if (upper.Equals("Y"))
                                    {
                                        isUpper = true;
                                    }
                                }
                                if (trim != "")
                                {
                                    if (trim.Equals("T"))
                                    {
                                        isTrim = true;
                                    }
                                    else if (trim.Equals("是") || trim.Equals("F"))
                                    {
                                        isTrim = false;
                                    }
                                }

                                
                                // The reference RTF is decoded and normalised again for each
                                // student part, because rtbRight is shared.
                                string uncompressright = ZipComress.DeCompressString(RightString);
                                rtbRight.Rtf = uncompressright;
                                rtbRight.SelectionStart = 0;
                                rtbRight.SelectionLength = rtbRight.Rtf.Length;
                                rtbRight.SelectionFont = new Font("宋体", 10);
                                rtbRight.SelectionColor = Color.FromArgb(0);

                                string[] strsMath = StudentAnswers[j].Split('■');
                                if (!strsMath[0].Equals(""))
                                {
                                    rtb.Rtf = strsMath[0];
                                    rtb.SelectionStart = 0;
                                    rtb.SelectionLength = rtb.Rtf.Length;
                                    rtb.SelectionFont = new Font("宋体", 10);
                                    rtb.SelectionColor = Color.FromArgb(0);

                                    stuAll = stuAll + rtb.Text + "\r\n";
                                    string rightmath = ZipComress.DeCompressString(ins.Attributes["MATHML"].Value);
                                    // 富文本相同或者比较完成为true
                                    string stu = rtb.Rtf;
                                    // Unlike GridFill, the formula match and the non-empty-text
                                    // rule are exclusive branches here. Each success marks the
                                    // student part and ends the scan.
                                    if (rtb.Rtf.Equals(rtbRight.Rtf))
                                    {
                                        //开始比较
                                        if (
                                            !strsMath[1].Equals("<mathlist></mathlist>") && !rightmath.Equals("<mathlist></mathlist>")
                                            &&

                                            this.mathToString(strsMath[1]).ToUpper().Equals(this.mathToString(rightmath).ToUpper()))
                                        {
                                            blankScore = true;
                                            BestAnswer.Add(rtb.Text);
                                            BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                            studentS[j] = true;
                                            // The break leaves only the scan over student parts.
                                            // Later accepted answers of the same group skip the
                                            // scan once the blank has scored.
                                            break;
                                        }
                                        else//数学表达式为空时只要纯文本相同就为正确
                                        {
                                            if (!rtbRight.Text.Equals(""))
                                            {
                                                blankScore = true;
                                                BestAnswer.Add(StudentAnswers[j]);
                                                BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                                studentS[j] = true;
                                                break;
                                            }
                                        }
                                    }
                                    else//进行特殊处理
                                    {

                                        if (rightmath.Equals("<mathlist></mathlist>"))//参考答案不存在数据表达式
                                        {
                                            string right1 = rtbRight.Rtf.Substring(rtbRight.Rtf.IndexOf("\\fs") + 5);
                                            right1 = right1.Replace("\r\n", "");
                                            right1 = right1.Replace("\\par", "");
                                            if (right1.IndexOf("\\fs21") > -1)
                                            {
                                                right1 = right1.Substring(0, right1.IndexOf("\\fs21") - 4);
                                            }

                                            if (strsMath[1].Equals("<mathlist></mathlist>"))
                                            {
                                                string stu1 = rtb.Text;
                                                string right2 = rtbRight.Text;
                                                // 数据格式
                                                string stu2 = stu.Substring(stu.IndexOf("\\fs") + 5);
                                                stu2 = stu2.Replace("\r\n", "");
                                                stu2 = stu2.Replace("\\par", "");
                                                if (stu2.IndexOf("\\fs21") > -1)
                                                {
                                                    stu2 = stu2.Substring(0, stu2.IndexOf("\\fs21") - 4);
                                                }

                                                if (!isUpper)
                                                {
                                                    stu2 = stu2.ToUpper();
                                                    right1 = right1.ToUpper();
                                                    stu1 = stu1.ToUpper();
                                                    right2 = right2.ToUpper();
                                                }
                                                if (isTrim)
                                                {
                                                    stu2 = stu2.Replace(" ", "");
                                                    right1 = right1.Replace(" ", "");
                                                    stu1 = stu1.Replace(" ", "");
                                                    right2 = right2.Replace(" ", "");
                                                }
                                                // 全角半角设置
                                                stu2 = pBaseFun.ToDBC(stu2);
                                                right1 = pBaseFun.ToDBC(right1);
                                                stu1 = pBaseFun.ToDBC(stu1);
                                                right2 = pBaseFun.ToDBC(right2);
                                                if (stu2.Trim().Equals(right1.Trim()))
                                                {
                                                    blankScore = true;
                                                    BestAnswer.Add(StudentAnswers[j]);
                                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                                    studentS[j] = true;
                                                    break;
                                                }
                                                else if (stu1.Trim().Equals(right2.Trim()))
                                                {
                                                    blankScore = true;
                                                    BestAnswer.Add(StudentAnswers[j]);
                                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                                    studentS[j] = true;
                                                    break;
                                                }

                                            }
                                            else
                                            {
                                                string right2 = rtbRight.Text;
                                                // 数据格式
                                                string stu2 = mathToString(strsMath[1]);
                                                if (!isUpper)
                                                {
                                                    right2 = right2.ToUpper();
                                                    stu2 = stu2.ToUpper();
                                                    right1 = right1.ToUpper();
                                                }
                                                if (isTrim)
                                                {
                                                    right2 = right2.Replace(" ", "");
                                                    stu2 = stu2.Replace(" ", "");
                                                    right1 = right1.Replace(" ", "");
                                                }
                                                if (stu2.Trim().Equals(right2.Trim()))
                                                {
                                                    blankScore = true;
                                                    BestAnswer.Add(StudentAnswers[j]);
                                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                                    studentS[j] = true;
                                                    break;
                                                }
                                                else
                                                {

                                                    if (stu2.Trim().Equals(right1.Trim()))
                                                    {
                                                        blankScore = true;
                                                        BestAnswer.Add(StudentAnswers[j]);
                                                        BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                                        studentS[j] = true;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        else if (!strsMath[1].Equals("<mathlist></mathlist>"))//参考答案中存在数据表达式
                                        {
                                            if (StudentMathCompareRightMath(strsMath[1], rightmath))
                                            {
                                                blankScore = true;
                                                BestAnswer.Add(rtb.Text);
                                                BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                                studentS[j] = true;
                                                break;
                                            }
                                            //考生答案+数学表达式比较答案
                                            else
                                            {
                                                string right = (rtb.Text + this.mathToString(strsMath[1])).Trim().Replace(" ", "").ToUpper();
                                                string right1 = (this.mathToString(strsMath[1]) + rtb.Text).Trim().Replace(" ", "").ToUpper();
                                                string rightText = this.mathToString(rightmath).Trim().Replace(" ", "").ToUpper();
                                                if (right.Equals(rightText) || right1.Equals(rightText))
                                                {
                                                    blankScore = true;
                                                    BestAnswer.Add(rtb.Text);
                                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                                    studentS[j] = true;
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            string stuMath = rtb.Text + this.mathToString(strsMath[1]);
                                            string right = this.mathToString(rightmath);
                                            if (!isUpper)
                                            {
                                                stuMath = stuMath.ToUpper();
                                                right = right.ToUpper();
                                            }
                                            if (stuMath.Trim().Replace(" ", "").Equals(right))
                                            {
                                                blankScore = true;
                                                BestAnswer.Add(rtb.Text);
                                                BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                                studentS[j] = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Puts every examined part into the report. After the first
                        // accepted-answer element, '|SA|' is already cleared, so text gathered for
                        // later elements of the group is not shown.
                        BlankReport = BlankReport.Replace("|SA|", stuAll);
                    }
                    else if (StudentAnswers.Length > i && !StudentAnswers[i].Equals(""))//考生填写了该空
                    {
                        string RightString = ins.Attributes["RTF"].Value;
                        // 增加富文本替代比较

                        bool isUpper = false;
                        bool isTrim = false;
                        string upper = ins.Attributes["Upper"].Value.Trim();
                        string trim = ins.Attributes["Trim"].Value.Trim();
                        if (upper != "")
                        {
                            if (upper.Equals("是") || upper.Equals("N"))
                            {
                                isUpper = false;
                            }
                            else if (upper.Equals("Y"))
                            {
                                isUpper = true;
                            }
                        }
                        if (trim != "")
                        {
                            if (trim.Equals("T"))
                            {
                                isTrim = true;
                            }
                            else if (trim.Equals("是") || trim.Equals("F"))
                            {
                                isTrim = false;
                            }
                        }

                        string uncompressright = ZipComress.DeCompressString(RightString);
                        rtbRight.Rtf = uncompressright;
                        rtbRight.SelectionStart = 0;
                        rtbRight.SelectionLength = rtbRight.Rtf.Length;
                        rtbRight.SelectionFont = new Font("宋体", 10);
                        rtbRight.SelectionColor = Color.FromArgb(0);

                        string[] strsMath = StudentAnswers[i].Split('■');
                        if (!strsMath[0].Equals(""))
                        {
                            rtb.Rtf = strsMath[0];
                            rtb.SelectionStart = 0;
                            rtb.SelectionLength = rtb.Rtf.Length;
                            rtb.SelectionFont = new Font("宋体", 10);
                            rtb.SelectionColor = Color.FromArgb(0);

                            BlankReport = BlankReport.Replace("|SA|", rtb.Text);
                            string rightmath = ZipComress.DeCompressString(ins.Attributes["MATHML"].Value);
                            // 富文本相同或者比较完成为true
                            string stu = rtb.Rtf;
                            if (rtb.Rtf.Equals(rtbRight.Rtf))
                            {
                                if (
                                    !strsMath[1].Equals("<mathlist></mathlist>") && !rightmath.Equals("<mathlist></mathlist>")
                                    &&
                                    this.mathToString(strsMath[1]).ToUpper().Equals(this.mathToString(rightmath).ToUpper()))
                                {
                                    blankScore = true;
                                    BestAnswer.Add(rtb.Text);
                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                }
                                //富文本相同且参考答案不为空即为正确
                                if (!rtbRight.Text.Equals(""))
                                {
                                    blankScore = true;
                                    BestAnswer.Add(StudentAnswers[i]);
                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                }
                            }
                            else//进行特殊处理
                            {

                                if (rightmath.Equals("<mathlist></mathlist>"))//参考答案不存在数据表达式
                                {
                                    string right1 = rtbRight.Rtf.Substring(rtbRight.Rtf.IndexOf("\\fs") + 5);
                                    right1 = right1.Replace("\r\n", "");
                                    right1 = right1.Replace("\\par", "");
                                    if (right1.IndexOf("\\fs21") > -1)
                                    {
                                        right1 = right1.Substring(0, right1.IndexOf("\\fs21") - 4);
                                    }

                                    if (strsMath[1].Equals("<mathlist></mathlist>"))
                                    {
                                        string stu1 = rtb.Text;
                                        string right2 = rtbRight.Text;
                                        // 数据格式
                                        string stu2 = stu.Substring(stu.IndexOf("\\fs") + 5);
                                        stu2 = stu2.Replace("\r\n", "");
                                        stu2 = stu2.Replace("\\par", "");
                                        if (stu2.IndexOf("\\fs21") > -1)
                                        {
                                            stu2 = stu2.Substring(0, stu2.IndexOf("\\fs21") - 4);
                                        }

                                        if (!isUpper)
                                        {
                                            stu2 = stu2.ToUpper();
                                            right1 = right1.ToUpper();
                                            stu1 = stu1.ToUpper();
                                            right2 = right2.ToUpper();
                                        }
                                        if (isTrim)
                                        {
                                            stu2 = stu2.Replace(" ", "");
                                            right1 = right1.Replace(" ", "");
                                            stu1 = stu1.Replace(" ", "");
                                            right2 = right2.Replace(" ", "");
                                        }
                                        if (stu2.Trim().Equals(right1.Trim()))
                                        {
                                            blankScore = true;
                                            BestAnswer.Add(StudentAnswers[i]);
                                            BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                        }
                                        else if (stu1.Trim().Equals(right2.Trim()))
                                        {
                                            blankScore = true;
                                            BestAnswer.Add(StudentAnswers[i]);
                                            BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                        }

                                    }
                                    else
                                    {
                                        string right2 = rtbRight.Text;
                                        // 数据格式
                                        string stu2 = mathToString(strsMath[1]);
                                        if (!isUpper)
                                        {
                                            right2 = right2.ToUpper();
                                            stu2 = stu2.ToUpper();
                                            right1 = right1.ToUpper();
                                        }
                                        if (isTrim)
                                        {
                                            right2 = right2.Replace(" ", "");
                                            stu2 = stu2.Replace(" ", "");
                                            right1 = right1.Replace(" ", "");
                                        }
                                        if (stu2.Trim().Equals(right2.Trim()))
                                        {
                                            blankScore = true;
                                            BestAnswer.Add(StudentAnswers[i]);
                                            BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                        }
                                        else
                                        {
                                            if (stu2.Trim().Equals(right1.Trim()))
                                            {
                                                blankScore = true;
                                                BestAnswer.Add(StudentAnswers[i]);
                                                BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                            }
                                        }
                                    }
                                }
                                else if (!strsMath[1].Equals("<mathlist></mathlist>"))//参考答案中存在数据表达式
                                {
                                    if (StudentMathCompareRightMath(strsMath[1], rightmath))
                                    {
                                        blankScore = true;
                                        BestAnswer.Add(rtb.Text);
                                        BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                    }
                                    //考生答案+数学表达式比较答案
                                    else
                                    {
                                        string right = (rtb.Text + this.mathToString(strsMath[1])).Trim().Replace(" ", "").ToUpper();
                                        string right1 = (this.mathToString(strsMath[1]) + rtb.Text).Trim().Replace(" ", "").ToUpper();
                                        string rightText = this.mathToString(rightmath).Trim().Replace(" ", "").ToUpper();
                                        if (right.Equals(rightText) || right1.Equals(rightText))
                                        {
                                            blankScore = true;
                                            BestAnswer.Add(rtb.Text);
                                            BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                        }
                                    }
                                }
                                else
                                {
                                    string stuMath = rtb.Text + this.mathToString(strsMath[1]);
                                    string right = this.mathToString(rightmath);
                                    if (!isUpper)
                                    {
                                        stuMath = stuMath.ToUpper();
                                        right = right.ToUpper();
                                    }
                                    if (stuMath.Trim().Replace(" ", "").Equals(right))
                                    {
                                        blankScore = true;
                                        BestAnswer.Add(rtb.Text);
                                        BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                    }
                                }
                            }
                        }
                    }
                    BlankReport = BlankReport.Replace("|SA|", "");
                    if (ins.Attributes["Content"].Value.Equals(" "))
                    {
                        ins.Attributes["Content"].Value = "[公式]";
                    }
                    BlankReport = BlankReport.Insert(BlankReport.IndexOf("【参考答案】") + 7, ins.Attributes["Content"].Value + "\r\n");
                }
                if (blankScore)
                {
                    BlankScore++;
                    BlankProportion = BlankProportion + Scale;
                    // 重置
                    blankScore = false;
                }
                // 添加空白线
                BlankReport = BlankReport + new string('=', 16);
                BlankReport = BlankReport + "\r\n";
                // 汇总报告
                Report = Report + BlankReport;
                BlankFullScore++;
            }

            if (BlankFullScore > 0)
            {
                // Same weighted share as GridFill. Example: three groups without Scale, two of
                // them correct, give 2 / 3 ≈ 0.667.
                Score = (float)BlankProportion / SumBlankProportion;
            }
            else
            {
                Score = 0;
            }
           return;
        }
        #endregion


        #region 忽略大小写 空格，判断位数相同填空题评分
        /// <summary>
        /// 忽略大小写 空格，判断位数相同填空题评分
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="StudentAnswer">考生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        public void GridFillIgnoreSpaceUpper(string RightAnswer, string StudentAnswer, out string Report, out float Score)
        {
            // Grades the same reference layout as GridFill, with two differences. The RTF path
            // ignores the Upper and Trim attributes: it always upper-cases and strips every space
            // through IgnoreSpace. The blank header also omits the weight.
            BaseFunction pBaseFun = new BaseFunction();
            Report = "";
            Score = 0.0f;

            if (StudentAnswer == null)
            {
                return;
            }
            if (RightAnswer == null)
            {
                Score = 1.0f;
                return;
            }

            // 合并考生文件不存在和考生未答此题的情况
            bool xmlIsEmpty = StudentAnswer.Replace("□", "").Equals("");

            string[] StudentAnswers = StudentAnswer.Split('□');

            List<string> BestAnswer = new List<string>();//用于存储最优答案
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(RightAnswer);
            XmlNode rightNode = xd.SelectSingleNode("FillAnswer");

            int BlankFullScore = 0;             // 已评的空的数目
            int BlankScore = 0;                 // 对的空的数目
            int BlankProportion = 0;            // 比例分初始化为空
            int SumBlankProportion = 0;
            int Scale = 1;                      // 每空比例默认为1

            RichTextBox rtbRight = new RichTextBox();
            RichTextBox rtb = new RichTextBox();

            //遍历参考答案，比对考生的回答
            for (int i = 0; i < rightNode.ChildNodes.Count; i++)
            {
                XmlNode GroupNode = rightNode.SelectSingleNode("AG_" + (i + 1).ToString() + "_AG");
                if (GroupNode.Attributes["Scale"] != null)
                {
                    Scale = Int32.Parse(GroupNode.Attributes["Scale"].Value);
                    SumBlankProportion = SumBlankProportion + Scale;
                }
                else
                {
                    Scale = 1;
                    SumBlankProportion = SumBlankProportion + 1;
                }
                // 每空报告
                string BlankReport = String.Format("【空 {0}】\t错误\t\r\n", (i + 1).ToString());
                if (!xmlIsEmpty && i < StudentAnswers.Length)
                {
                    if (StudentAnswers[i] == "")
                    {
                        StudentAnswers[i] = "[无]";
                    }
                    BlankReport += "【学生答案】\r\n" + "|SA|";
                }
                else
                {
                    BlankReport += "【学生答案】\r\n" + "[无]";
                }
                BlankReport += "\r\n";
                BlankReport += "【参考答案】\r\n";
                // 每空的对错
                bool blankScore = false;
                foreach (XmlNode ins in GroupNode.ChildNodes)
                {
                    if (GroupNode.Attributes.Count == 2)
                    {
                        string RightString = pBaseFun.ToDBC(ins.Attributes["Content"].Value);
                        if (!xmlIsEmpty && i < StudentAnswers.Length)
                        {
                            string[] strs = StudentAnswers[i].Split('■');
                            if (!strs[0].Equals(""))
                            {
                                RichTextBox rtb1 = new RichTextBox();
                                try
                                {
                                    if (strs[0].Length > 50)
                                        rtb1.Rtf = strs[0];
                                    else
                                        rtb1.Text = strs[0].ToString();
                                }
                                catch { }
                                BlankReport = BlankReport.Replace("|SA|", rtb1.Text);
                                // 忽略大小写
                                if (pBaseFun.ToDBC(rtb1.Text.Trim().Replace(" ", "").ToUpper()).Equals(pBaseFun.ToDBC(RightString.Trim().Replace(" ", "")).ToUpper()))
                                {
                                    blankScore = true;
                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                }
                                //可能为数值答案
                                else if (pBaseFun.StringNumberModeIsEquals(RightString.Trim().Replace(" ", "").ToUpper(), pBaseFun.ToDBC(rtb1.Text.Trim().Replace(" ", "")).ToUpper()))
                                {
                                    blankScore = true;
                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                }
                                rtb1 = null;
                            }
                        }
                    }
                    else if (StudentAnswers.Length > i && !StudentAnswers[i].Equals(""))//考生填写了该空
                    {
                        string RightString = ins.Attributes["RTF"].Value;
                        // 增加富文不需要比较忽略大小写空格

                        bool isUpper = false;
                        // Fixed flags replace the attributes: isUpper false upper-cases both
                        // sides, and isTrim true removes all spaces.
                        bool isTrim = true;

                        string uncompressright = ZipComress.DeCompressString(RightString);
                        rtbRight.Rtf = uncompressright;
                        rtbRight.SelectionStart = 0;
                        rtbRight.SelectionLength = rtbRight.Rtf.Length;
                        rtbRight.SelectionFont = new Font("宋体", 10);
                        rtbRight.SelectionColor = Color.FromArgb(0);

                        string[] strsMath = StudentAnswers[i].Split('■');
                        if (!strsMath[0].Equals(""))
                        {
                            rtb.Rtf = strsMath[0];
                            rtb.SelectionStart = 0;
                            rtb.SelectionLength = rtb.Rtf.Length;
                            rtb.SelectionFont = new Font("宋体", 10);
                            rtb.SelectionColor = Color.FromArgb(0);

                            BlankReport = BlankReport.Replace("|SA|", rtb.Text);
                            string rightmath = ZipComress.DeCompressString(ins.Attributes["MATHML"].Value);
                            // 富文本相同或者比较完成为true
                            string stu = rtb.Rtf;
                            if (rtb.Rtf.Equals(rtbRight.Rtf))
                            {
                                if (
                                    !strsMath[1].Equals("<mathlist></mathlist>") && !rightmath.Equals("<mathlist></mathlist>")
                                    &&
                                    this.mathToString(strsMath[1]).ToUpper().Equals(this.mathToString(rightmath).ToUpper()))
                                {
                                    blankScore = true;
                                    BestAnswer.Add(rtb.Text);
                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                }
                                //富文本相同且参考答案不为空即为正确
                                if (!rtbRight.Text.Equals(""))
                                {
                                    blankScore = true;
                                    BestAnswer.Add(StudentAnswers[i]);
                                    BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                }
                            }
                            else//进行特殊处理
                            {

                                if (rightmath.Equals("<mathlist></mathlist>"))//参考答案不存在数据表达式
                                {
                                    string right1 = rtbRight.Rtf.Substring(rtbRight.Rtf.IndexOf("\\fs") + 5);
                                    right1 = right1.Replace("\r\n", "");
                                    right1 = right1.Replace("\\par", "");
                                    if (right1.IndexOf("\\fs21") > -1)
                                    {
                                        right1 = right1.Substring(0, right1.IndexOf("\\fs21") - 4);
                                    }

                                    if (strsMath[1].Equals("<mathlist></mathlist>"))
                                    {
                                        string stu1 = rtb.Text;
                                        string right2 = rtbRight.Text;
                                        // 数据格式
                                        string stu2 = stu.Substring(stu.IndexOf("\\fs") + 5);
                                        stu2 = stu2.Replace("\r\n", "");
                                        stu2 = stu2.Replace("\\par", "");
                                        if (stu2.IndexOf("\\fs21") > -1)
                                        {
                                            stu2 = stu2.Substring(0, stu2.IndexOf("\\fs21") - 4);
                                        }

                                        if (!isUpper)
                                        {
                                            stu2 = stu2.ToUpper();
                                            right1 = right1.ToUpper();
                                            stu1 = stu1.ToUpper();
                                            right2 = right2.ToUpper();
                                        }
                                        if (isTrim)
                                        {
                                            // Trims first, then removes every remaining space.
                                            // Example: ' A  B ' gives 'AB'.
                                            stu2 = IgnoreSpace(stu2.Trim());
                                            right1 = IgnoreSpace(right1.Trim());
                                            stu1 = IgnoreSpace(stu1.Trim());
                                            right2 = IgnoreSpace(right2.Trim());
                                        }
                                        if (stu2.Trim().Equals(right1.Trim()))
                                        {
                                            blankScore = true;
                                            BestAnswer.Add(StudentAnswers[i]);
                                            BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                        }
                                        else if (stu1.Trim().Equals(right2.Trim()))
                                        {
                                            blankScore = true;
                                            BestAnswer.Add(StudentAnswers[i]);
                                            BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                        }
                                    }
                                    else
                                    {
                                        string right2 = rtbRight.Text;
                                        // 数据格式
                                        string stu2 = mathToString(strsMath[1]);
                                        if (!isUpper)
                                        {
                                            right2 = right2.ToUpper();
                                            stu2 = stu2.ToUpper();
                                            right1 = right1.ToUpper();
                                        }
                                        if (isTrim)
                                        {
                                            right2 = IgnoreSpace(right2.Trim());
                                            stu2 = IgnoreSpace(stu2.Trim());
                                            right1 = IgnoreSpace(right1.Trim());
                                        }
                                        if (stu2.Trim().Equals(right2.Trim()))
                                        {
                                            blankScore = true;
                                            BestAnswer.Add(StudentAnswers[i]);
                                            BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                        }
                                        else
                                        {
                                            if (stu2.Trim().Equals(right1.Trim()))
                                            {
                                                blankScore = true;
                                                BestAnswer.Add(StudentAnswers[i]);
                                                BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                            }
                                        }
                                    }
                                }
                                else if (!strsMath[1].Equals("<mathlist></mathlist>"))//参考答案中存在数据表达式
                                {
                                    if (StudentMathCompareRightMath(strsMath[1], rightmath))
                                    {
                                        blankScore = true;
                                        BestAnswer.Add(rtb.Text);
                                        BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                    }
                                    //考生答案+数学表达式比较答案
                                    else
                                    {
                                        string right = (rtb.Text + this.mathToString(strsMath[1])).Trim().Replace(" ", "").ToUpper();
                                        string right1 = (this.mathToString(strsMath[1]) + rtb.Text).Trim().Replace(" ", "").ToUpper();
                                        string rightText = this.mathToString(rightmath).Trim().Replace(" ", "").ToUpper();
                                        if (right.Equals(rightText) || right1.Equals(rightText))
                                        {
                                            blankScore = true;
                                            BestAnswer.Add(rtb.Text);
                                            BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                        }
                                    }
                                }
                                else
                                {
                                    string stuMath = rtb.Text + this.mathToString(strsMath[1]);
                                    string right = this.mathToString(rightmath);
                                    if (!isUpper)
                                    {
                                        stuMath = stuMath.ToUpper();
                                        right = right.ToUpper();
                                    }
                                    if (stuMath.Trim().Replace(" ", "").Equals(right))
                                    {
                                        blankScore = true;
                                        BestAnswer.Add(rtb.Text);
                                        BlankReport = BlankReport.Replace("\t错误", "\t正确");
                                    }
                                }
                            }
                        }
                    }
                    BlankReport = BlankReport.Replace("|SA|", "");
                    if (ins.Attributes["Content"].Value.Equals(" "))
                    {
                        ins.Attributes["Content"].Value = "[公式]";
                    }
                    BlankReport = BlankReport.Insert(BlankReport.IndexOf("【参考答案】") + 7, ins.Attributes["Content"].Value + "\r\n");
                }
                if (blankScore)
                {
                    BlankScore++;
                    BlankProportion = BlankProportion + Scale;
                    // 重置
                    blankScore = false;
                }
                // 添加空白线
                BlankReport = BlankReport + new string('=', 60);
                BlankReport = BlankReport + "\r\n";
                // 汇总报告
                Report = Report + BlankReport;
                BlankFullScore++;
            }

            if (BlankFullScore > 0)
            {
                Score = (float)BlankProportion / SumBlankProportion;
            }
            else
            {
                Score = 0;
            }
            return;
        }

        /// <summary>
        /// Removes runs of three spaces, then of two, then single spaces. The result has no ' '
        /// left; for example 'a   b c' gives 'abc'. Tabs and other whitespace are kept.
        /// </summary>
        private string IgnoreSpace(string oldstr)
        {
            oldstr = oldstr.Replace(new string(' ', 3), ""); ;
            oldstr = oldstr.Replace(new string(' ', 2), "");
            oldstr = oldstr.Replace(" ", "");
            return oldstr;
        }

        /// <summary>
        /// Same space removal as IgnoreSpace, followed by upper-casing. GridCustomItemList applies
        /// it to both sides of fill-blank items, so case and spaces never count there, while the
        /// '●' and '‖' separators survive.
        /// </summary>
        private string IgnoreSpaceCase(string oldstr)
        {
            //忽略中间的空格
            oldstr = oldstr.Replace(new string(' ', 3), ""); ;
            oldstr = oldstr.Replace(new string(' ', 2), "");
            oldstr = oldstr.Replace(" ", "");
            //忽略大小写
            oldstr = oldstr.ToUpper();
            return oldstr;
        }
        #endregion

        #region math转string，去掉标签
        /// <summary>
        /// math转string，去掉标签
        /// </summary>
        /// <param name="mathStr">math</param>
        public string mathToString(string mathStr)
        {
            // Input containing '<mathlist>', such as the empty marker, returns a single space. The
            // comparisons that can receive it trim or strip spaces, so it acts as empty text.
            if (mathStr.IndexOf("<mathlist>") == -1)
            {
                // The namespace declaration is removed so that SelectSingleNode("math") matches
                // without a namespace manager. Only this exact opening tag is rewritten. '&'
                // becomes '_' so entity references such as &plus; parse as plain text and are
                // mapped back below. Example: "<mi>a</mi><mo>&plus;</mo><mn>1</mn>" gives "a+1".
                // Entities not in the list stay as "_name;".
                string newmath = mathStr.Replace("<math display=\"block\" xmlns=\"http://www.w3.org/1998/Math/MathML\">", "<math>").Replace("&", "_");

                XmlNode pXmlNode;
                XmlDocument pXmlDocument = new XmlDocument();
                // After the replace, the markup must be well-formed XML whose root element is
                // 'math' with no namespace. SelectSingleNode('math') only finds such a root.
                pXmlDocument.LoadXml(newmath);
                pXmlNode = pXmlDocument.SelectSingleNode("math");
                return pXmlNode.InnerText.Replace("_plus;", "+").Replace("_minus;", "-").Replace("_times;", "*").Replace("_sol;", "/").Replace("_lpar;", "(").Replace("_rpar;", ")").Trim().Trim();
            }
            else
            {
                return " ";
            }
        }
        #endregion

        #region 学生数学表达式和参考答案数学表达式比较，相同返回true
        /// <summary>
        /// 学生数学表达式和参考答案数学表达式比较，相同返回true
        /// </summary>
        /// <param name="Smath"></param>
        /// <param name="Rmath"></param>
        /// <returns></returns>
        public bool StudentMathCompareRightMath(string Smath, string Rmath)
        {
            // Both arguments must be MathML without the '<mathlist>' marker; otherwise the result
            // is false, even when both are the empty marker. Each exact mspace element of that
            // width and height is removed, both sides are trimmed, and the comparison is then
            // case-sensitive. Example: a formula equals itself with one such mspace added.
            if (Smath.IndexOf("<mathlist>") == -1 && Rmath.IndexOf("<mathlist>") == -1)
            {
                if (Smath.Replace("<mspace width=\"mediummathspace\" height=\"0.2em\" />", "").Trim().Equals(Rmath.Replace("<mspace width=\"mediummathspace\" height=\"0.2em\" />", "").Trim()))
                {
                    return true;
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

        #endregion

        #region 配对题评分
        /// <summary>
        /// 配对题评分
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="StudentAnswer">考生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        public void GridPeiDuiRadio(string RightAnswer, string StudentAnswer, out string Report, out float Score)
        {
            Report = "";
            // An empty student answer ends grading with score 0 and a not-answered report.
            if (StudentAnswer.Equals(""))
            {
                Report = "学生未答此题";
                Score = 0;
                return;
            }
            XmlDocument xdRight =new XmlDocument();
            XmlDocument xdStu =new XmlDocument();
            xdRight.LoadXml(RightAnswer);
            xdStu.LoadXml(StudentAnswer);
            // Both documents need a 'list' root. The number of reference children is both the item
            // count and the denominator.
            int fullNumber = xdRight.SelectSingleNode("list").ChildNodes.Count;
            int Number = 0;

            for (int i = 0; i < fullNumber; i++)
            {
                Report = Report + String.Format("【问题】{0}\r\n", xdRight.SelectSingleNode("list").ChildNodes[i].Attributes["title"].Value);
                // Student items are found by title through an XPath predicate, not by position, so
                // the student's list order does not matter. Every reference title must appear in
                // the student XML as a peidui element with an answer attribute.
                Report = Report + String.Format("学生答案：{0}\r\n", xdStu.SelectSingleNode("list/peidui[@title=\"" + xdRight.SelectSingleNode("list").ChildNodes[i].Attributes["title"].Value + "\"]").Attributes["answer"].Value);
                Report = Report + String.Format("参考答案：{0}\r\n", xdRight.SelectSingleNode("list").ChildNodes[i].Attributes["answer"].Value);
                // Case-sensitive equality of the two answer attributes counts the item as correct.
                if (xdRight.SelectSingleNode("list").ChildNodes[i].Attributes["answer"].Value == xdStu.SelectSingleNode("list/peidui[@title=\"" + xdRight.SelectSingleNode("list").ChildNodes[i].Attributes["title"].Value + "\"]").Attributes["answer"].Value)
                {
                    Number = Number + 1;
                    Report = Report + "评分结果：正确\r\n\r\n";
                }
                else
                    Report = Report + "评分结果：错误\r\n\r\n";
            }
            // Example: 3 of 4 items matched give 0.75.
            Score = (float)Number / (float)fullNumber;
        }
        #endregion



        #region 替换asp.net提交时自动替换的xml标记，如 &lt;
        /// <summary>
        /// Decodes &amp;lt;, &amp;gt;, &amp;quot; and &amp;apos; in that order; &amp;amp; is left
        /// unchanged. Example: 'a &amp;lt; b' gives 'a &lt; b'. A null input makes the first
        /// Replace throw, and the catch returns the input unchanged.
        /// </summary>
        private string XmlContentFormat(string xml)
        {
            string ret = "";
            try
            {
                xml = xml.Replace("&lt;", "<");
                xml = xml.Replace("&gt;", ">");
                xml = xml.Replace("&quot;", "\"");
                ret = xml.Replace("&apos;", "'");
            }
            catch
            {
                ret = xml;
            }
            return ret;
        }
        #endregion


        #region 题目列表评分:统一题型格式
        /// <summary>
        /// 题目列表评分:统一题型格式
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="StudentAnswer">考生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        public void GridCustomItemList(List<QuestionItemInfo> qiil, string StudentAnswer, out string Report, out float Score)
        {
            // Grades the sub-items in qiil against a student XML with root 'Custom'. Each item's
            // answer is the inner text of the element named i_ followed by QII_ItemID and _i.
            // Every item adds QII_ItemPower to the total, and the score is earned weight over
            // total weight.
            BaseFunction pBaseFun = new BaseFunction();
            Report = "";
            //未作答题标识
            string noAnswerRightIdentify = "[此题未作答]";
            //未作答空标识
            string noAnswerBlankIdentify = "[此空未作答]";

            // For each item, studentAnswerK holds the student's text and studentAnswerV holds the
            // reference answer taken from the item.
            string studentAnswerK = "", studentAnswerV = "";

            int fullPower = 0;//总分值
            float gainScore = 0;
            Score = 0;
            if (StudentAnswer.Equals(""))
            {
                Report = "学生未答此题";
                return;
            }

            // Loads into the shared xmlDoc field, replacing whatever GridOfficeCount or an earlier
            // call left there.
            xmlDoc.LoadXml(StudentAnswer);
            XmlNode SANode = xmlDoc.SelectSingleNode("Custom");

            foreach (QuestionItemInfo qii in qiil)
            {
                // Every item must have its element in the student XML, because InnerText is read
                // without a null check.
                studentAnswerK = SANode.SelectSingleNode("i_" + qii.QII_ItemID.ToString() + "_i").InnerText;
                StringBuilder sb = new StringBuilder();
                sb.Append(String.Format("【{0}】.{1}\r\n", qii.QII_ItemNum, qii.QII_ItemTitleText));

                // The weight enters the total before any grading. Fill-blank items skipped below
                // for an empty reference still count in the total and earn nothing.
                fullPower = fullPower + qii.QII_ItemPower;

                switch (qii.QII_ItemShowType)
                {
                    case QuestionItemShowType.QIST_RADIO:

                        // Choice items compare option GUID strings exactly. A match adds the full
                        // weight.
                        studentAnswerV = qii.QII_AnswerString;

                        StringBuilder saAl = new StringBuilder("【学生答案】\r\n");
                        if (studentAnswerV.Equals(studentAnswerK))
                        {
                            gainScore = gainScore + qii.QII_ItemPower;
                            sb.Append("【参考答案】\t正确");
                        }
                        else
                        {
                            sb.Append("【参考答案】\t错误");
                        }
                        sb.Append(String.Format("\t比例：{0}\r\n", qii.QII_ItemPower));

                        // Starts from code 65 and advances once per option in list order. Each
                        // label goes through pBaseFun.Chr and each option's RTF through
                        // RtfConvertDotStr. The same pass builds the reference line and the
                        // student line.
                        int j = 65;
                        foreach (ItemOptionAnswerInfo ioai in qii.QII_ItemOptionAnswerInfo)
                        {
                            if (ioai.IOA_GUID.ToString().Equals(studentAnswerV))
                            {
                                sb.Append((pBaseFun.Chr(j) + pBaseFun.RtfConvertDotStr(ioai.IOA_OPTION_RTF)));
                            }
                            if (ioai.IOA_GUID.ToString().Equals(studentAnswerK))
                            {
                                saAl.Append((pBaseFun.Chr(j) + pBaseFun.RtfConvertDotStr(ioai.IOA_OPTION_RTF)));
                            }
                            j++;
                        }
                        if (studentAnswerK.Equals(""))
                        {
                            saAl.Append(noAnswerRightIdentify);
                        }

                        sb.Append("\r\n\r\n");

                        sb.Append(saAl.ToString());
                        sb.Append("\r\n");
                        break;
                    case QuestionItemShowType.QIST_FILLBLANK:

                        // The reference RTF goes through RtfConvertStr, then both sides through
                        // IgnoreSpaceCase, so spaces and letter case never affect the result.
                        studentAnswerV = IgnoreSpaceCase(pBaseFun.RtfConvertStr(qii.QII_ItemAnswer));
                        studentAnswerK = IgnoreSpaceCase(studentAnswerK);
                        //正确答案为空，跳过
                        if (string.IsNullOrEmpty(studentAnswerV))
                        {
                            break;
                        }

                        //判断标准答案是否多空
                        if (studentAnswerV.IndexOf(m_splitChar) > -1)
                        {
                            // Multi-blank reference. Blanks are compared one by one only when the
                            // student answer is non-empty and has the same number of pieces. A
                            // non-empty answer with a different count matches neither branch, so
                            // the item earns nothing and its report holds only the title.
                            string[] splitRights = studentAnswerV.Split(m_splitChar);
                            string[] splitStudents = studentAnswerK.Split(m_splitChar);

                            int rightCount = 0;

                            if ((!string.IsNullOrEmpty(studentAnswerK) && (splitRights.Length == splitStudents.Length)))
                            {
                                //判断每一空的情况
                                for (int i = 0; i < splitRights.Length; i++)
                                {
                                    string rightItem = splitRights[i];
                                    string studentItem = splitStudents[i];

                                    //判断当前空是否存在并列答案
                                    if (rightItem.IndexOf(m_splitMutiChar) > -1)
                                    {
                                        //多个并列答案循环判断
                                        string[] splitRightSameItem = rightItem.Split(m_splitMutiChar);
                                        // Any alternative equal after ToDBC makes the blank
                                        // correct. Example: reference 'A‖B' and student 'B' match
                                        // the second alternative.
                                        bool rightSameItemFlag = false;
                                        foreach (string sameItem in splitRightSameItem)
                                        {
                                            if (pBaseFun.ToDBC(sameItem).Equals(pBaseFun.ToDBC(studentItem)))
                                            {
                                                rightSameItemFlag = true;
                                                break;
                                            }
                                        }
                                        if (rightSameItemFlag)
                                        {
                                            rightSameItemFlag = false;
                                            sb.Append(String.Format("【空{0}】\t正确\r\n", i + 1));
                                            rightCount = rightCount + 1;

                                        }
                                        else
                                        {
                                            sb.Append(String.Format("【空{0}】\t错误\r\n", i + 1));
                                        }
                                        if (string.IsNullOrEmpty(studentItem))
                                        {
                                            studentItem = noAnswerBlankIdentify;
                                        }
                                        sb.Append(String.Format("【参考答案】\r\n{0}\r\n【学生答案】\r\n{1}\r\n", rightItem.Replace(m_splitMutiChar.ToString(), " 或 "), studentItem));
                                        sb.Append(new string('-', 30) + "\r\n");
                                    }
                                    else
                                    {
                                        if (pBaseFun.ToDBC(rightItem).Equals(pBaseFun.ToDBC(studentItem)))
                                        {
                                            sb.Append(String.Format("【空{0}】\t正确\r\n", i + 1));
                                            rightCount = rightCount + 1;
                                        }
                                        else
                                        {
                                            sb.Append(String.Format("【空{0}】\t错误\r\n", i + 1));
                                        }
                                        if (string.IsNullOrEmpty(studentItem))
                                        {
                                            studentItem = noAnswerBlankIdentify;
                                        }
                                        sb.Append(String.Format("【参考答案】\r\n{0}\r\n【学生答案】\r\n{1}\r\n", rightItem, studentItem));
                                        sb.Append(new string('-', 30) + "\r\n");
                                    }
                                }//空循环结束

                                //更新单空加分
                                sb.Append(String.Format("对：{0} , 总：{1}  |  比例：{2}\r\n", rightCount, splitRights.Length, qii.QII_ItemPower));
                                // Partial credit is the share of correct blanks times the weight.
                                // Example: 2 of 3 blanks with weight 6 add 4.
                                gainScore = gainScore + ((float)rightCount / splitRights.Length) * qii.QII_ItemPower;
                            }
                            else if (string.IsNullOrEmpty(studentAnswerK))//考生答案为空
                            {
                                // Empty student answer: each blank is compared with '', so only
                                // blanks whose reference piece is empty count as correct.
                                for (int i = 0; i < splitRights.Length; i++)
                                {
                                    string rightItem = splitRights[i];
                                    string studentItem = "";
                                    if (rightItem.Equals(studentItem))
                                    {
                                        sb.Append(String.Format("【空{0}】\t正确\r\n", i + 1));
                                        rightCount = rightCount + 1;
                                    }
                                    else
                                    {
                                        sb.Append(String.Format("【空{0}】\t错误\r\n", i + 1));
                                    }
                                    if (string.IsNullOrEmpty(studentItem))
                                    {
                                        studentItem = noAnswerBlankIdentify;
                                    }
                                    sb.Append(String.Format("【参考答案】\r\n{0}\r\n【学生答案】\r\n{1}\r\n", rightItem, studentItem));
                                    sb.Append(new string('-', 30) + "\r\n");
                                }//空循环结束
                                //更新单空加分
                                sb.Append(String.Format("对：{0} , 总：{1}  |  比例：{2}\r\n", rightCount, splitRights.Length, qii.QII_ItemPower));
                                gainScore = gainScore + ((float)rightCount / splitRights.Length) * qii.QII_ItemPower;
                            }

                        }
                        else if (studentAnswerV.IndexOf(m_splitMutiChar) > -1)//处理单个空并列可接受答案
                        {
                            // Single blank with alternatives: full weight when any alternative
                            // matches, otherwise nothing.
                            string[] splitRightSameItem = studentAnswerV.Split(m_splitMutiChar);
                            bool rightSameItemFlag = false;
                            foreach (string sameItem in splitRightSameItem)
                            {
                                if (pBaseFun.ToDBC(sameItem).Equals(pBaseFun.ToDBC(studentAnswerK)))
                                {
                                    rightSameItemFlag = true;
                                    break;
                                }
                            }
                            if (rightSameItemFlag)
                            {
                                rightSameItemFlag = false;
                                //判分按比例加分
                                gainScore = gainScore + qii.QII_ItemPower;// 单空全对
                                sb.Append("【空 1】\t正确\r\n");
                            }
                            else
                            {
                                sb.Append("【空 1】\t错误\r\n");
                            }
                            if (string.IsNullOrEmpty(studentAnswerK))
                            {
                                studentAnswerK = noAnswerBlankIdentify;
                            }
                            sb.Append(String.Format("【参考答案】\r\n{0}\r\n【学生答案】\r\n{1}\r\n", studentAnswerV.Replace(m_splitMutiChar.ToString(), " 或 "), studentAnswerK));
                        }
                        else
                        {
                            // Single plain blank: full weight when both sides are equal after
                            // ToDBC.
                            if (pBaseFun.ToDBC(studentAnswerV).Equals(pBaseFun.ToDBC(studentAnswerK)))
                            {
                                //判分按比例加分
                                gainScore = gainScore + qii.QII_ItemPower;// 单空全对
                                sb.Append("【空 1】\t正确");
                            }
                            else
                            {
                                sb.Append("【空 1】\t错误");
                            }
                            sb.Append(String.Format("\t比例：<{0}>\r\n", qii.QII_ItemPower));
                            sb.Append(String.Format("【参考答案】\r\n{0}\r\n【学生答案】\r\n{1}\r\n", studentAnswerV, studentAnswerK));
                        }
                        break;
                    case QuestionItemShowType.QIST_TORF:

                        // Both values are GUID strings. The all-ones GUID is shown as '正确' and any
                        // other value as '错误'. Scoring compares the two strings exactly.
                        studentAnswerV = qii.QII_ItemAnswer;
                        sb.Append("【参考答案】\t错误");
                        sb.Append(String.Format("\t比例：{0}\r\n", qii.QII_ItemPower));
                        if (studentAnswerV.Equals("11111111-1111-1111-1111-111111111111"))
                            sb.Append("正确\r\n");
                        else
                            sb.Append("错误\r\n");

                        sb.Append("\r\n【学生答案】\r\n");
                        if (string.IsNullOrEmpty(studentAnswerK))
                            sb.Append(noAnswerRightIdentify + "\r\n");
                        else if (studentAnswerK.Equals("11111111-1111-1111-1111-111111111111"))
                            sb.Append("正确\r\n");
                        else
                            sb.Append("错误\r\n");

                        if (studentAnswerV.Equals(studentAnswerK))
                        {
                            gainScore = gainScore + qii.QII_ItemPower;
                            // StringBuilder.Replace changes every '\t错误' in this item's text. Only
                            // the header contains one, because the answer lines start without a
                            // tab.
                            sb = sb.Replace("\t错误", "\t正确");
                        }
                        break;
                }
                Report = Report + sb.ToString();
                Report = Report + new string('=', 36) + "\r\n";
            }
            // Example: weights 2, 3 and 5, with the first two earned, give 5 / 10 = 0.5.
            Score = gainScore / fullPower;
        }
        #endregion

        #region
        #region 英语考试评分(2007版)、英语口语训练 , 根部分代码相同，改的时候注意
        /// <summary>
        /// 英语考试评分
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="StudentAnswer">考生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        public void GridCustom(string RightAnswer, string StudentAnswer, out string Report, out float Score, List<EnglishItemInfo> eiil)
        {
            // Grades English items. The reference XML has root 'RA' and the student XML root 'SA'.
            // Each has one child per item, carrying a Num attribute and the answer as inner text.
            Report = "";
            string noAnswerRightIdentify = "未答此题";//未作答题目评分显示标记
            if (StudentAnswer.Equals(""))
            {
                Report = "学生未答此题";
                Score = 0;
                return;
            }
            XmlDocument xdRight = new XmlDocument();
            XmlDocument xdStu = new XmlDocument();
            xdRight.LoadXml(RightAnswer);
            xdStu.LoadXml(StudentAnswer);
            XmlNode xdRightTrue = xdRight.SelectSingleNode("RA");
            XmlNode xdStuTrue = xdStu.SelectSingleNode("SA");
            //评分题目序号
            int itemIndex = 0;
            int eilLength = eiil.Count;
            int FullScore = 0;
            int GainScore = 0;

            // Reverse works in place, so the caller's list comes back reversed after this call.
            eiil.Reverse(); //该方法是因为case 3情况的listControl排序 反转后和正确答案一致。
            string TempStr = "学生答案：{0}\r\n参考答案：{1}\r\n";
            string TempStrTrue = "评分结果：{0}    比例：{1}\r\n";
            string tempRightStr = "", tempStuStr = "";
            string tempAnnexRight = "", tempAnnexStu = "";


            foreach (EnglishItemInfo tempEii in eiil)
            {
                string questionIndex = "";
                try
                {
                    questionIndex = (itemIndex + 1).ToString();
                }
                catch
                {
                    questionIndex = "问题";
                }
                // A non-blank EII_ItemNum replaces the running index as the item label.
                if (tempEii.EII_ItemNum.Trim() != "" && tempEii.EII_ItemNum.Trim().Length > 0)
                {
                    questionIndex = tempEii.EII_ItemNum;
                }
                // Together with the Reverse, each item is paired with the XML child at its
                // original list position. Example: with 3 items, the first entry after reversal
                // was originally third and reads child 2.
                int ClassListItemIndex = eilLength - itemIndex - 1;
                Report = Report + String.Format("【{0}】{1}\r\n", questionIndex, tempEii.EII_ItemTitle);

                // Show types '2' and '3' list their options under the item title.
                if (tempEii.EII_ItemShowType.Trim().Equals("2") || tempEii.EII_ItemShowType.Trim().Equals("3"))
                {
                    //选项题
                    int tempIndex = 0;
                    foreach (string s in tempEii.EII_OptionList)
                    {
                        // (char)(65 + index) labels the options 'A', 'B', 'C' and so on.
                        Report = Report + string.Format(" {0}).{1}\r\n", (char)(65 + tempIndex), s);
                        tempIndex++;
                    }

                }
                XmlNode xnRightTrue = xdRightTrue.ChildNodes.Item(ClassListItemIndex);
                XmlNode xnStuTrue = xdStuTrue.ChildNodes.Item(ClassListItemIndex);

                tempAnnexRight = xnRightTrue.Attributes["Num"].Value.Trim();
                tempAnnexStu = xnStuTrue.Attributes["Num"].Value.Trim();

                tempRightStr = xnRightTrue.InnerText.Trim();
                tempStuStr = xnStuTrue.InnerText.Trim();

                tempStuStr = XmlContentFormat(tempStuStr);//替换asp.net提交时自动替换的xml标记，如 &lt; 防止在比较时出错
                int Power = 1;
                // EII_ItemPower is a string. Null means weight 1, and a non-numeric value throws
                // in int.Parse.
                if (tempEii.EII_ItemPower != null)
                {
                    Power = int.Parse(tempEii.EII_ItemPower);
                }
                FullScore = FullScore + Power;

                //如果类型是单选且标准答案存在'/'，进行多个答案的判断
                if (tempEii.EII_ItemShowType.Trim().Equals("1") && ((tempEii.EII_ItemAnswer.IndexOf('/') > 0) || (tempEii.EII_ItemAnswer.IndexOf('\\') > 0)))
                {
                    // The path is chosen when EII_ItemAnswer has '/' or '\' after its first
                    // character. The alternatives are taken from the XML reference text, and the
                    // Num attributes are not compared here.
                    Report = Report + string.Format(TempStr, (tempStuStr.Length > 0 ? tempStuStr : noAnswerRightIdentify), tempRightStr);

                    if (MutiAnswerJudge(tempRightStr, tempStuStr))
                    {
                        Report = Report + String.Format(TempStrTrue, "正确", Power);
                        GainScore = GainScore + Power;
                    }
                    else
                    {
                        Report = Report + String.Format(TempStrTrue, "错误", Power);
                    }
                }
                else if (tempEii.EII_ItemShowType.Trim().Equals("1"))
                {
                    Report = Report + string.Format(TempStr, (tempStuStr.Length > 0 ? tempStuStr : noAnswerRightIdentify), tempRightStr);

                    // Show type '1' needs equal Num attributes and texts that match after
                    // IgnoreCharJudge removes punctuation and spaces and ignores case.
                    if (tempAnnexRight.Equals(tempAnnexStu) && IgnoreCharJudge(tempRightStr, tempStuStr))
                    {
                        Report = Report + String.Format(TempStrTrue, "正确", Power);
                        GainScore = GainScore + Power;
                    }
                    else
                    {
                        Report = Report + String.Format(TempStrTrue, "错误", Power);
                    }
                }
                else //都还是含有附件ID判断的
                {
                    Report = Report + string.Format(TempStr, (tempStuStr.Length > 0 ? tempStuStr : noAnswerRightIdentify), tempRightStr);

                    // All other show types need equal Num attributes and texts that are equal
                    // ignoring case only.
                    if (tempAnnexRight.Equals(tempAnnexStu) && tempRightStr.ToUpper().Equals(tempStuStr.ToUpper()))
                    {
                        Report = Report + String.Format(TempStrTrue, "正确", Power);
                        GainScore = GainScore + Power;
                    }
                    else
                    {
                        Report = Report + String.Format(TempStrTrue, "错误", Power);
                    }
                }

                Report = Report + new string('-', 20);
                Report = Report + "\r\n";
                itemIndex++;
            }
            // Example: weights 1, 2 and 2 with the first two correct give 3 / 5 = 0.6.
            Score = (float)GainScore / (float)FullScore;
        }


        /// <summary>
        /// 多个答案判断
        /// </summary>
        /// <param name="rightMutiAnswer">参考答案:可能由'/'或者'\'连接</param>
        /// <param name="studentAnswer">考生答案</param>
        /// <returns></returns>
        private bool MutiAnswerJudge(string rightMutiAnswer, string studentAnswer)
        {
            // Example: reference 'color/colour' and student 'Colour.' match the second alternative
            // once IgnoreCharJudge drops the dot and ignores case.
            char[] splitChars = new char[] { '/', '\\' };
            foreach (string s in rightMutiAnswer.Split(splitChars))
            {
                if (IgnoreCharJudge(s, studentAnswer))
                {
                    return true;
                }
            }
            return false;
        }

        private bool IgnoreCharJudge(string ra, string sa)
        {
            // Removes spaces, periods, commas and ASCII or full-width brackets from both sides,
            // then compares trimmed, upper-cased text. A reference that is empty after removal
            // never matches. Example: '(A)' and 'a' both become 'A'.
            string[] ignoreChars = { " ", ".", "。", ",", "[", "]", "【", "】", "(", ")", "（", "）" };
            foreach (string ignoreChar in ignoreChars)
            {
                ra = ra.Replace(ignoreChar, "");
            }
            foreach (string ignoreChar in ignoreChars)
            {
                sa = sa.Replace(ignoreChar, "");
            }
            if (!string.IsNullOrEmpty(ra))
            {
                if (!ra.Trim().ToUpper().Equals(sa.Trim().ToUpper()))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        #endregion
        #endregion

        #region 单选题评分

        #region 单选题评分
        /// <summary>
        /// 单选题评分
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="StudentAnswer">考生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        /// <param name="cqail">答案列表</param>

        public void GridRadio(string RightAnswer, string StudentAnswer, out string Report, out float Score, ref List<ChangeQuestionAnswerInfo> cqail)
        {
            BaseFunction pBaseFun = new BaseFunction();
            Score = 0;
            Report = "";
            StringBuilder sbReport = new StringBuilder();
            // Commas are removed from the reference before the exact comparison with the student's
            // value, so a reference ending in ',' still matches the same value without it.
            RightAnswer = RightAnswer.Replace(",", "");
            StringBuilder sa = new StringBuilder("【学生答案】\r\n");
            // Exact, case-sensitive equality gives score 1; anything else leaves 0.
            if (RightAnswer.Equals(StudentAnswer))
            {
                sbReport.Append("【参考答案】\t正确\r\n");
                Score = 1;
            }
            else
            {
                sbReport.Append("【参考答案】\t错误\r\n");
            }
            // Options are labelled through pBaseFun.Chr from code 65 in cqail order. The list is
            // only read here.
            int j = 65;
            foreach (ChangeQuestionAnswerInfo cqai in cqail)
            {
                if (cqai.AIS_GUID.ToString().Equals(RightAnswer))
                {
                    sbReport.Append(pBaseFun.Chr(j) + pBaseFun.RtfConvertDotStr(cqai.AIS_CONTENT_RTF));
                }
                if (cqai.AIS_GUID.ToString().Equals(StudentAnswer))
                {
                    sa.Append(pBaseFun.Chr(j) + pBaseFun.RtfConvertDotStr(cqai.AIS_CONTENT_RTF));
                }
                j++;
            }
            // An empty student answer gets the not-answered marker after the options.
            if (StudentAnswer.Equals(""))
            {
                sa.Append("[未答此题]");
            }
            sbReport.Append("\r\n\r\n");

            sbReport.Append(sa.ToString());
            Report = sbReport.ToString();
        }
        #endregion
        #endregion

        #region 多选题评分

        /// <summary>
        /// 多选题评分
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="StudentAnswer">考生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        /// <param name="cqail">答案列表</param>

        public void GridCheck(string RightAnswer, string StudentAnswer, out string Report, out float Score, ref List<ChangeQuestionAnswerInfo> cqail, bool mutiScore, bool jzmutiScore)
        {
            Score = 0;
            Report = "";
            BaseFunction pBaseFun = new BaseFunction();
            // The report starts with the wrong marker. The scoring branches replace the builder
            // with one that starts with the right marker.
            StringBuilder sbReport = new StringBuilder("【参考答案】\t错误\r\n");
            StringBuilder sa = new StringBuilder("【学生答案】\r\n");
            int stuRightCount = 0;//学生正确答案个数
            int j;

            #region 多选题得分计算
            if (RightAnswer != null && StudentAnswer != null)
            {
                // Counts reference codes that occur anywhere in the student string, by substring
                // search.
                string[] rightCodes = RightAnswer.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0, n = rightCodes.Length; i < n; i++)
                {
                    if (StudentAnswer.IndexOf(rightCodes[i]) > -1)
                    {
                        stuRightCount++;
                    }
                }
                // Points require the number of student codes to equal the number of matched
                // reference codes, so any extra choice keeps the score at 0. Example: reference
                // a,b,c and student a,b give 2 matches and 2 codes, so grading continues.
                if (stuRightCount > 0 && StudentAnswer.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length == stuRightCount)
                {
                    //stdAnswer里有一个错误，都不算分！！
                    // 正常状态应当是 mutiScore ^ jzmutiScore == false 部分多选得分状态
                    if (mutiScore)// 获取多选题各个选项分数
                    {

                        // Proportional credit: all codes give 1; fewer give matched over reference
                        // count, so 2 of 3 give 0.667. The report shows the right marker in both
                        // cases.
                        if (RightAnswer.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length == stuRightCount)
                        {

                            Score = 1;
                            sbReport = new StringBuilder("【参考答案】\t正确\r\n");
                        }
                        else if (RightAnswer.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length > stuRightCount)
                        {
                            Score = (float)stuRightCount / rightCodes.Length;
                            sbReport = new StringBuilder("【参考答案】\t正确\r\n");
                        }

                    }
                    else if (jzmutiScore) //精准给分
                    {
                        // Fixed credit of one quarter per correct code, whatever the reference
                        // count; 2 correct codes give 0.5.
                        if (RightAnswer.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length == stuRightCount)
                        {
                            Score = 1;
                            sbReport = new StringBuilder("【参考答案】\t正确\r\n");
                        }
                        else if (RightAnswer.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length > stuRightCount)
                        {
                            Score = (float)stuRightCount / 4;//4个选项加1/4分
                            sbReport = new StringBuilder("【参考答案】\t正确\r\n");
                        }
                    }
                    else
                    {
                        // With neither flag set, only a full match scores.
                        if (RightAnswer.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length == stuRightCount)
                        {
                            Score = 1;
                            sbReport = new StringBuilder("【参考答案】\t正确\r\n");
                        }
                    }

                }

            }
            #endregion
            j = 65;
            foreach (ChangeQuestionAnswerInfo cqai in cqail)
            {
                // An option is listed in each section when its GUID occurs in the corresponding
                // answer string.
                if (RightAnswer.IndexOf(cqai.AIS_GUID.ToString()) > -1)
                {
                    sbReport.Append(pBaseFun.Chr(j) + "." + cqai.AIS_CONTENT_TEXT + "\r\n");
                }
                if (StudentAnswer.IndexOf(cqai.AIS_GUID.ToString()) > -1)
                {
                    sa.Append(pBaseFun.Chr(j) + "." + cqai.AIS_CONTENT_TEXT + "\r\n");
                }
                j++;
            }
            // A student answer made only of commas counts as unanswered.
            if (StudentAnswer.Replace(",", "").Equals(""))
            {
                sa.Append("[未答此题]");
            }
            sbReport.Append("\r\n\r\n");
            sbReport.Append(sa.ToString());

            Report = sbReport.ToString();
        }
        #endregion

        #region 是非题评分

        public void GridYesNo(string RightAnswer, string StudentAnswer, out string Report, out float Score)
        {
            Score = 0;
            Report = "";
            StringBuilder sb = new StringBuilder("【参考答案】\t错误\r\n");
            // Same convention as the choice items in GridCustomItemList: the all-ones GUID is
            // shown as '正确'.
            if (RightAnswer.Equals("11111111-1111-1111-1111-111111111111"))
            {
                sb.Append("正确\r\n");
            }
            else
            {
                sb.Append("错误\r\n");
            }
            sb.Append("\r\n【学生答案】\r\n");
            if (StudentAnswer.Equals(""))
            {
                sb.Append("未答此题\r\n");
            }
            else if (StudentAnswer.Equals("11111111-1111-1111-1111-111111111111"))
            {
                sb.Append("正确\r\n");
            }
            else
            {
                sb.Append("错误\r\n");
            }
            // Exact string equality gives score 1 and turns the header marker to the right marker.
            if (RightAnswer.Equals(StudentAnswer))
            {
                Score = 1;
                sb = sb.Replace("\t错误", "\t正确");
            }
            Report = sb.ToString();
        }

        #endregion

        /// <summary>
        /// Kills every process whose name equals processName, ignoring case. ProcessName has no
        /// file extension, so a name ending in '.exe' matches nothing.
        /// </summary>
        private void KillProcess(string processName)
        {
            foreach (Process process in Process.GetProcesses())
            {
                if (process.ProcessName.ToLower() == processName.ToLower())
                {
                    process.Kill();
                }
            }
        }

        /// <summary>
        /// Writes content plus a line break at the end of fileName, creating the file when it does
        /// not exist, and closes the writer.
        /// </summary>
        private void LogErrorRecords(string fileName, string content)
        {
            string logPath = fileName;
            StreamWriter writer;
            if (File.Exists(logPath))
            {
                writer = File.AppendText(logPath);
            }
            else
            {
                writer = File.CreateText(logPath);
            }
            writer.WriteLine(content);
            writer.Close();
        }

        #region 检测，办公，考试题型标准化
        /// <summary>
        /// 检测，办公，考试题型标准化
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="StudentAnswer">考生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        /// <param name="qtype">题库题型</param>
        /// <param name="FilePath">考生答案文件路径</param>
        /// <param name="sumScore">该大题总分数</param>
        /// <param name="FileUniqueR">文件唯一性检查报告</param>
        /// <param name="fileGridDict">文件唯一性状态信息</param>
        public void GridOfficeCount(QuestionType qtype, string RightAnswer, string FilePath, float sumScore,
            out string Report, out float Score, bool isUnique, bool reportin, string FileUniqueR, Dictionary<string, int> fileGridDict, ref int ErrorCount)
        {
            // Grades an operation question by running each GridCode child's grading text through a
            // COM object's ProcessTest against the student's files under FilePath. Each passed
            // entry adds its SourceProportion, and each entry gets a report block. The returned
            // score is passed weight over total weight.
            Score = 0;
            Report = "";
            // ErrorCount is reset to 0. It then counts failed entries whose result carries the '◆'
            // report format.
            ErrorCount = 0;

            // The uniqueness report is prepended only when isUnique and reportin are both true and
            // FileUniqueR is non-empty.
            if (isUnique && reportin && !string.IsNullOrEmpty(FileUniqueR))
            {
                //添加的考生报告
                Report = Report + FileUniqueR;
            }


            Type objType = null;
            // QT_WORD_OPERCTIVE, QT_EXCEL_OPERCTIVE and QT_PPT_OPERCTIVE use the WPSExamLib.Exam
            // ProgID; every other type uses ExamLib.Exam.
            if (QuestionType.QT_WORD_OPERCTIVE == qtype ||
                QuestionType.QT_EXCEL_OPERCTIVE == qtype ||
                QuestionType.QT_PPT_OPERCTIVE == qtype)
            {
                objType = Type.GetTypeFromProgID("WPSExamLib.Exam");
            }
            else
            {
                objType = Type.GetTypeFromProgID("ExamLib.Exam");
            }

            // GetTypeFromProgID returns null for an unregistered ProgID, and CreateInstance then
            // throws ArgumentNullException. The chosen ProgID must therefore be registered.
            object obj = Activator.CreateInstance(objType);
            xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(RightAnswer);
            StringBuilder sb = new StringBuilder();
            float maxScore = 0;
            string oldAttribute = "";
            float tmpScore = 0, itemScore = 0;
            XmlNode gridNode = xmlDoc.SelectSingleNode("GridCode");

            XmlNodeList allNodeList = gridNode.SelectNodes("SCode");

            float viewScore = 0;
            float maxViewScore = 0;

            #region 开启计时
            Stopwatch sw1 = new Stopwatch();
            sw1.Start();
            #endregion

            // First pass: tmpScore sums SourceProportion over the SCode children only. It is the
            // denominator of each entry's displayed share.
            foreach (XmlNode xn in allNodeList)
            {
                itemScore = float.Parse(xn.Attributes["SourceProportion"].Value);
                tmpScore = tmpScore + itemScore;
            }

            XmlDocument xmlDoc1 = new XmlDocument();
            long tdScore = 0;
            int m = 0;
            string attribute = "";
            // Second pass over all children. maxScore sums their SourceProportion and becomes the
            // denominator of the returned score. m numbers the entries from 1 for the report.
            foreach (XmlNode np in gridNode.ChildNodes)
            {
                m++;
                itemScore = float.Parse(np.Attributes["SourceProportion"].Value);
                maxScore = maxScore + float.Parse(np.Attributes["SourceProportion"].Value);
                attribute = "";

                // Entries whose text contains '#TAG' are not parsed as XML, and attribute stays
                // empty for them.
                if (np.InnerText.IndexOf("#TAG") < 0)
                {
                    xmlDoc1.LoadXml(np.InnerText);
                    // The entry text is itself XML with root 'item'. The text of its first child,
                    // lower-cased, is the target file name under FilePath and the key into
                    // fileGridDict.
                    attribute = xmlDoc1.SelectSingleNode("item").ChildNodes[0].InnerText.ToLower();
                    // When the target file differs from the previous entry, the object is released
                    // and a new one created. Example: entries on a, a, b recreate it at the first
                    // entry, because oldAttribute starts empty, and again at the third.
                    if (!oldAttribute.Equals(attribute))
                    {
                        oldAttribute = xmlDoc1.SelectSingleNode("item").ChildNodes[0].InnerText.ToLower();
                        if (obj != null)
                        {
                            obj.GetType().InvokeMember("ReleaseAllObject",
                            BindingFlags.InvokeMethod, null, obj, null);
                            obj = null;
                            objType = null;
                            if (QuestionType.QT_WORD_OPERCTIVE == qtype ||
                                QuestionType.QT_EXCEL_OPERCTIVE == qtype ||
                                QuestionType.QT_PPT_OPERCTIVE == qtype)
                            {
                                objType = Type.GetTypeFromProgID("WPSExamLib.Exam");
                            }
                            else
                            {
                                objType = Type.GetTypeFromProgID("ExamLib.Exam");
                            }
                            obj = Activator.CreateInstance(objType);

                        }
                    }
                }
                // The default result '0' means that entries not run score nothing.
                string TestResult = "0";
                if (File.Exists(FilePath + "\\" + attribute))
                {
                    // With isUnique, ProcessTest runs only when fileGridDict maps the file to
                    // status 1 or 6. Any other status keeps the default result.
                    if (isUnique)
                    {
                        if (fileGridDict.Count > 0 && fileGridDict.ContainsKey(attribute) && (fileGridDict[attribute] == 1 || fileGridDict[attribute] == 6))
                        {
                            // sw times only the ProcessTest call. tdScore keeps the milliseconds
                            // for the report, and Reset zeroes the watch for the next entry.
                            sw.Start();
                            TestResult = obj.GetType().InvokeMember("ProcessTest",
                            BindingFlags.InvokeMethod, null, obj, new object[] { np.InnerText, FilePath }).ToString();

                            tdScore = sw.ElapsedMilliseconds;
                            sw.Stop();
                            sw.Reset();
                        }
                    }
                    else
                    {
                        sw.Start();
                        TestResult = obj.GetType().InvokeMember("ProcessTest",
                        BindingFlags.InvokeMethod, null, obj, new object[] { np.InnerText, FilePath }).ToString();
                        tdScore = sw.ElapsedMilliseconds;
                        sw.Stop();
                        sw.Reset();
                    }
                }
                int isRight = 0;
                // The text up to the first '\r' must parse as an integer, and a value above 0
                // means the entry passed. Without '\r', the whole string is parsed, and anything
                // non-numeric counts as 0.
                if (!string.IsNullOrEmpty(TestResult) && TestResult.IndexOf('\r') >= 0)
                {
                    //1进程异常 2找不到 3打开错误
                    isRight = int.Parse(TestResult.Substring(0, TestResult.IndexOf('\r')));
                }
                else
                {
                    try
                    {
                        isRight = int.Parse(TestResult);
                    }
                    catch
                    {
                        isRight = 0;
                    }
                }
                if (isRight > 0)
                {
                    Score = Score + float.Parse(np.Attributes["SourceProportion"].Value);
                }
                // Displayed share is the entry's weight over the SCode total, and displayed points
                // are that share times sumScore. Example: weights 2, 3 and 5 with sumScore 20 give
                // the second entry a share of 0.3 and 6.00 points.
                maxViewScore = itemScore / tmpScore;
                viewScore = maxViewScore * sumScore;//展示分
                // A result containing '◆' carries its own report text. When it contains
                // '◆AttName◆', that token becomes the entry number and 【AttDes】. Status, points
                // and time (plus the share when passed) are inserted after the first '】', and the
                // text from the first '【' is appended.
                if (!string.IsNullOrEmpty(TestResult) && TestResult.IndexOf('◆') > -1)
                {
                    if (TestResult.IndexOf("◆" + np.Attributes["AttName"].Value + "◆") > -1)
                    {
                        TestResult = TestResult.Replace("◆" + np.Attributes["AttName"].Value + "◆", m.ToString() + "：【" + np.Attributes["AttDes"].Value + "】");
                        if (isRight > 0)
                        {
                            TestResult = TestResult.Insert(TestResult.IndexOf("】") + 1, String.Format("\t正确\t\t{0}分\t{1}%  {2} 毫秒", viewScore.ToString("0.00"), (maxViewScore * 100).ToString("0.00"), tdScore));
                        }
                        else
                        {
                            TestResult = TestResult.Insert(TestResult.IndexOf("】") + 1, String.Format("\t错误\t\t{0}分  {1} 毫秒", viewScore.ToString("0.00"), tdScore));
                            ErrorCount = ErrorCount + 1;
                        }
                        sb.Append(TestResult.Substring(TestResult.IndexOf('【')));
                        sb.Append("\r\n\r\n");
                    }
                    else if (TestResult.IndexOf('◆', TestResult.IndexOf('◆') + 1) > -1)
                    {
                        // Without the named token but with a second '◆', everything after that
                        // second '◆' is appended under a header marked wrong, and ErrorCount
                        // grows.
                        int h = TestResult.IndexOf('◆', TestResult.IndexOf('◆') + 1);

                        sb.Append(m.ToString() + "：【" + np.Attributes["AttDes"].Value + "】" + String.Format("\t错误\t\t{0}分  {1} 毫秒", viewScore.ToString("0.00"), tdScore));
                        ErrorCount = ErrorCount + 1;
                        sb.Append(TestResult.Substring(h + 1));
                        sb.Append("\r\n\r\n");
                    }
                }
                else if (!File.Exists(FilePath + "\\" + attribute))
                {
                    // Results without '◆' get a fixed block: a missing target file, then (with
                    // isUnique) only status 2, otherwise a read-error block. None of these blocks
                    // changes ErrorCount.
                    sb.Append(String.Format("【{0}】\t错误\t\t{1}分\r\n[{2}]评分文件不存在\r\n\r\n", np.Attributes["AttDes"].Value, viewScore.ToString("0.00"), attribute));
                }
                else if (isUnique)
                {
                    if (fileGridDict.ContainsKey(attribute) && fileGridDict[attribute] == 2)
                    {
                        sb.Append(String.Format("【{0}】\t错误\t\t{1}分\r\n[{2}]作弊\r\n\r\n", np.Attributes["AttDes"].Value, viewScore.ToString("0.00"), attribute));
                    }
                }
                else
                {
                    sb.Append(String.Format("【{0}】\t错误\t\t{1}分\r\n读取[{2}]评分错误\r\n\r\n", np.Attributes["AttDes"].Value, viewScore.ToString("0.00"), attribute));
                }
            }
            #region 结束计时

            long secNum = sw1.ElapsedMilliseconds / 1000;
            sw1.Stop();
            sw1.Reset();
            #endregion

            Report = Report + sb.ToString();
            // Score so far is the sum of passed SourceProportion values. Example: passed entries
            // weighing 2 and 5 out of a total of 10 give 0.7.
            if (maxScore > 0)
            {
                Score = Score / maxScore;
            }

            // Releases the COM object still held after the loop.
            if (obj != null)
            {
                obj.GetType().InvokeMember("ReleaseAllObject",
                BindingFlags.InvokeMethod, null, obj, null);
                obj = null;
                objType = null;
            }
        }
        /// <summary>
        /// Converts milliseconds into minutes and seconds, or hours, minutes and seconds. The
        /// strict '&gt;' tests make any value under 61 000 ms return an empty string. Example: 61
        /// 000 ms gives '1分钟1秒', and 3 661 000 ms gives 61 minutes first, then '1小时1分钟1秒'.
        /// </summary>
        public string formatMillisecondsToTimeStr(long l)
        {
            string timeStr = "";
            int hourNum = 0;
            int mimuteNum = 0;
            int secondNum = 0;
            secondNum = (int)l / 1000;
            if (secondNum > 60)
            {
                mimuteNum = secondNum / 60;
                secondNum = secondNum % 60;
                timeStr = mimuteNum.ToString() + "分钟" + secondNum.ToString() + "秒";
            }
            if (mimuteNum > 60)
            {
                hourNum = mimuteNum / 60;
                mimuteNum = mimuteNum % 60;
                timeStr = hourNum.ToString() + "小时" + mimuteNum.ToString() + "分钟" + secondNum.ToString() + "秒";
            }
            return timeStr;
        }
        #endregion

        #region 界面设置评分

        /// <summary>
        /// 界面设置评分
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="FilePath">考生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        public void GridTestUI(string RightAnswer, string FilePath, out string Report, out float Score)
        {

            // Compares the reference XML with the student's XML file at FilePath. A missing file
            // gives score 0 and a not-answered report.
            if (File.Exists(FilePath))
            {
                //屏幕分辨率设置、界面整洁设置
                XmlDocument xdRight = new XmlDocument();
                XmlDocument xdStu = new XmlDocument();

                xdRight.LoadXml(RightAnswer);
                // Load reads the file from disk and throws XmlException when it is not well-formed
                // XML.
                xdStu.Load(FilePath);

                Report = "考生文件内容错误！";
                Score = 0;
                if (xdStu.ChildNodes.Count == 0)
                {
                    return;
                }
                else
                {
                    Report = "";
                }

                // DocumentElement is the root element of the file, so an XML declaration before it
                // is not used by the lookups below.
                XmlNode xdStuTrue = xdStu.DocumentElement;

                int truecount = 0;
                string sAnswer = "";
                string rAnswer = "";
                BaseFunction pBaseFun = new BaseFunction();

                // Each child of the reference root is matched to the student root's child element
                // of the same name. Their PropValue attributes are compared after trim,
                // upper-casing and ToDBC. A child lacking PropValue or a student counterpart
                // throws inside the try and is skipped with no report line or point.
                foreach (XmlNode xRight in xdRight.ChildNodes[0].ChildNodes)
                {
                    //这里有个出错地方，因为很多游戏功能项没有xRight.Attributes["PropValue"].Value
                    //所以另外设置规则，这些出错的项，只要是有界面存在就给分

                    try
                    {
                        sAnswer = pBaseFun.ToDBC(xRight.Attributes["PropValue"].Value.Trim().ToUpper());
                        rAnswer = pBaseFun.ToDBC(xdStuTrue[xRight.Name].Attributes["PropValue"].Value.Trim().ToUpper());
                        if (sAnswer == rAnswer)
                        {
                            Report = Report + "【设置:" + xRight.Attributes["Description"].Value + "】\t正确\r\n";
                            Report = Report + "\t标准设置:" + xRight.Attributes["PropValue"].Value + "\r\n";
                            Report = Report + "\t学生设置:" + xdStuTrue[xRight.Name].Attributes["PropValue"].Value + "\r\n";
                            truecount = truecount + 1;
                        }
                        else
                        {
                            Report = Report + "【设置:" + xRight.Attributes["Description"].Value + "】\t错误\r\n";
                            Report = Report + "\t标准设置:" + xRight.Attributes["PropValue"].Value + "\r\n";
                            Report = Report + "\t学生设置:" + xdStuTrue[xRight.Name].Attributes["PropValue"].Value + "\r\n";
                        }
                        Report = Report + "\r\n";
                    }
                    catch { }
                }

                // Each reference 'Child' element scores when its PropValue equals the tag of a
                // Child element directly under the student's TreeViewData, or of a Child inside a
                // Parent there. The first match counts once.
                foreach (XmlNode xdProp in xdRight.ChildNodes[0].SelectNodes("Child"))
                {
                    bool isErr = true;
                    foreach (XmlNode propList in xdStu.DocumentElement.SelectSingleNode("TreeViewData").ChildNodes)
                    {
                        try
                        {
                            if (propList.Name.Equals("Child"))
                                if (xdProp.Attributes["PropValue"].Value == propList.Attributes["tag"].Value)
                                {
                                    isErr = false;
                                    Report = Report + "【设置:收藏夹内容】\t正确\r\n";
                                    Report = Report + "\t标准设置:" + xdProp.Attributes["PropValue"].Value + "\r\n";
                                    Report = Report + "\t学生设置:" + propList.Attributes["tag"].Value + "\r\n";
                                    truecount = truecount + 1;
                                    break;
                                }
                            if (propList.Name.Equals("Parent"))
                            {
                                foreach (XmlNode childNode in propList.SelectNodes("Child"))
                                {
                                    if (xdProp.Attributes["PropValue"].Value == childNode.Attributes["tag"].Value)
                                    {
                                        isErr = false;
                                        Report = Report + "【设置:收藏夹内容】\t正确\r\n";
                                        Report = Report + "\t标准设置:" + xdProp.Attributes["PropValue"].Value + "\r\n";
                                        Report = Report + "\t学生设置:" + childNode.Attributes["tag"].Value + "\r\n";
                                        truecount = truecount + 1;
                                        // This break leaves only the loop over the Parent's
                                        // children; the check after that loop then ends the
                                        // search over the remaining Parent elements.
                                        break;
                                    }

                                }
                                if (!isErr)
                                    break;
                            }
                        }
                        catch { }
                    }
                    if (isErr)
                    {
                        Report = Report + "【设置:" + xdProp.Attributes["Description"].Value + "】\t错误\r\n";
                        Report = Report + "\t标准设置:" + xdProp.Attributes["PropValue"].Value + " 不存在 \r\n";
                    }
                }

                // The denominator is every child of the reference root, including the Child
                // elements. Example: 6 reference children with 5 points earned give 5 / 6 ≈ 0.833.
                if (truecount == xdRight.ChildNodes[0].ChildNodes.Count)
                {
                    Score = 1;
                }
                else
                {
                    Score = (float)truecount / xdRight.ChildNodes[0].ChildNodes.Count;
                }
            }
            else
            {
                Score = 0;
                Report = "学生未答此题";
            }

        }
        #endregion



        #region WindowsXP题型
        /// <summary>
        /// WINDOWSXP题型
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="FilePath">考生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        public void GridWinFile(string RightAnswer, string FilePath, out string Report, out float Score)
        {
            // One ExamLib.Exam object serves all entries. Each GridCode child's inner text goes to
            // ProcessTest with FilePath, and LastResult is read straight afterwards to show what
            // was found.
            Type objType = Type.GetTypeFromProgID("ExamLib.Exam");
            object obj = Activator.CreateInstance(objType);
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(RightAnswer);
            Score = 0;
            Report = "";
            float maxScore = 0;
            foreach (XmlNode np in xd.SelectSingleNode("GridCode").ChildNodes)
            {
                maxScore = maxScore + float.Parse(np.Attributes["SourceProportion"].Value);
                string sGrid = np.InnerText;
                string TestResult = obj.GetType().InvokeMember("ProcessTest",
                    BindingFlags.InvokeMethod, null, obj, new object[] { sGrid, FilePath }).ToString();
                int isRight = 0;
                // The leading integer before '\r', or the whole string, must parse. int.Parse has
                // no fallback here, so a non-numeric result throws.
                if (TestResult.IndexOf('\r') >= 0)
                {
                    isRight = int.Parse(TestResult.Substring(0, TestResult.IndexOf('\r')));
                }
                else
                {
                    isRight = int.Parse(TestResult);
                }
                if (isRight > 0)
                {
                    Score = Score + float.Parse(np.Attributes["SourceProportion"].Value);
                }

                // The location shown is the Point text after its first '→'. With no '→', IndexOf
                // returns -1 and the whole value is used.
                TestResult = "【位置:" + np.Attributes["Point"].Value.Substring(np.Attributes["Point"].Value.IndexOf("→") + 1);
                if (isRight > 0)
                {
                    TestResult += "】\t正确\r\n";
                }
                else
                {
                    TestResult += "】\t错误\r\n";
                }

                TestResult = TestResult + "\t标准操作:" + np.Attributes["AttDes"].Value + "=" + np.Attributes["AttValue"].Value + "\r\n";
                string fileProp = "";
                // LastResult is read after each ProcessTest. A null result shows '未找到此文件或文件夹' as
                // the student's value.
                object objProp = obj.GetType().InvokeMember("LastResult",
                    BindingFlags.InvokeMethod, null, obj, null);
                if (objProp != null)
                {
                    fileProp = objProp.ToString();
                }
                else
                {
                    fileProp = "未找到此文件或文件夹";
                }
                TestResult = TestResult + "\t答题操作:" + np.Attributes["AttDes"].Value + "=" + fileProp;

                Report = Report + TestResult + "\r\n\r\n";
            }
            // Example: passed weights 3 and 2 out of 10 give 0.5.
            if (maxScore > 0)
            {
                Score = Score / maxScore;
            }
            obj.GetType().InvokeMember("ReleaseAllObject",
                    BindingFlags.InvokeMethod, null, obj, null);
        }
        #endregion

        #region 新增方法
        /// <summary>
        /// Same grading as GridWinFile. It also returns, in final, the report block of the last
        /// entry with its line breaks removed.
        /// </summary>
        public void GridWinFile1(string RightAnswer, string FilePath, out string Report, out float Score, out string final)
        {
            Type objType = Type.GetTypeFromProgID("ExamLib.Exam");
            object obj = Activator.CreateInstance(objType);
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(RightAnswer);
            Score = 0;
            Report = "";
            final = "";
            float maxScore = 0;
            int length = 0;
            foreach (XmlNode np in xd.SelectSingleNode("GridCode").ChildNodes)
            {
                length++;
                maxScore = maxScore + float.Parse(np.Attributes["SourceProportion"].Value);
                string sGrid = np.InnerText;
                string TestResult = obj.GetType().InvokeMember("ProcessTest",
                    BindingFlags.InvokeMethod, null, obj, new object[] { sGrid, FilePath }).ToString();
                int isRight = 0;
                if (TestResult.IndexOf('\r') >= 0)
                {
                    isRight = int.Parse(TestResult.Substring(0, TestResult.IndexOf('\r')));
                }
                else
                {
                    isRight = int.Parse(TestResult);
                }
                if (isRight > 0)
                {
                    Score = Score + float.Parse(np.Attributes["SourceProportion"].Value);
                }

                TestResult = "【位置:" + np.Attributes["Point"].Value.Substring(np.Attributes["Point"].Value.IndexOf("→") + 1);
                if (isRight > 0)
                {
                    TestResult += "】\t正确\r\n";
                }
                else
                {
                    TestResult += "】\t错误\r\n";
                }

                TestResult = TestResult + "\t标准操作:" + np.Attributes["AttDes"].Value + "=" + np.Attributes["AttValue"].Value + "\r\n";
                string fileProp = "";
                object objProp = obj.GetType().InvokeMember("LastResult",
                    BindingFlags.InvokeMethod, null, obj, null);
                if (objProp != null)
                {
                    fileProp = objProp.ToString();
                }
                else
                {
                    fileProp = "未找到此文件或文件夹";
                }
                TestResult = TestResult + "\t答题操作:" + np.Attributes["AttDes"].Value + "=" + fileProp;

                //只传最后一个框的评分到报告
                if (length == xd.SelectSingleNode("GridCode").ChildNodes.Count)
                {
                    // Only the last entry, where length equals the child count, fills final. CR LF
                    // pairs are removed first, then bare LFs.
                    final = TestResult.Replace("\r\n", "").Replace("\n", "").Replace("\n", "");
                }
                Report = Report + TestResult + "\r\n\r\n";
            }
            if (maxScore > 0)
            {
                Score = Score / maxScore;
            }
            obj.GetType().InvokeMember("ReleaseAllObject",
                    BindingFlags.InvokeMethod, null, obj, null);
        }
        #endregion

        #region IE题型
        /// <summary>
        /// IE题型
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="FilePath">考生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        public void GridIE(string RightAnswer, string FilePath, out string Report, out float Score)
        {
            Type objType = Type.GetTypeFromProgID("ExamLib.Exam");
            object obj = Activator.CreateInstance(objType);
            // ProcessTest returns the whole result here. Its first 3 characters are parsed as the
            // passed count, and the length of the rest is the total. Example: '002' followed by 4
            // more characters gives 2 / 4 = 0.50.
            Report = obj.GetType().InvokeMember("ProcessTest",
                    BindingFlags.InvokeMethod, null, obj, new object[] { RightAnswer, FilePath }).ToString();
            float TotalScore = Report.Substring(3).Length;
            float TempScore = float.Parse(Report.Substring(0, 3));
            if (TotalScore.Equals(0f))
            {
                Score = 0;
            }
            else
            {
                // The ratio is rounded to two decimals through ToString('0.00') and parsed back.
                Score = float.Parse((TempScore / TotalScore).ToString("0.00"));
            }
            // Below full marks, the check runs again against the current user's Favorites folder
            // and the higher of the two ratios is kept; for example 0.5 and 1.00 give 1.00. The
            // report then comes from the second run.
            if (Score != 1)
            {
                FilePath = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
                Report = obj.GetType().InvokeMember("ProcessTest",
                    BindingFlags.InvokeMethod, null, obj, new object[] { RightAnswer, FilePath }).ToString();
                TotalScore = Report.Substring(3).Length;
                TempScore = float.Parse(Report.Substring(0, 3));
                if (!TotalScore.Equals(0f))
                {
                    Score = Math.Max(Score, float.Parse((TempScore / TotalScore).ToString("0.00")));
                }
            }
            // The first 3 characters are dropped from the report of whichever run happened last.
            Report = Report.Substring(3);
            obj.GetType().InvokeMember("ReleaseAllObject",
                    BindingFlags.InvokeMethod, null, obj, null);
        }
        #endregion

        /// <summary>
        /// Converts full-width forms to ASCII. A UTF-16 char whose high byte is 0xFF gets 32 added
        /// to its low byte, and its high byte is cleared. Encoding.Unicode is little-endian, so
        /// bs[1] is the high byte. Example: '１' (U+FF11) becomes '1' (U+0031). '。' is replaced by
        /// '.' first, since it lies outside that range.
        /// </summary>
        public string ChangeStrB(string str)
        {
            str = str.Replace("。", ".");
            char[] cs = str.ToCharArray();
            for (int i = 0; i < cs.Length; i++)
            {
                byte[] bs = System.Text.Encoding.Unicode.GetBytes(cs, i, 1);
                if (bs.Length == 2 && bs[1] == 255)
                {
                    bs[0] = (byte)(bs[0] + 32);
                    bs[1] = 0;
                    cs[i] = System.Text.Encoding.Unicode.GetChars(bs)[0];
                }
            }

            return new string(cs);
        }
        #region 打字评分
        /// <summary>
        /// 打字评分
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="StudentAnswer">考生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        /// <param name="SumRealScore">大题供选分数</param>
        /// <param name="StandardSpeed">标准速度</param>
        /// <param name="CompletionScale">完成进度占比</param>
        public void GridTyping(string RightAnswer, string StudentAnswer, out string Report, out float Score, float SumRealScore, int StandardSpeed, int CompletionScale)
        {
            Report = "";
            if (StudentAnswer == "")
            {
                Report = "未开始打字";
                Score = 0;
                return;
            }

            // The student string must have at least 4 '□'-separated parts. Part 0 is parsed as
            // seconds used, since the count is divided by it and multiplied by 60 per minute, and
            // part 3 is the typed text.
            string[] StudentAnswers = StudentAnswer.Split('□');

            // Line breaks are removed and full-width forms converted on both sides before
            // comparing.
            string stu = StudentAnswers[3].Replace("\r", "");
            stu = ChangeStrB(stu).Replace("\n", "");

            string right = ChangeStrB(RightAnswer).Replace("\r", "");
            right = right.Replace("\n", "");

            int trueCount = 0;

            // Compares position by position, so one inserted or missed character shifts every
            // later one, and characters typed past the reference length are ignored. Example:
            // 'abcd' against 'abxd' gives 3.
            for (int i = 0; i < right.Length; i++)
            {
                if (i < stu.Length && right.Substring(i, 1).Equals(stu.Substring(i, 1)))
                {
                    trueCount = trueCount + 1;
                }
            }

            int fullWordCount = right.Length;
            int getWordCount = trueCount;

            //击键准确率
            float schedule = (float)getWordCount / fullWordCount;

            //速度
            int speed = (int)((float)getWordCount / float.Parse(StudentAnswers[0]) * 60);

            // remainScale is the speed share in percent. Example: CompletionScale 40 leaves 60,
            // and a CompletionScale of 0 or less leaves 100.
            float fullSpeedScale = 1;
            int remainScale = CompletionScale > 0 ? (100 - CompletionScale) : 100;

            float SpeedScale = 0;
            string SpeedStr = "";
            if (remainScale > 0)
            {
                // Speed part = share × min(speed / StandardSpeed, 1) × accuracy. Example: share
                // 0.6, speed 50 against standard 100, and accuracy 0.9 give 0.6 × 0.5 × 0.9 =
                // 0.27.
                float partScale = (fullSpeedScale * remainScale / 100);
                float tempSpeed = (float)speed / StandardSpeed;
                tempSpeed = tempSpeed > 1 ? 1 : tempSpeed;
                SpeedScale = partScale * tempSpeed * schedule;
                SpeedStr = string.Format("参考速度：{0}字/分钟；速度：{1}字/分钟；速度得分：{2}分；", StandardSpeed, speed, ((float)(SpeedScale * SumRealScore)).ToString("0.00"));
            }

            float CompletionScaleGet = 0;
            string CompletionStr = "";
            if (CompletionScale > 0)
            {
                // Completion part = CompletionScale percent × accuracy. With 40 and 0.9 it gives
                // 0.36, which makes the total 0.63 in the example above.
                CompletionScaleGet = (fullSpeedScale * CompletionScale * schedule) / 100;
                CompletionStr = string.Format("进度：{0}%；完成度得分：{1}分 ；", (schedule * 100).ToString("0.00"), (CompletionScaleGet * SumRealScore).ToString("0.00"));
            }

            // The score is a ratio. The report shows points as each part times SumRealScore.
            Score = SpeedScale + CompletionScaleGet;

            Report = Report + CompletionStr + SpeedStr;
            Report = Report + "\r\n学生答案：\r\n" + stu + "\r\n";
            Report = Report + new string('-', 10);
            Report = Report + "\r\n标准答案：\r\n" + right;
        }
        #endregion

        #region 程序填空题评分
        /// <summary>
        /// 程序填空题评分
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        /// <param name="qgt">题型</param>
        /// <param name="FilePath">考生答案文件路径</param>
        /// <param name="FullName">考生答案文件完整路径</param>
        public void GridProgramFill(string RightAnswer, QuestionGroupType qgt, string FilePath, string FullName, out float Score, out string Report, bool IsApply)
        {
            Score = 0;
            Report = "";
            // C and C++ share the CProgram grader and Java uses JavaProgram, both receiving
            // FullName. Both VB graders receive FilePath instead. Any other type leaves score 0
            // and an empty report.
            switch (qgt)
            {
                case QuestionGroupType.QGT_C:
                case QuestionGroupType.QGT_CPLUS:
                    CProgram cp = new ProgramGrid.CLanguage.CProgram();
                    cp.GridFill(FullName, RightAnswer, out Score, out Report, IsApply);
                    break;
                case QuestionGroupType.QGT_JAVA:
                    JavaProgram jp = new JavaProgram();
                    jp.GridFill(FullName, RightAnswer, out Score, out Report, IsApply);
                    break;
                case QuestionGroupType.QGT_VISUALBASIC6:
                    VBProgram vbp = new VBProgram();
                    vbp.GridFill(FilePath, RightAnswer, out Score, out Report, IsApply);
                    break;
                case QuestionGroupType.QGT_VISUALBASIC_NET:
                    ProgramGrid.VB.NET.VBNetProgram vbnetp = new ProgramGrid.VB.NET.VBNetProgram();
                    vbnetp.GridFill(FilePath, RightAnswer, out Score, out Report, IsApply);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 程序改错题评分
        /// <summary>
        /// 程序改错题评分
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        /// <param name="qgt">题型</param>
        /// <param name="FilePath">考生答案文件路径</param>
        /// <param name="FullName">考生答案文件完整路径</param>
        public void GridProgramError(string RightAnswer, QuestionGroupType qgt, string FilePath, string FullName, out float Score, out string Report)
        {
            Score = 0;
            Report = "";
            // Same dispatch as GridProgramFill: the C, C++ and Java graders get FullName, the VB
            // graders get FilePath, and other types keep score 0.
            switch (qgt)
            {
                case QuestionGroupType.QGT_C:
                case QuestionGroupType.QGT_CPLUS:
                    CProgram cp = new ProgramGrid.CLanguage.CProgram();
                    cp.GridError(FullName, RightAnswer, out Score, out Report);
                    break;

                case QuestionGroupType.QGT_JAVA:
                    JavaProgram jp = new JavaProgram();
                    jp.GridError(FullName, RightAnswer, out Score, out Report);
                    break;
                case QuestionGroupType.QGT_VISUALBASIC6:
                    VBProgram vbp = new VBProgram();
                    vbp.GridError(FilePath, RightAnswer, out Score, out Report);
                    break;
                case QuestionGroupType.QGT_VISUALBASIC_NET:
                    ProgramGrid.VB.NET.VBNetProgram vbnetp = new ProgramGrid.VB.NET.VBNetProgram();
                    vbnetp.GridError(FilePath, RightAnswer, out Score, out Report);
                    break;
                default:
                    break;


            }
        }
        #endregion

        #region CPP评分
        public void GridProgramCPPError(string RightAnswer, QuestionGroupType qgt, string FilePath, string FullName, out float Score, out string Report)
        {
            Score = 0;
            Report = "";
            // Like GridProgramError, but C and C++ go to ProgramGrid.CPP.CPP, and
            // QGT_VISUALBASIC_NET has no case, so it returns score 0.
            switch (qgt)
            {
                case QuestionGroupType.QGT_C:
                case QuestionGroupType.QGT_CPLUS:
                    ProgramGrid.CPP.CPP cp = new ProgramGrid.CPP.CPP();
                    cp.GridError(FullName, RightAnswer, out Score, out Report);
                    break;
                case QuestionGroupType.QGT_JAVA:
                    JavaProgram jp = new JavaProgram();
                    jp.GridError(FullName, RightAnswer, out Score, out Report);
                    break;
                case QuestionGroupType.QGT_VISUALBASIC6:
                    VBProgram vbp = new VBProgram();
                    vbp.GridError(FilePath, RightAnswer, out Score, out Report);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region HTML改错题评分
        public void GridHTML(string RightAnswer, string path, out float Score, out string Report)
        {
            // HtmlProgram.GridHTML sets both values through its out parameters.
            Score = 0;
            Report = "";
            HtmlProgram she = new ProgramGrid.HtmlLanguage.HtmlProgram();
            she.GridHTML(RightAnswer, path, out Score, out Report);
        }
            #endregion

        #region VisualFoxPro应用评分
        /// <summary>
        /// Only QGT_VISUALFOXPRO6 and QGT_VISUALFOXPRO9 are graded; any other type leaves Score 0.
        /// </summary>
        public void GridVFApply(string RightAnswer, QuestionGroupType qgt, string path, out float Score, out string Report)
        {
            Report = "";
            Score = 0;

            switch (qgt)
            {
                case QuestionGroupType.QGT_VISUALFOXPRO6:
                case QuestionGroupType.QGT_VISUALFOXPRO9:
                    VFStruct vfS = new VFStruct();
                    vfS.GetGrid(path, RightAnswer, out Score, out Report);
                    break;
                default:
                    break;
            }
            
        }
        #endregion

        #region SQLServer应用评分
        /// <summary>
        /// Default connection: the local default instance with Windows authentication.
        /// ConnectionString can only set it, and GridSQLApply copies it into every MSSQL grader it
        /// creates.
        /// </summary>
        string connString = "Data Source=(local);Integrated Security=True";

        public string ConnectionString
        {
            set { connString = value; }
        }

        public void GridSQLApply(string RightAnswer, string path, out float Score, out string Report)
        {
            Report = "";
            Score = 0;
            MSSQLProgram.MSSQL SQL = new MSSQLProgram.MSSQL();
            SQL.ConnString = connString;
            SQL.GetSQLGrid(path, RightAnswer, out Score, out Report);
        }
        #endregion

        #region 窗体应用添加控件评分
        /// <summary>
        /// Only QGT_VISUALBASIC6 is graded; any other type leaves Score 0 and the report empty.
        /// </summary>
        public void GridForm(string RightAnswer, QuestionGroupType qgt, string FilePath, out float Score, out string Report)
        {
            Report = "";
            Score = 0;
            switch (qgt)
            {
                case QuestionGroupType.QGT_VISUALBASIC6:
                    VBStructAnalyze vbs = new VBStructAnalyze();
                    // The analyzer gets the project path as a property before the check, and its
                    // Report property is copied afterwards.
                    vbs.ProjectPath = FilePath;
                    vbs.CheckProjectSturct(RightAnswer, out Score);
                    Report = vbs.Report;
                    break;
                default:
                    break;
            }
        }

        public void GridVBNetForm(string RightAnswer, string FilePath, out float Score, out string Report)
        {
            Report = "";
            Score = 0;
            // Same order as GridForm: SolutionPath is set first, CheckSolutionSturct runs, and
            // Report is copied.
            ProgramGrid.VB.NET.VBNetStructAnalyze vbs = new ProgramGrid.VB.NET.VBNetStructAnalyze();
            vbs.SolutionPath = FilePath;
            vbs.CheckSolutionSturct(RightAnswer, out Score);
            Report = vbs.Report;
        }
        #endregion

        #region 默认评分

        /// <summary>
        /// 默认评分
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="StudentAnswer">考生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        /// <param name="path">匹配路径</param>
        public void GridDefault(string RightAnswer, string StudentAnswer, string path, out float Score, out string Report)
        {
            // The score is always 0. The report shows the raw student answer above the reference's
            // plain text. RightAnswer must be valid RTF, since it is assigned to Rtf.
            RichTextBox rtb = new RichTextBox();
            rtb.Rtf = RightAnswer;
            Score = 0;
            Report = "学生答案：\r\n" + StudentAnswer + "\r\n";
            Report = Report + new string('-', 36);
            Report = Report + "\r\n标准答案：\r\n" + rtb.Text;
            rtb = null;
        }
        #endregion

        #region 附件上传
        /// <summary>
        /// 附件上传
        /// </summary>
        /// <param name="RightAnswer">参考答案</param>
        /// <param name="StudentAnswer">考生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">得分</param>
        /// <param name="path">匹配路径</param>
        public void GridAttach(string RightAnswer, string StudentAnswer, string path, out float Score, out string Report)
        {
            // Builds an RTF report in one box: a heading, the student answer, a separator, then
            // the reference. Each part is added at the end, as RTF when it contains '{\rtf1' and
            // as text otherwise. All text is then set to Times New Roman 12 and the resulting Rtf
            // returned, so the score is always 0.
            Report = "无报告";
            Score = 0;
            //设置粘贴的字体为Times New Roman,12
            RichTextBox rtb = new RichTextBox();
            rtb.Text = "学生答案：\r\n";
            rtb.Select(rtb.Rtf.Length, 0);
            if (StudentAnswer.IndexOf(@"{\rtf1") > -1)
            {
                rtb.SelectedRtf = StudentAnswer;
            }
            else
            {
                rtb.SelectedText = StudentAnswer;
            }
            rtb.Select(rtb.Rtf.Length, 0);
            rtb.SelectedText = "\r\n" + new string('=', 36) + "\r\n参考答案及评分标准：\r\n";
            rtb.Select(rtb.Rtf.Length, 0);
            if (RightAnswer.IndexOf(@"{\rtf1") > -1)
            {
                rtb.SelectedRtf = RightAnswer;
            }
            else
            {
                rtb.SelectedText = RightAnswer;
            }
            rtb.SelectAll();
            rtb.SelectionFont = new Font("Times New Roman", 12);
            Report = rtb.Rtf;
        }
        #endregion
        /// <summary>
        /// 口译评分
        /// </summary>
        public void GridInterpretation(out float Score, out string Report)
        {
            // Only a fixed report text and score 0 are returned.
            Report = "口译试题无报告";
            Score = 0;
        }

        #region Rtf格式标准化
        /// <summary>
        /// Returns the RTF from the first '{' after position 0 up to the last '\par'. When the
        /// input is not valid RTF, the Rtf setter throws, and the catch loads it as plain text and
        /// slices the generated RTF the same way.
        /// </summary>
        private string FormatRtfToString(string value)
        {
            RichTextBox rtb = new RichTextBox();
            try
            {
                rtb.Rtf = value;
                int beginIndex = rtb.Rtf.IndexOf("{", 1);
                int length = rtb.Rtf.LastIndexOf(@"\par") - beginIndex;
                return rtb.Rtf.Substring(beginIndex, length);
            }
            catch
            {
                rtb.Text = value;
                int beginIndex = rtb.Rtf.IndexOf("{", 1);
                int length = rtb.Rtf.LastIndexOf(@"\par") - beginIndex;
                return rtb.Rtf.Substring(beginIndex, length);
            }
        }
        #endregion
    }
}
