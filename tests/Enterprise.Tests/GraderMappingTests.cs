using System.IO;
using System.Windows.Forms;
using DevComponents.Editors;
using ExamAttribute;
using Solution;
using Xunit;

namespace Enterprise.Tests
{
    public class GraderMappingTests
    {
        // The IDE a teacher picks in the plan's answer sheet is stored as the item's position and
        // cast to SolutionCIDE/SolutionPwIDE (011 PlanManagerForm.SolutionAttributes); the 010 graders map their
        // VCExpress, devenv, C-Free and Python 2/3 branches onto those members.
        [Fact]
        public void PlanIdePicksReachTheGradersAsTheirMembers()
        {
            using (var sheet = new PlanAnswerSheet())
            {
                ComboBox c = (ComboBox)sheet.Controls.Find("cboCIDE", true)[0];
                ComboBox py = (ComboBox)sheet.Controls.Find("cbPwIDE", true)[0];
                int Pick(ComboBox box, string text)
                {
                    for (int i = 0; i < box.Items.Count; i++)
                        if (((ComboItem)box.Items[i]).Text.Contains(text)) return box.SelectedIndex = i;
                    return -1;
                }
                Pick(c, "2010 Express");
                Assert.Equal(SolutionCIDE.SCIDE_CPP2010EXPRESS, (SolutionCIDE)sheet.ConditionCLanguageIDE);
                Pick(c, "Visual Studio");
                Assert.Equal(SolutionCIDE.SCIDE_VISUALSTUDIO, (SolutionCIDE)sheet.ConditionCLanguageIDE);
                Pick(c, "C-Free");
                Assert.Equal(SolutionCIDE.SCIDE_CFREE, (SolutionCIDE)sheet.ConditionCLanguageIDE);
                Pick(py, "Python 2");
                Assert.Equal(SolutionPwIDE.PY2IDE_IDLE, (SolutionPwIDE)sheet.ConditionPwIDE);
                Pick(py, "Python 3");
                Assert.Equal(SolutionPwIDE.PWIDE_IDLE, (SolutionPwIDE)sheet.ConditionPwIDE);
            }
        }

        // A Visual FoxPro code point reads the asked line of the student's .prg ("File name line")
        // and checks it by text (STR) or by a regex (REX) in VFStruct.GetGrid.
        [Fact]
        public void VFCodePointReadsTheAskedLineAndKeepsRegexEscapes()
        {
            string dir = Path.Combine(Path.GetTempPath(), "vfcode");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "main.prg"), "x = 5\r\n* Program: sum\r\ny = 2\r\n");
            float Grade(string type, string code)
            {
                string grid = "<Code><Code><Item Score='1' Type='" + type + "'><GetCode>File main.prg 1</GetCode><MainCode>" + code + "</MainCode></Item></Code></Code>";
                new VFProgram.VFStruct().GetGrid(dir, "<VFGrid><Point SourceProportion='1' name='main' GridCode=\"" + System.Security.SecurityElement.Escape(grid) + "\"/></VFGrid>", out float score, out string report);
                return score;
            }
            Assert.Equal(1f, Grade("STR", "x = 5"));
            Assert.Equal(1f, Grade("REX", @"x=\d"));
        }
    }
}
