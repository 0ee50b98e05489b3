/*
 * Grades a student's VB6 project folder against an answer key and builds a text report of each
 * check. GetProjectStruct turns every *.vbp file in ProjectPath into an XML string through
 * AnalyzeProject. AnalyzeProject stores the project's key=value lines as attributes of a VBProject
 * element and adds one Form element per form, which AnalyzeForm builds from the form file, with
 * control elements, PropertyGroup elements and Event nodes from AnalyzeEvent. CheckProjectSturct
 * reads a GridCode answer document and sends each answer node to CheckEvent, CheckControl,
 * CheckFile or CheckProject. Each of those re-parses the student XML strings and compares names
 * and values without regard to case. ProjectPath must be set before grading, and Report only has
 * content after CheckProjectSturct has run.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
namespace ProgramGrid.VBLanguage
{

    #region 破词使用的类
    /// <summary>
    /// Holds one project folder path and the report of the last grading run; every analysis result
    /// is passed back as XML strings rather than kept in fields.
    /// </summary>
    public class VBStructAnalyze
    {
        #region 私有变量
        /// <summary>
        /// Folder that is searched for .vbp files; it is also the prefix that AnalyzeProject puts
        /// in front of each Form= entry to find the form file.
        /// </summary>
        private string _ProjectPath;
        //存放报告
        private string _Report;
        #endregion

        #region 属性访问
        /// <summary>
        /// Plain get/set; GetProjectStruct and AnalyzeProject read the backing field directly, so
        /// it must be set before any grading call.
        /// </summary>
        public string ProjectPath { get => _ProjectPath; set => _ProjectPath = value; }
        /// <summary>
        /// Read-only view of the text that CheckProjectSturct builds, one block per graded answer
        /// node.
        /// </summary>
        public string Report => _Report;//得到报告，比较后才能取得

        #endregion

        #region 检查比对项目文件中的数据
        /// <summary>
        /// 检查比对项目文件中的数据
        /// </summary>
        /// <param name="Answer">标准答案的XML字符串结构格式</param>
        /// <param name="Score">得分，(题目实际分数/满分=得分) 满分为1分</param>
        public void CheckProjectSturct(string Answer,out float Score)
        {
            // Score and report are reset first, so an early return leaves a score of 0 and an
            // empty report instead of the previous run's values.
            Score = 0;
            this._Report = "";
            // An empty answer string ends grading at once with a score of 0.
            if (Answer.Equals("")) return;
            //先获得学生的项目结构
            List<string> stuProject = new List<string>();
            // GetProjectStruct replaces the list with a new one that holds one XML string per
            // analysed .vbp file.
            GetProjectStruct(ref stuProject);
            // No project folder, no .vbp file, or only skipped projects means there is nothing to
            // compare, so the score stays 0.
            if (stuProject.Count == 0) return;
            //项目结果获得完毕
            //分析答案，并分析两个是否相同
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities that the answer
            // text refers to.
            xmlDoc.XmlResolver = null;
            // Malformed answer XML throws here, and this method does not catch it.
            xmlDoc.LoadXml(Answer);
            // The answer must have a root element named GridCode; each child of that root is one
            // graded item.
            XmlNode answerNode = xmlDoc.SelectSingleNode("GridCode");
            // Denominator of the final ratio: the SourceProportion of every answer node is added
            // to it, whether or not the node matched.
            float src = 0;
            // Each answer node carries key=value lines in its text and the attributes
            // SourceProportion and, for code items, FullName.
            foreach (XmlNode node in answerNode.ChildNodes)
            {
                // Splitting on both CR and LF leaves an empty string between the two characters of
                // each CRLF; those entries have no '=' and the check below skips them.
                string[] std = node.InnerText.Split('\r', '\n');//切割后分析标准答案
                // Every slot is reset to null for each answer node, and a key that is absent stays
                // null, which decides the branch taken below.
                string projectFile =null;
                string fileName=null;
                string controlType=null;
                string perName=null;
                string perValue=null;
                string perGroupName=null;
                string eventCode=null;
                string eventFullName=null;
                string subFullName=null;
                string funcFullName = null;
                string objName=null;
                // Split never returns null, so this block always runs for each answer node.
                if (std!=null)
                {
                    // A key that appears twice keeps the value of its last line.
                    foreach (string i in std)
                    {
                        // Only the first '=' splits the line, so a value may itself contain '='; a
                        // line with '=' at position 0 is skipped like an empty one.
                        int mark = i.IndexOf('=');
                        //小于0就说明是空行
                        if (mark > 0)
                        {
                            // For example, "PropertyName=Caption" gives key "PropertyName" and
                            // value "Caption".
                            string key = i.Substring(0, mark);
                            string value = i.Substring(mark + 1);
                            // Keys are matched without regard to case, and unknown keys are
                            // ignored.
                            switch (key.ToUpper())
                            {
                                case "OBJNAME":
                                    objName = value;
                                    break;
                                case "PROJECTFILE":
                                    projectFile = value;
                                    break;
                                case "FILENAME":
                                    fileName = value;
                                    break;
                                case "CONTROLTYPE":
                                    controlType = value;
                                    break;
                                case "EVENTNAME":
                                    // For EVENTNAME the value after '=' is not used; the full
                                    // declaration comes from the node's FullName attribute, and a
                                    // node without that attribute throws.
                                    eventFullName = node.Attributes["FullName"].Value;
                                    break;
                                case "EVENTCODE":
                                    eventCode = value;
                                    break;
                                case "FUNCNAME":
                                    // Like EVENTNAME, the full function declaration is taken from
                                    // the FullName attribute.
                                    funcFullName = node.Attributes["FullName"].Value;
                                    break;
                                case "SUBNAME":
                                    // Like EVENTNAME, the full procedure declaration is taken from
                                    // the FullName attribute.
                                    subFullName = node.Attributes["FullName"].Value;
                                    break;
                                case "PROPERTYGROUP":
                                // Both spellings of the group key set the same slot.
                                case "PROPEERGROUP":
                                    perGroupName = value;
                                    break;
                                case "PROPERTYNAME":
                                    perName = value;
                                    break;
                                case "PROPERTYVALUE":
                                    perValue = value;
                                    break;

                            }
                        }
                    }
                    // The share is added to the total before the branches run, so a node that fits
                    // no branch still lowers the final ratio; float.Parse uses the current culture
                    // and throws if the attribute is missing.
                    src += float.Parse(node.Attributes["SourceProportion"].Value);
                    // The report label for a mismatch ("错误", wrong); it is replaced by the
                    // "correct" label only when the check returns true.
                    string isSame = "\t错误";
                    // Filled by the check method with the student's value or code, and left empty
                    // when nothing matched.
                    string studentData = "";
                    // Branch order decides the kind of check: any code name first, then
                    // ControlType, then FileName, then ProjectFile alone. For example, a node with
                    // FileName and ControlType is graded as a control, not as a form property.
                    if(eventFullName!=null||funcFullName!=null||subFullName!=null)
                    {
                        // The full name is chosen in the order event, then function, then
                        // procedure, and all three are matched by the same routine.
                        if ( CheckEvent(ref stuProject, projectFile, fileName, eventFullName ?? funcFullName ?? subFullName, eventCode,out studentData))
                        {
                            Score += float.Parse(node.Attributes["SourceProportion"].Value);
                            isSame = "\t正确";
                        }
                        // Report block: a heading with the result, the event, then the expected
                        // code and the student's code on separate lines.
                        _Report += "【事件评分】" + isSame + "\r\n";
                        _Report += "  【事件】" + eventFullName + "\r\n";
                        // For display only, the fragment separator '|' becomes "和" (and) and the
                        // alternative marker '%' becomes " 或 " (or), which mirrors how CheckEvent
                        // reads them.
                        eventCode = eventCode.Replace("|", "和").Replace("%", " 或 ");
                        _Report += "标准答案：" + eventCode;
                        _Report += "\r\n";
                        _Report += "学生答案：" + studentData;
                        _Report += "\r\n";
                    }
                    else if(controlType!=null)
                    {
                        // objName may be null, in which case CheckControl accepts any control of
                        // the given type on the form.
                        if (CheckControl(ref stuProject, objName, projectFile, fileName, controlType, perGroupName, perName, perValue, out studentData))
                        {
                            Score += float.Parse(node.Attributes["SourceProportion"].Value);
                            isSame = "\t正确";
                        }
                        _Report += "【控件属性评分】" + isSame + "\r\n";
                        _Report += "  【控件】" + controlType + "_" + objName + "\r\n";
                        // Without a group the property is shown as name=value, and with a group as
                        // group.name=value.
                        if (perGroupName == null)
                        {
                            _Report += "    标准答案：" + perName + "=" + perValue + "\r\n";
                            _Report += "    学生答案：" + perName + "=" + studentData;
                        }
                        else
                        {
                            _Report += "    标准答案：" + perGroupName + "." + perName + "=" + perValue + "\r\n";
                            _Report += "    学生答案：" + perGroupName + "." + perName + "=" + studentData;
                        }
                        _Report += "\r\n\r\n";
                    }
                    else if(fileName!=null)
                    {

                        // A form-level property check: the named form inside the named project,
                        // with an optional property group.
                        if (CheckFile(ref stuProject, projectFile, fileName, perGroupName, perName, perValue,out studentData))
                        {
                            Score += float.Parse(node.Attributes["SourceProportion"].Value);
                            isSame = "\t正确";
                        }
                        _Report += "【窗体属性评分】" + isSame + "\r\n";
                        _Report += "  【窗体】" + fileName + "\r\n";
                        if (perGroupName == null)
                        {
                            _Report += "    标准答案：" + perName + "=" + perValue + "\r\n";
                            _Report += "    学生答案：" + perName + "=" + studentData;
                        }
                        else
                        {
                            _Report += "    标准答案：" + perGroupName + "." + perName + "=" + perValue + "\r\n";
                            _Report += "    学生答案：" + perGroupName + "." + perName + "=" + studentData;
                        }
                        _Report += "\r\n\r\n";
                        
                    }
                    else if(projectFile!=null)
                    {
                        // Project-level check: the attribute perName on the VBProject element of
                        // the named .vbp.
                        if (CheckProject(ref stuProject, projectFile,perName, perValue, out studentData))
                        {
                            Score += float.Parse(node.Attributes["SourceProportion"].Value);
                            isSame = "\t正确";
                        }
                        _Report += "【工程属性】" + isSame + "\r\n";
                        _Report += "  【工程】" + projectFile + "\r\n";
                        _Report += "    标准答案：" + perName + "=" + perValue + "\r\n";
                        _Report += "    学生答案：" + perName + "=" + studentData;
                        _Report += "\r\n\r\n";
                    }
                }
            }

            //得到分数结果了，看看算不算的对
            if (Score > 0)
            {
                // Turns the matched share into a fraction of the total. For example, shares 2, 3
                // and 5 with the first and last matched give 7 / 10 = 0.7. When nothing matched,
                // no division happens and the score stays 0.
                Score = (Score / src);
            }

        }
        #region 工程的属性检查
        /// <summary>
        /// 工程的属性检查
        /// </summary>
        /// <param name="proGroup">学生项目XML集合</param>
        /// <param name="proFileName">工程的文件名</param>
        /// <param name="perName">属性名</param>
        /// <param name="perValue">属性值</param>
        /// <param name="studentValue">学生项目该属性的值</param>
        /// <returns></returns>
        private bool CheckProject(ref List<string> proGroup, string proFileName, string perName, string perValue, out string studentValue)
        {
            // Stays false when no analysed project has the requested file name, and studentValue
            // then stays empty.
            bool bo = false;
            studentValue = "";
            try
            {
                // Each stored string is parsed again for every answer node that uses this check.
                foreach (string s in proGroup)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(s);
                    // Compared against the FileName attribute that AnalyzeProject set to the .vbp
                    // name without its folder, ignoring case.
                    if (proFileName.ToUpper().Equals(doc.SelectSingleNode("VBProject").Attributes["FileName"].Value.ToUpper()))
                    {
                        // If the student project has no such attribute, the indexer gives null and
                        // the call throws, which the catch turns into false with an empty
                        // studentValue.
                        bo = doc.SelectSingleNode("VBProject").Attributes[perName].Value.ToUpper().Equals(perValue.ToUpper());
                        studentValue = doc.SelectSingleNode("VBProject").Attributes[perName].Value;
                        // Only the first project with a matching file name is compared.
                        break;
                    }
                }
                return bo;
            }
            catch
            {
                // Any failure while parsing or reading attributes counts as a mismatch and is not
                // reported further.
                return false;
            }

        }
        #endregion
        #region 窗体模块属性检查
        /// <summary>
        /// 检查窗体模块属性
        /// </summary>
        /// <param name="proGroup">学生项目XML集合</param>
        /// <param name="proFileName">工程名</param>
        /// <param name="fileName">窗体名</param>
        /// <param name="perName">属性名</param>
        /// <param name="perValue">属性值</param>
        /// <param name="studentValue">学生项目该属性的值</param>
        /// <returns></returns>
        private bool CheckFile(ref List<string> proGroup, string proFileName, string fileName, string perGroupName, string perName, string perValue,out string studentValue)
        {
            // Same result rules as CheckProject: false with an empty value unless the named form
            // in the named project has the property.
            bool bo = false;
            studentValue = "";
            try
            {
                foreach (string s in proGroup)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(s);
                    if (proFileName.ToUpper().Equals(doc.SelectSingleNode("VBProject").Attributes["FileName"].Value.ToUpper()))
                    {
                        // The children of VBProject are the Form elements that AnalyzeForm
                        // produced, each with a FileName attribute taken from the project's Form=
                        // line.
                        foreach (XmlNode node in doc.SelectSingleNode("VBProject").ChildNodes)
                        {
                            // The answer's FileName must equal the form path exactly as written in
                            // the .vbp, ignoring case.
                            if (fileName.ToUpper().Equals(node.Attributes["FileName"].Value.ToUpper()))
                            {
                                // With a group name, only PropertyGroup children of the form are
                                // searched, and attributes on the form element itself are not
                                // considered.
                                if (perGroupName != null)
                                {
                                    foreach (XmlNode node1 in node.ChildNodes)
                                    {
                                        // Group names are compared without case; ProName holds the
                                        // text that followed BeginProperty in the form file.
                                        if (node1.Name == "PropertyGroup" && node1.Attributes["ProName"].Value.ToUpper() == perGroupName.ToUpper())
                                        {
                                            bo = node1.Attributes[perName].Value.ToUpper().Equals(perValue.ToUpper());
                                            studentValue = node1.Attributes[perName].Value;
                                        }
                                        // The loop stops at the first matching group whose value
                                        // also matches; a group with the same name but a different
                                        // value is recorded and the search goes on.
                                        if (bo) break;
                                    }
                                    // Leaves the form loop after the group search whether or not
                                    // it matched, so the plain-property comparison below is not
                                    // reached in the group case.
                                    break;
                                }
                                // Plain property: an attribute written directly on the Form
                                // element by AnalyzeForm, for example Caption.
                                bo = node.Attributes[perName].Value.ToUpper().Equals(perValue.ToUpper());
                                studentValue = node.Attributes[perName].Value;
                                // Only the first form with the requested file name is examined.
                                break;
                            }
                        }
                    }
                }
                // True only if a comparison above succeeded; for a project that is never found
                // this is false.
                return bo;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region 代码模块代码检查 事件、函数、子过程
        /// <summary>
        /// 检查代码模块确定的事件代码是否被学生完成
        /// </summary>
        /// <param name="proGroup">学生项目XML集合</param>
        /// <param name="proFileName">工程名</param>
        /// <param name="fileName">窗体名</param>
        /// <param name="EventFullName">事件声明</param>
        /// <param name="EventCode">事件内容</param>
        /// <param name="StudentCode">学生的代码</param>
        /// <returns></returns>
        private bool CheckEvent(ref List<string> proGroup, string proFileName, string fileName, string EventFullName, string EventCode,out string StudentCode)
        {
            // Returns true only from inside the loops, when a declaration matches and every
            // required code fragment is present; StudentCode then holds that procedure's body.
            bool bo = false;
            StudentCode = "";
            try
            {
                foreach (string s in proGroup)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(s);
                    if (proFileName.ToUpper().Equals(doc.SelectSingleNode("VBProject").Attributes["FileName"].Value.ToUpper()))
                    {
                        foreach (XmlNode node in doc.SelectSingleNode("VBProject").ChildNodes)
                        {
                            if (fileName.ToUpper().Equals(node.Attributes["FileName"].Value.ToUpper()))
                            {
                                #region 窗体进行比对
                                // For declarations that contain "Private Sub Form_", Event nodes
                                // sitting directly on the Form element are searched; for any other
                                // declaration the search goes one level deeper, into the Event,
                                // Func and Sub children of each child element.
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    //如果窗体是&TYPE=VB.Form&为事件查找器类型
                                    if (EventFullName.Contains("Private Sub Form_"))
                                    {
                                        // Only Event children of the form are compared in the
                                        // form-event case; controls and property groups are passed
                                        // over.
                                        if (node1.Name.Equals("Event"))
                                        {
                                            try
                                            {
                                                // The whole declaration line must match the stored
                                                // EventFullName without regard to case, including
                                                // its spacing, because AnalyzeEvent stores the raw
                                                // line.
                                                if (node1.Attributes["EventFullName"].Value.ToUpper().Equals(EventFullName.ToUpper()))
                                                {
                                                    // Matching rule: the expected code is split on '|'
                                                    // into required fragments, and each fragment counts
                                                    // once if the student's code contains it, ignoring
                                                    // case and surrounding spaces. Example: "A = 1|Print
                                                    // A % MsgBox A" gives two fragments; the second is
                                                    // split on '%', and either "Print A" or "MsgBox A"
                                                    // satisfies it. Student code with "a = 1" and
                                                    // "msgbox a" scores 2 of 2, which gives true.
                                                    string[] str = EventCode.Split('|');
                                                    int marks = 0;
                                                    foreach (string s1 in str)
                                                    {
                                                        // Alternatives are recognised only when the fragment
                                                        // contains " % " with spaces and not at its start; a
                                                        // bare '%' stays part of a literal fragment. An
                                                        // empty fragment, such as one from a trailing '|',
                                                        // always counts, because every string contains the
                                                        // empty string.
                                                        if (s1.IndexOf(" % ") > 0)
                                                        {
                                                            foreach (string s2 in s1.Split('%'))
                                                            {
                                                                // At most one mark per fragment: the first
                                                                // alternative that is found ends the inner loop.
                                                                if (node1.Attributes["EventCode"].Value.ToUpper().Contains(s2.Trim().ToUpper()))
                                                                {
                                                                    marks++;
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A fragment with no alternatives needs a single
                                                            // case-insensitive substring match.
                                                            if (node1.Attributes["EventCode"].Value.ToUpper().Contains(s1.Trim().ToUpper()))
                                                            {
                                                                marks++;
                                                            }
                                                        }
                                                    }
                                                    // The first event whose declaration matches decides
                                                    // the result; events with the same declaration later
                                                    // in the form are never examined.
                                                    StudentCode = node1.Attributes["EventCode"].Value;
                                                    return marks == str.Length;
                                                }
                                            }
                                            catch
                                            {
                                                // A missing attribute or null code text ends the
                                                // whole check with false, not just this node.
                                                return false;
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // Event nodes under controls come from AnalyzeEvent being
                                        // called with the control's name, so a declaration such as
                                        // "Private Sub Command1_Click()" is found under the
                                        // Command1 element.
                                        foreach (XmlNode node2 in node1.ChildNodes)
                                        {
                                            if (node2.Name.Equals("Event"))
                                            {
                                                try
                                                {
                                                    // The same declaration and fragment rules as the
                                                    // form-event case apply, using EventFullName and
                                                    // EventCode.
                                                    if (node2.Attributes["EventFullName"].Value.ToUpper().Equals(EventFullName.ToUpper()))
                                                    {
                                                        string[] str = EventCode.Split('|');
                                                        int marks = 0;
                                                        foreach (string s1 in str)
                                                        {
                                                            if (s1.IndexOf(" % ") > 0)
                                                            {
                                                                foreach (string s2 in s1.Split('%'))
                                                                {
                                                                    if (node2.Attributes["EventCode"].Value.ToUpper().Contains(s2.Trim().ToUpper()))
                                                                    {
                                                                        marks++;
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (node2.Attributes["EventCode"].Value.ToUpper().Contains(s1.Trim().ToUpper()))
                                                                {
                                                                    marks++;
                                                                }
                                                            }
                                                        }
                                                        StudentCode = node2.Attributes["EventCode"].Value;
                                                        return marks == str.Length;
                                                    }
                                                }
                                                catch
                                                {
                                                    return false;
                                                }
                                            }
                                            else if (node2.Name.Equals("Func"))
                                            {
                                                // Func nodes are compared by FuncFullName, and their
                                                // body is read from FuncCode with the same fragment
                                                // rules.
                                                try
                                                {
                                                    if (node2.Attributes["FuncFullName"].Value.ToUpper().Equals(EventFullName.ToUpper()))
                                                    {
                                                        string[] str = EventCode.Split('|');
                                                        int marks = 0;
                                                        foreach (string s1 in str)
                                                        {
                                                            if (s1.IndexOf(" % ") > 0)
                                                            {
                                                                foreach (string s2 in s1.Split('%'))
                                                                {
                                                                    if (node2.Attributes["FuncCode"].Value.ToUpper().Contains(s2.Trim().ToUpper()))
                                                                    {
                                                                        marks++;
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (node2.Attributes["FuncCode"].Value.ToUpper().Contains(s1.Trim().ToUpper()))
                                                                {
                                                                    marks++;
                                                                }
                                                            }
                                                        }
                                                        StudentCode = node2.Attributes["FuncCode"].Value;
                                                        return marks == str.Length;
                                                    }
                                                }
                                                catch
                                                {
                                                    return false;
                                                }
                                            }
                                            else if (node2.Name.Equals("Sub"))
                                            {
                                                // Sub nodes are compared by SubFullName, and their
                                                // body is read from SubCode with the same fragment
                                                // rules.
                                                try
                                                {
                                                    if (node2.Attributes["SubFullName"].Value.ToUpper().Equals(EventFullName.ToUpper()))
                                                    {
                                                        string[] str = EventCode.Split('|');
                                                        int marks = 0;
                                                        foreach (string s1 in str)
                                                        {
                                                            if (s1.IndexOf(" % ") > 0)
                                                            {
                                                                foreach (string s2 in s1.Split('%'))
                                                                {
                                                                    if (node2.Attributes["SubCode"].Value.ToUpper().Contains(s2.Trim().ToUpper()))
                                                                    {
                                                                        marks++;
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (node2.Attributes["SubCode"].Value.ToUpper().Contains(s1.Trim().ToUpper()))
                                                                {
                                                                    marks++;
                                                                }
                                                            }
                                                        }
                                                        StudentCode = node2.Attributes["SubCode"].Value;
                                                        return marks == str.Length;
                                                    }
                                                }
                                                catch
                                                {
                                                    return false;
                                                }
                                            }
                                        }
                                    }

                                }
                                #endregion
                            }
                        }
                    }
                }
                // Reaching this point means no declaration matched in the named form and project,
                // so the result is false.
                return bo;
            }
            catch
            {
                // A failure while parsing a stored project string, or a form element without a
                // FileName, also yields false.
                return false;
            }
        }
        #endregion
        #region 控件属性比较
        /// <summary>
        /// 检查控件属性
        /// </summary>
        /// <param name="proGroup">学生项目XML集合</param>
        /// <param name="proFileName">工程名</param>
        /// <param name="fileName">窗体名</param>
        /// <param name="Type">控件类型</param>
        /// <param name="perName">属性名</param>
        /// <param name="perValue">属性值</param>
        /// <returns></returns>
        private bool CheckControl(ref List<string> proGroup, string objName, string proFileName, string fileName, string Type, string perGroupName, string perName, string perValue,out string StudentValue)
        {
            // True when a control of the given type, and of the given name if objName is set, has
            // the expected property value; StudentValue holds the value last read.
            bool bo = false;
            StudentValue = "";
            try
            {
                foreach (string s in proGroup)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(s);
                    if (proFileName.ToUpper().Equals(doc.SelectSingleNode("VBProject").Attributes["FileName"].Value.ToUpper()))
                    {
                        foreach (XmlNode node in doc.SelectSingleNode("VBProject").ChildNodes)
                        {
                            if (fileName.ToUpper().Equals(node.Attributes["FileName"].Value.ToUpper()))
                            {
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    // Event and Func children of the form are not controls and are
                                    // skipped before the Type test.
                                    if (node1.Name.Equals("Event") || node1.Name.Equals("Func"))
                                    {
                                        continue;
                                    }

                                    try
                                    {
                                        // Elements without a Type attribute, such as property
                                        // groups of the form, throw on the null attribute and are
                                        // skipped by the catch.
                                        if (!Type.ToUpper().Equals(node1.Attributes["Type"].Value.ToUpper()))
                                        {
                                            continue;
                                        }
                                    }
                                    catch
                                    {
                                        // Skips such elements quietly instead of failing the whole
                                        // check.
                                        continue;
                                    }

                                    // At this point the type is already known to match.
                                    if (Type.ToUpper().Equals(node1.Attributes["Type"].Value.ToUpper()))
                                    {
                                        // A null objName accepts every control of the type, so
                                        // grading passes if any one of them has the expected
                                        // value.
                                        if (objName == null || objName.ToUpper().Equals(node1.Attributes["Name"].Value.ToUpper()))
                                        {
                                            try
                                            {
                                                // The group path searches the control's children for
                                                // a PropertyGroup with the right ProName.
                                                if (perGroupName != null)
                                                {
                                                    foreach (XmlNode node2 in node1.ChildNodes)
                                                    {
                                                        // Event children of the control are skipped; they
                                                        // carry no ProName.
                                                        if (node2.Name.Equals("Event") || node1.Name.Equals("Func"))
                                                        {
                                                            continue;
                                                        }
                                                        // A child without ProName makes the indexer return
                                                        // null, and the call throws into the catch below,
                                                        // which ends the search within this control.
                                                        if (node2.Attributes["ProName"].Value.ToUpper() == perGroupName.ToUpper())
                                                        {
                                                            bo = node2.Attributes[perName].Value.ToUpper().Equals(perValue.ToUpper());
                                                            StudentValue = node2.Attributes[perName].Value;
                                                        }
                                                        if (bo) break;
                                                    }
                                                }
                                                else
                                                {
                                                    // Plain property: an attribute written on the
                                                    // control element by AnalyzeForm.
                                                    bo = node1.Attributes[perName].Value.ToUpper().Equals(perValue.ToUpper());
                                                    StudentValue = node1.Attributes[perName].Value;
                                                }
                                            }
                                            catch
                                            {
                                                // A missing property counts as a mismatch for this
                                                // control only, and the loop moves on to the next
                                                // control.
                                                bo = false;
                                            }
                                            // Stops at the first control that matches; otherwise
                                            // scanning continues, and StudentValue is overwritten
                                            // by each control compared.
                                            if (bo) break;
                                        }
                                    }
                                }
                                // Only the first form with the requested file name is searched.
                                break;
                            }
                        }
                    }
                }
                // False when no project, form or control matched.
                return bo;
            }
            catch
            {
                return false;
            }
        }


        #endregion

        #endregion

        #region 项目属性提取方法 调用分析方法

        /// <summary>
        /// 提取项目XML结构
        /// </summary>
        /// <param name="structList">XML结构体集合 中包含项目和窗体</param>
        public void GetProjectStruct(ref List<string> structList)
        {
            // Fills the list with one XML string per usable .vbp file; errors from reading or
            // analysing a file are thrown again to the caller.
            try
            {
                // The caller's list is replaced rather than added to, so earlier contents are
                // discarded.
                structList = new List<string>();
                string[] files;
                if (Directory.Exists(_ProjectPath))
                {
                    // Directory.GetFiles with a pattern searches only the top folder, so projects
                    // in subfolders are not graded.
                    files = Directory.GetFiles(_ProjectPath, "*.vbp");
                }
                else
                {
                    // A missing folder leaves the list empty, which CheckProjectSturct treats as a
                    // score of 0.
                    return;
                }
                // Files are analysed in the order GetFiles returns them, and the Check methods use
                // the first project whose file name matches.
                foreach (string filePath in files)
                {
                    string structXML = "";
                    AnalyzeProject(filePath, out structXML);
                    // AnalyzeProject returns an empty string for files it skips, and those are
                    // left out of the list.
                    if (structXML != "")
                    {
                        structList.Add(structXML);
                    }

                }

            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #region 分析项目，结合窗体分析方法
        /// <summary>
        /// 分析VB6项目文件(*.vbp)，参考http://msdn.microsoft.com/zh-cn/library/ms234242.aspx
        /// </summary>
        /// <param name="projectPath">项目文件路径</param>
        /// <param name="structXML">项目的XML结构，不是项目文件时为空</param>
        private void AnalyzeProject(string projectPath, out string structXML)
        {
            try
            {
                // Starts from an empty VBProject root; the project's settings become attributes
                // and its forms become child elements.
                structXML = @"<VBProject></VBProject>";
                // Read with the system default encoding; an empty file makes the first-line test
                // below throw.
                string[] fileContent = File.ReadAllLines(projectPath, Encoding.Default);//文件一行一行读
                // A project whose first line is exactly "VERSION 5.00" gets an empty result and is
                // dropped by GetProjectStruct.
                if (fileContent[0].Equals(@"VERSION 5.00"))//判断是不是VB6的文件
                {
                    structXML = "";
                    return;
                }
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(structXML);//读取到XML中
                XmlAttribute xmlAttr = xmlDoc.CreateAttribute("FileName");
                // The file name without its folder is stored as FileName. For example, a path
                // ending in "\\Proj1.vbp" gives "Proj1.vbp", which is what the answer's
                // ProjectFile must equal, ignoring case.
                xmlAttr.Value = projectPath.Substring(projectPath.LastIndexOf('\\') + 1);
                xmlDoc.SelectSingleNode("VBProject").Attributes.Append(xmlAttr);
                foreach (string st in fileContent)
                {

                    // Lines without '=' are ignored; only the first '=' separates key and value.
                    int equalMark = st.IndexOf('=');//找=号
                    if (equalMark > -1)
                    {
                        string attrName = st.Substring(0, equalMark);//属性名
                        // Any "(tm)" text is removed from the key before it becomes an attribute
                        // name.
                        attrName = attrName.Replace("(tm)", "");
                        string attrValue = st.Substring(equalMark + 1);//属性值
                        //一些有""包裹的属性值，要去掉""
                        if (attrValue.IndexOf('"') == 0)
                        {
                            // A value that starts with a quote loses that first character and
                            // everything from its last quote onward, so "\"Project1\"" becomes
                            // Project1. A value with only an opening quote makes Remove throw,
                            // because LastIndexOf returns -1.
                            attrValue = attrValue.Substring(1);
                            attrValue = attrValue.Remove(attrValue.LastIndexOf('"'));
                        }
                        // Key names are matched without case. Module, Class, UserControl and
                        // PropertyPage entries are neither stored nor analysed.
                        switch (attrName.ToUpper())
                        {
                            // These four cases add nothing to the XML.
                            case "MODULE":
                                break;
                            case "CLASS":
                                break;
                            case "USERCONTROL":
                                break;
                            case "PROPERTYPAGE":
                                break;
                            case "FORM":
                                string tempXML = "";
                                // Each Form= value is taken as a path relative to ProjectPath and
                                // is also passed as the form's FileName, which the answer's
                                // FileName must match.
                                AnalyzeForm(_ProjectPath + "\\" + attrValue, attrValue, out tempXML);//分析窗体
                                // Appending to InnerXml parses the form text as markup; a missing
                                // form file returns an empty string and adds nothing.
                                xmlDoc.SelectSingleNode("VBProject").InnerXml += tempXML;
                                break;
                            default:
                                //存储属性名和属性值
                                xmlAttr = xmlDoc.CreateAttribute(attrName);
                                xmlAttr.Value = attrValue;
                                xmlDoc.SelectSingleNode("VBProject").Attributes.Append(xmlAttr);
                                break;
                        }
                    }
                }
                // The serialized document, with its VBProject root element, is what the Check
                // methods parse again.
                structXML = xmlDoc.InnerXml;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #region 分析窗体、控件属性、事件、函数、子过程
        #region 分析增加事件方法

        /// <summary>
        /// 分析增加事件函数，为非cls文件使用
        /// </summary>
        /// <param name="fileContent"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="objNode"></param>
        /// <param name="objName"></param>
        private void AnalyzeEvent(ref string[] fileContent, ref XmlDocument xmlDoc, ref XmlNode objNode, string objName)
        {
            // Scans the whole form file, not just one object's section, and adds an Event child to
            // objNode for every procedure whose line contains "Sub " + objName + "_".
            XmlNode tempNode = null;//临时事件结构
            string tempCode = null;//临时数据
            foreach (string st in fileContent)
            {
                #region 遍历分析。

                // The object name must be followed directly by '_', so for Text1 a line declaring
                // Text10_Change does not match.
                if (st.Contains("Sub " + objName + "_"))
                {
                    //创建事件节点结构
                    tempNode = xmlDoc.CreateNode(XmlNodeType.Element, "Event", "");
                    // A new declaration before the previous End Sub drops the unfinished event,
                    // which is never appended.
                    tempCode = null;
                    XmlAttribute tempAttr = xmlDoc.CreateAttribute("EventName");
                    //blsjsj_Load(ByRef Cancel As Integer)
                    tempAttr.Value = st.Substring(st.LastIndexOf("_") + 1);
                    tempAttr.Value = tempAttr.Value.Substring(0, tempAttr.Value.IndexOf("("));
                    tempNode.Attributes.Append(tempAttr);
                    tempAttr = xmlDoc.CreateAttribute("EventFullName");
                    // The raw, untrimmed declaration line is kept so that CheckEvent can compare
                    // whole declarations.
                    tempAttr.Value = st;
                    tempNode.Attributes.Append(tempAttr);
                }
                else if (st.Equals("End Sub") && tempNode != null)
                {
                    // "End Sub" must make up the whole line because these lines are not trimmed;
                    // an indented End Sub does not close the event.
                    XmlAttribute tempAttr = xmlDoc.CreateAttribute("EventCode");
                    tempAttr.Value = tempCode;
                    tempNode.Attributes.Append(tempAttr);
                    // Events are appended in the order their End Sub lines appear.
                    objNode.AppendChild(tempNode);
                    tempNode = null;
                }
                else if (tempNode != null)
                {
                    // Body lines are joined with CRLF after each one; an event with an empty body
                    // gets a null code value.
                    tempCode += st;
                    tempCode += "\r\n";

                }

                #endregion
            }
        }
        #endregion
        #region 分析判断函数，为form使用
        /// <summary>
        /// 分析判断函数，为form使用
        /// </summary>
        /// <param name="fileContent"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="objNode"></param>
        /// <param name="objName"></param>
        private void AnalyzeFunction(ref string[] fileContent, ref XmlDocument xmlDoc, ref XmlNode objNode, string objName)
        {
            // Builds Func children the same way AnalyzeEvent builds events, but only when objName
            // is exactly "Form".
            XmlNode tempNode = null;//临时事件结构
            string tempCode = null;//临时数据
            foreach (string st in fileContent)
            {
                #region 遍历分析。

                // Any line containing "Function " followed by a space starts a function, and "End
                // Function" does not, because it has no trailing space.
                if (st.Contains("Function ") && objName.Equals("Form"))
                {

                    //创建事件节点结构
                    tempNode = xmlDoc.CreateNode(XmlNodeType.Element, "Func", "");
                    // FuncName is the third space-separated word before '('. For example, "Public
                    // Function AddXXX(ByRef a As Integer) As String" gives "AddXXX"; a declaration
                    // with fewer words throws.
                    tempCode = null;
                    XmlAttribute tempAttr = xmlDoc.CreateAttribute("FuncName");
                    //Public Function AddXXX(ByRef a As Integer) As String
                    //项目/加数(类型) As 类型)
                    tempAttr.Value = st.Substring(0, st.IndexOf("(")).Split(' ')[2];
                    // The whole raw line is kept as FuncFullName for CheckEvent's comparison.
                    tempNode.Attributes.Append(tempAttr);
                    tempAttr = xmlDoc.CreateAttribute("FuncFullName");
                    tempAttr.Value = st;
                    tempNode.Attributes.Append(tempAttr);
                }
                else if (st.Equals("End Function") && tempNode != null)
                {
                    // Closed only by a line that is exactly "End Function", and the body text is
                    // stored as FuncCode.
                    XmlAttribute tempAttr = xmlDoc.CreateAttribute("FuncCode");
                    tempAttr.Value = tempCode;
                    tempNode.Attributes.Append(tempAttr);
                    objNode.AppendChild(tempNode);
                    tempNode = null;
                }
                else if (tempNode != null)
                {
                    tempCode += st;
                    tempCode += "\r\n";

                }

                #endregion
            }
        }
        #endregion
        #region 分析判断过程，为form使用
        /// <summary>
        /// 分析判断过程，为form使用
        /// </summary>
        /// <param name="fileContent"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="objNode"></param>
        /// <param name="objName"></param>
        private void AnalyzeSub(ref string[] fileContent, ref XmlDocument xmlDoc, ref XmlNode objNode, string objName)
        {
            // Builds Sub children for procedures that are not tied to an object name, and only
            // when objName is exactly "Form".
            XmlNode tempNode = null;//临时事件结构
            string tempCode = null;//临时数据
            foreach (string st in fileContent)
            {
                // oldName is reset for every line, so the exclusion test below can only use a name
                // taken from that same line.
                string oldName = "";
                // A line shorter than five characters makes Substring throw.
                if (st.Substring(0, 5).Equals("Begin"))
                {
                    // On a line such as "Begin VB.CommandButton Command1" the third word,
                    // "Command1", is taken.
                    oldName = st.Split(' ')[2];
                }
                #region 遍历分析。

                // A line containing "Sub " starts a procedure unless it contains "Sub <oldName>_";
                // "End Sub" has no trailing space and is not matched.
                if (st.Contains("Sub ") && !st.Contains("Sub "+oldName+"_")&& objName.Equals("Form"))
                {
                    
                    //创建事件节点结构
                    tempNode = xmlDoc.CreateNode(XmlNodeType.Element, "Sub", "");
                    tempCode = null;
                    XmlAttribute tempAttr = xmlDoc.CreateAttribute("SubName");
                    //Public Function AddXXX(ByRef a As Integer) As String
                    //项目/加数(类型) As 类型)
                    tempAttr.Value = st.Substring(0, st.IndexOf("(")).Split(' ')[2];
                    // SubName is taken with the same third-word rule as FuncName, and the raw line
                    // is stored as SubFullName.
                    tempNode.Attributes.Append(tempAttr);
                    tempAttr = xmlDoc.CreateAttribute("SubFullName");
                    tempAttr.Value = st;
                    tempNode.Attributes.Append(tempAttr);
                }
                else if (st.Equals("End Sub") && tempNode != null)
                {
                    // Closed only by a line that is exactly "End Sub", and the body text is stored
                    // as SubCode.
                    XmlAttribute tempAttr = xmlDoc.CreateAttribute("SubCode");
                    tempAttr.Value = tempCode;
                    tempNode.Attributes.Append(tempAttr);
                    objNode.AppendChild(tempNode);
                    tempNode = null;
                }
                else if (tempNode != null)
                {
                    tempCode += st;
                    tempCode += "\r\n";

                }

                #endregion
            }
        }
        #endregion
        #region 分析窗体方法

        /// <summary>
        /// 分析窗体
        /// </summary>
        /// <param name="formPath">窗体文件地址</param>
        /// <param name="filePathName">窗体文件名</param>
        /// <param name="formXML">窗体的XML结构，文件不存在时为空</param>
        private void AnalyzeForm(string formPath, string filePathName ,out string formXML)
        {
            // Produces a single Form element whose attributes are the form's own properties and
            // whose children are its controls, property groups and events; a missing file gives an
            // empty string.
            try
            {
                // formXML stays empty unless the file exists.
                formXML = "";
                XmlDocument tempDoc = new XmlDocument();
                tempDoc.LoadXml("<Form></Form>");
                // Name and FileName are created empty so that later code can assign their values
                // by index.
                tempDoc.SelectSingleNode("Form").Attributes.Append(tempDoc.CreateAttribute("Name"));//窗体名属性
                tempDoc.SelectSingleNode("Form").Attributes.Append(tempDoc.CreateAttribute("FileName"));//窗体文件名属性
                // Only an existing file fills FileName and produces output.
                if (File.Exists(formPath))
                {
                    // FileName is the path as written in the project file, not just the file name.
                    tempDoc.SelectSingleNode("Form").Attributes["FileName"].Value = filePathName;
                    string[] fileContent = File.ReadAllLines(formPath, Encoding.Default);//文件一行一行读
                    XmlNode objNode = null;//初始化当前指向结构
                    XmlNode perGroupNode = null;
                    // True once the current objNode is already in the tree, or is the Form root
                    // itself, so that a following Begin or End does not append it a second time.
                    bool isEnd = false;
                    foreach (string readStr in fileContent)
                    {
                        // Lines are trimmed here, unlike the raw lines that AnalyzeEvent scans.
                        string st = readStr.Trim();//首先消除前面和后面的空白
                        // Empty lines and lines shorter than three characters are ignored.
                        if (!st.Equals("") && st.Length >= 3)
                        {
                            //属性组
                            if (st.Length>13&&st.Substring(0, 13).Equals("BeginProperty"))
                            {
                                // A property group becomes a PropertyGroup child of the current
                                // object; it throws if no Begin has set objNode yet.
                                perGroupNode = tempDoc.CreateNode(XmlNodeType.Element, "PropertyGroup", "");
                                XmlAttribute tempAttr = tempDoc.CreateAttribute("ProName");//组对象名属性
                                // ProName is everything after the keyword, trimmed, and must equal
                                // the answer's group name ignoring case.
                                tempAttr.Value = st.Substring(13).Trim();
                                perGroupNode.Attributes.Append(tempAttr);
                                // Later property lines go onto this group until EndProperty.
                                objNode.AppendChild(perGroupNode);
                            }else if(st.Length==11&&st.Equals("EndProperty"))
                            {
                                // There is no stack of groups, so after a nested EndProperty the
                                // remaining lines of an outer group are written onto the control
                                // itself.
                                if (perGroupNode != null)
                                {
                                    perGroupNode=null;
                                }
                            }
                            //当开始已经进入，当结束我们就可以把自己加进去了。
                            //检查当前控件结构是否满足分析条件
                            else if (st.Substring(0, 3).Equals("End"))
                            {
                                //如果当前控件结构满足条件，那就加到父结构体UC中
                                if (objNode != null && !isEnd && !objNode.Equals(tempDoc.SelectSingleNode("Form")))
                                {
                                    // The control is appended to the Form root when its End is
                                    // reached, unless a nested Begin has already appended it.
                                    tempDoc.SelectSingleNode("Form").AppendChild(objNode);
                                    isEnd = true;
                                }
                                // With objNode cleared, property lines are ignored until the next
                                // Begin.
                                objNode = null;
                            }
                            else if (st.Length >= 5)
                            {
                                //每当是Begin的时候进入，如果是下一个开始标志那进入程序
                                if (st.Substring(0, 5).Equals("Begin"))
                                {
                                    // A nested Begin first appends the enclosing control, so
                                    // controls inside containers become direct children of Form,
                                    // in the order they begin, and the file's nesting is not kept.
                                    if (objNode != null && !isEnd && !objNode.Equals(tempDoc.SelectSingleNode("Form")))
                                    {
                                        tempDoc.SelectSingleNode("Form").AppendChild(objNode);
                                        isEnd = true;
                                    }
                                    //获得控件类
                                    string[] pst = st.Split(' ');
                                    // pst[1] is the class and pst[2] the object name; a Begin line
                                    // with fewer than three words throws.
                                    if (pst[1].Equals("VB.Form") || pst[1].Equals("VB.MDIForm"))//对第一个Begin的窗体进行特殊处理
                                    {
                                        // The form's own properties are written onto the root
                                        // element rather than onto a new child.
                                        objNode = tempDoc.SelectSingleNode("Form");
                                        // "VB.Form" gives "Form" and "VB.MDIForm" gives "MDIForm",
                                        // the prefix AnalyzeEvent looks for in procedure names
                                        // such as Form_Load.
                                        string tempStr = pst[1].Substring(3);
                                        //检查合适的对象，添加节点
                                        AnalyzeEvent(ref fileContent, ref tempDoc, ref objNode, tempStr);//首先添加函数
                                        // Marked as already placed, so the root is never appended
                                        // to itself.
                                        isEnd = true;
                                    }
                                    else
                                    {
                                        // The element is named after the control class, for
                                        // example "VB.CommandButton"; that name is what
                                        // CheckControl's Type comparison uses.
                                        objNode = tempDoc.CreateNode(XmlNodeType.Element, pst[1], "");
                                        objNode.Attributes.Append(tempDoc.CreateAttribute("Name"));
                                        // A new control is not yet in the tree, and the next End
                                        // or Begin appends it.
                                        isEnd = false;
                                    }
                                    //添加对象信息
                                    objNode.Attributes["Name"].Value = pst[2];
                                    // The Type attribute repeats the class so that CheckControl
                                    // can compare it without reading the element name.
                                    objNode.Attributes.Append(tempDoc.CreateAttribute("Type"));
                                    objNode.Attributes["Type"].Value = pst[1];
                                    //检查合适的对象，添加节点
                                    AnalyzeEvent(ref fileContent, ref tempDoc, ref objNode, pst[2]);//首先添加函数
                                }
                                else if (objNode != null)
                                {
                                    //分离属性和属性值,总结得.Value才是需要的属性分析，WinCE平台没研究
                                    int markIndex = st.IndexOf('=');
                                    // Lines without '=' inside an object, such as other nested
                                    // markers, are ignored.
                                    if (markIndex > -1)
                                    {
                                        // The character just before '=' is dropped, which assumes
                                        // a space there. For example, "Caption = \"OK\"" gives the
                                        // name "Caption"; a line starting with '=' throws.
                                        string attrName = st.Substring(0, markIndex - 1).Trim();
                                        // Everything after '=' is kept, trimmed, so any trailing
                                        // text on the line becomes part of the value.
                                        string attrValue = st.Substring(markIndex + 1).Trim();
                                        //一些有""包裹的属性值，要去掉""
                                        if (attrValue.IndexOf('"') == 0)
                                        {
                                            // A value in quotes loses its first character and
                                            // everything from its last quote, as in
                                            // AnalyzeProject.
                                            attrValue = attrValue.Substring(1);
                                            attrValue = attrValue.Remove(attrValue.LastIndexOf('"'));
                                        }
                                        // The property name becomes an XML attribute name, which
                                        // is what the answer's PropertyName is looked up by.
                                        XmlAttribute tempAttr = tempDoc.CreateAttribute(attrName);
                                        tempAttr.Value = attrValue;
                                        // Inside an open group the property belongs to the group,
                                        // not to the control.
                                        if (perGroupNode != null)
                                        {
                                            perGroupNode.Attributes.Append(tempAttr);
                                        }
                                        else
                                        {
                                            objNode.Attributes.Append(tempAttr);
                                        }
                                    }
                                }
                            }
                        }


                    }
                    // The result is the serialized Form element, which AnalyzeProject appends
                    // inside VBProject.
                    formXML = tempDoc.InnerXml;
                }

            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #endregion
    }
    #endregion
}
