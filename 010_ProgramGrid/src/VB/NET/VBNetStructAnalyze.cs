/*
 * Grades a student's VB.NET solution folder against an XML answer key and builds a text report for
 * each graded item. CheckSolutionSturct first has GetSolutionStruct turn every .sln file directly
 * in SolutionPath into an XML string, going from solution to project to form designer and code
 * file, with AnalyzeEvent attaching handler bodies to form and control elements. It then parses
 * the key's items and sends each item that names a target to one Check method. That method
 * re-parses the XML strings and compares attributes or code text, ignoring case. Passed items add
 * their SourceProportion weight, and the total is divided by the sum of all weights. SolutionPath
 * must be set before grading, and Report holds the text of the latest run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;

namespace ProgramGrid.VB.NET
{
    /// <summary>
    /// An instance carries one solution folder and the report of its most recent grading run.
    /// Nothing is cached between runs, so each CheckSolutionSturct call re-reads every solution,
    /// project and form file from disk.
    /// </summary>
    public class VBNetStructAnalyze
    {
        /// <summary>
        /// Folder that is searched for .sln files and that prefixes every relative project and form
        /// path. GetSolutionStruct and the Analyze methods read it, so it has to be set before any
        /// of them run.
        /// </summary>
        private string _SolutionPath;
        /// <summary>
        /// Report text built by CheckSolutionSturct. It is reset to empty at the start of each call
        /// and is exposed only through the read-only Report property.
        /// </summary>
        private string _Report;

        /// <summary>
        /// The setter stores the value unchecked. A value that is not an existing directory makes
        /// GetSolutionStruct return an empty list, which leaves the score at zero.
        /// </summary>
        public string SolutionPath
        {
            set
            {
                _SolutionPath = value;
            }
            get { return _SolutionPath; }
        }

        /// <summary>
        /// Read-only view of the latest report. It stays empty when grading returned early for an
        /// empty answer or when no solution was found.
        /// </summary>
        public string Report
        {
            get { return _Report; }
        }
        /// <summary>
        /// 检查解决方案结构
        /// </summary>
        /// <param name="Answer">题目设定的标准规准</param>
        /// <param name="Score">评分结果</param>
        public void CheckSolutionSturct(string Answer, out float Score)
        {
            // Score and report are reset first, so every early return below leaves a zero score
            // and an empty report rather than values from a previous call.
            Score = 0.0f;
            _Report = "";

            // An empty answer key grades nothing: the method returns with Score 0 without touching
            // the disk.
            if (Answer .Equals ("")) 
            {
                return;
            }

            List<string> solutionList = new List<string>();
            // The student's structure is rebuilt on each call, one XML string per .sln file found.
            // An I/O or parse failure while building it is rethrown to the caller.
            GetSolutionStruct(ref solutionList);
            if (solutionList.Count == 0)
            {
                return;
            }
            
            // The key must be XML with a GridCode root. Each child element is one graded item
            // whose text holds KEY=value lines and whose SourceProportion attribute is its weight.
            // Malformed XML throws XmlException out of this method.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Answer);
            XmlNode xRootNode = doc.SelectSingleNode("GridCode");

            // Sum of the weights of all items; it is the denominator that turns the earned weight
            // into a fraction at the end.
            float sourceProportion = 0.0f;
            foreach (XmlNode xNode in xRootNode.ChildNodes)
            {
                // Splitting on both CR and LF leaves an empty piece inside each CRLF pair, e.g.
                // "A=1\r\nB=2" gives "A=1", "", "B=2". The empty pieces have no '=' and are
                // skipped by the parser below.
                string[] conditions = xNode.InnerText.Split(new char[] { '\r', '\n' });
                // Every key starts as null for each item, so values never leak from the previous
                // item. Null means the key was absent, which is what the branch choice below
                // tests.
                string slnName = null;
                string proName = null;
                string fileName = null;
                string controlType = null;
                string perGroup = null;
                string perName = null;
                string perValue = null;
                string eventFullName = null;
                string eventCode = null;
                string funcFullName = null;
                string subFullName = null;
                string objName = null;

                if (conditions != null)
                {
                    foreach (string line in conditions)
                    {
                        // Only a line with at least one character before its first '=' counts as a
                        // setting. Keys are matched case-insensitively, while values keep their
                        // exact text: everything after the first '='. For example,
                        // "PropertyValue=a=b" sets perValue to "a=b". Unknown keys are ignored,
                        // and a repeated key keeps its last value.
                        int index = line.IndexOf('=');
                        if (index > 0)
                        {
                            string leftString = line.Substring(0, index);
                            string rightString = line.Substring(index + 1);
                            switch (leftString.ToUpper())
                            {
                                case "OBJNAME":
                                    objName = rightString;
                                    break;
                                case "SOLUTIONFILE":
                                    slnName = rightString;
                                    break;
                                case "PROJECTFILE":
                                    proName = rightString;
                                    break;
                                case "FILENAME":
                                    fileName = rightString;
                                    break;
                                case "CONTROLTYPE":
                                    controlType = rightString;
                                    break;
                                 case "EVENTNAME":
                                    // For EVENTNAME, FUNCNAME and SUBNAME the text after '=' is
                                    // not used. The name comes from the item element's FullName
                                    // attribute, and an item without that attribute throws a
                                    // NullReferenceException that is not caught in this method.
                                    eventFullName = xNode.Attributes["FullName"].Value;
                                    break;
                                  case "EVENTCODE":
                                    eventCode = rightString;
                                    break;
                                  case "FUNCNAME":
                                    funcFullName = xNode.Attributes["FullName"].Value;
                                    break;
                                  case "SUBNAME":
                                    subFullName = xNode.Attributes["FullName"].Value;
                                    break;
                                case "PROPERTYGROUP":    
                                case "PROPEERGROUP" : //记录的是错误的名称，这样改正过来防止修改以前的记录
                                    perGroup = rightString;
                                    break;
                                case "PROPERTYNAME":
                                    perName = rightString;
                                    break;
                                case "PROPERTYVALUE":
                                    perValue = rightString;
                                    break;
                            }
                        }
                    }

                    // Every item's weight is added whether or not it passes, and even when it fits
                    // none of the branches below, so such items lower the final fraction.
                    // float.Parse uses the current culture, and a missing or unparsable weight
                    // throws out of the method.
                    sourceProportion += float.Parse (xNode.Attributes["SourceProportion"].Value);

                    // Each item goes to exactly one check, chosen in a fixed priority: code (any
                    // of the event, function or sub names), then control type, then form file,
                    // then project, then solution. An item with both ControlType and FileName is
                    // therefore graded as a control property. The state text stays the wrong
                    // marker unless the chosen check passes.
                    string strState = "\t错误" ;
                    string studentValue = "";
                    //代码评分
                    if (eventFullName != null || funcFullName != null || subFullName != null)
                    {
                        // Code items pass the first non-null of the event, function and sub names.
                        // CheckEvent compares that one string against Event, Func and Sub elements
                        // alike, so the key name used does not restrict which kind of element is
                        // matched.
                        if (CheckEvent(ref solutionList,
                            slnName,
                            proName,
                            fileName,
                            eventFullName ?? funcFullName ?? subFullName,
                            eventCode,out studentValue))
                        {
                            // The item's weight is parsed again from the attribute; it is the same
                            // value already added to sourceProportion.
                            Score = Score + float.Parse(xNode.Attributes["SourceProportion"].Value);
                            strState = "\t正确";
                        }
                        _Report = _Report + "【事件评分】" + strState + "\r\n";
                        _Report = _Report + "  【事件】" + eventFullName + "\r\n"; 
                        // The '|' and '%' separators are turned into readable connector words only
                        // for the report, after CheckEvent has used them to split the conditions.
                        // Doing this before the call would change how the code is matched.
                        if (eventCode != null)
                        {
                            eventCode = eventCode.Replace("|", "和").Replace("%", " 或 ");
                        }
                        _Report = _Report + "标准答案：" + eventCode;
                        _Report += "\r\n";
                        _Report = _Report + "学生答案：" + studentValue;
                        _Report += "\r\n";
                    }
                    else if (controlType != null)
                    {
                        // A null objName lets CheckControl accept any control of the given type on
                        // the form. A null perGroup means the property is read directly from the
                        // control element rather than from a named property group.
                        if (CheckControl(ref solutionList,
                            objName,
                            slnName,
                            proName,
                            fileName,
                            controlType,
                            perGroup,
                            perName,
                            perValue , out  studentValue))
                        {
                            Score = Score + float.Parse(xNode.Attributes["SourceProportion"].Value);
                            strState = "\t正确";
                        }
                        _Report = _Report + "【控件属性评分】" + strState + "\r\n";
                        _Report = _Report + "  【控件】" + controlType  + "_" + objName + "\r\n";
                        // With a property group the report shows the property as Group.Name=value,
                        // otherwise as Name=value. The form branch below uses the same layout.
                        if (perGroup == null)
                        {
                            _Report = _Report + "    标准答案：" + perName + "=" + perValue + "\r\n";
                            _Report = _Report + "    学生答案：" + perName + "=" + studentValue;
                        }
                        else
                        {
                            _Report = _Report + "    标准答案：" + perGroup + "." + perName + "=" + perValue + "\r\n";
                            _Report = _Report + "    学生答案：" + perGroup + "." + perName + "=" + studentValue;
                        }
                         _Report += "\r\n\r\n";

                    }
                    else if (fileName != null)
                    {
                        // Form properties are read from the Form element whose File attribute
                        // equals fileName, or from its child element named by perGroup when one is
                        // given.
                        if (CheckFile(ref solutionList,
                            slnName,
                            proName,
                            fileName,
                            perGroup,
                            perName,
                            perValue, out  studentValue))
                        {
                            Score = Score + float.Parse(xNode.Attributes["SourceProportion"].Value);
                            strState = "\t正确";
                        }
                        _Report = _Report + "【窗体属性评分】" + strState + "\r\n";
                        _Report = _Report + "  【窗体】" + fileName + "\r\n";
                        if (perGroup == null)
                        {
                            _Report = _Report + "    标准答案：" + perName + "=" + perValue + "\r\n";
                            _Report = _Report + "    学生答案：" + perName + "=" + studentValue;
                        }
                        else
                        {
                            _Report = _Report + "    标准答案：" + perGroup + "." + perName + "=" + perValue + "\r\n";
                            _Report = _Report + "    学生答案：" + perGroup + "." + perName + "=" + studentValue;
                        }
                        _Report += "\r\n\r\n";
                    }
                    else if (proName != null)
                    {
                        // Project checks use only the property name and value; any group given in
                        // the item is not consulted here.
                        if (CheckProject(ref solutionList,
                            slnName,
                            proName,
                            perName,
                            perValue, out  studentValue))
                        {
                            Score = Score + float.Parse(xNode.Attributes["SourceProportion"].Value);
                            strState = "\t正确";
                        }
                        _Report = _Report + "【项目属性】" + strState + "\r\n";
                        _Report = _Report + "  【项目】" + proName + "\r\n"; 
                        _Report = _Report + "    标准答案：" + perName + "=" + perValue + "\r\n";
                        _Report = _Report + "    学生答案：" + perName + "=" + studentValue;
                         _Report += "\r\n\r\n";
                    }
                    else if (slnName != null)
                    {
                        // Solution checks compare one attribute of the VBNSolution element, such
                        // as File, Name or Version, against the expected value.
                        if (CheckSolution(ref solutionList,
                            slnName,
                            perName,
                            perValue, out  studentValue))
                        {
                            Score = Score + float.Parse(xNode.Attributes["SourceProportion"].Value);
                            strState = "\t正确";
                        }
                        _Report = _Report + "【解决方案属性】" + strState + "\r\n";
                        _Report = _Report + "  【解决方案】" + slnName + "\r\n"; 
                        _Report = _Report + "    标准答案：" + perName + "=" + perValue + "\r\n";
                        _Report = _Report + "    学生答案：" + perName + "=" + studentValue;
                        _Report += "\r\n\r\n";
                    }
                }
            }//Foreach

            // Dividing by the summed weights gives the earned fraction. With items weighted 2, 3
            // and 5 where the first and third pass, Score becomes 7 and the result is 7 / 10 =
            // 0.7. A zero score is left as it is, so no division happens when nothing passed.
            if (Score > 0.0f)
            {
                Score = Score / sourceProportion;
            }
         }

        /// <summary>
        /// Finds the first solution whose .sln name matches and whose first project has the given
        /// File path, then compares that project's perName attribute with perValue, ignoring case.
        /// A missing attribute or a null argument raises an exception that the catch turns into
        /// false. No matching solution also gives false, with an empty studentValue.
        /// </summary>
        private bool CheckProject(ref List<string> proGroup,string slnFileName,
                                                     string proFileName,string perName, string perValue,out string studentValue)
        {
           bool isCheck = false;
           studentValue = "";
           try
           {
               foreach (string slnStr in proGroup)
               {
                   XmlDocument slnXmlDoc = new XmlDocument();
                   slnXmlDoc.LoadXml(slnStr);
                   // Both names are compared case-insensitively with stored attributes. The
                   // solution's File is the .sln file name without its folder, and the project's
                   // File is the relative path as written in the .sln, such as
                   // WinApp\WinApp.vbproj.
                   if (slnFileName.ToUpper().Equals(slnXmlDoc.SelectSingleNode("VBNSolution").Attributes["File"].Value.ToUpper()) &&
                       proFileName.ToUpper().Equals(slnXmlDoc.SelectSingleNode("VBNSolution/VBNProject").Attributes["File"].Value.ToUpper()))
                   {                     
                       // studentValue holds the raw attribute text for the report, while the
                       // comparison uses upper-cased copies.
                       isCheck = slnXmlDoc.SelectSingleNode("VBNSolution/VBNProject").Attributes[perName].Value.ToUpper().Equals(perValue.ToUpper());
                       studentValue = slnXmlDoc.SelectSingleNode("VBNSolution/VBNProject").Attributes[perName].Value;
                       // Only the first matching solution is graded; later .sln files with the
                       // same names are not examined.
                       break;
                   }
               }
               return isCheck;
           }
           catch
           {
               return false;
           }
        }

        /// <summary>
        /// Grades one attribute of the first solution whose File equals the expected .sln name,
        /// e.g. perName Version against the text after '#' stored by AnalyzeSolution. Null
        /// arguments and absent attributes end in the catch and return false.
        /// </summary>
        private bool CheckSolution(ref List<string> proGroup, string slnFileName, string perName, string perValue, out string studentValue)
        {
            bool isCheck = false;
            studentValue = "";
            try
            {
                foreach (string slnStr in proGroup)
                {
                    XmlDocument slnXmlDoc = new XmlDocument();
                    slnXmlDoc.LoadXml(slnStr);
                    if (slnFileName.ToUpper().Equals(slnXmlDoc.SelectSingleNode("VBNSolution").Attributes["File"].Value.ToUpper()))
                    {
                        isCheck = slnXmlDoc.SelectSingleNode("VBNSolution").Attributes[perName].Value.ToUpper().Equals(perValue.ToUpper());
                        studentValue = slnXmlDoc.SelectSingleNode("VBNSolution").Attributes[perName].Value;
                        break;
                    }
                }
                return isCheck;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Locates the form by solution, project and form file, then checks either the form's own
        /// attribute or a child element whose element name matches perGroupName. Any failure to
        /// find an attribute is caught and reported as false.
        /// </summary>
        private bool CheckFile(ref List<string> proGroup, string slnFileName,string proFileName,string fileName,string perGroupName, string perName,
                                              string perValue, out string studentValue)
        {
            bool isCheck = false;
            studentValue = "";
            try
            {
                foreach (string slnStr in proGroup)
                {
                    XmlDocument slnXmlDoc = new XmlDocument();
                    slnXmlDoc.LoadXml(slnStr);
                    if (slnFileName.ToUpper().Equals(slnXmlDoc.SelectSingleNode("VBNSolution").Attributes["File"].Value.ToUpper())
                        && proFileName.ToUpper().Equals(slnXmlDoc.SelectSingleNode("VBNSolution/VBNProject").Attributes["File"].Value.ToUpper()))
                    {
                       
                        // The project's children are the Form elements added by AnalyzeProject.
                        // Their File attribute is the project-relative path of the form's code
                        // file, such as Forms\Form1.vb.
                        foreach (XmlNode node in slnXmlDoc.SelectSingleNode("VBNSolution/VBNProject").ChildNodes)
                        {
                            if (fileName.ToUpper().Equals(node.Attributes["File"].Value.ToUpper()))
                            {
                                // With a group name, the form's direct children are searched by
                                // element name, which for designer-built forms is the control type
                                // or Event. The search stops at the first child whose attribute
                                // matches, so an earlier mismatching child does not decide the
                                // result.
                                if(perGroupName != null)
                                {
                                    foreach(XmlNode cNode in node .ChildNodes )
                                    {
                                        if(cNode.LocalName .ToUpper () == perGroupName.ToUpper())
                                        {
                                            isCheck = cNode.Attributes[perName].Value.ToUpper().Equals(perValue.ToUpper());
                                            studentValue = cNode.Attributes[perName].Value; 
                                        }
                                        if (isCheck == true)
                                        {
                                            break;
                                        }
                                    }
                                    // After a group search the file loop ends, so the form's own
                                    // attributes are never consulted when a group was given.
                                    break;
                                }
                                // Without a group, perName names an attribute of the Form element
                                // itself. Properties set on Me in the designer file, such as Text,
                                // are stored there.
                                isCheck = node.Attributes[perName].Value.ToUpper().Equals(perValue.ToUpper());
                                studentValue = node.Attributes[perName].Value;
                                break;
                            }
                        }                      
                    }
                }
                return isCheck;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Grades a code item. It finds the form, then the first Event, Func or Sub element whose
        /// full-name attribute equals EventFullName (ignoring case), and checks that element's
        /// stored body against the conditions in EventCode. The first element that matches by name
        /// decides the result, and StudentCode receives its stored body for the report.
        /// </summary>
        private bool CheckEvent(ref List<string> proGroup, string slnFileName, string proFileName, 
                                                string fileName, string  EventFullName,string EventCode, out string StudentCode)
        {
            bool isCheck = false;
            StudentCode = ""; 
            try
            {
                foreach (string slnStr in proGroup)
                {
                    XmlDocument slnXmlDoc = new XmlDocument();
                    slnXmlDoc.LoadXml(slnStr);
                    if (slnFileName.ToUpper().Equals(slnXmlDoc.SelectSingleNode("VBNSolution").Attributes["File"].Value.ToUpper())
                        && proFileName.ToUpper().Equals(slnXmlDoc.SelectSingleNode("VBNSolution/VBNProject").Attributes["File"].Value.ToUpper()))
                    {
                        foreach (XmlNode fileNode in
                            slnXmlDoc.SelectSingleNode("VBNSolution/VBNProject").ChildNodes)
                        {
                            if (fileName.ToUpper().Equals(fileNode.Attributes["File"].Value.ToUpper()))
                            {
                                foreach (XmlNode node in fileNode.ChildNodes)
                                {
                                    // An Event element directly under the form node is a
                                    // form-level handler, while control handlers, functions and
                                    // subs sit one level lower under each control node.
                                    if (node.Name.Equals("Event"))
                                    {
                                        try
                                        {
                                            // The stored full name is the whole declaration line
                                            // as read from the code file, indentation included.
                                            // The key's FullName therefore has to equal that
                                            // entire line, apart from letter case.
                                            if(node.Attributes["EventFullName"].Value.ToUpper ().Equals(EventFullName.ToUpper()))
                                            {
                                                // EventCode is a list of conditions separated by
                                                // '|', all of which must appear in the body; a
                                                // condition containing ' % ' lists alternatives, any
                                                // one of which is enough. For "MsgBox|Close %
                                                // Me.Hide" the body must contain MSGBOX and either
                                                // CLOSE or ME.HIDE. Each piece is trimmed and
                                                // compared upper-cased, so check must reach 2.
                                                string[] condi = EventCode.Split(new char[]{'|'});
                                                int check = 0;
                                                foreach(string c in condi)
                                                {
                                                    // Alternatives are recognised only when the text ' %
                                                    // ', with its spaces, appears after the first
                                                    // character. A bare '%', as in A%B, leaves the
                                                    // condition as a single literal substring.
                                                    if(c.IndexOf (" % ")  > 0 )
                                                    {
                                                        string[] branchCondi = c.Split(new char[] { '%' });
                                                        foreach (string bc in branchCondi)
                                                        {
                                                            // The break counts a group once, however many of its
                                                            // alternatives are present, keeping check comparable
                                                            // with the number of conditions.
                                                            if (node.Attributes["EventCode"].Value.ToUpper().Contains (bc.Trim().ToUpper()))
                                                            {
                                                                check += 1;
                                                                break;
                                                            }
                                                        }    
                                                    }
                                                    else
                                                    {
                                                        if (node.Attributes["EventCode"].Value.ToUpper().Contains(c.Trim().ToUpper()))
                                                        {
                                                            check += 1;
                                                        }
                                                    }
                                                }
                                                StudentCode = node.Attributes["EventCode"].Value;
                                                // The method returns at the first handler whose name
                                                // matches, without searching other files or
                                                // solutions. It passes only when every condition was
                                                // counted.
                                                return check == condi.Length;
                                            }                                            
                                             
                                        }
                                        catch
                                        {
                                            // A node missing EventFullName or EventCode, or a null
                                            // EventCode from the key, throws here. The catch then
                                            // fails the whole check instead of moving on to other
                                            // nodes.
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        // Nodes that are not form-level events are controls. Their
                                        // Event, Func and Sub children are each compared by their
                                        // own full-name and code attributes, using the same
                                        // condition rules.
                                        foreach (XmlNode subNode in node.ChildNodes)
                                        {
                                            if (subNode.Name.Equals("Event"))
                                            {
                                                try
                                                {
                                                    if(subNode.Attributes["EventFullName"].Value.ToUpper ().Equals(EventFullName.ToUpper()))
                                                    {
                                                        string[] condi = EventCode.Split(new char[]{'|'});
                                                        int check = 0;
                                                        foreach(string c in condi)
                                                        {
                                                            if(c.IndexOf (" % ")  > 0 )
                                                            {
                                                                string[] branchCondi = c.Split(new char[] { '%' });
                                                                foreach (string bc in branchCondi)
                                                                {
                                                                    if (subNode.Attributes["EventCode"].Value.ToUpper().Contains(bc.Trim().ToUpper()))
                                                                    {
                                                                        check += 1;
                                                                        break;
                                                                    }
                                                                }    
                                                            }
                                                            else
                                                            {
                                                                if (subNode.Attributes["EventCode"].Value.ToUpper().Contains(c.Trim().ToUpper()))
                                                                {
                                                                    check += 1;
                                                                }
                                                            }
                                                        }
                                                        StudentCode = subNode.Attributes["EventCode"].Value;
                                                        return check == condi.Length;
                                                     }
                                                    
                                                }
                                                catch
                                                {
                                                    return false;
                                                }

                                            }
                                            else if( subNode .Name.Equals("Func"))
                                            {
                                                 // Func elements carry FuncFullName and FuncCode
                                                 // rather than the Event attribute names, so the same
                                                 // condition test reads those attributes.
                                                 try
                                                {
                                                    if(subNode.Attributes["FuncFullName"].Value.ToUpper ().Equals(EventFullName.ToUpper()))
                                                    {
                                                        string[] condi = EventCode.Split(new char[]{'|'});
                                                        int check = 0;
                                                        foreach(string c in condi)
                                                        {
                                                            if(c.IndexOf (" % ")  > 0 )
                                                            {
                                                                string[] branchCondi = c.Split(new char[] { '%' });
                                                                foreach (string bc in branchCondi)
                                                                {
                                                                    if (subNode.Attributes["FuncCode"].Value.ToUpper().Contains(bc.Trim().ToUpper()))
                                                                    {
                                                                        check += 1;
                                                                        break;
                                                                    }
                                                                }    
                                                            }
                                                            else
                                                            {
                                                                if (subNode.Attributes["FuncCode"].Value.ToUpper().Contains(c.Trim().ToUpper()))
                                                                {
                                                                    check += 1;
                                                                }
                                                            }
                                                        }
                                                        StudentCode = subNode.Attributes["FuncCode"].Value;
                                                        return check == condi.Length;
                                                     }
                                                    
                                                }
                                                catch
                                                {
                                                    return false;
                                                }
                                            }
                                            else if (subNode.Name.Equals("Sub"))
                                            {
                                                // Sub elements are matched through SubFullName, and
                                                // their body is read from SubCode.
                                                try
                                                {
                                                    if(subNode.Attributes["SubFullName"].Value.ToUpper ().Equals(EventFullName.ToUpper()))
                                                    {
                                                        string[] condi = EventCode.Split(new char[]{'|'});
                                                        int check = 0;
                                                        foreach(string c in condi)
                                                        {
                                                            if(c.IndexOf (" % ")  > 0 )
                                                            {
                                                                string[] branchCondi = c.Split(new char[] { '%' });
                                                                foreach (string bc in branchCondi)
                                                                {
                                                                    if (subNode.Attributes["SubCode"].Value.ToUpper().Contains(bc.Trim().ToUpper()))
                                                                    {
                                                                        check += 1;
                                                                        break;
                                                                    }
                                                                }    
                                                            }
                                                            else
                                                            {
                                                                if (subNode.Attributes["SubCode"].Value.ToUpper().Contains(c.Trim().ToUpper()))
                                                                {
                                                                    check += 1;
                                                                }
                                                            }
                                                        }
                                                        StudentCode = subNode.Attributes["SubCode"].Value;
                                                        return check == condi.Length;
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
                            }
                        }                      
                    }
                }
                // Reached only when no element matched by name in any searched file, so isCheck is
                // still false.
                return isCheck;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Grades a control property. It finds the form by solution, project and file, then looks
        /// through its controls for one of the given Type and, when objName is given, that Name. It
        /// compares either the control's attribute or an attribute of its property group with
        /// perValue, and the first passing control ends the search.
        /// </summary>
        private bool CheckControl(ref List<string> proGroup,string  objName,  string slnFileName, string  proFileName,
                        string fileName,  string Type, string perGroupName, string perName,
                                              string perValue ,out string StudentValue)
        {
            bool isCheck = false;
            StudentValue = "";
            try
            {
                foreach (string slnStr in proGroup)
                {
                    XmlDocument slnXmlDoc = new XmlDocument();
                    slnXmlDoc.LoadXml(slnStr);
                    if (slnFileName.ToUpper().Equals(slnXmlDoc.SelectSingleNode("VBNSolution").Attributes["File"].Value.ToUpper())
                        && proFileName.ToUpper().Equals(slnXmlDoc.SelectSingleNode("VBNSolution/VBNProject").Attributes["File"].Value.ToUpper()))
                    {
                        foreach (XmlNode fileNode in
                            slnXmlDoc.SelectSingleNode("VBNSolution/VBNProject").ChildNodes)
                        {
                            if (fileName.ToUpper().Equals(fileNode.Attributes["File"].Value.ToUpper()))
                            {
                                foreach (XmlNode node in fileNode.ChildNodes)
                                {
                                    // Event and Func children of the form are not controls and are
                                    // skipped. Other children without a Type attribute are dropped
                                    // by the catch below.
                                    if (node.Name.Equals("Event") || node.Name.Equals("Func"))
                                        continue ;
                                    bool typeMatch;
                                    try
                                    {
                                        typeMatch = Type.ToUpper().Equals(node.Attributes["Type"].Value.ToUpper());
                                    }
                                    catch
                                    {
                                        continue;
                                    }
                                    if (typeMatch)
                                    {
                                        // With no object name, every control of the type is tried
                                        // in document order until one passes. When none passes,
                                        // StudentValue holds the value last read.
                                        if (objName == null || objName .ToUpper ().Equals (node.Attributes["Name"].Value .ToUpper ()))
                                        {
                                            try
                                            {
                                                // A property group is looked up through the ProName
                                                // attribute that AnalyzeForm gives PropertyGroup
                                                // elements. A child lacking ProName or the property
                                                // throws, and the catch below fails this control
                                                // without stopping the loop.
                                                if (perGroupName != null)
                                                {
                                                    foreach (XmlNode subNode in  node .ChildNodes )
                                                    {
                                                        if (subNode.Name.Equals("Event") || subNode.Name.Equals("Func"))
                                                            continue ; 
                                                        if (subNode.Attributes["ProName"].Value.ToUpper() == perGroupName.ToUpper())
                                                        {
                                                            isCheck = subNode.Attributes[perName].Value.ToUpper().Equals(perValue.ToUpper());
                                                            StudentValue = subNode.Attributes[perName].Value;
                                                        }
                                                         if (isCheck == true )
                                                        {
                                                            break;
                                                        }
                                                    }
                                                   
                                                }
                                                else
                                                {
                                                    // Without a group, the property is an attribute of
                                                    // the control element itself, such as Location,
                                                    // which AnalyzeFormVB stores as (12, 12).
                                                    isCheck = node.Attributes[perName].Value.ToUpper().Equals(perValue.ToUpper());
                                                    StudentValue = node.Attributes[perName].Value;
                                                }
                                                if (isCheck == true)
                                                {
                                                    break;
                                                }
                                            }
                                            catch
                                            {
                                                // An attribute missing on this control fails only
                                                // this control; the loop goes on to the next
                                                // candidate.
                                                isCheck = false;
                                            } 
                                        }
                                    }
                             
                                }
                                // The search ends after the first file whose name matches, whether
                                // or not a control passed.
                                break;
                            }
                        }                      
                    }
                }
                return isCheck;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取解决方案结构
        /// </summary>
        /// <param name="structList">结构信息返回值,vb.net里是字符串</param>
        public void GetSolutionStruct(ref List<string> structList)
        {
            // Builds one structure string per solution file. Any exception from reading or parsing
            // is rethrown, so one unreadable project aborts the whole grading run.
            try
            {

                // A new list replaces whatever the caller passed, which is why the parameter is
                // ref.
                structList = new List<string>();
                string[] slnFiles;
                // A missing folder yields an empty list rather than an error, which the caller
                // treats as nothing to grade.
                if (Directory.Exists(_SolutionPath))
                {
                    // Only .sln files directly in the folder are found, not those in subfolders.
                    // The Check methods later walk the list in this order and stop at the first
                    // match.
                    slnFiles = Directory.GetFiles(_SolutionPath, "*.sln");
                }
                else
                {
                    return;
                }

                foreach (string file in slnFiles)
                {
                    string structXml = "";
                    AnalyzeSolution(file, out structXml);
                    if (structXml != "")
                    {
                        structList.Add(structXml);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
         }

        /// <summary>
        /// Turns one .sln file into a VBNSolution element that carries File, Name and Version
        /// attributes and holds the analysed project as its child.
        /// </summary>
        private  void AnalyzeSolution(string solutionPath, out string structXML)
        {
            try
            {
                structXML = "<VBNSolution></VBNSolution>";

                // Encoding.Default reads the file with the system's default code page.
                string[] fileContent = File.ReadAllLines(solutionPath, Encoding.Default);

                XmlDocument xmlBox = new XmlDocument();
                xmlBox.LoadXml(structXML);

                FileInfo fileInfo = new FileInfo(solutionPath);

                XmlAttribute xAttr = xmlBox.CreateAttribute("File");
                xAttr.Value = fileInfo.Name;
                xmlBox.SelectSingleNode("VBNSolution").Attributes.Append(xAttr);

                xAttr = xmlBox.CreateAttribute("Name");
                // Name is the file name with its extension text removed, e.g. Exam.sln gives Exam.
                // Replace removes every occurrence of that text, not only the trailing one.
                xAttr.Value = fileInfo.Name.Replace(fileInfo.Extension, "");
                xmlBox.SelectSingleNode("VBNSolution").Attributes.Append(xAttr);


                foreach (string line in fileContent)
                {
                    if (!(string.IsNullOrEmpty(line.Trim())))
                    {
                        //在文件的首行获取版本信息
                        if (line.Substring(0, 1).Equals("#"))
                        {
                            // Any non-blank line whose first character is '#' sets Version to the
                            // rest of the line, including a leading space. A later such line
                            // replaces the earlier value, because appending an attribute with the
                            // same name replaces the old one.
                            xAttr = xmlBox.CreateAttribute("Version");
                            xAttr.Value = line.Substring(1);
                            xmlBox.SelectSingleNode("VBNSolution").Attributes.Append(xAttr);
                        }
                        // A project entry needs both an '=' and the Project("{ prefix; its value
                        // part holds the comma-separated name, path and identifier.
                        int Location = line.IndexOf('=');
                        int ProjectLoaction = line.IndexOf("Project(\"{");
                        string ProjectName = "";
                        string ProjectPath = "";
                        if (Location > -1 && ProjectLoaction > -1)
                        {
                            string value = line.Substring(Location + 1).Trim();

                            // For a line like Project("{...}") = "WinApp", "WinApp\WinApp.vbproj",
                            // "{...}", the value splits into name WinApp and path
                            // WinApp\WinApp.vbproj once the quotes are removed.
                            string[] info = value.Split(new char[] { ',' });
                            ProjectName = info[0].Replace("\"", "").Trim();
                            ProjectPath = info[1].Replace("\"", "").Trim();

                            AnalyzeProject(ProjectName, ProjectPath, out structXML);

                            // Setting InnerXml replaces the element's content, so after the loop
                            // the solution holds only the project from the last Project line. That
                            // is the element the Check methods read as VBNSolution/VBNProject.
                            xmlBox.SelectSingleNode("VBNSolution").InnerXml = structXML;
                        }
                    }
                }
                // The document's InnerXml is the serialized root element, so the caller receives
                // the whole VBNSolution element as text.
                structXML = xmlBox.InnerXml;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return;
        }

        /// <summary>
        /// Reads the MSBuild project file at SolutionPath plus the path given in the .sln. It
        /// returns a VBNProject element with the build settings as attributes and one Form child
        /// for each form pair found.
        /// </summary>
        private  void AnalyzeProject(string projectName, string projectPath , out string structXML)
        {
            try
            {
                structXML = "<VBNProject></VBNProject>";              
                XmlDocument xmlBox = new XmlDocument();
                xmlBox.LoadXml(structXML);

                //增加属性
                XmlAttribute xAttr = xmlBox.CreateAttribute("File");
                xAttr.Value = projectPath;
                xmlBox.SelectSingleNode("VBNProject").Attributes.Append(xAttr);
                xAttr = xmlBox.CreateAttribute("Name");
                xAttr.Value = projectName;
                xmlBox.SelectSingleNode("VBNProject").Attributes.Append(xAttr);

                // The null resolver stops the reader from fetching external resources, and DTD
                // processing is allowed so that files with a document type declaration still load.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.XmlResolver = null;
                settings.ProhibitDtd = false;
                // The path is joined to SolutionPath, so project paths from the .sln resolve
                // against that folder.
                XmlReader reader = XmlReader.Create(_SolutionPath + "\\" + projectPath, settings);

                XmlDocument doc = new XmlDocument();//定义一个XML对象，用于对操作的元素进行读取
                doc.Load(reader);//装载XML文档
               
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                // Elements are looked up in the MSBuild 2003 namespace. A project root in another
                // namespace leaves xNode null, and the reads below then throw, which the catch
                // rethrows.
                nsmgr.AddNamespace("vbproj", "http://schemas.microsoft.com/developer/msbuild/2003");

                XmlNode xNode = doc.SelectSingleNode("vbproj:Project", nsmgr);
                xAttr = xmlBox.CreateAttribute("Configuration");
                // Each setting takes the first matching element across all PropertyGroup elements,
                // in document order. A setting absent from every group throws.
                xAttr.Value = xNode.SelectSingleNode("vbproj:PropertyGroup/vbproj:Configuration", nsmgr).InnerText;
                xmlBox.SelectSingleNode("VBNProject").Attributes.Append(xAttr);
                xAttr = xmlBox.CreateAttribute("Platform");
                xAttr.Value = xNode.SelectSingleNode("vbproj:PropertyGroup/vbproj:Platform", nsmgr).InnerText;
                xmlBox.SelectSingleNode("VBNProject").Attributes.Append(xAttr);
                xAttr = xmlBox.CreateAttribute("OutputType");
                xAttr.Value = xNode.SelectSingleNode("vbproj:PropertyGroup/vbproj:OutputType", nsmgr).InnerText;
                xmlBox.SelectSingleNode("VBNProject").Attributes.Append(xAttr);

                xAttr = xmlBox.CreateAttribute("MyType");
                xAttr.Value = xNode.SelectSingleNode("vbproj:PropertyGroup/vbproj:MyType", nsmgr).InnerText;
                xmlBox.SelectSingleNode("VBNProject").Attributes.Append(xAttr);
                xAttr = xmlBox.CreateAttribute("TargetFrameworkVersion");
                xAttr.Value = xNode.SelectSingleNode("vbproj:PropertyGroup/vbproj:TargetFrameworkVersion", nsmgr).InnerText;
                xmlBox.SelectSingleNode("VBNProject").Attributes.Append(xAttr);
                //获取文件信息
                foreach (XmlNode fileInfoNode in xNode.SelectNodes("vbproj:ItemGroup", nsmgr))
                {
                    // These hold the most recent form pair found in the current ItemGroup.
                    string realFileName="";
                    string thisFileName="";

                    XmlNode dependonNode = null;
                     
                    foreach (XmlNode node in fileInfoNode.SelectNodes("vbproj:Compile", nsmgr))
                    {
                        // A Compile item with DependentUpon is treated as a designer file whose
                        // main code file is named by that element.
                        dependonNode = node.SelectSingleNode("vbproj:DependentUpon", nsmgr);
                        if (dependonNode != null)
                        {
                            //认为Form对应的设计文件会出现在当前文件ItemGroup中.检查是否存在Form
                            bool checkNoDes = false;
                            string valueTemp = "";
                            string lableTemp = "";
                            string subTypeTemp = "";
                            // The partner is looked for in the same ItemGroup: a Compile item
                            // whose Include contains the DependentUpon text and whose SubType is
                            // exactly Form. Items without Include are skipped, and when no partner
                            // is found the designer item adds nothing.
                            foreach (XmlNode fnode in fileInfoNode.SelectNodes("vbproj:Compile", nsmgr))
                            {
                                valueTemp = dependonNode.InnerText;
                                if (fnode.Attributes["Include"] != null)
                                {
                                    lableTemp = fnode.Attributes["Include"].Value.Trim();
                                    if (fnode.SelectSingleNode("vbproj:SubType", nsmgr) == null)
                                    {
                                        subTypeTemp = "";
                                    }
                                    else
                                    {
                                        subTypeTemp = fnode.SelectSingleNode("vbproj:SubType", nsmgr).InnerText.Trim();
                                    }
                                    if ((!string.IsNullOrEmpty(lableTemp)) && lableTemp.IndexOf(valueTemp) > -1 && "Form".Equals(subTypeTemp))
                                    {
                                        checkNoDes = true;
                                        break;
                                    }
                                }
                            }
                            if (checkNoDes)
                            {
                                realFileName = node.Attributes["Include"].Value.Trim();
                                if (realFileName.IndexOf("\\") > -1)
                                {
                                    // The code file path reuses the designer's folder. Include
                                    // Forms\Form1.Designer.vb with DependentUpon Form1.vb gives
                                    // Forms\Form1.vb, while an Include without a backslash uses
                                    // the DependentUpon text as it is.
                                    thisFileName = realFileName.Substring(0, realFileName.LastIndexOf('\\') + 1) + dependonNode.InnerText;
                                }
                                else
                                {
                                    thisFileName = dependonNode.InnerText;
                                }
                                string formXml = "";
                                // subTypeTemp is Form here, because the partner search only
                                // succeeds on that value. Appending through InnerXml re-parses the
                                // existing content together with the new form text.
                                AnalyzeFormVB(thisFileName, realFileName, subTypeTemp , out formXml);
                                xmlBox.SelectSingleNode("VBNProject").InnerXml += formXml;
                            }
                        }
                    }
                }
                structXML = xmlBox.InnerXml;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return;
        }

        /// <summary>
        /// Builds a Form element for one form from its code file vbName and designer file
        /// designvbName, both relative to SolutionPath. Controls declared in InitializeComponent
        /// become child elements named by their type, and designer property assignments become
        /// attributes. Handlers found in the code file become Event children.
        /// </summary>
        private void AnalyzeFormVB(string vbName, string designvbName, string subType,  out string formXML)
        {
            try
            {
                 formXML = "";//窗体解析返回结果
                 XmlDocument xmlBox = new XmlDocument();
                 xmlBox.LoadXml("<Form></Form>");
                 FileInfo fileInfo = new FileInfo(vbName);
                   //增加属性
                 XmlAttribute xAttr = xmlBox.CreateAttribute("File");
                 xAttr.Value = vbName;
                 xmlBox.SelectSingleNode("Form").Attributes.Append(xAttr);
                 xAttr = xmlBox.CreateAttribute("FileName");
                 // FileName is the code file's name without its extension, e.g. Forms\Form1.vb
                 // gives Form1.
                 xAttr.Value = fileInfo.Name .Replace (fileInfo.Extension ,"");
                 xmlBox.SelectSingleNode("Form").Attributes.Append(xAttr);
                 xAttr = xmlBox.CreateAttribute("Type");
                 xAttr.Value = subType;
                 xmlBox.SelectSingleNode("Form").Attributes.Append(xAttr);

                 string vbFile = _SolutionPath + "\\" + vbName;
                 string designvbFile = _SolutionPath + "\\" + designvbName;
                 // If either file is missing, the method returns with formXML still empty, so the
                 // project gains no element for this form.
                 if (!(File.Exists(vbFile) && File.Exists(designvbFile)))
                 {
                     return;
                 }

                //根据文件分析内部控件的属性和对应的事件代码
                 //首先找到Sub InitializeComponent()找到所有的组件.
                 string[] fileContent = File.ReadAllLines(vbFile, Encoding.Default);
                 string[] desContent = File.ReadAllLines(designvbFile, Encoding.Default);

                 // The designer body is read in two phases. Lines after the InitializeComponent
                 // line but before Me.SuspendLayout() declare controls, and lines after it set
                 // properties, until Me.PerformLayout() ends the scan.
                 bool findInitializerComponents = false;
                 bool findStartAdapt = false;

                 string objName="";
                 string objType="";
                 string[] lineObjInfo = null ;
                 XmlNode ctlObjNode = null ;

                 // Parallel lists: controlType[i] is the type of the control named
                 // controlContent[i], in declaration order. Property lines rely on the shared
                 // index to rebuild each control's XPath.
                 List<string> controlContent = new List<string>();
                 List<string> controlType = new List<string>();


                 foreach (string line in desContent)
                 {
                     if (!string.IsNullOrEmpty(line.Trim()))
                     {
                         // The PerformLayout check comes first, so the scan ends there even in the
                         // middle of a phase.
                         if (line.Contains("Me.PerformLayout()"))
                         {
                             break;
                         }
                         else if (line.Contains("InitializeComponent()"))
                         {
                             findInitializerComponents = true;
                             continue;
                         }
                         else if (line.Contains("Me.SuspendLayout()"))
                         {
                             findStartAdapt = true;
                             continue;
                         }
                         else if (findInitializerComponents)
                         {
                             if(findStartAdapt)
                             {
                                  // Property lines must have spaces around '='. Regex.Split on " =
                                  // " turns Me.Button1.Text = "OK" into Me.Button1.Text (with its
                                  // indentation) and "OK".
                                  if(line.Contains (" = "))
                                 {
                                    
                                     lineObjInfo = Regex.Split(line, " = ");
                                     int index = 0;
                                     string objContent = "";
                                     string prefixMe = "Me.";
                                     string perName = "";
                                     string perValue = "";
                                     string objNameTemp = "";

                                     bool iscontrol = true ;
                                     // index counts the controls tried before the match, which
                                     // keeps it aligned with controlType at the same position.
                                     foreach (string objName1 in controlContent)
                                     {
                                         objContent = "Me." + objName1 + ".";
                                         // The trailing '.' in Me.Button1. stops a line for
                                         // Button10 from matching Button1, since the character
                                         // after the name differs.
                                         if (lineObjInfo[0].Trim ().Contains(objContent))
                                         {
                                             perName = lineObjInfo[0].Trim().Replace(objContent, "").Trim();
                                             // Values that mention System. are shortened. One with
                                             // '(' keeps the text from '(' onward, e.g. New
                                             // System.Drawing.Point(12, 12) gives (12, 12). One
                                             // without '(' keeps the part after the last '.', e.g.
                                             // System.Windows.Forms.DockStyle.Fill gives Fill.
                                             // Other values are kept whole.
                                             if (lineObjInfo[1].Trim().Contains("System."))
                                             {
                                                 if (lineObjInfo[1].Trim().IndexOf('(') > -1)
                                                 {
                                                     perValue = lineObjInfo[1].Trim().Substring(lineObjInfo[1].Trim().IndexOf('('));
                                                 }
                                                 else if (lineObjInfo[1].Trim().LastIndexOf('.') > -1)
                                                 {
                                                     perValue = lineObjInfo[1].Trim().Substring(lineObjInfo[1].Trim().LastIndexOf('.') + 1);
                                                 }
                                             }
                                             else
                                             { perValue = lineObjInfo[1].Trim(); }

                                             // The Name assignment is not stored again, because
                                             // the Name attribute was set when the control was
                                             // declared.
                                             if (!"Name".Equals(perName))
                                             {
                                                 objNameTemp = objName1;
                                                 // The XPath finds the control element by type and
                                                 // name, e.g. Form/Button[@Name='Button1']; if none
                                                 // is found, the property is dropped.
                                                 string oldControlInformation = string.Format("Form/" + controlType[index] + "[@Name='{0}']", objNameTemp);
                                                 XmlAttribute xAttrTemp = xmlBox.CreateAttribute(perName);
                                                 xAttrTemp.Value = perValue.Replace("\"", "").Trim();
                                                 if (xmlBox.SelectSingleNode(oldControlInformation) != null)
                                                 {
                                                     xmlBox.SelectSingleNode(oldControlInformation).Attributes.Append(xAttrTemp);
                                                 }
                                             }
                                             
                                             // A matched line is never also treated as a form
                                             // property.
                                             iscontrol = false;
                                             break;
                                         }
                                         index++;
                                     }
                                     // Lines on Me that name no declared control are form
                                     // properties; for example, Me.Text = "Main" gives attribute
                                     // Text with value Main. System. values that contain '(' keep
                                     // the text from '(' onward, and all others lose their quotes.
                                     if (iscontrol && lineObjInfo[0].Trim().Contains(prefixMe))
                                     {
                                         perName = lineObjInfo[0].Trim().Replace(prefixMe, "").Trim();
                                         if (lineObjInfo[1].Trim().Contains("System.") && lineObjInfo[1].Trim().IndexOf('(') > -1)
                                         {
                                             perValue = lineObjInfo[1].Trim().Substring(lineObjInfo[1].Trim().IndexOf('('));
                                         }
                                         else
                                         {
                                             perValue = lineObjInfo[1].Trim().Replace("\"", "").Trim();
                                         }
                                          XmlAttribute xAttrTemp = xmlBox.CreateAttribute(perName);
                                         xAttrTemp.Value = perValue ;

                                         // Appending an attribute whose name already exists
                                         // replaces it, so a property assigned twice keeps its
                                         // last value.
                                         xmlBox.SelectSingleNode("Form").Attributes.Append(xAttrTemp);
                                         // Once the form's Name is known, handlers named after it,
                                         // such as Form1_Load, are attached as Event children of
                                         // the Form element.
                                         if ("Name".Equals(perName))
                                         {
                                             XmlNode x = xmlBox.SelectSingleNode("Form");
                                             AnalyzeEvent(ref fileContent, ref xmlBox, ref x, perValue);
                                         }
                                     }
                                 }

                             }

                             else if (line.Contains("="))
                             {
                                 //1.初始化开始
                                 lineObjInfo = line.Split(new char[] { '=' });
                                 // In the declaration phase, a line such as Me.Button1 = New
                                 // System.Windows.Forms.Button() is used when both sides contain a
                                 // '.'. The object name is the text after the last '.' on the
                                 // left.
                                 if (lineObjInfo[0].LastIndexOf('.') > -1 &&
                                     lineObjInfo[1].LastIndexOf('.') > -1)
                                 { 
                                      objName = lineObjInfo[0].Substring(lineObjInfo[0].LastIndexOf('.') +1 ).Trim();
                                      // The type is the text between the last '.' and the last '('
                                      // on the right, so the example gives Button. That name
                                      // becomes the element name of the control node.
                                      objType = lineObjInfo[1].Substring(lineObjInfo[1].LastIndexOf('.') + 1 ,lineObjInfo[1].LastIndexOf("(")-lineObjInfo[1].LastIndexOf('.')-1).Trim();

                                      controlContent.Add(objName);
                                      controlType.Add(objType);

                                      //添加控件
                                      ctlObjNode = xmlBox.CreateNode(XmlNodeType.Element, objType, "");
                                      XmlAttribute xAttrTemp = xmlBox.CreateAttribute("Name");
                                      xAttrTemp.Value = objName;
                                      ctlObjNode.Attributes.Append(xAttrTemp);
                                      xAttrTemp = xmlBox.CreateAttribute("Type");
                                      xAttrTemp.Value = objType;
                                      ctlObjNode.Attributes.Append(xAttrTemp);
                                     //增加事件
                                      AnalyzeEvent(ref fileContent, ref xmlBox, ref ctlObjNode, objName);
                                      // Handlers are attached before the control is appended, so
                                      // each control element already holds its Event children.
                                      // Controls appear under Form in declaration order.
                                      xmlBox.SelectSingleNode("Form").AppendChild(ctlObjNode);
                                 }
                             }
                         }
                     }
                 }
                // The document's InnerXml is the Form element as text, which AnalyzeProject
                // appends to the project element.
                formXML = xmlBox.InnerXml;
            }
            catch (Exception ex)
            {
                throw ex;
            }
             return;

        }
          /// <summary>
          /// Reads a key=value project file at projectPath as given, without joining it to
          /// SolutionPath, and produces an XML string from it. FORM entries are parsed through
          /// AnalyzeForm.
          /// </summary>
          private  void AnalyzeProject1(string projectName, string projectPath, out string structXML)
        {
            try
            {
                structXML = "<VBNSolution></VBNSolution>";
                //文件内容
                string[] fileContent = File.ReadAllLines(projectPath, Encoding.Default);
                // A file whose first line is exactly VERSION 5.00 yields an empty string, and no
                // further parsing takes place.
                if (fileContent[0].Equals("VERSION 5.00"))
                {
                    structXML = "";
                    return;

                }
                //定义一个XML对象，用于对操作的元素进行读取
                XmlDocument xmlBox = new XmlDocument();
                xmlBox.LoadXml(structXML);
                //增加属性
                XmlAttribute xAttr = xmlBox.CreateAttribute("FileName");
                // FileName is the part of the path after the last backslash, or the whole path
                // when there is none.
                xAttr.Value = projectPath.Substring(projectPath.LastIndexOf('\\') + 1);
                xmlBox.SelectSingleNode("VBProject").Attributes.Append(xAttr);

                foreach (string line in fileContent)
                {
                    int index = line.IndexOf('=');
                    if (index > -1)
                    {
                        // Keys lose any (tm) text. Values wrapped in quotes lose the opening quote
                        // and everything from the last quote on, e.g. Name="Project1" gives key
                        // Name and value Project1.
                        string left = line.Substring(0, index);
                        left = left.Replace("(tm)", "");
                        string right = line.Substring(index + 1);
                        if (right.IndexOf('"') == 0)
                        {
                            right = right.Substring(1);
                            right = right.Remove(right.LastIndexOf('"'));
                        }
                        string formXml;
                        // Keys are matched case-insensitively; module, class, user control and
                        // property page entries are ignored.
                        switch (left.ToUpper())
                        {
                            case "MODULE":
                                break;
                            case "CLASS":
                                break;
                            case "USERCONTROL":
                                break;
                            case "PROPERTYPAGE":
                                break;
                            case "FORM":
                                formXml = "";
                                // The form path is joined to SolutionPath, while the unjoined
                                // value is passed on as the form's FileName.
                                AnalyzeForm(_SolutionPath + "\\" + right, right, out formXml);
                                xmlBox.SelectSingleNode("VBProject").InnerXml += formXml;
                                break;
                            default:
                                // Every other key becomes an attribute named after the key,
                                // holding the line's value.
                                xAttr = xmlBox.CreateAttribute(left);
                                xAttr.Value = right;
                                xmlBox.SelectSingleNode("VBProject").Attributes.Append(xAttr);
                                break;
                        }
                    }
                }
                structXML = xmlBox.InnerXml;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return;
        }

        /// <summary>
        /// Scans the whole code file for procedures whose declaration contains Sub followed by
        /// objName and '_', and appends one Event element per procedure to objNode. EventName is
        /// the text up to the first '(', EventFullName is the raw declaration line, and EventCode
        /// holds the body lines.
        /// </summary>
        private void AnalyzeEvent(ref string[] fileContent, ref XmlDocument xmlDoc, ref XmlNode objNode, string objName)
        {
            XmlNode xEventNode = null;
            string code = null;
            foreach (string line in fileContent)
            {
                // Matching needs the handler to be named objName_EventName. A handler with another
                // name, even one with a Handles clause for the object, is not found.
                if (line.Contains("Sub " + objName + "_"))
                {
                    xEventNode = xmlDoc.CreateNode(XmlNodeType.Element, "Event", "");

                    XmlAttribute xAttrTemp = xmlDoc.CreateAttribute("EventName");
                    // The event name is the text between the '_' that follows the object name and
                    // the first '(' after it.
                    // For example, "Private Sub Button1_Click(sender ..." gives "Click".
                    xAttrTemp.Value = line.Substring(line.IndexOf("Sub " + objName + "_") + ("Sub " + objName + "_").Length);
                    xAttrTemp.Value = xAttrTemp.Value.Substring(0, xAttrTemp.Value.IndexOf("("));
                    xEventNode.Attributes.Append(xAttrTemp);

                    xAttrTemp = xmlDoc.CreateAttribute("EventFullName");
                    // The full line, indentation and parameters included, is what CheckEvent
                    // compares against the key's FullName.
                    xAttrTemp.Value = line;
                    xEventNode.Attributes.Append(xAttrTemp);
                  
                }
                else if (line.Contains("End Sub"))
                {
                    // Any line containing End Sub closes the open element, which is appended only
                    // then. End Sub lines outside a matched procedure are ignored.
                    if (xEventNode != null)
                    {
                        XmlAttribute xAttrTemp = xmlDoc.CreateAttribute("EventCode");
                        xAttrTemp.Value = code;
                        xEventNode.Attributes.Append(xAttrTemp);

                        objNode.AppendChild(xEventNode);
                        xEventNode = null;
                        code = null;
                    }

                }
                else if (xEventNode != null)
                {
                    // Blank lines and lines whose first non-space character is an apostrophe are
                    // left out of the body. Every kept line is stored untrimmed and followed by
                    // CRLF.
                    if(!string.IsNullOrEmpty(line.Trim()))
                    {
                        if (!line.Trim().Substring(0, 1).Equals("'"))
                        {
                            code += line;
                            code += "\r\n";
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// Collects Function procedures into Func elements on objNode, but only when objName is
        /// exactly Form; for any other objName no line starts an element.
        /// </summary>
        private void AnalyzeFunction(ref string[] fileContent, ref XmlDocument xmlDoc, ref XmlNode objNode, string objName)
        {
            XmlNode xFuncNode = null;
            string code = null;
            foreach (string line in fileContent)
            {
                if (line.Contains("Function ") && objName.Equals("Form"))
                {
                    xFuncNode = xmlDoc.CreateNode(XmlNodeType.Element, "Func", "");

                    XmlAttribute xAttrTemp = xmlDoc.CreateAttribute("FuncName");
                    // FuncName is the third space-separated word before '(': Private Function
                    // Total(ByVal a As Integer) gives Total.
                    xAttrTemp.Value = line.Substring(0, line.IndexOf("(")).Split(new char[] { ' ' })[2];
                    xFuncNode.Attributes.Append(xAttrTemp);

                    xAttrTemp = xmlDoc.CreateAttribute("FuncFullName");
                    xAttrTemp.Value = line;
                    xFuncNode.Attributes.Append(xAttrTemp);

                }
                else if (line.Equals("End Function"))
                {
                    // The body ends only at a line exactly equal to End Function, with no
                    // indentation or trailing text.
                    if (xFuncNode != null)
                    {
                        XmlAttribute xAttrTemp = xmlDoc.CreateAttribute("FuncCode");
                        xAttrTemp.Value = code;
                        xFuncNode.Attributes.Append(xAttrTemp);

                        objNode.AppendChild(xFuncNode);
                        xFuncNode = null;
                    }
                }
                else if (xFuncNode != null)
                {
                    code += line;
                    code += "\r\n";                   
                }
            }
        }

        /// <summary>
        /// Collects Sub procedures into Sub elements on objNode when objName is Form. The SubName,
        /// SubFullName and SubCode attributes are built the same way as those in AnalyzeFunction.
        /// </summary>
        private void AnalyzeSub(ref string[] fileContent, ref XmlDocument xmlDoc, ref XmlNode objNode, string objName)
        {
            XmlNode xFuncNode = null;
            string code = null;
            foreach (string line in fileContent)
            {
                string eventName = "";
                // eventName is reset for every line. It takes a value only from a line that starts
                // with Begin, where it is the third space-separated word.
                if (line.Substring(0, 5).Equals("Begin"))
                {
                    eventName = line.Split(new char[] { ' ' })[2];
                }
                //vb.net中的事件也写成Sub的形式也算Sub，要去掉
                if (line.Contains("Sub ") && (!line.Contains("Sub " + eventName + "_")) && objName.Equals("Form"))
                {
                    xFuncNode = xmlDoc.CreateNode(XmlNodeType.Element, "Sub", "");
                  
                    XmlAttribute xAttrTemp = xmlDoc.CreateAttribute("SubName");
                    // SubName is the third space-separated word before the first '(', e.g. Private
                    // Sub Refresh() gives Refresh.
                    xAttrTemp.Value = line.Substring(0, line.IndexOf("(")).Split(new char[]{' '})[2];
                    xFuncNode.Attributes.Append(xAttrTemp);

                    xAttrTemp = xmlDoc.CreateAttribute("SubFullName");
                    xAttrTemp.Value = line;
                    xFuncNode.Attributes.Append(xAttrTemp);

                }
                else if (line.Equals("End Sub"))
                {
                    if (xFuncNode != null)
                    {
                        XmlAttribute xAttrTemp = xmlDoc.CreateAttribute("SubCode");
                        xAttrTemp.Value = code;
                        xFuncNode.Attributes.Append(xAttrTemp);

                        objNode.AppendChild(xFuncNode);
                        xFuncNode = null;
                    }
                }
                else if (xFuncNode != null)
                {
                    code += line;
                    code += "\r\n";
                }
            }
        }

        /// <summary>
        /// Parses a form file made of Begin/End blocks at formPath into a Form element. The form's
        /// own properties become Form attributes, each control block becomes a child element named
        /// by its type, and BeginProperty blocks become PropertyGroup children. Handlers found in
        /// the same file become Event children.
        /// </summary>
        private  void AnalyzeForm(string formPath , string filePathName, out string formXML)
        {
            try
            {
                //窗体解析返回结果
                formXML = "";
                //定义一个XML对象，用于对操作的元素进行读取
                XmlDocument xmlBox = new XmlDocument();
                // FileName is set to filePathName only when the file exists; otherwise formXML
                // stays empty.
                xmlBox.LoadXml("<Form></Form>");
                //增加窗体属性
                xmlBox.SelectSingleNode("Form").Attributes.Append(xmlBox.CreateAttribute("Name"));
                //增加窗体属性
                xmlBox.SelectSingleNode("Form").Attributes.Append(xmlBox.CreateAttribute("FileName"));
                if (File.Exists(formPath))
                {
                    //设置窗体属性
                    xmlBox.SelectSingleNode("Form").Attributes["FileName"].Value = filePathName;
                    //窗体内容
                    string[] fileContent = File.ReadAllLines(formPath, Encoding.Default);
                    //定义控件节点
                    XmlNode curNode = null;
                    //定义属性组
                    XmlNode proGroupNode = null;
                    // flag is true while the current node is already placed in the tree or is the
                    // Form itself, so a pending control is appended to Form at most once.
                    bool flag = false;
                    
                    foreach (string line in fileContent)
                    {
                        string lineInfo = line.Trim();
                        // Lines are trimmed first, and those shorter than three characters are
                        // ignored.
                        if (!lineInfo.Equals("") && lineInfo.Length >= 3)
                        {
                            //***********BeginProperty 处理开始*****************
                            if (lineInfo.Length > 13 && lineInfo.Substring(0, 13).Equals("BeginProperty"))
                            {
                                //增加属性组
                                proGroupNode = xmlBox.CreateNode(XmlNodeType.Element, "PropertyGroup", "");
                                // The group name is everything after BeginProperty, trimmed; e.g.
                                // BeginProperty Font gives ProName Font. The group is attached to
                                // the current node at once and collects the following property
                                // lines until EndProperty.
                                XmlAttribute xAttrTemp = xmlBox.CreateAttribute("ProName");
                                xAttrTemp.Value = lineInfo.Substring(13).Trim();
                                proGroupNode.Attributes.Append(xAttrTemp);

                                curNode.AppendChild(proGroupNode);

                            }
                            else if (lineInfo.Equals("EndProperty"))
                            {
                                //结束组的插入
                                if (proGroupNode != null)
                                    proGroupNode = null;
                            }
                            //***********BeginProperty 结束*****************
                            //***********End 处理开始*****************
                            else if (lineInfo.Length >= 3 && lineInfo.Substring(0, 3).Equals("End"))
                            {
                                //作为Form的情况下会出现第二个Begin
                                if (curNode != null )
                                {
                                    // An End line places a pending control under Form, unless it
                                    // was already placed or is the Form. It also clears curNode,
                                    // so property lines that follow are ignored until the next
                                    // Begin.
                                    if (!flag && (!curNode.Equals(xmlBox.SelectSingleNode("Form"))))
                                    {
                                        xmlBox.SelectSingleNode("Form").AppendChild(curNode);
                                        flag = true;
                                    }
                                    
                                }
                                curNode = null;
                            }
                            //***********End 处理开始*****************
                            else
                            {
                                if (lineInfo.Length >= 5)
                                {
                                    if (lineInfo.Substring(0, 5).Equals("Begin"))
                                    {
                                        // A Begin inside an unfinished control places that control
                                        // first, so a container is appended before the control
                                        // nested in it. Nested controls still become direct
                                        // children of Form.
                                        if (curNode != null)
                                        {
                                            if (!flag )//当为MDIChild 孙色窗体时
                                            {
                                                if (!curNode.Equals(xmlBox.SelectSingleNode("Form")))
                                                {
                                                    xmlBox.SelectSingleNode("Form").AppendChild(curNode);
                                                    flag = true;
                                                }
                                               
                                            }
                                        }
                                       
                                        string[] info = lineInfo.Split(new char[] { ' ' });
                                        // The second word is the type and the third is the name:
                                        // Begin VB.CommandButton Command1 gives a VB.CommandButton
                                        // element named Command1. VB.Form and VB.MDIForm reuse the
                                        // Form element instead of creating a child.
                                        if (info[1].Equals("VB.Form") || info[1].Equals("VB.MDIForm"))
                                        {
                                            //主控件为窗体
                                            curNode = xmlBox.SelectSingleNode("Form");
                                            // Substring(3) drops the VB. prefix, so handlers such
                                            // as Form_Load, or MDIForm ones, are attached before
                                            // the handlers named after the form itself.
                                            string thisEventName = info[1].Substring(3);
                                            //增加事件
                                            AnalyzeEvent(ref   fileContent, ref   xmlBox, ref curNode,  thisEventName);
                                            flag = true;
                                           
                                        }
                                        else
                                        {
                                            // A new control starts unplaced; it is appended to
                                            // Form at its End line or at the next Begin.
                                            curNode = xmlBox.CreateNode(XmlNodeType.Element, info[1], "");
                                            curNode.Attributes.Append(xmlBox.CreateAttribute("Name"));
                                            flag = false;
                                        }
                                        // The Form element also receives Name and Type here, so
                                        // the form block's name and its VB.Form type end up on the
                                        // root element.
                                        curNode.Attributes["Name"].Value = info[2];
                                        curNode.Attributes.Append(xmlBox.CreateAttribute("Type"));
                                        curNode.Attributes["Type"].Value = info[1];
                                        //增加事件
                                        AnalyzeEvent(ref fileContent, ref xmlBox, ref curNode, info[2]);
                                    }
                                    else if (curNode != null)
                                    {
                                        //添加控件属性
                                        int index = lineInfo.IndexOf('=');
                                        if (index > -1)
                                        {
                                            // The key drops the character just before '=' and is
                                            // trimmed, which fits lines written as Key = Value.
                                            // Caption = "OK" gives key Caption and, once the outer
                                            // quotes are removed, value OK.
                                            string left = lineInfo.Substring(0, index - 1).Trim();
                                            string right = lineInfo.Substring(index + 1).Trim();
                                            if (right.IndexOf('"') == 0)
                                            {
                                                right = right.Substring(1);
                                                right = right.Remove(right.LastIndexOf('"'));
                                            }
                                            
                                            XmlAttribute xAttrTemp = xmlBox.CreateAttribute(left);
                                            xAttrTemp.Value = right;

                                            // While a BeginProperty block is open, properties go
                                            // to the group; otherwise they go onto the current
                                            // control or form, replacing any attribute of the same
                                            // name.
                                            if (proGroupNode != null)
                                            {
                                                proGroupNode.Attributes.Append(xAttrTemp);
                                            }
                                            else
                                            {
                                                curNode.Attributes.Append(xAttrTemp);
                                            }
                                            
                                       }
                                       
                                    }

                                }
                            }
                        }
                    }//foreach
                    // formXML is set only here, so a missing form file returns an empty string.
                    formXML = xmlBox.InnerXml;
                }//file exist
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return;
        }
    }
}
