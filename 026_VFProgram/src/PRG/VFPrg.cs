/*
 * Turns a program source file into XML rows and pulls single lines or marked blocks back out of
 * such files. GetPRG reads the whole file, drops blank lines, and emits one codeRow element per
 * remaining line under a PrgCode element inside a point node attached to the caller's parent.
 * GetFileCode splits text the same way, so a RowNumber written by GetPRG picks the same line
 * there.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using VFProgram.Command;

namespace VFProgram.PRG
{
    class VFPrg
    {
        /// <summary>
        /// 程序编写允许使用这段做函数标记
        /// </summary>
        const string PROGRAM_BEGIN_CODE = @"/\*.*Program.*";
        /// <summary>
        /// 程序编写使用这段做函数标记结束符
        /// </summary>
        const string PROGRAM_END_CODE = @"/\*.*End.*";

        /// <summary>
        /// 获取PRG文件源码
        /// </summary>
        /// <param name="parentNode">Xml结构中属于该字段的父级节点</param>
        /// <param name="xmlDoc">Xml结构对象</param>
        /// <param name="filePath">PRG源码所在绝对路径</param>
        public void GetPRG(ref XmlNode parentNode, ref XmlDocument xmlDoc, string filePath)
        {
            // Splitting on both CR and LF with empty entries removed drops blank lines, so
            // "a\r\n\r\nb" yields row 1 "a" and row 2 "b"; RowNumber counts non-blank lines, not
            // physical lines.
            string[] arrStr = File.ReadAllText(filePath, Encoding.Default).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            XmlNode pointNode = null;
            VFXmlCommand.AddPointNode(ref parentNode, ref xmlDoc, ref pointNode, "");

            int rowNumber = 0;
            XmlNode prgNode = xmlDoc.CreateNode(XmlNodeType.Element, "PrgCode", "");
            foreach (string str in arrStr)
            {
                rowNumber++;
                XmlNode prgRow = xmlDoc.CreateNode(XmlNodeType.Element, "codeRow", "");

                XmlAttribute attrRow1 = xmlDoc.CreateAttribute("RowNumber");
                attrRow1.Value = rowNumber.ToString();
                prgRow.Attributes.Append(attrRow1);

                XmlAttribute attrRow2 = xmlDoc.CreateAttribute("code");
                attrRow2.Value = str;
                prgRow.Attributes.Append(attrRow2);

                XmlAttribute attrRow3 = xmlDoc.CreateAttribute("GridCode");
                attrRow3.Value = "File " + filePath.Substring(filePath.LastIndexOf("\\") + 1) + " " + rowNumber.ToString();
                prgRow.Attributes.Append(attrRow3);

                prgNode.AppendChild(prgRow);
            }
            pointNode.AppendChild(prgNode);

            parentNode.AppendChild(pointNode);
        }

        /// <summary>
        /// 获取一段函数或者其他的PRG源码
        /// </summary>
        /// <param name="path">PRG源码所在目录</param>
        /// <param name="fileName">PRG源码文件名</param>
        /// <param name="rowNumber">PRG源码目标行索引</param>
        /// <returns></returns>
        public string GetFileCode(ref string path, ref string fileName, int rowNumber)
        {
            string code = "";

            if (!File.Exists(path + "\\" + fileName))
            {
                return "";
            }

            code = File.ReadAllText(path + "\\" + fileName, Encoding.Default);

            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(PROGRAM_BEGIN_CODE);
            if (regex.IsMatch(code))
            {
                // When a begin marker exists the row number is ignored: element 1 of the split is
                // the text after the first marker line, up to a second marker if there is one, and
                // the end marker then cuts everything from its line on, so the block between them
                // is returned whole.
                code = regex.Split(code)[1];

                regex = new System.Text.RegularExpressions.Regex(PROGRAM_END_CODE);
                if (regex.IsMatch(code))
                {
                    code = regex.Split(code)[0];
                }

                return code;
            }

            string[] arr = code.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // rowNumber is 1-based over non-blank lines, as in GetPRG; a row past the end returns
            // a fixed fallback text instead of throwing.
            if (arr.Length > rowNumber - 1)
            {
                return arr[rowNumber - 1];
            }

            return "百科园通用考试";
        }
    }
}
