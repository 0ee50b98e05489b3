using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Solution;

namespace Enterprise.Tests
{
    /// <summary>The helpers several test classes share (imported with using static).</summary>
    internal static class TestHelpers
    {
        /// <summary>A control anywhere in the form, by name.</summary>
        public static Control Find(Control form, string name) { return form.Controls.Find(name, true)[0]; }

        public static T Find<T>(Control form, string name) where T : Control { return (T)Find(form, name); }

        /// <summary>A field of the object, private ones included (as the designer declares the controls).</summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>One part of a plan's options as SolutionManage stores it (its private Builder{part}OptionXML).</summary>
        public static string OptionXml(string part, object option)
        {
            SolutionManage sm = new SolutionManage("");
            return (string)typeof(SolutionManage).GetMethod("Builder" + part + "OptionXML", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sm, new[] { option });
        }

        /// <summary>A table of the columns ("Name:System.Type", a string column with no type) and rows.</summary>
        public static DataTable Table(string columns, params object[][] rows)
        {
            DataTable dt = new DataTable();
            foreach (string c in columns.Split(','))
            {
                string[] nt = c.Split(':');
                dt.Columns.Add(nt[0], nt.Length > 1 ? Type.GetType(nt[1]) : typeof(string));
            }
            foreach (object[] r in rows) dt.Rows.Add(r);
            return dt;
        }

        /// <summary>Writes a first sheet with the given rows (row 0 is the header) into the temp folder, as .xls or .xlsx by the extension.</summary>
        public static string Sheet(string name, params string[][] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            IWorkbook wb = name.EndsWith(".xls") ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            ISheet sheet = wb.CreateSheet("Sheet1");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (FileStream fs = File.Create(path)) wb.Write(fs);
            return path;
        }

        /// <summary>What a rich text box holds for the text.</summary>
        public static string Rtf(string text)
        {
            using (RichTextBox rtb = new RichTextBox()) { rtb.Text = text; return rtb.Rtf; }
        }

        /// <summary>The PropValue a settings window wrote for one setting.</summary>
        public static string PropValue(string file, string element)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            return doc.SelectSingleNode("Root/" + element).Attributes["PropValue"].Value;
        }
    }
}
