/*
 * Grades student answers for many question kinds and builds a text or RTF report for each. Every
 * public Grid method takes a reference answer plus a student answer or file path, and returns
 * through out parameters a Score that is normally a weighted ratio from 0 to 1, together with a
 * Report. Fill-in grading splits the student answer on '□' into blanks and on '■' into text and
 * formula, then compares them against AG_n_AG elements through normalised RichTextBox RTF, plain
 * text and flattened MathML. File, Office and browser tasks hand each check to the ExamLib.Exam
 * COM object through late-bound InvokeMember and release it afterwards. Program tasks are passed
 * to per-language graders.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Question;
using System.Windows.Forms;
using Encryption.Compress;

namespace BaseGrid
{
    public class QuestionGrid
    {
        /// <summary>
        /// Self-registration entry point of ExamLib.dll. The Office graders call it before they
        /// create the ExamLib.Exam COM object by ProgID.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ExamLib.dll", EntryPoint = "DllRegisterServer")]
        public static extern int DllRegisterServer();

        /// <summary>
        /// 填空题评分函数
        /// </summary>
        /// <param name="RightAnswer">标准答案</param>
        /// <param name="StudentAnswer">学生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">评分基数</param>
        public void GridFill(string RightAnswer, string StudentAnswer, out string Report, out float Score)
        {
            // Grades a fill-in answer. StudentAnswer holds one '□'-separated segment per blank,
            // and RightAnswer is XML whose FillAnswer root holds AG_1_AG, AG_2_AG and so on. Each
            // blank takes either a plain-text path or an RTF-and-formula path. Score is the summed
            // weight of correct blanks over the summed weight of all blanks, and Report holds one
            // block per blank.
            BaseFunction bf = new BaseFunction();

            
            //初始化
            Report = "";
            // Score first collects the weights of correct blanks and becomes a ratio only at the
            // end.
            Score = 0f;

            // A null student answer returns a score of 0 and an empty report.
            if (StudentAnswer == null)
                return;

            // A missing reference answer gives full marks as soon as any student answer exists,
            // null included only for the student side, which returns 0 above.
            if (RightAnswer == null)
            {
                Score = 1f;
                return;
            }

            //判断学生是否有未答题，如果没作答，RTF会留下默认初始值
            bool istest = !(StudentAnswer.Replace("□", "").Equals(""));

            //切出每一个空
            string[] sa = StudentAnswer.Split('□');

            List<string> ansuerlist = new List<string>();

            XmlDocument xmldoc = new XmlDocument();
            // RightAnswer must be well-formed XML. LoadXml throws otherwise, and a root other than
            // FillAnswer leaves fillanswer null.
            xmldoc.LoadXml(RightAnswer);
            XmlNode fillanswer = xmldoc.SelectSingleNode("FillAnswer");

            // i advances in step with xmlindex and picks the student segment for each blank. For
            // example, "ab□cd" gives two segments: segment 0 pairs with AG_1_AG and segment 1 with
            // AG_2_AG.
            int i = 0;//空一
            int sum = 0;
            // Reassigned for every blank below, so a blank without Scale always weighs 1, whatever
            // the previous blank weighed.
            int xmlscale = 1;

            int countScore = 0;

            // Blanks are looked up by name "AG_1_AG", "AG_2_AG" and so on up to the child count. A
            // gap in the numbering makes ag null and throws.
            for (int xmlindex = 0; xmlindex < fillanswer.ChildNodes.Count; xmlindex++)
            {
                XmlNode ag = fillanswer.SelectSingleNode("AG_" + (xmlindex + 1).ToString() + "_AG");

                if (ag.Attributes["Scale"] != null)
                {
                    // Scale must parse as an integer. It is both this blank's weight and part of
                    // the denominator, so blanks weighted 2, 1 and 1 with only the first correct
                    // give 2/4 = 0.5.
                    xmlscale = int.Parse(ag.Attributes["Scale"].Value);
                    countScore = countScore + xmlscale;
                }
                else
                {
                    xmlscale = 1;
                    countScore++;
                }

                // For example, a second blank weighted 3 starts as "【空 2】\t错误\t空比例：3". Its "\t错误"
                // is swapped for "\t正确" when any alternative matches. An answer of only
                // separators, such as "□□", makes istest false, so every blank then shows "[无]".
                string keyscore = string.Format("【空 {0}】\t错误\t空比例：{1}\r\n", (i + 1).ToString(), xmlscale);

                if (istest && i < sa.Length)
                {
                    // An empty segment in an answered paper is shown as "[无]", which also makes it
                    // non-empty for the comparisons below.
                    if (sa[i] == "")
                        sa[i] = "[无]";

                    // "|SA|" is a placeholder for the student's text, filled in once it is
                    // rendered from RTF. Whatever is left is blanked after each reference
                    // alternative.
                    keyscore += "【学生答案】\r\n|SA|";
                }
                else
                {
                    // No placeholder is written here, so the later replacements of "|SA|" have
                    // nothing to fill. The same happens for trailing blanks when the paper has
                    // fewer segments than blanks.
                    keyscore += "【学生答案】\r\n[无]";
                }
                keyscore += "\r\n";
                keyscore += "【参考答案】\r\n";


                // Each child of the blank is one accepted alternative, tried in document order. A
                // match on any one of them sets this flag.
                bool correct = false;




                //切出标准答案
                foreach (XmlNode xmlref in ag.ChildNodes)
                {
                    // A blank with exactly two attributes (for example name plus Scale) takes the
                    // plain-text path. The attribute count, not a type field, picks the branch.
                    if (ag.Attributes.Count == 2)//文字1、图片0
                    {
                        // The reference text comes from the Content attribute and is folded to
                        // half-width first.
                        string keystr = bf.ToDBC(xmlref.Attributes["Content"].Value) ;
                        if (istest && i < sa.Length)
                        {
                            // The part before '■' is the typed answer. A segment with no '■'
                            // splits into itself, so m[0] is then the whole segment.
                            string[] m = sa[i].Split('■');
                            if (!m[0].Equals(""))
                            {

                                RichTextBox rtbsa = new RichTextBox();
                                try
                                {
                                    // Short segments are treated as plain text and longer ones as
                                    // RTF. An RTF load failure is swallowed and leaves the box
                                    // empty, which then only matches an empty reference.
                                    if (m[0].Length > 50)
                                        rtbsa.Rtf = m[0];
                                    else
                                        rtbsa.Text = m[0].ToString();
                                }
                                catch
                                { }
                                // Only the first alternative that reaches this step still finds
                                // the placeholder, because leftovers are cleared after each
                                // alternative. The student text is therefore shown once.
                                keyscore = keyscore.Replace("|SA|", rtbsa.Text);
                                // Both sides are converted to half-width, trimmed, stripped of
                                // spaces and uppercased before an exact compare.
                                // StringNumberModeIsEquals is tried as a second way to match.
                                if (bf.ToDBC(rtbsa.Text.Trim().Replace(" ", "").ToUpper()).Equals(bf.ToDBC(keystr.Trim().Replace(" ", "")).ToUpper()))
                                {
                                    correct = true;
                                    // Once the verdict reads "正确", later replacements find
                                    // nothing, so several matching alternatives still leave one
                                    // verdict.
                                    keyscore = keyscore.Replace("\t错误", "\t正确");
                                }
                                else if (bf.StringNumberModeIsEquals(keystr.Trim().Replace(" ", "").ToUpper(), bf.ToDBC(rtbsa.Text.Trim().Replace(" ", "")).ToUpper()))
                                {
                                    // The fallback passes the reference text first and the student
                                    // text second. Only the student side is folded to half-width
                                    // inside this call.
                                    correct = true;
                                    keyscore = keyscore.Replace("\t错误", "\t正确");
                                }
                                rtbsa = null;
                            }
                        }
                    }
                    else//目前只有文字0
                    {
                        // This path does not check istest. A segment that was replaced by "[无]" is
                        // non-empty and still enters it.
                        if (sa.Length > i && !sa[i].Equals(""))
                        {
                            // The RTF and MATHML attributes hold compressed data and must be
                            // decompressed before use. Upper and Trim must exist, or .Value
                            // throws.
                            string keystr = xmlref.Attributes["RTF"].Value;
                            bool setupper = false;//设置忽略大小写
                            bool settrim = false;//设置忽略空格
                            //是否忽略大小写
                            string upper = xmlref.Attributes["Upper"].Value.Trim();
                            string trim = xmlref.Attributes["Trim"].Value.Trim();
                            // Only "Y" keeps case sensitivity and only "T" strips spaces. Any
                            // other value leaves both at their defaults (case ignored, spaces
                            // kept).
                            if (upper != "")
                            {
                                if (upper.Equals("是") || upper.Equals("N"))
                                {
                                    setupper = false;
                                }
                            }
                            if (upper != "")
                            {
                                if (upper.Equals("Y"))
                                {
                                    setupper = true;
                                }
                            }
                            if (trim != "")
                            {
                                if (trim.Equals("是") || trim.Equals("F"))
                                {
                                    settrim = false;

                                }
                            }
                            if (trim != "")
                            {
                                if (trim.Equals("T"))
                                {
                                    settrim = true;

                                }
                            }

                            RichTextBox rtbrtf = new RichTextBox();
                            // The reference is stored compressed and becomes RTF only after
                            // DeCompressString.
                            rtbrtf.Rtf = ZipComress.DeCompressString(keystr);
                            // Both boxes are forced to the same font and black colour so that
                            // their RTF can be compared without styling differences.
                            rtbrtf.SelectionStart = 0;
                            // Rtf.Length is never shorter than the text, so this selection spans
                            // all of the text.
                            rtbrtf.SelectionLength = rtbrtf.Rtf.Length;
                            rtbrtf.SelectionFont = new System.Drawing.Font("宋体", 10f,  System.Drawing.FontStyle.Regular);
                            rtbrtf.SelectionColor = System.Drawing.Color.FromArgb(0);

                            // sainfo[0] is the student's RTF and sainfo[1] is the student's
                            // formula markup.
                            string[] sainfo = sa[i].Split('■');
                            
                            if (!sainfo[0].Equals(""))
                            {
                                //判断文字是否相等
                                RichTextBox rtbsarft = new RichTextBox();
                                // Unlike the text path, this load is not inside a try, so the
                                // segment must be valid RTF here.
                                rtbsarft.Rtf = sainfo[0];
                                rtbsarft.SelectionStart = 0;
                                rtbsarft.SelectionLength = rtbsarft.Rtf.Length;
                                rtbsarft.SelectionFont = new System.Drawing.Font("宋体", 10f, System.Drawing.FontStyle.Regular);
                                rtbsarft.SelectionColor = System.Drawing.Color.FromArgb(0);

                                // The report shows the plain text of the student's RTF, not its
                                // markup.
                                keyscore = keyscore.Replace("|SA|", rtbsarft.Text);


                                // An empty formula is stored as the literal
                                // "<mathlist></mathlist>", and every branch below tests for that
                                // literal.
                                string keymath = ZipComress.DeCompressString(xmlref.Attributes["MATHML"].Value);

                                string rstr = rtbsarft.Rtf;
                                string str = rtbrtf.Rtf;


                                // Identical normalised RTF means the text parts match. The formula
                                // check runs first, but then any non-empty reference text marks
                                // the blank correct anyway.
                                if (rtbsarft.Rtf.Equals(rtbrtf.Rtf))
                                {
                                    // sainfo[1] assumes a '■' part exists. A segment without one
                                    // throws IndexOutOfRange here or in the branches below.
                                    if (!sainfo[1].Equals("<mathlist></mathlist>") &&
                                        !keymath.Equals("<mathlist></mathlist>"))
                                    {
                                        // Both formulas are flattened to text and compared without
                                        // regard to case.
                                        if (mathToString(sainfo[1]).ToUpper().Equals(mathToString(keymath).ToUpper()))
                                        {
                                            correct = true;
                                            ansuerlist.Add(rtbsarft.Text);
                                            keyscore = keyscore.Replace("\t错误", "\t正确");
                                        }
                                    }


                                    //数学式子不存在,文本对比
                                    if (!(rtbrtf.Text.Equals("")))
                                    {
                                        correct = true;
                                        ansuerlist.Add(sa[i]);
                                        keyscore = keyscore.Replace("\t错误", "\t正确");
                                    }



                                }

                                //原来文本部分不正确，看看公示是否等于填空当空式子
                                else if (keymath.Equals("<mathlist></mathlist>"))
                                {

                                    //从rft中截取实质作答内容部分
                                    string sat = rtbrtf.Rtf.Substring(rtbrtf.Rtf.IndexOf("\\fs") + 5);

                                    //过滤掉无效的rtf码
                                    sat = sat.Replace("\r\n", "");
                                    // The reference body, sat, begins five characters past the
                                    // first "\fs" of the normalised reference RTF. When "\fs" is
                                    // absent, IndexOf gives -1 and the body starts at index 4.
                                    // Line breaks and "\par" words are then removed.
                                    sat = sat.Replace("\\par", "");

                                    // When a "\fs21" follows, the body is cut to end four
                                    // characters before it.
                                    if (sat.IndexOf("\\fs21") > -1)
                                        sat = sat.Substring(0, sat.IndexOf("\\fs21") - 4);

                                    //原学生答案不包含公式时对比rtf，否则对比Text

                                    if (sainfo[1].Equals("<mathlist></mathlist>"))
                                    {
                                        // In this branch neither side has a formula, so both the
                                        // trimmed RTF bodies and the plain texts are compared.
                                        string aText = rtbsarft.Text;
                                        string bText = rtbrtf.Text;

                                        // The student RTF gets the same cuts as the reference, so
                                        // the two bodies can be compared directly.
                                        string aStr = rstr.Substring(rstr.IndexOf("\\fs") + 5);
                                        //过滤掉无效的rtf码
                                        aStr = aStr.Replace("\r\n", "");
                                        aStr = aStr.Replace("\\par", "");
                                        if (aStr.IndexOf("\\fs21") > -1)
                                        {
                                            aStr = aStr.Substring(0, aStr.IndexOf("\\fs21") - 4);
                                        }
                                        // setupper false means case is ignored, so everything is
                                        // uppercased. Only an explicit "Y" keeps case.
                                        if (!setupper)
                                        {
                                            aStr = aStr.ToUpper();
                                            sat = sat.ToUpper();
                                            aText = aText.ToUpper();
                                            bText = bText.ToUpper();

                                        }

                                        // settrim is true only for "T". It then removes every
                                        // space from all four strings, so "a b" matches "ab".
                                        if (settrim)
                                        {
                                            aStr = aStr.Replace(" ", "");
                                            sat = sat.Replace(" ", "");
                                            aText = aText.Replace(" ", "");
                                            bText = bText.Replace(" ", "");
                                        }

                                        // The RTF bodies are tried first and the plain texts
                                        // second. Either match scores the blank.
                                        if (aStr.Trim().Equals(sat.Trim()))
                                        {
                                            correct = true;
                                            ansuerlist.Add(sa[i]);
                                            keyscore = keyscore.Replace("\t错误", "\t正确");
                                        }
                                        else if (aText.Trim().Equals(bText.Trim()))
                                        {
                                            correct = true;
                                            ansuerlist.Add(sa[i]);
                                            keyscore = keyscore.Replace("\t错误", "\t正确");
                                        }
                                    }
                                    else
                                    {
                                        // In this branch the student gave a formula but the
                                        // reference has none.
                                        string aText = rtbrtf.Text;
                                        // The student formula, flattened to text, is compared
                                        // against the reference text, then against the reference
                                        // RTF body.
                                        string bText = mathToString(sainfo[1]);
                                        if (!setupper)
                                        {
                                            aText = aText.ToUpper();
                                            bText = bText.ToUpper();
                                            sat = sat.ToUpper();

                                        }

                                        if (settrim)
                                        {
                                            aText = aText.Replace(" ", "");
                                            bText = bText.Replace(" ", "");
                                            sat = sat.Replace(" ", "");
                                        }

                                        if (bText.Trim().Equals(aText.Trim()))
                                        {
                                            correct = true;
                                            ansuerlist.Add(sa[i]);
                                            keyscore = keyscore.Replace("\t错误", "\t正确");
                                        }
                                        else
                                        {
                                            // This throws when sat is empty, before the comparison
                                            // runs.
                                            string aStrnew = sat.Substring(0, sat.Length - 1);
                                            // The flattened student formula is compared with the
                                            // reference RTF body here, after the plain text
                                            // failed.
                                            if (bText.Trim().Equals(sat.Trim()))
                                            {
                                                correct = true;
                                                ansuerlist.Add(sa[i]);
                                                keyscore = keyscore.Replace("\t错误", "\t正确");
                                            }


                                        }


                                    }
                                }
                                else if (!sainfo[1].Equals("<mathlist></mathlist>"))
                                {
                                    // Reached when the RTF differs, the reference has a formula
                                    // and the student gave one too. Exact markup equality is tried
                                    // first.
                                    if (StudentMathCompareRightMath(sainfo[1], keymath))
                                    {
                                        correct = true;
                                        ansuerlist.Add(rtbsarft.Text);
                                        keyscore = keyscore.Replace("\t错误", "\t正确");
                                    }
                                    else
                                    {
                                        // The student's text and formula are joined in both
                                        // orders, so text plus formula or formula plus text can
                                        // match a reference formula.
                                        string strtemp = (rtbsarft.Text + mathToString(sainfo[1])).Trim().Replace(" ", "").ToUpper();
                                        string strtemp1 = ((mathToString(sainfo[1])) + rtbsarft.Text).Trim().Replace(" ", "").ToUpper();


                                        // The left side is uppercased and spaceless but the
                                        // reference formula is neither, so a reference with lower
                                        // case or spaces cannot match this way.
                                        if (strtemp.Equals(mathToString(keymath)) || strtemp1.Equals(mathToString(keymath)))
                                        {
                                            correct = true;
                                            ansuerlist.Add(rtbsarft.Text);
                                            keyscore = keyscore.Replace("\t错误", "\t正确");
                                        }
                                    }

                                }
                                else if (sainfo[1].Equals("<mathlist></mathlist>"))
                                {
                                    // A typed answer with no formula is matched against the
                                    // flattened reference formula. mathToString of the empty list
                                    // adds a single space, which the later space removal drops.
                                    string strtemp = rtbsarft.Text + mathToString(sainfo[1]);
                                    // Reached when the student gave no formula but the reference
                                    // has one. Only the student side loses its spaces below.
                                    // keymath1 is uppercased but keeps any spaces.
                                    string keymath1 = mathToString(keymath);
                                    if (!setupper)
                                    {
                                        strtemp = strtemp.ToUpper();
                                        keymath1 = keymath1.ToUpper();
                                    }

                                    // For example, with case ignored, a typed "x+1" matches a
                                    // reference formula that flattens to "X+1".
                                    if (strtemp.Trim().Replace(" ", "").Equals(keymath1))
                                    {
                                        correct = true;
                                        ansuerlist.Add(rtbsarft.Text);
                                        keyscore = keyscore.Replace("\t错误", "\t正确");
                                    }
                                }

                                // The student box is dropped for this alternative. A new one is
                                // built for each alternative.
                                rtbsarft = null;
                            }
                            rtbrtf = null;
                        }

                    }
                    //去除【学生答案】没有作答的标记
                    keyscore = keyscore.Replace("|SA|", "");
                    // A reference of a single space is a formula-only answer and is shown as
                    // "[公式]". This writes into the loaded document, not the caller's string.
                    if (xmlref.Attributes["Content"].Value.Equals(" "))
                        xmlref.Attributes["Content"].Value = "[公式]";
                    // Each reference alternative is inserted right after the "【参考答案】" header plus
                    // its line break (7 characters), so alternatives appear in reverse XML order.
                    keyscore = keyscore.Insert(keyscore.IndexOf("【参考答案】") + 7, xmlref.Attributes["Content"].Value + "\r\n");
                }

                // A blank scores its weight once, no matter how many alternatives matched.
                if (correct)
                {
                    // sum counts correct blanks alongside the weighted Score.
                    sum++;
                    Score += xmlscale;
                    correct = false;
                }


                // Each blank block ends with a line of 60 '=' characters.
                keyscore += new string('=', 60);
                keyscore += "\r\n";
                Report += keyscore;
                i++;
            }

            // The denominator is the sum of weights and not the blank count. An empty FillAnswer
            // gives 0.
            if (i > 0)
            {
                // For example, blanks weighted 1, 1 and 2 with only the last two correct give 3/4
                // = 0.75.
                Score = (float)Score / (float)countScore;
            }
            else
            {
                Score = 0f;
            }
        }

        /// <summary>
        /// 允许空顺序颠倒
        /// </summary>
        public void GridFillAnother(string RightAnswer, string StudentAnswer, out string Report, out float Score)
        {
            // Grades as GridFill does, except that when FillAnswer carries IgnoreSort "TRUE" the
            // RTF path may match each blank against any student segment not yet used. The text
            // path, the report layout and the weighted score follow GridFill.
            BaseFunction bf = new BaseFunction();


            //初始化
            Report = "";
            Score = 0f;

            if (StudentAnswer == null)
                return;

            if (RightAnswer == null)
            {
                Score = 1f;
                return;
            }

            //判断学生是否有未答题，如果没作答，RTF会留下默认初始值
            bool istest = !(StudentAnswer.Replace("□", "").Equals(""));

            //切出每一个空
            string[] sa = StudentAnswer.Split('□');

            List<string> ansuerlist = new List<string>();

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(RightAnswer);
            XmlNode fillanswer = xmldoc.SelectSingleNode("FillAnswer");


            // IgnoreSort "TRUE" (any case) lets any unused student segment match this blank, so
            // blanks may be answered in any order.
            bool igrnoresort = false;
            // Without the attribute, blanks are matched to segments in order.
            if (fillanswer.Attributes["IgnoreSort"] == null)
            {
                igrnoresort = false;
            }
            else
            {
                if ("TRUE".Equals(fillanswer.Attributes["IgnoreSort"].Value.ToUpper()))
                {
                    igrnoresort = true;
                    // The report opens with a notice line when order is ignored.
                    Report += "--------当前试题忽略空顺序--------\r\n";
                }
                else
                {
                    igrnoresort = false;
                }
            }



            int i = 0;//空一
            int sum = 0;
            int xmlscale = 1;

            int countScore = 0;


            List<bool> answerFlag = new List<bool>();

            // studentFlag[k] becomes true once segment k has scored a blank, so that segment
            // cannot score another blank.
            List<bool> studentFlag = new List<bool>();


            // answerFlag is sized by the reference blank count and studentFlag by the student
            // segment count, since it is indexed by student segment.
            for (int m = 0; m < fillanswer.ChildNodes.Count; m++)
            {
                answerFlag.Add(false);
            }
            for (int m = 0; m < sa.Length; m++)
            {
                studentFlag.Add(false);
            }

            for (int xmlindex = 0; xmlindex < fillanswer.ChildNodes.Count; xmlindex++)
            {
                // answerFlag is never set to true, so every blank is scored.
                if (!answerFlag[xmlindex])
                {
                    // Blanks are still looked up by name, in order, as in GridFill.
                    XmlNode ag = fillanswer.SelectSingleNode("AG_" + (xmlindex + 1).ToString() + "_AG");

                    if (ag.Attributes["Scale"] != null)
                    {
                        xmlscale = int.Parse(ag.Attributes["Scale"].Value);
                        countScore = countScore + xmlscale;
                    }
                    else
                    {
                        xmlscale = 1;
                        countScore++;
                    }

                    // The header starts with a wrong verdict, which is switched once a segment
                    // matches this blank.
                    string keyscore = string.Format("【空 {0}】\t错误\t空比例：{1}\r\n", (i + 1).ToString(), xmlscale);

                    if (istest && i < sa.Length)
                    {
                        if (sa[i] == "")
                            sa[i] = "[无]";

                        keyscore += "【学生答案】\r\n|SA|";
                    }
                    else
                    {
                        keyscore += "【学生答案】\r\n[无]";
                    }
                    keyscore += "\r\n";
                    keyscore += "【参考答案】\r\n";
                    bool correct = false;

                    //切出标准答案
                    foreach (XmlNode xmlref in ag.ChildNodes)
                    {
                        // The text path keeps using segment i even when order is ignored.
                        if (ag.Attributes.Count == 2)//文字1、图片0
                        {
                            string keystr = bf.ToDBC(xmlref.Attributes["Content"].Value);
                            if (istest && i < sa.Length)
                            {
                                string[] m = sa[i].Split('■');
                                if (!m[0].Equals(""))
                                {

                                    RichTextBox rtbsa = new RichTextBox();
                                    try
                                    {
                                        if (m[0].Length > 50)
                                            rtbsa.Rtf = m[0];
                                        else
                                            rtbsa.Text = m[0].ToString();
                                    }
                                    catch
                                    { }
                                    keyscore = keyscore.Replace("|SA|", rtbsa.Text);
                                    if (bf.ToDBC(rtbsa.Text.Trim().Replace(" ", "").ToUpper()).Equals(bf.ToDBC(keystr.Trim().Replace(" ", "")).ToUpper()))
                                    {
                                        correct = true;
                                        keyscore = keyscore.Replace("\t错误", "\t正确");
                                    }
                                    else if (bf.StringNumberModeIsEquals(keystr.Trim().Replace(" ", "").ToUpper(), bf.ToDBC(rtbsa.Text.Trim().Replace(" ", "")).ToUpper()))
                                    {
                                        correct = true;
                                        keyscore = keyscore.Replace("\t错误", "\t正确");
                                    }
                                    rtbsa = null;
                                }
                            }
                        }
                        else//目前只有文字0
                        {

                            // Order-free search over every student segment for the current
                            // reference alternative.
                            if (igrnoresort)
                            {
                                // ts collects the text of every segment tried and later takes the
                                // place of the placeholder.
                                string ts = "";
                                // Each student segment can satisfy only one blank. The first
                                // matching unused segment is marked and the search stops; later
                                // reference answers of a blank that scored do not search again.
                                for (int k = 0; k < sa.Length && !correct; k++)
                                {
                                    // A segment already used by an earlier blank is skipped.
                                    if (studentFlag[k])
                                        continue;
                                    // Null or empty segments are skipped without being shown in
                                    // the report.
                                    if (!string.IsNullOrEmpty(sa[k]))
                                    {

                                        // The reference settings and RTF are read again for each
                                        // segment tried, although they do not depend on k.
                                        string keystr = xmlref.Attributes["RTF"].Value;
                                        bool setupper = false;//设置忽略大小写
                                        bool settrim = false;//设置忽略空格
                                        //是否忽略大小写
                                        string upper = xmlref.Attributes["Upper"].Value.Trim();
                                        string trim = xmlref.Attributes["Trim"].Value.Trim();
                                        if (upper != "")
                                        {
                                            if (upper.Equals("是") || upper.Equals("N"))
                                            {
                                                setupper = false;
                                            }
                                        }
                                        if (upper != "")
                                        {
                                            if (upper.Equals("Y"))
                                            {
                                                setupper = true;
                                            }
                                        }
                                        if (trim != "")
                                        {
                                            if (trim.Equals("是") || trim.Equals("F"))
                                            {
                                                settrim = false;


                                            }
                                        }
                                        if (trim != "")
                                        {
                                            if (trim.Equals("T"))
                                            {
                                                settrim = true;


                                            }
                                        }

                                        RichTextBox rtbrtf = new RichTextBox();
                                        rtbrtf.Rtf = ZipComress.DeCompressString(keystr);
                                        rtbrtf.SelectionStart = 0;
                                        rtbrtf.SelectionLength = rtbrtf.Rtf.Length;
                                        rtbrtf.SelectionFont = new System.Drawing.Font("宋体", 10f, System.Drawing.FontStyle.Regular);
                                        rtbrtf.SelectionColor = System.Drawing.Color.FromArgb(0);


                                        // This splits the candidate segment k, not segment i.
                                        string[] sainfo = sa[k].Split('■');

                                        if (!sainfo[0].Equals(""))
                                        {
                                            //判断文字是否相等
                                            RichTextBox rtbsarft = new RichTextBox();
                                            rtbsarft.Rtf = sainfo[0];
                                            rtbsarft.SelectionStart = 0;
                                            rtbsarft.SelectionLength = rtbsarft.Rtf.Length;
                                            rtbsarft.SelectionFont = new System.Drawing.Font("宋体", 10f, System.Drawing.FontStyle.Regular);
                                            rtbsarft.SelectionColor = System.Drawing.Color.FromArgb(0);

                                            // The report shows every unused segment tried for this
                                            // blank, not only the one that matched.
                                            ts = ts + rtbsarft.Text + "\r\n";


                                            string keymath = ZipComress.DeCompressString(xmlref.Attributes["MATHML"].Value);

                                            string rstr = rtbsarft.Rtf;
                                            string str = rtbrtf.Rtf;


                                            if (rtbsarft.Rtf.Equals(rtbrtf.Rtf))
                                            {
                                                if (!sainfo[1].Equals("<mathlist></mathlist>") &&
                                                    !keymath.Equals("<mathlist></mathlist>"))
                                                {
                                                    if (mathToString(sainfo[1]).ToUpper().Equals(mathToString(keymath).ToUpper()))
                                                    {
                                                        correct = true;
                                                        ansuerlist.Add(rtbsarft.Text);
                                                        keyscore = keyscore.Replace("\t错误", "\t正确");
                                                        // Marking the segment and breaking ends the search
                                                        // at once. Because correct is now true, later
                                                        // alternatives of this blank also skip the search.
                                                        studentFlag[k] = true;
                                                        break;
                                                    }
                                                }


                                                //数学式子不存在,文本对比
                                                if (!(rtbrtf.Text.Equals("")))
                                                {
                                                    correct = true;
                                                    // The recorded answer and the flag use k, the
                                                    // segment that matched, not the blank index.
                                                    ansuerlist.Add(sa[k]);
                                                    keyscore = keyscore.Replace("\t错误", "\t正确");
                                                    studentFlag[k] = true;
                                                    break;
                                                }

                                            }
                                            //原来文本部分不正确，看看公示是否等于填空当空式子
                                            else if (keymath.Equals("<mathlist></mathlist>"))
                                            {

                                                //从rft中截取实质作答内容部分
                                                string sat = rtbrtf.Rtf.Substring(rtbrtf.Rtf.IndexOf("\\fs") + 5);

                                                //过滤掉无效的rtf码
                                                sat = sat.Replace("\r\n", "");
                                                sat = sat.Replace("\\par", "");

                                                if (sat.IndexOf("\\fs21") > -1)
                                                    sat = sat.Substring(0, sat.IndexOf("\\fs21") - 4);

                                                //原学生答案不包含公式时对比rtf，否则对比Text

                                                if (sainfo[1].Equals("<mathlist></mathlist>"))
                                                {
                                                    string aText = rtbsarft.Text;
                                                    string bText = rtbrtf.Text;

                                                    string aStr = rstr.Substring(rstr.IndexOf("\\fs") + 5);
                                                    //过滤掉无效的rtf码
                                                    aStr = aStr.Replace("\r\n", "");
                                                    aStr = aStr.Replace("\\par", "");
                                                    if (aStr.IndexOf("\\fs21") > -1)
                                                    {
                                                        aStr = aStr.Substring(0, aStr.IndexOf("\\fs21") - 4);
                                                    }
                                                    if (!setupper)
                                                    {
                                                        aStr = aStr.ToUpper();
                                                        sat = sat.ToUpper();
                                                        aText = aText.ToUpper();
                                                        bText = bText.ToUpper();

                                                    }

                                                    if (settrim)
                                                    {
                                                        aStr = aStr.Replace(" ", "");
                                                        sat = sat.Replace(" ", "");
                                                        aText = aText.Replace(" ", "");
                                                        bText = bText.Replace(" ", "");
                                                    }

                                                    // Full-width characters are folded to half-width
                                                    // after the case and space handling, in this path
                                                    // only.
                                                    aStr = bf.ToDBC(aStr);
                                                    // With order ignored, half-width folding is applied
                                                    // only in this no-formula branch. The other branches
                                                    // compare without it.
                                                    sat = bf.ToDBC(sat);
                                                    aText = bf.ToDBC(aText);
                                                    bText = bf.ToDBC(bText);

                                                    if (aStr.Trim().Equals(sat.Trim()))
                                                    {
                                                        correct = true;
                                                        ansuerlist.Add(sa[k]);
                                                        keyscore = keyscore.Replace("\t错误", "\t正确");
                                                        studentFlag[k] = true;
                                                        break;
                                                    }
                                                    else if (aText.Trim().Equals(bText.Trim()))
                                                    {
                                                        correct = true;
                                                        ansuerlist.Add(sa[k]);
                                                        keyscore = keyscore.Replace("\t错误", "\t正确");
                                                        studentFlag[k] = true;
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    // When the student has a formula and the reference
                                                    // has none, the flattened formula is compared with
                                                    // the reference text, then with the reference RTF
                                                    // body.
                                                    string aText = rtbrtf.Text;
                                                    string bText = mathToString(sainfo[1]);
                                                    if (!setupper)
                                                    {
                                                        aText = aText.ToUpper();
                                                        bText = bText.ToUpper();
                                                        sat = sat.ToUpper();
                                                    }

                                                    if (settrim)
                                                    {
                                                        aText = aText.Replace(" ", "");
                                                        bText = bText.Replace(" ", "");
                                                        sat = sat.Replace(" ", "");
                                                    }

                                                    if (bText.Trim().Equals(aText.Trim()))
                                                    {
                                                        correct = true;
                                                        ansuerlist.Add(sa[k]);
                                                        keyscore = keyscore.Replace("\t错误", "\t正确");
                                                        studentFlag[k] = true;
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        string aStrnew = sat.Substring(0, sat.Length - 1);
                                                        if (bText.Trim().Equals(sat.Trim()))
                                                        {
                                                            correct = true;
                                                            ansuerlist.Add(sa[k]);
                                                            keyscore = keyscore.Replace("\t错误", "\t正确");
                                                            studentFlag[k] = true;
                                                            break;
                                                        }


                                                    }


                                                }
                                            }
                                            else if (!sainfo[1].Equals("<mathlist></mathlist>"))
                                            {
                                                if (StudentMathCompareRightMath(sainfo[1], keymath))
                                                {
                                                    correct = true;
                                                    ansuerlist.Add(rtbsarft.Text);
                                                    keyscore = keyscore.Replace("\t错误", "\t正确");
                                                    studentFlag[k] = true;
                                                    break;
                                                }
                                                else
                                                {
                                                    string strtemp = (rtbsarft.Text + mathToString(sainfo[1])).Trim().Replace(" ", "").ToUpper();
                                                    string strtemp1 = ((mathToString(sainfo[1])) + rtbsarft.Text).Trim().Replace(" ", "").ToUpper();


                                                    if (strtemp.Equals(mathToString(keymath)) || strtemp1.Equals(mathToString(keymath)))
                                                    {
                                                        correct = true;
                                                        ansuerlist.Add(rtbsarft.Text);
                                                        keyscore = keyscore.Replace("\t错误", "\t正确");
                                                        studentFlag[k] = true;
                                                        break;
                                                    }
                                                }

                                            }
                                            else if (sainfo[1].Equals("<mathlist></mathlist>"))
                                            {
                                                string strtemp = rtbsarft.Text + mathToString(sainfo[1]);
                                                string keymath1 = mathToString(keymath);
                                                if (!setupper)
                                                {
                                                    strtemp = strtemp.ToUpper();
                                                    keymath1 = keymath1.ToUpper();
                                                }

                                                if (strtemp.Trim().Replace(" ", "").Equals(keymath1))
                                                {
                                                    correct = true;
                                                    ansuerlist.Add(rtbsarft.Text);
                                                    keyscore = keyscore.Replace("\t错误", "\t正确");
                                                    studentFlag[k] = true;
                                                    break;
                                                }
                                            }

                                            rtbsarft = null;
                                        }
                                        rtbrtf = null;
                                    }
                                }
                                // The placeholder gets every tried segment's text, one per line,
                                // or an empty string when none was tried.
                                keyscore = keyscore.Replace("|SA|", ts);
                            }
                            else
                            {
                                // Without IgnoreSort the blank is graded against segment i, just
                                // as in GridFill.
                                if (sa.Length > i && !sa[i].Equals(""))
                                {
                                    string keystr = xmlref.Attributes["RTF"].Value;
                                    bool setupper = false;//设置忽略大小写
                                    bool settrim = false;//设置忽略空格
                                    //是否忽略大小写
                                    string upper = xmlref.Attributes["Upper"].Value.Trim();
                                    string trim = xmlref.Attributes["Trim"].Value.Trim();
                                    if (upper != "")
                                    {
                                        if (upper.Equals("是") || upper.Equals("N"))
                                        {
                                            setupper = false;
                                        }
                                    }
                                    if (upper != "")
                                    {
                                        if (upper.Equals("Y"))
                                        {
                                            setupper = true;
                                        }
                                    }
                                    if (trim != "")
                                    {
                                        if (trim.Equals("是") || trim.Equals("F"))
                                        {
                                            settrim = false;


                                        }
                                    }
                                    if (trim != "")
                                    {
                                        if (trim.Equals("T"))
                                        {
                                            settrim = true;


                                        }
                                    }

                                    RichTextBox rtbrtf = new RichTextBox();
                                    rtbrtf.Rtf = ZipComress.DeCompressString(keystr);
                                    rtbrtf.SelectionStart = 0;
                                    rtbrtf.SelectionLength = rtbrtf.Rtf.Length;
                                    rtbrtf.SelectionFont = new System.Drawing.Font("宋体", 10f, System.Drawing.FontStyle.Regular);
                                    rtbrtf.SelectionColor = System.Drawing.Color.FromArgb(0);

                                    string[] sainfo = sa[i].Split('■');

                                    if (!sainfo[0].Equals(""))
                                    {
                                        //判断文字是否相等
                                        RichTextBox rtbsarft = new RichTextBox();
                                        rtbsarft.Rtf = sainfo[0];
                                        rtbsarft.SelectionStart = 0;
                                        rtbsarft.SelectionLength = rtbsarft.Rtf.Length;
                                        rtbsarft.SelectionFont = new System.Drawing.Font("宋体", 10f, System.Drawing.FontStyle.Regular);
                                        rtbsarft.SelectionColor = System.Drawing.Color.FromArgb(0);

                                        keyscore = keyscore.Replace("|SA|", rtbsarft.Text);


                                        string keymath = ZipComress.DeCompressString(xmlref.Attributes["MATHML"].Value);

                                        string rstr = rtbsarft.Rtf;
                                        string str = rtbrtf.Rtf;


                                        if (rtbsarft.Rtf.Equals(rtbrtf.Rtf))
                                        {
                                            if (!sainfo[1].Equals("<mathlist></mathlist>") &&
                                                !keymath.Equals("<mathlist></mathlist>"))
                                            {
                                                if (mathToString(sainfo[1]).ToUpper().Equals(mathToString(keymath).ToUpper()))
                                                {
                                                    correct = true;
                                                    ansuerlist.Add(rtbsarft.Text);
                                                    keyscore = keyscore.Replace("\t错误", "\t正确");
                                                }
                                            }


                                            //数学式子不存在,文本对比
                                            if (!(rtbrtf.Text.Equals("")))
                                            {
                                                correct = true;
                                                ansuerlist.Add(sa[i]);
                                                keyscore = keyscore.Replace("\t错误", "\t正确");
                                            }



                                        }

                                        //原来文本部分不正确，看看公示是否等于填空当空式子
                                        else if (keymath.Equals("<mathlist></mathlist>"))
                                        {

                                            //从rft中截取实质作答内容部分
                                            string sat = rtbrtf.Rtf.Substring(rtbrtf.Rtf.IndexOf("\\fs") + 5);

                                            //过滤掉无效的rtf码
                                            sat = sat.Replace("\r\n", "");
                                            sat = sat.Replace("\\par", "");

                                            if (sat.IndexOf("\\fs21") > -1)
                                                sat = sat.Substring(0, sat.IndexOf("\\fs21") - 4);

                                            //原学生答案不包含公式时对比rtf，否则对比Text

                                            if (sainfo[1].Equals("<mathlist></mathlist>"))
                                            {
                                                string aText = rtbsarft.Text;
                                                string bText = rtbrtf.Text;

                                                string aStr = rstr.Substring(rstr.IndexOf("\\fs") + 5);
                                                //过滤掉无效的rtf码
                                                aStr = aStr.Replace("\r\n", "");
                                                aStr = aStr.Replace("\\par", "");
                                                if (aStr.IndexOf("\\fs21") > -1)
                                                {
                                                    aStr = aStr.Substring(0, aStr.IndexOf("\\fs21") - 4);
                                                }
                                                if (!setupper)
                                                {
                                                    aStr = aStr.ToUpper();
                                                    sat = sat.ToUpper();
                                                    aText = aText.ToUpper();
                                                    bText = bText.ToUpper();

                                                }

                                                if (settrim)
                                                {
                                                    aStr = aStr.Replace(" ", "");
                                                    sat = sat.Replace(" ", "");
                                                    aText = aText.Replace(" ", "");
                                                    bText = bText.Replace(" ", "");
                                                }

                                                if (aStr.Trim().Equals(sat.Trim()))
                                                {
                                                    correct = true;
                                                    ansuerlist.Add(sa[i]);
                                                    keyscore = keyscore.Replace("\t错误", "\t正确");
                                                }
                                                else if (aText.Trim().Equals(bText.Trim()))
                                                {
                                                    correct = true;
                                                    ansuerlist.Add(sa[i]);
                                                    keyscore = keyscore.Replace("\t错误", "\t正确");
                                                }
                                            }
                                            else
                                            {
                                                string aText = rtbrtf.Text;
                                                string bText = mathToString(sainfo[1]);
                                                if (!setupper)
                                                {
                                                    aText = aText.ToUpper();
                                                    bText = bText.ToUpper();
                                                    sat = sat.ToUpper();
                                                }

                                                if (settrim)
                                                {
                                                    aText = aText.Replace(" ", "");
                                                    bText = bText.Replace(" ", "");
                                                    sat = sat.Replace(" ", "");
                                                }

                                                if (bText.Trim().Equals(aText.Trim()))
                                                {
                                                    correct = true;
                                                    ansuerlist.Add(sa[i]);
                                                    keyscore = keyscore.Replace("\t错误", "\t正确");
                                                }
                                                else
                                                {
                                                    string aStrnew = sat.Substring(0, sat.Length - 1);
                                                    if (bText.Trim().Equals(sat.Trim()))
                                                    {
                                                        correct = true;
                                                        ansuerlist.Add(sa[i]);
                                                        keyscore = keyscore.Replace("\t错误", "\t正确");
                                                    }


                                                }


                                            }
                                        }
                                        else if (!sainfo[1].Equals("<mathlist></mathlist>"))
                                        {
                                            if (StudentMathCompareRightMath(sainfo[1], keymath))
                                            {
                                                correct = true;
                                                ansuerlist.Add(rtbsarft.Text);
                                                keyscore = keyscore.Replace("\t错误", "\t正确");
                                            }
                                            else
                                            {
                                                string strtemp = (rtbsarft.Text + mathToString(sainfo[1])).Trim().Replace(" ", "").ToUpper();
                                                string strtemp1 = ((mathToString(sainfo[1])) + rtbsarft.Text).Trim().Replace(" ", "").ToUpper();


                                                if (strtemp.Equals(mathToString(keymath)) || strtemp1.Equals(mathToString(keymath)))
                                                {
                                                    correct = true;
                                                    ansuerlist.Add(rtbsarft.Text);
                                                    keyscore = keyscore.Replace("\t错误", "\t正确");
                                                }
                                            }

                                        }
                                        else if (sainfo[1].Equals("<mathlist></mathlist>"))
                                        {
                                            string strtemp = rtbsarft.Text + mathToString(sainfo[1]);
                                            string keymath1 = mathToString(keymath);
                                            if (!setupper)
                                            {
                                                strtemp = strtemp.ToUpper();
                                                keymath1 = keymath1.ToUpper();
                                            }

                                            if (strtemp.Trim().Replace(" ", "").Equals(keymath1))
                                            {
                                                correct = true;
                                                ansuerlist.Add(rtbsarft.Text);
                                                keyscore = keyscore.Replace("\t错误", "\t正确");
                                            }
                                        }

                                        rtbsarft = null;
                                    }
                                    rtbrtf = null;
                                }
                            }
                        }
                        //去除【学生答案】没有作答的标记
                        keyscore = keyscore.Replace("|SA|", "");
                        if (xmlref.Attributes["Content"].Value.Equals(" "))
                            xmlref.Attributes["Content"].Value = "[公式]";
                        keyscore = keyscore.Insert(keyscore.IndexOf("【参考答案】") + 7, xmlref.Attributes["Content"].Value + "\r\n");
                    }


                    // A blank scores its weight once, whether the match came from its own segment
                    // or from another.
                    if (correct)
                    {
                        sum++;
                        Score += xmlscale;
                        correct = false;
                    }
                    keyscore += new string('=', 60);
                    keyscore += "\r\n";
                    Report += keyscore;
                    i++;
                }
            }

            if (i > 0)
            {
                // The denominator is still the summed weight of all blanks, so reordering never
                // raises the maximum.
                Score = (float)Score / (float)countScore;
            }
            else
            {
                Score = 0f;
            }
        }

        /// <summary>
        /// 空值忽略大小写空格的另一种评分方式
        /// </summary>
        public void GridFillIgnoreSpaceUpper(string RightAnswer, string StudentAnswer, out string Report, out float Score)
        {
            // Grades as GridFill does, but the RTF path always ignores case and always strips
            // spaces, without reading the Upper and Trim attributes. The blank header carries no
            // weight.
            BaseFunction bf = new BaseFunction();


            //初始化
            Report = "";
            Score = 0f;

            if (StudentAnswer == null)
                return;

            if (RightAnswer == null)
            {
                Score = 1f;
                return;
            }

            //判断学生是否有未答题，如果没作答，RTF会留下默认初始值
            bool istest = !(StudentAnswer.Replace("□", "").Equals(""));

            //切出每一个空
            string[] sa = StudentAnswer.Split('□');

            List<string> ansuerlist = new List<string>();

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(RightAnswer);
            XmlNode fillanswer = xmldoc.SelectSingleNode("FillAnswer");

            int i = 0;//空一
            int sum = 0;
            int xmlscale = 1;

            int countScore = 0;

            for (int xmlindex = 0; xmlindex < fillanswer.ChildNodes.Count; xmlindex++)
            {
                XmlNode ag = fillanswer.SelectSingleNode("AG_" + (xmlindex + 1).ToString() + "_AG");

                if (ag.Attributes["Scale"] != null)
                {
                    xmlscale = int.Parse(ag.Attributes["Scale"].Value);
                    countScore = countScore + xmlscale;
                }
                else
                {
                    xmlscale = 1;
                    countScore++;
                }

                // This variant leaves the weight out of the blank header but still weights the
                // score.
                string keyscore = string.Format("【空 {0}】\t错误\t\r\n", (i + 1).ToString());

                if (istest && i < sa.Length)
                {
                    if (sa[i] == "")
                        sa[i] = "[无]";

                    keyscore += "【学生答案】\r\n|SA|";
                }
                else
                {
                    keyscore += "【学生答案】\r\n[无]";
                }
                keyscore += "\r\n";
                keyscore += "【参考答案】\r\n";


                bool correct = false;




                //切出标准答案
                foreach (XmlNode xmlref in ag.ChildNodes)
                {
                    if (ag.Attributes.Count == 2)//文字1、图片0
                    {
                        // The text path matches GridFill and already ignores case and spaces
                        // there.
                        string keystr = bf.ToDBC(xmlref.Attributes["Content"].Value);
                        if (istest && i < sa.Length)
                        {
                            string[] m = sa[i].Split('■');
                            if (!m[0].Equals(""))
                            {

                                RichTextBox rtbsa = new RichTextBox();
                                try
                                {
                                    if (m[0].Length > 50)
                                        rtbsa.Rtf = m[0];
                                    else
                                        rtbsa.Text = m[0].ToString();
                                }
                                catch
                                { }
                                keyscore = keyscore.Replace("|SA|", rtbsa.Text);
                                if (bf.ToDBC(rtbsa.Text.Trim().Replace(" ", "").ToUpper()).Equals(bf.ToDBC(keystr.Trim().Replace(" ", "")).ToUpper()))
                                {
                                    correct = true;
                                    keyscore = keyscore.Replace("\t错误", "\t正确");
                                }
                                else if (bf.StringNumberModeIsEquals(keystr.Trim().Replace(" ", "").ToUpper(), bf.ToDBC(rtbsa.Text.Trim().Replace(" ", "")).ToUpper()))
                                {
                                    correct = true;
                                    keyscore = keyscore.Replace("\t错误", "\t正确");
                                }
                                rtbsa = null;
                            }
                        }
                    }
                    else//目前只有文字0
                    {
                        // The RTF path needs a non-empty segment for this blank, as in GridFill.
                        if (sa.Length > i && !sa[i].Equals(""))
                        {
                            string keystr = xmlref.Attributes["RTF"].Value;
                            // false here means case is ignored, so every comparison string below
                            // is uppercased.
                            bool setupper = false;//设置忽略大小写
                            // Here case is always ignored and spaces are always stripped. The
                            // Upper and Trim attributes are not read.
                            bool settrim = true;//设置忽略空格

                            RichTextBox rtbrtf = new RichTextBox();
                            rtbrtf.Rtf = ZipComress.DeCompressString(keystr);
                            rtbrtf.SelectionStart = 0;
                            rtbrtf.SelectionLength = rtbrtf.Rtf.Length;
                            rtbrtf.SelectionFont = new System.Drawing.Font("宋体", 10f, System.Drawing.FontStyle.Regular);
                            rtbrtf.SelectionColor = System.Drawing.Color.FromArgb(0);

                            // sainfo[0] is the student's RTF and sainfo[1] the formula markup, as
                            // in the other fill graders.
                            string[] sainfo = sa[i].Split('■');

                            if (!sainfo[0].Equals(""))
                            {
                                //判断文字是否相等
                                RichTextBox rtbsarft = new RichTextBox();
                                rtbsarft.Rtf = sainfo[0];
                                rtbsarft.SelectionStart = 0;
                                rtbsarft.SelectionLength = rtbsarft.Rtf.Length;
                                rtbsarft.SelectionFont = new System.Drawing.Font("宋体", 10f, System.Drawing.FontStyle.Regular);
                                rtbsarft.SelectionColor = System.Drawing.Color.FromArgb(0);

                                keyscore = keyscore.Replace("|SA|", rtbsarft.Text);


                                string keymath = ZipComress.DeCompressString(xmlref.Attributes["MATHML"].Value);

                                string rstr = rtbsarft.Rtf;
                                string str = rtbrtf.Rtf;


                                if (rtbsarft.Rtf.Equals(rtbrtf.Rtf))
                                {
                                    if (!sainfo[1].Equals("<mathlist></mathlist>") &&
                                        !keymath.Equals("<mathlist></mathlist>"))
                                    {
                                        if (mathToString(sainfo[1]).ToUpper().Equals(mathToString(keymath).ToUpper()))
                                        {
                                            correct = true;
                                            ansuerlist.Add(rtbsarft.Text);
                                            keyscore = keyscore.Replace("\t错误", "\t正确");
                                        }
                                    }


                                    //数学式子不存在,文本对比
                                    if (!(rtbrtf.Text.Equals("")))
                                    {
                                        correct = true;
                                        ansuerlist.Add(sa[i]);
                                        keyscore = keyscore.Replace("\t错误", "\t正确");
                                    }



                                }

                                //原来文本部分不正确，看看公示是否等于填空当空式子
                                else if (keymath.Equals("<mathlist></mathlist>"))
                                {

                                    //从rft中截取实质作答内容部分
                                    string sat = rtbrtf.Rtf.Substring(rtbrtf.Rtf.IndexOf("\\fs") + 5);

                                    //过滤掉无效的rtf码
                                    sat = sat.Replace("\r\n", "");
                                    sat = sat.Replace("\\par", "");

                                    // When a "\fs21" follows, the reference body ends four
                                    // characters before it.
                                    if (sat.IndexOf("\\fs21") > -1)
                                        sat = sat.Substring(0, sat.IndexOf("\\fs21") - 4);

                                    //原学生答案不包含公式时对比rtf，否则对比Text

                                    if (sainfo[1].Equals("<mathlist></mathlist>"))
                                    {
                                        string aText = rtbsarft.Text;
                                        string bText = rtbrtf.Text;

                                        string aStr = rstr.Substring(rstr.IndexOf("\\fs") + 5);
                                        //过滤掉无效的rtf码
                                        aStr = aStr.Replace("\r\n", "");
                                        aStr = aStr.Replace("\\par", "");
                                        if (aStr.IndexOf("\\fs21") > -1)
                                        {
                                            aStr = aStr.Substring(0, aStr.IndexOf("\\fs21") - 4);
                                        }
                                        if (!setupper)
                                        {
                                            aStr = aStr.ToUpper();
                                            sat = sat.ToUpper();
                                            aText = aText.ToUpper();
                                            bText = bText.ToUpper();

                                        }

                                        if (settrim)
                                        {
                                            // IgnoreSpace drops every ASCII space, so "a b"
                                            // matches "ab".
                                            aStr = IgnoreSpace(aStr.Trim());
                                            sat = IgnoreSpace(sat.Trim());
                                            aText = IgnoreSpace(aText.Trim());
                                            bText = IgnoreSpace(bText.Trim());
                                        }

                                        if (aStr.Trim().Equals(sat.Trim()))
                                        {
                                            correct = true;
                                            ansuerlist.Add(sa[i]);
                                            keyscore = keyscore.Replace("\t错误", "\t正确");
                                        }
                                        else if (aText.Trim().Equals(bText.Trim()))
                                        {
                                            correct = true;
                                            ansuerlist.Add(sa[i]);
                                            keyscore = keyscore.Replace("\t错误", "\t正确");
                                        }
                                    }
                                    else
                                    {
                                        string aText = rtbrtf.Text;
                                        string bText = mathToString(sainfo[1]);
                                        if (!setupper)
                                        {
                                            aText = aText.ToUpper();
                                            bText = bText.ToUpper();
                                            sat = sat.ToUpper();

                                        }

                                        if (settrim)
                                        {
                                            // The formula branch also drops every space before
                                            // comparing.
                                            aText = IgnoreSpace(aText.Trim());
                                            bText = IgnoreSpace(bText.Trim());
                                            sat = IgnoreSpace(sat.Trim());
                                        }

                                        if (bText.Trim().Equals(aText.Trim()))
                                        {
                                            correct = true;
                                            ansuerlist.Add(sa[i]);
                                            keyscore = keyscore.Replace("\t错误", "\t正确");
                                        }
                                        else
                                        {
                                            string aStrnew = sat.Substring(0, sat.Length - 1);
                                            if (bText.Trim().Equals(sat.Trim()))
                                            {
                                                correct = true;
                                                ansuerlist.Add(sa[i]);
                                                keyscore = keyscore.Replace("\t错误", "\t正确");
                                            }


                                        }


                                    }
                                }
                                else if (!sainfo[1].Equals("<mathlist></mathlist>"))
                                {
                                    if (StudentMathCompareRightMath(sainfo[1], keymath))
                                    {
                                        correct = true;
                                        ansuerlist.Add(rtbsarft.Text);
                                        keyscore = keyscore.Replace("\t错误", "\t正确");
                                    }
                                    else
                                    {
                                        string strtemp = (rtbsarft.Text + mathToString(sainfo[1])).Trim().Replace(" ", "").ToUpper();
                                        string strtemp1 = ((mathToString(sainfo[1])) + rtbsarft.Text).Trim().Replace(" ", "").ToUpper();


                                        if (strtemp.Equals(mathToString(keymath)) || strtemp1.Equals(mathToString(keymath)))
                                        {
                                            correct = true;
                                            ansuerlist.Add(rtbsarft.Text);
                                            keyscore = keyscore.Replace("\t错误", "\t正确");
                                        }
                                    }

                                }
                                else if (sainfo[1].Equals("<mathlist></mathlist>"))
                                {
                                    string strtemp = rtbsarft.Text + mathToString(sainfo[1]);
                                    string keymath1 = mathToString(keymath);
                                    if (!setupper)
                                    {
                                        strtemp = strtemp.ToUpper();
                                        keymath1 = keymath1.ToUpper();
                                    }

                                    // In this mixed case the reference formula text is uppercased
                                    // but keeps its spaces, while the student side loses them.
                                    if (strtemp.Trim().Replace(" ", "").Equals(keymath1))
                                    {
                                        correct = true;
                                        ansuerlist.Add(rtbsarft.Text);
                                        keyscore = keyscore.Replace("\t错误", "\t正确");
                                    }
                                }

                                rtbsarft = null;
                            }
                            rtbrtf = null;
                        }

                    }
                    //去除【学生答案】没有作答的标记
                    keyscore = keyscore.Replace("|SA|", "");
                    if (xmlref.Attributes["Content"].Value.Equals(" "))
                        xmlref.Attributes["Content"].Value = "[公式]";
                    keyscore = keyscore.Insert(keyscore.IndexOf("【参考答案】") + 7, xmlref.Attributes["Content"].Value + "\r\n");
                }

                if (correct)
                {
                    sum++;
                    Score += xmlscale;
                    correct = false;
                }


                keyscore += new string('=', 60);
                keyscore += "\r\n";
                Report += keyscore;
                i++;
            }

            if (i > 0)
            {
                // The ratio uses the summed weights, although the report shows no weights.
                Score = (float)Score / (float)countScore;
            }
            else
            {
                Score = 0f;
            }
        }

        private string IgnoreSpace(string oldstr)
        {
            // Removing runs of three and two spaces before single ones has the same end result as
            // removing every space. Non-breaking and full-width spaces are kept.
            oldstr = oldstr.Replace(new string(' ', 3), "");
            oldstr = oldstr.Replace(new string(' ', 2), "");
            oldstr = oldstr.Replace(" ", "");
            return oldstr;
        }

        /// <summary>
        /// Removes every ASCII space and then uppercases. For example, " a b " becomes "AB".
        /// GridCustomItemList passes both Write answers through it before comparing.
        /// </summary>
        private string IgnoreSpaceCase(string oldstr)
        {
            oldstr = oldstr.Replace(new string(' ', 3), "");
            oldstr = oldstr.Replace(new string(' ', 2), "");
            oldstr = oldstr.Replace(" ", "");
            oldstr = oldstr.ToUpper();
            return oldstr;
        }

        /// <summary>
        /// Flattens MathML to plain text so that formulas can be compared with typed answers and
        /// with each other.
        /// </summary>
        public string mathToString(string mathStr)
        {
            // Any input containing "<mathlist>", including the empty list marker, maps to a single
            // space and not to text.
            if (mathStr.IndexOf("<mathlist>") == -1)
            {
                // The namespaced block root is rewritten to a bare <math> so that
                // SelectSingleNode("math") finds it without a namespace manager. '&' is turned
                // into '_' so that entity names survive loading as plain text and are mapped back
                // to operators below.
                string strtemp = mathStr.Replace("<math display=\"block\" xmlns=\"http://www.w3.org/1998/Math/MathML\">", "<math>").Replace("&", "_");

                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, loading does not fetch any external DTD or entity.
                xmldoc.XmlResolver = null;
                // After the rewrite, the text must be well-formed XML whose root is named math.
                // Otherwise LoadXml throws or SelectSingleNode returns null.
                xmldoc.LoadXml(strtemp);

                // For example, "a_plus;b_times;c" becomes "a+b*c". Only these six entity names are
                // mapped.
                return xmldoc.SelectSingleNode("math").InnerText.Replace("_plus;", "+").Replace("_minus;", "-").Replace("_times;", "*").Replace("_sol;", "/").Replace("_lpar;", "(").Replace("_rpar;", ")").Trim().Trim();
            }
            else
            {
                return " ";
            }
        }

        /// <summary>
        /// The fill graders try this exact comparison of formula markup first, before falling back
        /// to flattened text.
        /// </summary>
        public bool StudentMathCompareRightMath(string Smath, string Rmath)
        {
            // Either side holding a mathlist wrapper, including the empty list, never matches.
            if (Smath.IndexOf("<mathlist>") == -1 && Rmath.IndexOf("<mathlist>") == -1)
            {
                // Two formulas are equal when their markup matches after removing this one
                // medium-space element. Any other spacing or attribute difference fails.
                if (Smath.Replace("<mspace width=\"mediummathspace\" height=\"0.2em\" />", "").Trim().Equals(Rmath.Replace("<mspace width=\"mediummathspace\" height=\"0.2em\" />", "").Trim()))
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Grades a matching question. Both answers are XML with a list root whose peidui children
        /// carry title and answer attributes, and Score is the share of reference pairs that the
        /// student matched exactly.
        /// </summary>
        public void GridPeiDuiRadio(string RightAnswer, string StudentAnswer,out string Report, out float Score)
        {
            Report = "";
            // Only an empty string is treated as unanswered. A null StudentAnswer throws here.
            if (StudentAnswer.Equals(""))
            {
                Report = "学生未答此题";
                Score = 0f;
                return;
            }

            XmlDocument xmlRight = new XmlDocument();
            // RightAnswer must be well-formed XML with a list root.
            xmlRight.LoadXml(RightAnswer);

            XmlDocument xmlStudent = new XmlDocument();
            xmlStudent.XmlResolver = null;
            xmlStudent.LoadXml(StudentAnswer);

            // The count comes from the reference, so extra student pairs are never read.
            int RCount = xmlRight.SelectSingleNode("list").ChildNodes.Count;
            int SCount = 0;


            for (int i = 0; i < RCount; i++)
            {
                // Each reference pair is looked up in the student XML by an identical title. A
                // title with a double quote breaks the XPath, and a missing pair throws on
                // .Attributes.
                Report += string.Format("【问题】{0}\r\n", xmlRight.SelectSingleNode("list").ChildNodes[i].Attributes["title"].Value);

                // The student's answer for a pair is the peidui element with the same title.
                Report += string.Format("学生答案：{0}\r\n", xmlStudent.SelectSingleNode("list").SelectSingleNode("peidui[@title=\"" + xmlRight.SelectSingleNode("list").ChildNodes[i].Attributes["title"].Value + "\"]").Attributes["answer"].Value);
                Report += string.Format("参考答案：{0}\r\n", xmlRight.SelectSingleNode("list").ChildNodes[i].Attributes["answer"].Value);

                // An exact, case-sensitive comparison of the two answer attributes decides each
                // pair.
                if (xmlRight.SelectSingleNode("list").ChildNodes[i].Attributes["answer"].Value == xmlStudent.SelectSingleNode("list").SelectSingleNode("peidui[@title=\"" + xmlRight.SelectSingleNode("list").ChildNodes[i].Attributes["title"].Value + "\"]").Attributes["answer"].Value)
                {
                    SCount++;
                    Report += "评分结果：正确\r\n\r\n";
                }
                else
                {
                    Report += "评分结果：错误\r\n\r\n";
                }

                
            }


            // The score is matched pairs over reference pairs. An empty reference list gives 0/0,
            // which is NaN.
            Score = (float)SCount / (float)RCount;

        }

        /// <summary>
        /// 还原XML转义字符
        /// </summary>
        /// <param name="xml">XML内容</param>
        /// <returns>还原后的内容</returns>
        private string XmlContentFormat(string xml)
        {
            // Only these four entities are restored and "&amp;" is left alone. So "&lt;b&gt;"
            // becomes "<b>", but "&amp;" stays as written.
            string result = "";
            try
            {
                xml = xml.Replace("&lt;", "<");
                xml = xml.Replace("&gt;", ">");
                xml = xml.Replace("&quot;", "\"");
                result = xml.Replace("&apos;", "'");
            }
            catch (Exception)
            {
                // A null input raises inside the try and comes back as null.
                result = xml;
            }
            return result;
        }


        /// <summary>
        /// 自定义题对象列表评分方式
        /// </summary>
        /// <param name="qiil">题组项列表</param>
        /// <param name="StudentAnswer">学生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">评分结果</param>
        public void GridCustomItemList(List<QuestionItemInfo> qiil,string StudentAnswer, out string Report, out float Score)
        {
            // Grades a custom question made of several items. Each item is scored by its show type
            // and weighted by QII_ItemPower. StudentAnswer is XML whose Custom root holds one
            // element per item, and Score is the earned power over the total power.
            BaseFunction bf = new BaseFunction();

            Report = "";
            // Placeholder texts for an unanswered item and for an unanswered blank.
            string nullRtf = "[此题未作答]";
            string nullSpace = "[此空未作答]";
            string itemAnswer = "";
            string itemActAnswer = "";
            // countScore sums every item power and is the denominator. items sums the earned
            // power, which is fractional for partly correct Write items.
            int countScore = 0;
            float items = 0f;

            Score = 0f;
            // An empty answer sets the report text and returns with a score of 0.
            if (StudentAnswer.Equals(""))
            {
                Report = "学生未答此题";
                return;
            }

            // This uses the shared field document with no resolver, so each call replaces what the
            // previous call loaded.
            xmlDoc.LoadXml(StudentAnswer);
            XmlNode ansRoot = xmlDoc.SelectSingleNode("Custom");


            foreach (QuestionItemInfo qii in qiil)
            {
                // Each item's student answer is looked up by an element named "i_<ItemID>_i" under
                // the Custom root. A missing element throws here.
                itemActAnswer = ansRoot.SelectSingleNode("i_" + qii.QII_ItemID.ToString() + "_i").InnerText;

                System.Text.StringBuilder info = new StringBuilder();

                // For example, item 3 titled "X" starts its block with "【3】.X".
                info.Append(string.Format("【{0}】.{1}\r\n",qii.QII_ItemNum, qii.QII_ItemTitleText));

                //用于参考
                countScore += qii.QII_ItemPower;

                switch (qii.QII_ItemShowType)
                {
                    // A check-box item is scored on the whole stored answer, with its options
                    // listed for the report.
                    case QuestionItemShowType.CheckBox:
                        {
                            itemAnswer = qii.QII_AnswerString;
                            System.Text.StringBuilder ownInfo = new StringBuilder("【学生答案】\r\n");

                            // A case-sensitive equality between the stored answer and the element
                            // text decides the item.
                            if (itemAnswer.Equals(itemActAnswer))
                            {
                                items += qii.QII_ItemPower;
                                info.Append("【参考答案】\t正确");
                            }
                            else
                            {
                                info.Append("【参考答案】\t错误");
                            }

                            info.Append(string.Format("\t比例：{0}\r\n", qii.QII_ItemPower));

                            // Option letters start at 65 ('A') and follow the list order, so the
                            // report letters depend on the QII_ItemOptionAnswerInfo order.
                            int charNum = 65;
                            foreach (ItemOptionAnswerInfo ioai in qii.QII_ItemOptionAnswerInfo)
                            {
                                // The reference option is found by its GUID text and written with
                                // its letter.
                                if (ioai.IOA_GUID.ToString().Equals(itemAnswer))
                                {
                                    info.Append(bf.Chr(charNum) + bf.RtfConvertDotStr(ioai.IOA_OPTION_RTF));
                                }

                                if (ioai.IOA_GUID.ToString().Equals(itemActAnswer))
                                {
                                    ownInfo.Append(bf.Chr(charNum) + bf.RtfConvertDotStr(ioai.IOA_OPTION_RTF));
                                }
                                charNum++;
                            }

                            // An empty student answer shows the unanswered placeholder instead of
                            // an option.
                            if (itemActAnswer.Equals(""))
                            {
                                ownInfo.Append(nullRtf);
                            }
                            info.Append("\r\n\r\n");
                            info.Append(ownInfo.ToString());
                            info.Append("\r\n");
                            break;
                        }
                    case QuestionItemShowType.Write:
                        {
                            // The reference is converted from RTF to text. Then both sides are
                            // stripped of spaces and uppercased.
                            itemAnswer = IgnoreSpaceCase(bf.RtfConvertStr(qii.QII_ItemAnswer));
                            itemActAnswer = IgnoreSpaceCase(itemActAnswer);

                            // An empty reference gives the item no score and no lines beyond its
                            // title, while its power still counts.
                            if (!string.IsNullOrEmpty(itemAnswer))
                            {
                                // The '●' character separates blanks and '‖' separates the
                                // accepted alternatives within one blank. Both sides were
                                // uppercased and stripped of spaces by IgnoreSpaceCase first.
                                if (itemAnswer.IndexOf(m_splitChar) > -1)
                                {
                                    // For example, "A‖B●C" splits into the blanks "A‖B" and "C",
                                    // and the student part is split the same way.
                                    string[] iia = itemAnswer.Split(m_splitChar);
                                    string[] ista = itemActAnswer.Split(m_splitChar);
                                    int answ = 0;
                                    // A per-blank score is given only when the student gave the
                                    // same number of '●' parts as the reference. A different count
                                    // with a non-empty answer adds nothing and writes no per-blank
                                    // lines.
                                    if (!string.IsNullOrEmpty(itemActAnswer)&&iia.Length==ista.Length)
                                    {
                                        for (int i = 0; i < iia.Length; i++)
                                        {
                                            string tempItemAnswer = iia[i];
                                            string tempStdAnswer = ista[i];

                                            if (tempItemAnswer.IndexOf(m_splitMutiChar) > -1)
                                            {
                                                // Alternatives inside one blank. The first one equal
                                                // to the student part after half-width folding wins.
                                                string[] mut = tempItemAnswer.Split(m_splitMutiChar);
                                                //用于单空多答案判断
                                                bool flag = false;

                                                foreach (string str in mut)
                                                {
                                                    if (bf.ToDBC(str).Equals(bf.ToDBC(tempStdAnswer)))
                                                    {
                                                        flag = true;
                                                        break;
                                                    }
                                                }
                                                if (flag)
                                                {
                                                    flag = false;
                                                    info.Append(string.Format("【空{0}】\t正确\r\n", i + 1));
                                                    answ++;
                                                }
                                                else
                                                {
                                                    info.Append(string.Format("【空{0}】\t错误\r\n", i + 1));
                                                }
                                                if (string.IsNullOrEmpty(tempStdAnswer))
                                                {
                                                    tempStdAnswer = nullSpace;
                                                }
                                                // The report lists the alternatives joined by " 或 ".
                                                info.Append(string.Format("【参考答案】\r\n{0}\r\n【学生答案】\r\n{1}\r\n", tempItemAnswer.Replace(m_splitMutiChar.ToString(), " 或 "), tempStdAnswer));
                                                info.Append(new string('-', 30) + "\r\n");
                                            }
                                            else
                                            {
                                                // A blank without alternatives needs an exact match
                                                // after half-width folding.
                                                if (bf.ToDBC(tempItemAnswer).Equals(bf.ToDBC(tempStdAnswer)))
                                                {
                                                    info.Append(string.Format("【空{0}】\t正确\r\n", i+1));
                                                    answ++;
                                                }
                                                else
                                                {
                                                    info.Append(string.Format("【空{0}】\t错误\r\n", i+1));
                                                }
                                                if (string.IsNullOrEmpty(tempStdAnswer))
                                                {
                                                    tempStdAnswer = nullSpace;
                                                }
                                                info.Append(string.Format("【参考答案】\r\n{0}\r\n【学生答案】\r\n{1}\r\n", tempItemAnswer, tempStdAnswer));
                                                info.Append(new string('-', 30) + "\r\n");
                                            }
                                        }
                                        info.Append(string.Format("对：{0} , 总：{1}  |  比例：{2}\r\n", answ, iia.Length, qii.QII_ItemPower));
                                        // The item earns the correct fraction of its power. For
                                        // example, 2 of 3 blanks at power 6 gives 4.
                                        items += ((float)answ / (float)iia.Length) * (float)qii.QII_ItemPower;
                                    }
                                    else if(string.IsNullOrEmpty(itemActAnswer))
                                    {
                                        for (int i = 0; i < iia.Length; i++)
                                        {
                                            string tempItemAnswer = iia[i];
                                            string tempStdAnswer = "";

                                            // With no student answer, each blank is compared
                                            // against the empty string, so only an empty reference
                                            // blank scores.
                                            if (tempItemAnswer.Equals(tempStdAnswer))
                                            {
                                                info.Append(string.Format("【空{0}】\t正确\r\n", i+1));
                                                answ++;
                                            }
                                            else
                                            {
                                                info.Append(string.Format("【空{0}】\t错误\r\n", i+1));
                                            }
                                            if (string.IsNullOrEmpty(tempStdAnswer))
                                            {
                                                tempStdAnswer = nullSpace;
                                            }
                                            info.Append(string.Format("【参考答案】\r\n{0}\r\n【学生答案】\r\n{1}\r\n", tempItemAnswer, tempStdAnswer));
                                            info.Append(new string('-', 30) + "\r\n");
                                        }
                                        info.Append(string.Format("对：{0} , 总：{1}  |  比例：{2}\r\n", answ, iia.Length, qii.QII_ItemPower));
                                        items += ((float)answ / (float)iia.Length) * (float)qii.QII_ItemPower;
                                    }
                                }
                                else if (itemAnswer.IndexOf(m_splitMutiChar) > -1)
                                {
                                    // A single blank with alternatives earns the full power when
                                    // any alternative matches.
                                    string[] mut = itemAnswer.Split(m_splitMutiChar);
                                    //用于单空多答案判断
                                    bool flag = false;
                                    foreach (string str in mut)
                                    {
                                        if (bf.ToDBC(str).Equals(bf.ToDBC(itemActAnswer)))
                                        {
                                            flag = true;
                                            break;
                                        }
                                    }
                                    if (flag)
                                    {
                                        flag = false;
                                        items += qii.QII_ItemPower;
                                        info.Append("【空 1】\t正确\r\n");
                                    }
                                    else
                                    {
                                        info.Append("【空 1】\t错误\r\n");
                                    }
                                    if (string.IsNullOrEmpty(itemActAnswer))
                                    {
                                        itemActAnswer = nullSpace;
                                    }
                                    info.Append(string.Format("【参考答案】\r\n{0}\r\n【学生答案】\r\n{1}\r\n", itemAnswer.Replace(m_splitMutiChar.ToString(), " 或 "), itemActAnswer));
                                }
                                else
                                {
                                    // A single blank with one answer earns the full power on an
                                    // exact match after half-width folding.
                                    if (bf.ToDBC(itemAnswer).Equals(bf.ToDBC(itemActAnswer)))
                                    {
                                        items += qii.QII_ItemPower;
                                        info.Append("【空 1】\t正确");
                                    }
                                    else
                                    {
                                        info.Append("【空 1】\t错误");
                                    }
                                    // Only this case prints the power, inside angle brackets.
                                    info.Append(string.Format("\t比例：<{0}>\r\n", qii.QII_ItemPower));
                                    info.Append(string.Format("【参考答案】\r\n{0}\r\n【学生答案】\r\n{1}\r\n", itemAnswer, itemActAnswer));
                                }
                            }
                            break;
                        }
                    case QuestionItemShowType.YesOrNo: 
                        {
                            // A true/false item is scored on exact equality of the two strings,
                            // with both values shown in words.
                            itemAnswer = qii.QII_ItemAnswer;
                            // The verdict starts as "错误" and is switched to "正确" below through
                            // StringBuilder.Replace.
                            info.Append("【参考答案】\t错误");
                            info.Append(string.Format("\t比例：{0}\r\n", qii.QII_ItemPower));
                            // This fixed GUID marks a "true" answer. Any other value is reported
                            // as false.
                            if (itemAnswer.Equals("11111111-1111-1111-1111-111111111111"))
                            {
                                info.Append("正确\r\n");
                            }
                            else
                            {
                                info.Append("错误\r\n");
                            }
                            info.Append("\r\n【学生答案】\r\n");
                            if (string.IsNullOrEmpty(itemActAnswer))
                            {
                                info.Append(nullRtf + "\r\n");
                            }
                            else if (itemActAnswer.Equals("11111111-1111-1111-1111-111111111111"))
                            {
                                info.Append("正确\r\n");
                            }
                            else
                            {
                                info.Append("错误\r\n");
                            }
                            // Two empty strings also count as equal here and earn the power.
                            if (itemAnswer.Equals(itemActAnswer))
                            {
                                items += qii.QII_ItemPower ;
                                info = info.Replace("\t错误", "\t正确");
                            }
                            break;
                        }
                }

                Report += info.ToString();

                // Each item block ends with a line of 36 '=' characters.
                Report += new string('=',36) + "\r\n";
            }
            
         
             // The score is the earned power over the summed item powers. An empty list gives 0/0,
             // which is NaN.
             Score = (float)items / (float)countScore;
        }



        /// <summary>
        /// 自定义题评分方式
        /// </summary>
        /// <param name="RightAnswer">标准答案</param>
        /// <param name="StudentAnswer">学生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">评分结果</param>
        public void GridCustom(string RightAnswer, string StudentAnswer, out string Report, out float Score,List<EnglishItemInfo> eiil)
        {
            // Grades a list of English items. RightAnswer has an RA root and StudentAnswer an SA
            // root, each with one child per item that holds a Num attribute and the answer text.
            // Each item is weighted by EII_ItemPower, and Score is earned power over total power.
            Report = "";
            // Shown in place of the student's value when it is empty after trimming.
            string nullRtf = "未答此题";
            if (StudentAnswer.Equals(""))
            {
                Report = "学生未答此题";
                Score = 0f;
                return;
            }

            XmlDocument xmlRight = new XmlDocument();
            XmlDocument xmlStudent = new XmlDocument();
            xmlStudent.XmlResolver = null;

            xmlRight.LoadXml(RightAnswer);
            xmlStudent.LoadXml(StudentAnswer);

            XmlNode xmldoc = xmlRight.SelectSingleNode("RA");
            XmlNode ansdoc = xmlStudent.SelectSingleNode("SA");

            int itemNum = 0;
            // The item count is taken before the reversal and used to map each item to its XML
            // child.
            int crossNum = eiil.Count;
            int countpower = 0;
            float power = 0;

            // The list is reversed, and itemIndex counts back from the end, so the first report
            // entry pairs with the last XML child. Both the RA and SA children must be in the same
            // order as the original list.
            eiil.Reverse();

            //用于格式化输出评分报告
            string fmtstr1 = "学生答案：{0}\r\n参考答案：{1}\r\n";
            string fmtstr2 = "评分结果：{0}    比例：{1}\r\n";

            

            foreach (EnglishItemInfo eii in eiil)
            {
                string CurrentItemNum = "";

                try
                {
                    CurrentItemNum = (itemNum + 1).ToString();
                }
                catch
                {
                    CurrentItemNum = "问题";
                }

                // A non-blank EII_ItemNum replaces the running number in the heading.
                if (eii.EII_ItemNum.Trim() != "" && eii.EII_ItemNum.Trim().Length > 0)
                {
                    CurrentItemNum = eii.EII_ItemNum;
                }

                // For example, with 3 items the first pass uses child 2, then 1, then 0.
                int itemIndex = crossNum - itemNum - 1;

                Report += string.Format("【{0}】{1}\r\n", CurrentItemNum, eii.EII_ItemTitle);

                // Show types "2" and "3" also list their options, lettered from A.
                if (eii.EII_ItemShowType.Trim().Equals("2") || eii.EII_ItemShowType.Trim().Equals("3"))
                {
                    int optionNum = 0;
                    foreach (string option in eii.EII_OptionList)
                    {
                        Report += string.Format(" {0}).{1}\r\n", (char)(65 + optionNum), option);
                        optionNum++;
                    }
                }

                XmlNode xmlRightcn = xmldoc.ChildNodes.Item(itemIndex);
                // Both documents must have at least as many children as the list. Item returns
                // null past the end and the attribute read throws.
                XmlNode xmlsturent = ansdoc.ChildNodes.Item(itemIndex);

                // The Num flags are read here but compared only on the two paths that are not
                // multi-answer.
                string xmlRightTypeFlag = xmlRightcn.Attributes["Num"].Value.Trim();
                string xmlsturentTypeFlag = xmlsturent.Attributes["Num"].Value.Trim();
                string xmlRightValue = xmlRightcn.InnerText.Trim();
                // Both values are trimmed, so leading and trailing spaces never affect the result.
                string xmlsturentValue = xmlsturent.InnerText.Trim();
                // Escaped <, >, " and ' in the student answer are restored before comparing and
                // reporting.
                xmlsturentValue = XmlContentFormat(xmlsturentValue);

                int CurrItemPower = 1;
                if (eii.EII_ItemPower != null)
                {
                    // The item power must parse as an integer when present. A null power counts as
                    // 1.
                    CurrItemPower = int.Parse(eii.EII_ItemPower);
                }
                // Every item adds its power to the total whether or not it is answered.
                countpower += CurrItemPower;

                // A type "1" item whose reference answer contains '/' or '\' after its first
                // character accepts any of the split alternatives. Type flags are not compared on
                // this path.
                if (eii.EII_ItemShowType.Trim().Equals("1") && (eii.EII_ItemAnswer.IndexOf('/') > 0 || eii.EII_ItemAnswer.IndexOf('\\') > 0))
                {
                    // An empty student value is shown as "未答此题". The alternatives are split from
                    // the XML reference value, although the test above looked at EII_ItemAnswer.
                    Report += string.Format(fmtstr1, xmlsturentValue.Length > 0 ? xmlsturentValue : nullRtf, xmlRightValue);
                    //进入多答案判断
                    if (MutiAnswerJudge(xmlRightValue, xmlsturentValue))
                    {
                        Report += string.Format(fmtstr2, "正确", CurrItemPower);
                        power += CurrItemPower;
                    }
                    else
                    {
                        Report += string.Format(fmtstr2, "错误", CurrItemPower);
                    }
                }
                else if (eii.EII_ItemShowType.Trim().Equals("1"))
                {
                    Report += string.Format(fmtstr1, xmlsturentValue.Length > 0 ? xmlsturentValue : nullRtf, xmlRightValue);
                    // Type "1" items also need the Num flags of both sides to be equal before the
                    // symbol-ignoring compare.
                    if (xmlRightTypeFlag.Equals(xmlsturentTypeFlag) && IgnoreCharJudge(xmlRightValue, xmlsturentValue))
                    {
                        Report += string.Format(fmtstr2, "正确", CurrItemPower);
                        power += CurrItemPower;
                    }
                    else
                    {
                        Report += string.Format(fmtstr2, "错误", CurrItemPower);
                    }
                }
                else
                {
                    Report += string.Format(fmtstr1, xmlsturentValue.Length > 0 ? xmlsturentValue : nullRtf, xmlRightValue);
                    // Other types need equal Num flags and a case-insensitive exact value.
                    if (xmlRightTypeFlag.Equals(xmlsturentTypeFlag) && xmlRightValue.ToUpper().Equals(xmlsturentValue.ToUpper()))
                    {
                        Report += string.Format(fmtstr2, "正确", CurrItemPower);
                        power += CurrItemPower;
                    }
                    else
                    {
                        Report += string.Format(fmtstr2, "错误", CurrItemPower);
                    }
                }

                // Each item ends with a line of 20 '-' characters.
                Report += new string('-', 20);
                Report += "\r\n";
                itemNum++;

               

            }
            // The score is the earned power over the total power. With an empty list the division
            // is 0/0 and gives NaN.
            Score = (float)power / (float)countpower;
        }

        /// <summary>
        /// 多答案支持
        /// </summary>
        /// <param name="rightMutiAnswer">多答案</param>
        /// <param name="studentAnswer">学生答案</param>
        /// <returns>正确返回true;错误返回false</returns>
        private bool MutiAnswerJudge(string rightMutiAnswer, string studentAnswer)
        {
            // Each alternative is split on both '/' and '\' and compared with the same
            // symbol-ignoring rule. The first match wins.
            string[] AllAnswer = rightMutiAnswer.Split('/','\\');
            // For example, "colour/color" with the student answer "Color." matches the second
            // alternative once the full stop is stripped.
            foreach (string item in AllAnswer)
            {
                if (IgnoreCharJudge(item, studentAnswer))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 忽略常用符号对比
        /// </summary>
        /// <param name="ra"></param>
        /// <param name="sa"></param>
        /// <returns></returns>
        private bool IgnoreCharJudge(string ra, string sa)
        {
            // Spaces, full stops, commas and both ASCII and full-width brackets are removed from
            // both sides before a case-insensitive compare. For example, "(A). b" equals "ab".
            string[] IgnoreChars = new string[] { " ", ".", "。", ",", "[", "]", "【", "】", "(", ")", "（", "）" };
            // The same character list is removed from the reference and from the student answer.
            foreach (string ic in IgnoreChars)
            {
                ra = ra.Replace(ic, "");
            }
            foreach (string ic in IgnoreChars)
            {
                sa = sa.Replace(ic, "");
            }
            // An empty reference answer, after stripping the ignored characters, never matches,
            // even against an empty student answer.
            if (!string.IsNullOrEmpty(ra))
            {
                // Trimming and uppercasing come after the characters are removed, so a difference
                // in case alone never fails.
                if (!ra.Trim().ToUpper().Equals(sa.Trim().ToUpper()))
                {
                    return false;
                }
                return true;
            }
            return false;
        }



        /// <summary>
        /// 单选题评分函数
        /// </summary>
        /// <param name="RightAnswer">标准答案</param>
        /// <param name="StudentAnswer">学生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">评分基数</param>
        public void GridRadio(string RightAnswer, string StudentAnswer, out string Report, out float Score, ref List<ChangeQuestionAnswerInfo> cqail)
        {
            // Grades a single-choice question where both answers are option GUID strings, giving 1
            // or 0. cqail lists the options in display order and is used only for the report.
            BaseFunction bf = new BaseFunction();

            Score = 0f;

            Report = "";

            System.Text.StringBuilder rtfinfo = new StringBuilder();

            // Commas are stripped so that a single right option stored with a trailing or leading
            // comma compares equal to the bare student value.
            RightAnswer = RightAnswer.Replace(",", "");

            //评分报告
            System.Text.StringBuilder stu = new StringBuilder("【学生答案】\r\n");

            // Exact string equality decides the score. Letters in the report come from the option
            // order, starting at 'A'.
            if (RightAnswer.Equals(StudentAnswer))
            {
                rtfinfo.Append("【参考答案】\t正确\r\n");


                // Two empty strings also compare equal here and score 1.
                Score = 1;
            }
            else
            {
                rtfinfo.Append("【参考答案】\t错误\r\n");

            }

            // Option letters start at 'A' and follow the cqail order.
            int opindex = 65;
            foreach (ChangeQuestionAnswerInfo info in cqail)
            {
                // The reference option is found by comparing each GUID's text with the
                // comma-stripped RightAnswer.
                if (info.AIS_GUID.ToString().Equals(RightAnswer))
                {
                    rtfinfo.Append(bf.Chr(opindex) + bf.RtfConvertDotStr(info.AIS_CONTENT_RTF));
                }

                if (info.AIS_GUID.ToString().Equals(StudentAnswer))
                {
                    stu.Append(bf.Chr(opindex) + bf.RtfConvertDotStr(info.AIS_CONTENT_RTF));
                }
                opindex++;
            }


            // An empty student answer shows "[未答此题]" in place of an option.
            if (StudentAnswer.Equals(""))
            {
                stu.Append("[未答此题]");
            }

            rtfinfo.Append("\r\n\r\n");
            rtfinfo.Append(stu.ToString());

            // The report holds the verdict line, the reference option, a blank line and then the
            // student block.
            Report = rtfinfo.ToString();
        }


        /// <summary>
        /// 多选题评分函数
        /// </summary>
        /// <param name="RightAnswer">标准答案</param>
        /// <param name="StudentAnswer">学生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">评分基数</param>
        public void GridCheck(string RightAnswer, string StudentAnswer, out string Report, out float Score, ref List<ChangeQuestionAnswerInfo> cqail,bool mutiScore,bool jzmutiScore)
        {
            // Grades a multiple-choice question where both answers are comma-joined option GUIDs.
            // mutiScore and jzmutiScore choose between proportional partial credit, quarter-step
            // partial credit and all-or-nothing.
            Score = 0f;

            Report = "";

            BaseFunction bf = new BaseFunction();

            // Starts with a wrong verdict. A new builder replaces it whenever a full or partial
            // score is given.
            System.Text.StringBuilder rtfinfo = new StringBuilder("【参考答案】\t错误\r\n");

            //评分报告
            System.Text.StringBuilder stu = new StringBuilder("【学生答案】\r\n");



            // Counts the right options found in the student string. Grading goes on only when that
            // count equals the number of student picks. For example, right "a,b,c" with student
            // "a,b" gives two of two and goes on, while student "a,d" gives one of two and scores
            // 0.
            int successCompare = 0;
            //计算学生答案是否正确
            if (RightAnswer != null && StudentAnswer != null)
            {
                //切出多选的每一个答案
                string[] RCstring = RightAnswer.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                //遍历每一个答案判断是否存在学生的多选答案里面
                for (int i = 0; i < RCstring.Length; i++)
                {
                    // Matching is by substring, so each right option only has to appear somewhere
                    // in the student's comma-joined string.
                    if ((StudentAnswer.IndexOf(RCstring[i])) > -1)
                    {
                        successCompare++;
                    }
                }
                //判断答案是否正确
                if (successCompare > 0 && StudentAnswer.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length == successCompare)
                {
                    if (mutiScore)
                    {//如果多选部分分
                        // Picking all the right options gives 1 in every mode.
                        if (RightAnswer.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length == successCompare)
                        {
                            Score = 1;
                            rtfinfo = new StringBuilder("【参考答案】\t正确\r\n");
                        }
                        else if (RightAnswer.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length > successCompare)
                        {
                            // A partial score is given only when every student pick is a right
                            // option (checked above) and some right options are missing. For
                            // example, 2 of 3 gives 0.667.
                            Score = ((float)successCompare )/ (float)RCstring.Length;
                            rtfinfo = new StringBuilder("【参考答案】\t正确\r\n");
                        }
                    }
                    else
                    {//如果多选不部分分
                        if (jzmutiScore)
                        {
                            if (RightAnswer.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length == successCompare)
                            {
                                Score = 1;
                                rtfinfo = new StringBuilder("【参考答案】\t正确\r\n");
                            }
                            else if (RightAnswer.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length > successCompare)
                            {
                                // In this mode a partial selection scores by a fixed divisor of
                                // four, whatever the number of correct options. For example, 2
                                // correct picks out of 3 right options gives 0.5.
                                Score = (float)successCompare/(float)4;
                                rtfinfo = new StringBuilder("【参考答案】\t正确\r\n");

                            }
                        }
                        else
                        {
                            // With neither partial mode set, only a complete selection scores.
                            if (RightAnswer.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length == successCompare)
                            {
                                Score = 1;
                                rtfinfo = new StringBuilder("【参考答案】\t正确\r\n");
                            }
                        }
                    }
                }
            }


            int opcount = 65;
            foreach (ChangeQuestionAnswerInfo info in cqail)
            {
                // Options are found for the report by searching each answer string for the GUID
                // text.
                if (RightAnswer.IndexOf(info.AIS_GUID.ToString()) > -1)
                {
                    // This report uses the plain option text, with a '.' after the letter.
                    rtfinfo.Append(bf.Chr(opcount) + "." + info.AIS_CONTENT_TEXT + "\r\n");
                }

                if (StudentAnswer.IndexOf(info.AIS_GUID.ToString()) > -1)
                {
                    stu.Append(bf.Chr(opcount) + "." + info.AIS_CONTENT_TEXT + "\r\n");
                }
                opcount++;
            }


            // An answer made of commas only counts as unanswered in the report.
            if (StudentAnswer.Replace(",", "").Equals(""))
            {
                stu.Append("[未答此题]");
            }


            rtfinfo.Append("\r\n\r\n");
            rtfinfo.Append(stu.ToString());

            Report = rtfinfo.ToString();
        }

        /// <summary>
        /// 判断题评产函数
        /// </summary>
        /// <param name="RightAnswer">标准答案</param>
        /// <param name="StudentAnswer">学生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">评分基数</param>
        public void GridYesNo(string RightAnswer, string StudentAnswer, out string Report, out float Score)
        {
            // Grades a true/false question by comparing the two answer strings, giving 1 or 0.
            Score = 0f;

            Report = "";

            //评分报告
            System.Text.StringBuilder rtfinfo = new StringBuilder("【参考答案】\t错误\r\n");

            // The same fixed GUID stands for "true" here. Scoring is an exact string match of the
            // two values.
            if (RightAnswer.Equals("11111111-1111-1111-1111-111111111111"))
            {
                rtfinfo.Append("正确\r\n");
            }
            else
            {
                rtfinfo.Append("错误\r\n");

            }

            // The student block shows "未答此题" for an empty answer, otherwise true or false by the
            // same GUID test.
            rtfinfo.Append("\r\n【学生答案】\r\n");

            if (StudentAnswer.Equals(""))
            {
                rtfinfo.Append("未答此题\r\n");
            }
            else if (StudentAnswer.Equals("11111111-1111-1111-1111-111111111111"))
            {
                rtfinfo.Append("正确\r\n");
            }
            else
            {
                rtfinfo.Append("错误\r\n");
            }
            // Two empty strings also compare equal here and score 1.
            if (RightAnswer.Equals(StudentAnswer))
            {
                Score = 1;
                rtfinfo = rtfinfo.Replace("\t错误", "\t正确");
            }
            Report = rtfinfo.ToString();
        }

        /// <summary>
        /// WORD、EXECL、PPT主、客观题评分函数
        /// </summary>
        /// <param name="RightAnswer">标准答案</param>
        /// <param name="FilePath">学生文件</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">评分基数</param>
        public void GridOffice(string RightAnswer, string FilePath, out string Report, out float Score,bool isUnique,bool reportin,bool isExam,string FileUniqueR)
        {
            // Grades Office-document tasks through the ExamLib.Exam COM object. RightAnswer is XML
            // with a GridCode root, and each child is one check with SourceProportion, AttName and
            // AttDes attributes and the check XML as its text. Score is the weight of passed
            // checks over the total weight.
            Score = 0f;
            Report = "";

            //当要求包含唯一性校验代码，并且当前界面是考试端
            if (isUnique & isExam & reportin&&!string.IsNullOrEmpty(FileUniqueR))
            {
                // The single '&' operators evaluate all three flags but give the same result as
                // '&&'. FileUniqueR is framed by two lines of 12 dashes.
                Report += new string('-', 12) + "\r\n";
                Report += FileUniqueR;
                Report += new string('-', 12) + "\r\n";
            }

            //调用注册服务
            try
            {
                // The COM server is registered in-process when the DLL sits beside the executable.
                // Failures are ignored so that grading still tries to create the object.
                if (System.IO.File.Exists(@Application.StartupPath + "\\ExamLib.dll"))
                {
                    DllRegisterServer();
                }
            }
            catch { }

            // ProgID "ExamLib.Exam" must be registered, or Type.GetTypeFromProgID returns null and
            // CreateInstance throws.
            System.Object objApp_Excel = Activator.CreateInstance(Type.GetTypeFromProgID("ExamLib.Exam"));


            //截取出标准答案
            XmlDocument xmldoc = new XmlDocument();
            // RightAnswer must be well-formed XML with a GridCode root.
            xmldoc.LoadXml(RightAnswer);
            System.Text.StringBuilder gridreport = new StringBuilder();


            float TotalScore = 0f;

            // Holds the lower-cased file name of the previous check, which decides when the COM
            // object is recreated.
            string strFile = "";//用于判断是否要重新实例化
            foreach (XmlNode xn in xmldoc.SelectSingleNode("GridCode").ChildNodes)
            {

                // Every check adds its weight to the total even when its file is missing, so
                // missing files lower the ratio rather than being skipped.
                TotalScore += float.Parse(xn.Attributes["SourceProportion"].Value);
                string RCPath = "";

                // A check with "#TAG" in its text is not parsed for a file path. RCPath stays
                // empty, and the existence test below then checks the folder path followed by a
                // backslash.
                if (xn.InnerText.IndexOf("#TAG") < 0)
                {
                    XmlDocument xd = new XmlDocument();
                    xd.LoadXml(xn.InnerText);
                    // The target file name is the text of the item element's first child,
                    // lower-cased.
                    RCPath = xd.SelectSingleNode("item").ChildNodes[0].InnerText.ToLower();


                    // The COM object is released and recreated whenever the target file changes
                    // from the previous check. Checks on the same file in a row share one
                    // instance.
                    if (!strFile.Equals(RCPath))
                    {
                        strFile = xd.SelectSingleNode("item").ChildNodes[0].InnerText.ToLower();
                        if (objApp_Excel != null)
                        {
                            objApp_Excel.GetType().InvokeMember("ReleaseAllObject", System.Reflection.BindingFlags.InvokeMethod, null, objApp_Excel, null);
                            objApp_Excel = null;
                            objApp_Excel = Activator.CreateInstance(Type.GetTypeFromProgID("ExamLib.Exam"));
                        }
                    }
                }

                string result = "0";
                // The file is looked for under FilePath. Only an existing file sends the check to
                // ProcessTest.
                if (System.IO.File.Exists(FilePath + "\\" + RCPath))
                {
                    // ProcessTest receives the whole check XML and the student folder.
                    result = objApp_Excel.GetType().InvokeMember("ProcessTest", System.Reflection.BindingFlags.InvokeMethod, null, objApp_Excel, new Object[] { xn.InnerText, FilePath }).ToString();
                }

                int resultScore = 0;

                // The COM result starts with an integer score and may carry report text after a
                // '\r'. Only that leading number decides pass or fail.
                if (result.IndexOf('\r') >= 0)
                {
                    resultScore = int.Parse(result.Substring(0, result.IndexOf('\r')));
                }
                else
                {
                    resultScore = int.Parse(result);
                }

                if (resultScore > 0)
                {
                    // A passing check adds its SourceProportion once.
                    Score = Score + float.Parse(xn.Attributes["SourceProportion"].Value);
                }


                // Without a '◆' marker, the result is the default "0" from a missing file, so a
                // "file not found" line is written. A marker for a different AttName adds nothing
                // to the report.
                if (result.IndexOf('◆') > -1)
                {
                    if (result.IndexOf("◆" + xn.Attributes["AttName"].Value + "◆") > -1)
                    {
                        //格式化评分信息
                        result = result.Replace("◆" + xn.Attributes["AttName"].Value + "◆", "【" + xn.Attributes["AttDes"].Value + "】");

                        if (resultScore > 0)
                        {
                            // The verdict is inserted right after the first '】', which is the one
                            // just produced from AttDes, as long as no '】' came earlier in the
                            // result.
                            result = result.Insert(result.IndexOf("】") + 1, "\t正确");
                        }
                        else
                        {
                            result = result.Insert(result.IndexOf("】") + 1, "\t错误");
                        }
                        // Everything in the result before the first '【', including the leading
                        // score, is left out of the report.
                        gridreport.Append(result.Substring(result.IndexOf('【')));
                        gridreport.Append("\r\n\r\n");

                    }
                }
                else
                {
                    gridreport.Append("【");
                    gridreport.Append(xn.Attributes["AttDes"].Value);
                    gridreport.Append("】\t错误\r\n[" + RCPath + "]文件不存在\r\n\r\n");

                }
            }

            Report += gridreport.ToString();

            // With no checks, or with every weight zero, no passed weight was added, so the score
            // stays 0.
            if (TotalScore > 0)
            {
                // The score becomes the passed weight over the total weight. For example, weights
                // 2, 3 and 5 with the first and last passing give 7/10 = 0.7.
                Score = Score / TotalScore;
            }
            // The last COM object is released before returning.
            if (objApp_Excel != null)
            {
                objApp_Excel.GetType().InvokeMember("ReleaseAllObject", System.Reflection.BindingFlags.InvokeMethod, null, objApp_Excel, null);
                objApp_Excel = null;
            }
        }

        /// <summary>
        /// WORD、EXECL评分函数，增加一个错误次数计算
        /// </summary>
        /// <param name="RightAnswer">标准答案</param>
        /// <param name="FilePath">学生文件</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">评分基数</param>
        public void GridOfficeCount(string RightAnswer, string FilePath, out string Report, out float Score, bool isUnique, bool reportin, bool isExam, string FileUniqueR,ref int ErrorCount)
        {
            // Uses the same checks and scoring as GridOffice, and ErrorCount also returns the
            // number of checks that ran and failed. The unique-code frame uses 16 dashes.
            Score = 0f;
            Report = "";
            // ErrorCount is reset on entry, so any value the caller passed in is discarded.
            ErrorCount = 0;

            //当要求包含唯一性校验代码，并且当前界面是考试端
            if (isUnique & isExam & reportin && !string.IsNullOrEmpty(FileUniqueR))
            {
                Report += new string('-', 16) + "\r\n";
                Report += FileUniqueR;
                Report += new string('-', 16) + "\r\n";
            }


            //调用注册服务
            try
            {
                if (System.IO.File.Exists(@Application.StartupPath + "\\ExamLib.dll"))
                {
                    DllRegisterServer();
                }
            }
            catch { }

            System.Object objApp_Excel = Activator.CreateInstance(Type.GetTypeFromProgID("ExamLib.Exam"));


            //截取出标准答案
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(RightAnswer);
            System.Text.StringBuilder gridreport = new StringBuilder();


            float TotalScore = 0f;

            string strFile = "";//用于判断是否要重新实例化
            foreach (XmlNode xn in xmldoc.SelectSingleNode("GridCode").ChildNodes)
            {

                // Every check adds its weight to the total even when its file is missing.
                TotalScore += float.Parse(xn.Attributes["SourceProportion"].Value);
                string RCPath = "";
                if (xn.InnerText.IndexOf("#TAG") < 0)
                {
                    XmlDocument xd = new XmlDocument();
                    xd.LoadXml(xn.InnerText);
                    RCPath = xd.SelectSingleNode("item").ChildNodes[0].InnerText.ToLower();

                    if (!strFile.Equals(RCPath))
                    {
                        // strFile is stored in upper case but compared with the lower-cased
                        // RCPath, so the two never match and the object is recreated before every
                        // check that names a file.
                        strFile = xd.SelectSingleNode("item").ChildNodes[0].InnerText.ToUpper();
                        if (objApp_Excel != null)
                        {
                            objApp_Excel.GetType().InvokeMember("ReleaseAllObject", System.Reflection.BindingFlags.InvokeMethod, null, objApp_Excel, null);
                            objApp_Excel = null;
                            objApp_Excel = Activator.CreateInstance(Type.GetTypeFromProgID("ExamLib.Exam"));
                        }
                    }
                }
                string result = "0";

                if (System.IO.File.Exists(FilePath + "\\" + RCPath))
                {
                    result = objApp_Excel.GetType().InvokeMember("ProcessTest", System.Reflection.BindingFlags.InvokeMethod, null, objApp_Excel, new Object[] { xn.InnerText, FilePath }).ToString();
                }

                int resultScore = 0;

                if (result.IndexOf('\r') >= 0)
                {
                    resultScore = int.Parse(result.Substring(0, result.IndexOf('\r')));
                }
                else
                {
                    resultScore = int.Parse(result);
                }

                // A passing check adds its SourceProportion once, as in GridOffice.
                if (resultScore > 0)
                {
                    Score = Score + float.Parse(xn.Attributes["SourceProportion"].Value);
                }


                if (result.IndexOf('◆') > -1)
                {
                    if (result.IndexOf("◆" + xn.Attributes["AttName"].Value + "◆") > -1)
                    {
                        //格式化评分信息
                        result = result.Replace("◆" + xn.Attributes["AttName"].Value + "◆", "【" + xn.Attributes["AttDes"].Value + "】");

                        if (resultScore > 0)
                        {
                            result = result.Insert(result.IndexOf("】") + 1, "\t正确");
                        }
                        else
                        {
                            result = result.Insert(result.IndexOf("】") + 1, "\t错误");
                            // Only checks that returned a marked report and failed are counted.
                            // Missing-file checks are not counted.
                            ErrorCount += 1;
                        }
                        gridreport.Append(result.Substring(result.IndexOf('【')));
                        gridreport.Append("\r\n\r\n");

                    }
                }
                else
                {
                    gridreport.Append("【");
                    gridreport.Append(xn.Attributes["AttDes"].Value);
                    gridreport.Append("】\t错误\r\n[" + RCPath + "]文件不存在\r\n\r\n");

                }
            }

            Report += gridreport.ToString();

            if (TotalScore > 0)
            {
                Score = Score / TotalScore;
            }
            if (objApp_Excel != null)
            {
                objApp_Excel.GetType().InvokeMember("ReleaseAllObject", System.Reflection.BindingFlags.InvokeMethod, null, objApp_Excel, null);
                objApp_Excel = null;
            }
        }

        /// <summary>
        /// UI评分函数
        /// </summary>
        /// <param name="RightAnswer">标准答案</param>
        /// <param name="FilePath">学生文件</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">评分基数</param>
        public void GridTestUI(string RightAnswer, string FilePath, out string Report, out float Score)
        {
            // Grades a settings task by comparing a student XML file with the reference XML.
            // Top-level settings are compared by PropValue, and Child entries are compared with
            // the student's TreeViewData tags. Each match adds one point, and Score is the points
            // over the number of reference child nodes. A missing student file is reported as
            // unanswered with a score of 0.
            if (System.IO.File.Exists(FilePath))
            {
                XmlDocument RuconfigDoc = new XmlDocument();
                XmlDocument StuconfigDoc = new XmlDocument();
                StuconfigDoc.XmlResolver = null;

                RuconfigDoc.LoadXml(RightAnswer);
                // Load reads the student file from disk. With no resolver set, no external
                // resources are fetched.
                StuconfigDoc.Load(FilePath);



                // Preset so that an empty student document returns with this message and a score
                // of 0.
                Report = "考生文件内容错误！";
                Score = 0;

                if (StuconfigDoc.ChildNodes.Count == 0)
                {
                    return;
                }



                Report = "";
                // StuNode[name] returns the first child element with that name.
                XmlNode StuNode = StuconfigDoc.DocumentElement;

                int score = 0;
                // RightAnswer's first node must be its root element. A leading XML declaration
                // would be ChildNodes[0] and yield no settings.
                foreach (XmlNode RucnNode in RuconfigDoc.ChildNodes[0].ChildNodes)
                {
                    try
                    {
                        // Each top-level reference setting is compared with the student element of
                        // the same name by its PropValue. A missing node or attribute throws
                        // inside the try and the setting is silently skipped with no report line.
                        if ((RucnNode.Attributes["PropValue"].Value) == (StuNode[RucnNode.Name].Attributes["PropValue"].Value))
                        {
                            Report += "【设置:" + RucnNode.Attributes["Description"].Value + "】\t正确\r\n";
                            Report += "\t标准设置:" + RucnNode.Attributes["PropValue"].Value + "\r\n";
                            Report += "\t学生设置:" + StuNode[RucnNode.Name].Attributes["PropValue"].Value + "\r\n";
                            score++;
                        }
                        else
                        {
                            Report += "【设置:" + RucnNode.Attributes["Description"].Value + "】\t错误\r\n";
                            Report += "\t标准设置:" + RucnNode.Attributes["PropValue"].Value + "\r\n";
                            Report += "\t学生设置:" + StuNode[RucnNode.Name].Attributes["PropValue"].Value + "\r\n";
                        }
                        Report += "\r\n";
                    }
                    catch
                    { }
                }

                // Each expected favorite must appear as a tag either directly under TreeViewData
                // or one level down inside a Parent. Deeper nesting is not searched.
                foreach (XmlNode xn in RuconfigDoc.ChildNodes[0].SelectNodes("Child"))
                {
                    // Stays true until the favorite is found in the student tree.
                    bool flag = true;
                    foreach (XmlNode stu in StuconfigDoc.DocumentElement.SelectSingleNode("TreeViewData").ChildNodes)
                    {
                        try
                        {
                            if (stu.Name.Equals("Child"))
                            {
                                if (xn.Attributes["PropValue"].Value == stu.Attributes["tag"].Value)
                                {
                                    flag = false;
                                    Report += "【设置:收藏夹内容】\t正确\r\n";
                                    Report += "\t标准设置:" + xn.Attributes["PropValue"].Value + "\r\n";
                                    Report += "\t学生设置:" + stu.Attributes["tag"].Value + "\r\n";
                                    score++;
                                    break;

                                }
                            }
                            else if (stu.Name.Equals("Parent"))
                            {
                                foreach (XmlNode child in stu.SelectNodes("Child"))
                                {
                                    if (xn.Attributes["PropValue"].Value == child.Attributes["tag"].Value)
                                    {
                                        flag = false;
                                        Report += "【设置:收藏夹内容】\t正确\r\n";
                                        Report += "\t标准设置:" + xn.Attributes["PropValue"].Value + "\r\n";
                                        Report += "\t学生设置:" + child.Attributes["tag"].Value + "\r\n";
                                        score++;
                                        break;
                                    }
                                }
                                // Ends the outer search once a match is found inside a Parent.
                                if (!flag)
                                    break;
                            }
                        }
                        catch
                        { }
                    }
                    // A favorite found nowhere adds a line marked "不存在".
                    if (flag)
                    {
                        Report += "【设置:" + xn.Attributes["Description"].Value + "】\t错误\r\n";
                        Report += "\t标准设置:" + xn.Attributes["PropValue"].Value + " 不存在 \r\n";
                    }
                }

                // The denominator is the count of all reference child nodes, which includes the
                // Child entries. A favorite match adds to score in the same way as a setting
                // match.
                if (score == RuconfigDoc.ChildNodes[0].ChildNodes.Count)
                {
                    // A full match gives exactly 1. Otherwise, for example, 3 points over 4
                    // reference nodes gives 0.75.
                    Score = 1f;
                }
                else
                {
                    Score = (float)score / RuconfigDoc.ChildNodes[0].ChildNodes.Count;
                }
            }
            else
            {
                Score = 0;
                Report = "学生未答此题";
            }



        }

        /// <summary>
        /// 最近步骤，最近文档评分函数
        /// </summary>
        /// <param name="RightAnswer">标准答案</param>
        /// <param name="FilePath">学生文件</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">评分基数</param>
        public void GridWinFile(string RightAnswer, string FilePath, out string Report, out float Score)
        {
            // One COM object is used for all checks and is released at the end. An exception
            // before then leaves it unreleased.
            System.Object objApp_Excel = Activator.CreateInstance(Type.GetTypeFromProgID("ExamLib.Exam"));


            //截取出标准答案
            XmlDocument xmldoc = new XmlDocument();
            // Grades recent-steps and recent-documents checks. Each GridCode child's text is sent
            // to ProcessTest, and LastResult supplies the value found for the report. Score is the
            // passed weight over the total weight.
            xmldoc.LoadXml(RightAnswer);
            Score = 0f;
            Report = "";

            float TotalScore = 0f;
            foreach (XmlNode xn in xmldoc.SelectSingleNode("GridCode").ChildNodes)
            {

                TotalScore += float.Parse(xn.Attributes["SourceProportion"].Value);
                // The whole check text is what ProcessTest receives.
                string RCPath = xn.InnerText;

                // There is no file-existence test here, so every check goes to ProcessTest.
                string result = objApp_Excel.GetType().InvokeMember("ProcessTest", System.Reflection.BindingFlags.InvokeMethod, null, objApp_Excel, new Object[] { RCPath, FilePath }).ToString();

                int score = 0;

                // The leading integer before the first '\r' is the pass or fail score.
                if (result.IndexOf('\r') >= 0)
                {
                    score = int.Parse(result.Substring(0, result.IndexOf('\r')));
                }
                else
                {
                    score = int.Parse(result);
                }


                if (score > 0)
                {
                    Score = Score + float.Parse(xn.Attributes["SourceProportion"].Value);
                }

                // Only the text after the first '→' in Point is shown. If there is no arrow,
                // IndexOf returns -1 and the whole value is kept.
                result = "【位置:" + xn.Attributes["Point"].Value.Substring(xn.Attributes["Point"].Value.IndexOf("→") + 1);
                if (score > 0)
                {
                    result += "】\t正确\r\n";
                }
                else
                {
                    result += "】\t错误\r\n";
                }
                // The expected value is shown as AttDes=AttValue.
                result += "\t标准操作:" + xn.Attributes["AttDes"].Value + "=" + xn.Attributes["AttValue"].Value + "\r\n";
                string result2 = "";
                // LastResult returns the actual value the COM side found for the last check. A
                // null result is reported as a missing file or folder.
                object ro2 = objApp_Excel.GetType().InvokeMember("LastResult", System.Reflection.BindingFlags.InvokeMethod, null, objApp_Excel, null);
                if (ro2 != null)
                {
                    result2 = ro2.ToString();
                }
                else
                {
                    result2 = "未找到此文件或文件夹";
                }
                result += "\t答题操作:" + xn.Attributes["AttDes"].Value + "=" + result2;

                Report += result + "\r\n\r\n";

            }


            if (TotalScore > 0)
            {
                Score = Score / TotalScore;
            }
            objApp_Excel.GetType().InvokeMember("ReleaseAllObject", System.Reflection.BindingFlags.InvokeMethod, null, objApp_Excel, null);

        }

        /// <summary>
        /// InternetExplore评分函数
        /// </summary>
        /// <param name="RightAnswer">标准答案</param>
        /// <param name="FilePath">学生文件</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">评分基数</param>
        public void GridIE(string RightAnswer, string FilePath, out string Report, out float Score)
        {
            // Grades a browser favorites task through ProcessTest, first on FilePath and then,
            // when needed, on the current user's Favorites folder.
            System.Object objApp_Excel = Activator.CreateInstance(Type.GetTypeFromProgID("ExamLib.Exam"));


            Report = objApp_Excel.GetType().InvokeMember("ProcessTest", System.Reflection.BindingFlags.InvokeMethod, null, objApp_Excel, new Object[] { RightAnswer, FilePath }).ToString();

            // The reply is read as a three-character count of passed checks followed by one
            // character per check, so the total is the length after the first three characters.
            // For example, "005xxxxxxx" gives 5 passed out of 7.
            float total = Report.Substring(3).Length;
            // The first three characters must parse as a number.
            float ok = float.Parse(Report.Substring(0, 3));
            if (total.Equals(0))
            {
                Score = 0f;
            }
            else
            {
                // The ratio is rounded to two decimals through a string round trip, so 7 of 9
                // checks gives 0.78, not 0.7777.
                Score = float.Parse((ok / total).ToString("0.00"));
            }

            // When the first pass is not a full score, the same checks run again against the
            // current user's Favorites folder, and the higher of the two ratios is kept.
            if (Score != 1)
            {
                //获取收藏夹地址
                FilePath = System.Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
                // The Favorites path replaces FilePath for the second run only.
                Report = objApp_Excel.GetType().InvokeMember("ProcessTest", System.Reflection.BindingFlags.InvokeMethod, null, objApp_Excel, new Object[] { RightAnswer, FilePath }).ToString();

                total = Report.Substring(3).Length;
                ok = float.Parse(Report.Substring(0, 3));
                // An empty second reply keeps the first score.
                if (!total.Equals(0f))
                {
                    Score = Math.Max(Score, float.Parse((ok / total).ToString("0.00")));
                }
            }

            // Only the per-check part of the last reply is kept for the report. The
            // three-character count prefix is stripped.
            Report = Report.Substring(3);
            // The single COM object is released after both runs.
            objApp_Excel.GetType().InvokeMember("ReleaseAllObject", System.Reflection.BindingFlags.InvokeMethod, null, objApp_Excel, null);
        }

        /// <summary>
        /// 汉字录入评分函数
        /// </summary>
        /// <param name="RightAnswer">标准答案</param>
        /// <param name="StudentAnswer">学生答案</param>
        /// <param name="Report">评分报告</param>
        /// <param name="Score">评分基数</param>
        public void GridTyping(string RightAnswer, string StudentAnswer, out string Report, out float Score)
        {
            // Scores a typing exercise from the typed length and a percentage field.
            Report = "";

            // An empty answer scores 0 and leaves the report empty.
            if (StudentAnswer == "")
            {
                Score = 0f;
                return;
            }

            // The answer must hold at least four '□'-separated fields. Field 1 is read as a
            // percentage and field 3 as the typed text, so fewer fields throw here.
            string[] strarrary = StudentAnswer.Split('□');
            string studentansuwer = strarrary[3].Replace("\r", "");
            studentansuwer = studentansuwer.Replace("\n", "");
            // Line breaks are removed from the reference as well, so the lengths compare visible
            // characters.
            string trueanswer = RightAnswer.Replace("\r", "");
            trueanswer = trueanswer.Replace("\n", "");

            // The score is the share of characters typed times the fraction in field 1. For
            // example, 180 typed of 200 reference characters with field 1 at "90" gives 0.9 × 0.9
            // = 0.81. Line breaks are removed from both texts first so that they do not count as
            // characters.
            Score = ((float)studentansuwer.Length / (float)trueanswer.Length) * ((float.Parse(strarrary[1])) / 100);

        }

        /// <summary>
        /// 编程填空题评分函数
        /// </summary>
        /// <param name="RightAnswer">标准答案</param>
        /// <param name="qgt">队列类型</param>
        /// <param name="FilePath">学生文件</param>
        /// <param name="FullName">全路径</param>
        /// <param name="Score">评分基数</param>
        /// <param name="Report">评分报告</param>
        public void GridProgramFill(string RightAnswer, Question.QuestionGroupType qgt, string FilePath, string FullName, out float Score, out string Report,bool IsApply)
        {
            // Sends a program fill-in task to the grader for its language group. Any other group
            // keeps a score of 0 and an empty report.
            Score = 0;
            Report = "";


            switch (qgt)
            {

                case QuestionGroupType.C_Computer:
                case QuestionGroupType.C_Applied:
                    ProgramGrid.CLanguage.CProgram cprogram = new ProgramGrid.CLanguage.CProgram();
                    // C and Java graders get the full path, while the VB and VB.NET graders get
                    // the folder path.
                    cprogram.GridFill(FullName, RightAnswer, out Score, out Report, IsApply);
                    break;
                case QuestionGroupType.Java:
                    ProgramGrid.Java.JavaProgram jprogram = new ProgramGrid.Java.JavaProgram();
                    jprogram.GridFill(FullName, RightAnswer, out Score, out Report, IsApply);
                    break;
                case QuestionGroupType.VBasic:
                    ProgramGrid.VBLanguage.VBProgram vbprogram = new ProgramGrid.VBLanguage.VBProgram();
                    vbprogram.GridFill(FilePath, RightAnswer, out Score, out Report, IsApply);
                    break;
                case QuestionGroupType.VBNET:
                    ProgramGrid.VB.NET.VBNetProgram vbnetprogram = new ProgramGrid.VB.NET.VBNetProgram();
                    vbnetprogram.GridFill(FilePath, RightAnswer, out Score, out Report, IsApply);
                    break;
            }




        }

        /// <summary>
        /// 编程改错题评分函数
        /// </summary>
        /// <param name="RightAnswer">标准答案</param>
        /// <param name="qgt">队列类型</param>
        /// <param name="FilePath">学生文件</param>
        /// <param name="FullName">全路径</param>
        /// <param name="Score">评分基数</param>
        /// <param name="Report">评分报告</param>
        public void GridProgramError(string RightAnswer, Question.QuestionGroupType qgt, string FilePath, string FullName, out float Score, out string Report)
        {
            // Sends a program error-correction task to the grader for its language group. Unlike
            // the fill-in version, no IsApply flag is passed.
            Score = 0;
            Report = "";


            switch (qgt)
            {

                case QuestionGroupType.C_Computer:
                case QuestionGroupType.C_Applied:
                    ProgramGrid.CLanguage.CProgram cprogram = new ProgramGrid.CLanguage.CProgram();
                    cprogram.GridError(FullName, RightAnswer, out Score, out Report);
                    break;
                case QuestionGroupType.Java:
                    ProgramGrid.Java.JavaProgram jprogram = new ProgramGrid.Java.JavaProgram();
                    jprogram.GridError(FullName, RightAnswer, out Score, out Report);
                    break;
                case QuestionGroupType.VBasic:
                    ProgramGrid.VBLanguage.VBProgram vbprogram = new ProgramGrid.VBLanguage.VBProgram();
                    vbprogram.GridError(FilePath, RightAnswer, out Score, out Report);
                    break;
                case QuestionGroupType.VBNET:
                    ProgramGrid.VB.NET.VBNetProgram vbnetprogram = new ProgramGrid.VB.NET.VBNetProgram();
                    vbnetprogram.GridError(FilePath, RightAnswer, out Score, out Report);
                    break;
            }


        }


        /// <summary>
        /// CPP阅卷函数
        /// </summary>
        /// <param name="RightAnswer"></param>
        /// <param name="qgt"></param>
        /// <param name="FilePath"></param>
        /// <param name="FullName"></param>
        /// <param name="Score"></param>
        /// <param name="Report"></param>
        public void GridProgramCPPError(string RightAnswer, Question.QuestionGroupType qgt, string FilePath, string FullName, out float Score, out string Report)
        {
            // Any group without a case below keeps a score of 0 and an empty report.
            Score = 0;
            Report = "";


            switch (qgt)
            {

                case QuestionGroupType.C_Computer:
                case QuestionGroupType.C_Applied:
                    // C-type groups use the C++ grader here. VB.NET has no case, so the score
                    // stays 0.
                    ProgramGrid.CPP.CPP cprogram = new ProgramGrid.CPP.CPP();
                    cprogram.GridError(FullName, RightAnswer, out Score, out Report);
                    break;
                case QuestionGroupType.Java:
                    ProgramGrid.Java.JavaProgram jprogram = new ProgramGrid.Java.JavaProgram();
                    jprogram.GridError(FullName, RightAnswer, out Score, out Report);
                    break;
                case QuestionGroupType.VBasic:
                    ProgramGrid.VBLanguage.VBProgram vbprogram = new ProgramGrid.VBLanguage.VBProgram();
                    vbprogram.GridError(FilePath, RightAnswer, out Score, out Report);
                    break;
            }
        }



        /// <summary>
        /// Html阅卷函数
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="Score">评分</param>
        /// <param name="Report">报告</param>
        public void GridHTML(string RightAnswer,string path,out float Score,out string Report)
        {
            // These defaults are overwritten by HtmlProgram, which receives the reference and the
            // student path.
            Score = 0;
            Report = "";
            ProgramGrid.HtmlLanguage.HtmlProgram html = new ProgramGrid.HtmlLanguage.HtmlProgram();
            html.GridHTML(RightAnswer, path, out Score, out Report);
        }



        /// <summary>
        /// Grades a database application task. Only the two VF group types are passed to
        /// VFStruct.GetGrid, with the student path first and the reference second.
        /// </summary>
        public void GridVFApply(string RightAnswer, Question.QuestionGroupType qgt, string path, out float Score, out string Report)
        {
            Report = "";
            Score = 0;
            switch (qgt)
            {
                //VFP
                case QuestionGroupType.VFForPro:
                case QuestionGroupType.F_XP:
                    VFProgram.VFStruct vfs = new VFProgram.VFStruct();
                    vfs.GetGrid(path, RightAnswer, out Score, out Report);
                    break;
                // Types other than these two leave a score of 0 and an empty report.
                default:
                   
                    break;
            }
        }
        /// <summary>
        /// SQL语句评分
        /// </summary>
        /// <param name="RightAnswer"></param>
        /// <param name="path"></param>
        /// <param name="Score"></param>
        /// <param name="Report"></param>
        public void GridSQLApply(string RightAnswer, string path, out float Score, out string Report)
        {
            // The SQL grader receives the student path first and the reference second, and it sets
            // both outputs.
            Report = "";
            Score = 0;
            MSSQLProgram.SQLStruct vfs = new MSSQLProgram.SQLStruct();
            vfs.GetSQLGrid(path, RightAnswer, out Score, out Report);
        }

        /// <summary>
        /// VB阅卷函数
        /// </summary>
        /// <param name="RightAnswer">标准答案</param>
        /// <param name="qgt">队列类型</param>
        /// <param name="FilePath">学生文件</param>
        /// <param name="Score">评分基数</param>
        /// <param name="Report">评分报告</param>
        public void GridForm(string RightAnswer, Question.QuestionGroupType qgt, string FilePath, out float Score, out string Report)
        {
            // Only VBasic projects are analysed. The report is read from the analyser after
            // CheckProjectSturct sets the score.
            Report = "";
            Score = 0;

            switch (qgt)
            {
                case QuestionGroupType.VBasic:
                    ProgramGrid.VBLanguage.VBStructAnalyze vbs = new ProgramGrid.VBLanguage.VBStructAnalyze();
                    vbs.ProjectPath = FilePath;
                    vbs.CheckProjectSturct(RightAnswer,out Score);
                    Report = vbs.Report;
                    break;


                default:
                    break;
            }
        }

        /// <summary>
        /// VB.NET阅卷函数
        /// </summary>
        /// <param name="RightAnswer">标准答案</param>
        /// <param name="FilePath">学生文件</param>
        /// <param name="Score">评分基数</param>
        /// <param name="Report">评分报告</param>
        public void GridVBNetForm(string RightAnswer,string FilePath, out float Score, out string Report)
        {
            // The solution path is set before the check, and the report is read from the analyser
            // afterwards.
            Report = "";
            Score = 0;

                    ProgramGrid.VB.NET.VBNetStructAnalyze vbnets = new ProgramGrid.VB.NET.VBNetStructAnalyze();
                    vbnets.SolutionPath = FilePath;
                    vbnets.CheckSolutionSturct(RightAnswer, out Score);
                    Report = vbnets.Report;
        }
        /// <summary>
        /// 通用化阅卷函数
        /// </summary>
        /// <param name="RightAnswer"></param>
        /// <param name="StudentAnswer"></param>
        /// <param name="path"></param>
        /// <param name="Score"></param>
        /// <param name="Report"></param>
        public void GridDefault(string RightAnswer, string StudentAnswer,string path, out float Score,out string Report)
        {
            //学生答案是文件类存放的就是路径
            RichTextBox rr = new RichTextBox();
            // RightAnswer must be valid RTF, or setting Rtf throws. The score is always 0 and the
            // report is for manual marking.
            rr.Rtf = RightAnswer;
            // The report shows the raw student answer, a line of 36 dashes, then the plain text of
            // the reference.
            Score = 0;
            Report = "学生答案：\r\n"+ StudentAnswer;
            Report += new string( '-',36);
            Report += "\r\n标准答案：\r\n"+ rr.Text;
        }

        /// <summary>
        /// 附件评分
        /// </summary>
        /// <param name="RightAnswer"></param>
        /// <param name="StudentAnswer"></param>
        /// <param name="path"></param>
        /// <param name="Score"></param>
        /// <param name="Report"></param>
        public void GridAttach(string RightAnswer, string StudentAnswer, string path, out float Score,out string Report)
        {
            // This default is replaced at the end by the RTF of the combined box.
            Report = "无报告";
            Score = 0;

            System.Windows.Forms.RichTextBox box = new RichTextBox();
            box.Text = "学生答案：\r\n";
            box.Select(box.Rtf.Length, 0);
            // Either side is inserted as RTF when it contains an RTF header, otherwise as plain
            // text. Each insert goes at the current end of the box.
            if (StudentAnswer.IndexOf("{\\rtf1") > -1)
            {
                box.SelectedRtf = StudentAnswer;
            }
            else
            {
                box.SelectedText = StudentAnswer;
            }
            box.Select(box.Rtf.Length, 0);
            box.SelectedText = new string('=', 36) +"\r\n参考答案及评分标准：\r\n";
            box.Select(box.Rtf.Length, 0);
            if (RightAnswer.IndexOf("{\\rtf1") > -1)
            {
                box.SelectedRtf = RightAnswer;
            }
            else
            {
                box.SelectedText = RightAnswer;
            }

            // The whole report is reset to one font so that the two sources look alike. The
            // returned report is RTF, not plain text.
            box.SelectAll();
            box.SelectionFont = new System.Drawing.Font("Times New Roman", 12.0f);

            Report = box.Rtf;
        }

        /// <summary>
        /// 口译流程结束传入默认分和报告
        /// </summary>
        /// <param name="Score"></param>
        /// <param name="Report"></param>
        public void GridInterpretation(out float Score, out string Report)
        {
            // A fixed report and a score of 0 are returned for interpretation questions.
            Report = "口译试题无报告";
            Score = 0;
        }
        /// <summary>
        /// 格式化rtf数据到string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string FormatRtfToString(string value)
        {
            // Returns a slice of the RTF that a RichTextBox produces for value. The catch path
            // loads value as plain text and slices that RTF the same way.
            System.Windows.Forms.RichTextBox rtb = new RichTextBox();
            try
            {
                rtb.Rtf = value;
                // The body is taken from the second '{' up to the last "\par", which drops the
                // header and the final paragraph mark. If value is not RTF, it is loaded as text
                // and sliced the same way.
                int f = rtb.Rtf.IndexOf("{", 1);
                int l = rtb.Rtf.LastIndexOf("\\par") - f;
                return rtb.Rtf.Substring(f, l);
            }
            catch
            {
                rtb.Text = value;
                int f = rtb.Rtf.IndexOf("{", 1);
                int l = rtb.Rtf.LastIndexOf("\\par") - f;
                return rtb.Rtf.Substring(f, l);
            }
        }

        /// <summary>
        /// Shared by GridCustomItemList. Its resolver is null, so loading does not fetch external
        /// resources.
        /// </summary>
        private XmlDocument xmlDoc = new XmlDocument() { XmlResolver = null };
        /// <summary>
        /// This separates alternative answers within one blank.
        /// </summary>
        private char m_splitMutiChar='‖';
        /// <summary>
        /// This separates blanks within a custom item's answer.
        /// </summary>
        private char m_splitChar = '●';
    }
}
