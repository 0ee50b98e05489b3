using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using ExamManager.QuestionM;
using Question;
using Xunit;
using static Enterprise.Tests.TestHelpers;

namespace Enterprise.Tests
{
    // 011 QuestionM: the question bank's type picker and its Excel import forms, up to the server.
    public class QuestionBankTests
    {
        const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;

        static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Own).Invoke(o, args);

        // The picker's constructor asks the licence server for the subjects; the test starts behind
        // it: the form as its designer builds it, with one built-in and one custom subject group
        // tagged as LoadQuestionGroup tags them, filled by the picker's own loaders.
        static QuestionTypeSelectForm Picker(out ListViewGroup word, out ListViewGroup custom, CustomSubjectInfo csi)
        {
            QuestionTypeSelectForm form = (QuestionTypeSelectForm)FormatterServices.GetUninitializedObject(typeof(QuestionTypeSelectForm));
            typeof(DevComponents.DotNetBar.Metro.MetroForm).GetConstructor(Type.EmptyTypes).Invoke(form, null);
            Call(form, "InitializeComponent");
            ListView lsv = Field<ListView>(form, "lsvType");
            word = new ListViewGroup("Word") { Tag = QuestionGroupType.QGT_OFFICE_WORD };
            custom = new ListViewGroup(csi.CSI_Name) { Tag = csi };
            lsv.Groups.Add(word);
            lsv.Groups.Add(custom);
            Call(form, "LoadOfficeQuestionType", word, "Word");
            Call(form, "LoadCustomQuestionType", custom, csi.CSI_Show);
            // Mono's ListView keeps its selection in its window, as a shown picker has one.
            Assert.NotEqual(IntPtr.Zero, lsv.Handle);
            return form;
        }

        [Fact]
        public void TypePickerReturnsTheChosenSubjectAndType()
        {
            CustomSubjectInfo csi = new CustomSubjectInfo { CSI_Index = 201, CSI_Name = "校本信息技术", CSI_Show = "综合实践" };

            QuestionTypeSelectForm form = Picker(out ListViewGroup word, out _, csi);
            word.Items.Cast<ListViewItem>().Single().Selected = true;
            Call(form, "btnSelect_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(QuestionGroupType.QGT_OFFICE_WORD, form.SelectedQuestionGroupType);
            Assert.Equal(QuestionType.QT_OFFICE_OPERCTIVE, form.SelectedQuestionType);
            Assert.Equal("Word", form.GroupName);

            // A custom subject's group carries its CustomSubjectInfo: the subject comes back as
            // QGT_CUSTOM with the subject's index, its own type under the subject's own label.
            form = Picker(out _, out ListViewGroup custom, csi);
            custom.Items.Cast<ListViewItem>().Last().Selected = true;
            Call(form, "lsvType_ItemActivate", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(QuestionGroupType.QGT_CUSTOM, form.SelectedQuestionGroupType);
            Assert.Equal((short)201, form.CustomQuestionGroup);
            Assert.Equal(QuestionType.CustomProgram, form.SelectedQuestionType);
            Assert.Equal("综合实践", form.QuestionName);
        }

        [Fact]
        public void ImportFormReadsTheSheetAndMarksIncompleteRows()
        {
            ImportQuestionForm form = new ImportQuestionForm();
            form.SelectedQuestionGroupType = QuestionGroupType.QGT_OFFICE_WORD;
            form.SelectedQuestionType = QuestionType.QT_RADIO;
            form.CreateControl();
            string sheet = Sheet("qbank_radio.xls", new[] { "题干", "答案", "难度", "A", "B" },
                new[] { "1+1=?", "B", "0.5", "1", "2" }, new[] { "2+2=?", "", "0.5", "3", "4" });
            Field<TextBox>(form, "txtFilePath").Text = sheet;

            DataGridView grid = Field<DataGridView>(form, "dgvQuestionList");
            Assert.Equal(2, grid.Rows.Count);
            Assert.NotEqual(Color.Red, grid.Rows[0].DefaultCellStyle.BackColor);
            Assert.Equal(Color.Red, grid.Rows[1].DefaultCellStyle.BackColor);
            Assert.True(Field<Button>(form, "btnStartImport").Enabled);
            form.Dispose();
        }

        [Fact]
        public void ChapterImportFormReadsTheSheetAndMarksRowsWithoutAChapter()
        {
            ImportQuestionFormKnow form = new ImportQuestionFormKnow();
            form.SelectedQuestionGroupType = QuestionGroupType.QGT_OFFICE_WORD;
            form.SelectedQuestionType = QuestionType.QT_YESNO;
            form.CreateControl();
            string sheet = Sheet("qbank_unit_yesno.xls", new[] { "章节", "题干", "答案", "难度", "文件" },
                new[] { "1.2", "地球是圆的", "对", "0.5", "" }, new[] { "", "水往低处流", "对", "0.5", "" });
            Field<TextBox>(form, "txtFilePath").Text = sheet;

            DataGridView grid = Field<DataGridView>(form, "dgvQuestionList");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("1.2", grid.Rows[0].Cells["章节"].Value.ToString());
            Assert.NotEqual(Color.Red, grid.Rows[0].DefaultCellStyle.BackColor);
            Assert.Equal(Color.Red, grid.Rows[1].DefaultCellStyle.BackColor);

            // Imported into a tree without those chapters, each row is reported as such and not
            // saved (a save would reach for the server, which the test has none of).
            QuestionManager qm = new QuestionManager("");
            List<string> infos = new List<string>();
            qm.InportingQuestion += (s, e) => infos.Add(e.InportingInfo);
            DataTable dt = (DataTable)grid.DataSource;
            qm.ImportUnitQuestion(ref dt, new QuestionInfo { Type = QuestionType.QT_YESNO }, "", new TreeView());
            Assert.Equal(new[] { "章节1.2不存在", "章节不存在" }, infos);
            form.Dispose();

            // A translation (BI) type is imported by chapter from the short-answer template.
            form = new ImportQuestionFormKnow();
            form.SelectedQuestionGroupType = QuestionGroupType.QGT_INTERPRETATION;
            form.SelectedQuestionType = QuestionType.QT_BI_INSIDECLASS;
            form.CreateControl();
            string template = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "QTK", "简答类按章节导入模板.xls");
            Assert.Empty(Modals.Modal(() => Field<TextBox>(form, "txtFilePath").Text = template));
            Assert.Equal("章节", Field<DataGridView>(form, "dgvQuestionList").Columns[0].Name);
            form.Dispose();
        }
    }
}
