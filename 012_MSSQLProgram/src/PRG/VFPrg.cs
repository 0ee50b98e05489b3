/*
 * Turns a program text file into XML rows and reads single lines back out of it. GetPRG splits the
 * file into non-empty lines and appends one codeRow per line, numbered from 1, under a PrgCode
 * node. GetFileCode splits the file the same way, so a RowNumber written by GetPRG selects the
 * same line again. The exception is a file containing a begin marker: then the whole marked block
 * is returned instead.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using MSSQLProgram.Command;

namespace MSSQLProgram.PRG
{
    class VFPrg
    {
        /// <summary>
        /// Regex patterns marking the start and end of the program part of a file: a literal "/*"
        /// followed by Program or End.
        /// </summary>
        private const string PROGRAM_BEGIN_CODE = @"/\*.*Program.*";
        private const string PROGRAM_END_CODE = @"/\*.*End.*";
        /// <summary>
        /// 获取全部PRG且改写为树形结构
        /// </summary>
        public void GetPRG(ref XmlNode parentNode, ref XmlDocument xmlDoc, string filePath)
        {
            // Splitting on both '\r' and '\n' with RemoveEmptyEntries drops blank lines, so a
            // line's RowNumber counts only the non-empty lines up to it.
            string[] lines = File.ReadAllText(filePath, Encoding.Default).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            XmlNode pointListNode = null;
            // pointListNode is passed in null and appended to afterwards, so the code relies on
            // AddPointNode to assign it.
            VFXmlCommand.AddPointNode(ref parentNode, ref xmlDoc, ref pointListNode, "");
            int rowNumber = 0;
            XmlNode prgCodeNode = xmlDoc.CreateNode(XmlNodeType.Element, "PrgCode", "");
            foreach (string line in lines)
            {
                rowNumber++;
                XmlNode rowNode = xmlDoc.CreateNode(XmlNodeType.Element, "codeRow", "");
                XmlAttribute xa = xmlDoc.CreateAttribute("RowNumber");
                xa.Value = rowNumber.ToString();
                rowNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("code");
                xa.Value = line;
                rowNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("GridCode");
                // Only the part after the last backslash is kept: for a path ending in \main.prg
                // at row 3 this gives "File main.prg 3".
                xa.Value = "File " + filePath.Substring(filePath.LastIndexOf("\\") + 1) + " " + rowNumber.ToString();
                rowNode.Attributes.Append(xa);
                prgCodeNode.AppendChild(rowNode);
            }
            pointListNode.AppendChild(prgCodeNode);
            parentNode.AppendChild(pointListNode);
        }
        /// <summary>
        /// 获取选中租务程序文件的指定行号的代码
        /// </summary>
        public string GetFileCode(ref string path, ref string fileName, int rowNumber)
        {
            if (!File.Exists(path + "\\" + fileName))
            {
                return "";
            }
            string fileContent = File.ReadAllText(path + "\\" + fileName, Encoding.Default);
            Regex re = new Regex(PROGRAM_BEGIN_CODE);
            if (re.IsMatch(fileContent))
            {
                string[] codeBeginStrings = re.Split(fileContent);
                // Element 1 is the text after the first begin marker, up to a second begin marker
                // if there is one. The end split then keeps what precedes the first end marker,
                // and rowNumber plays no part on this path.
                fileContent = codeBeginStrings[1];
                re = new Regex(PROGRAM_END_CODE);
                if (re.IsMatch(fileContent))
                {
                    string[] codeEndStrings = re.Split(fileContent);
                    fileContent = codeEndStrings[0];
                }
                return fileContent;
            }
            string[] codeAll = fileContent.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // rowNumber is 1-based: row 3 reads codeAll[2] when there are at least 3 lines. Past
            // the end, the fixed text below is returned.
            if (codeAll.Length > rowNumber - 1)
            {
                return codeAll[rowNumber - 1];
            }
            return "知行园通用考试";
        }
    }
}
