/*
 * Builds an add/edit dialog for one student at run time. A static table of labels and field names
 * decides which rows appear, and reflection copies each named public field of the record into a
 * text box on load and back out on OK. Global picks the record and table, and InfoEditState picks
 * add or update. On OK the edited record goes to StudentManager and is stored back into Info or
 * CourseStuInfo. It is then handed to the matching success event, and the dialog closes with OK;
 * any exception shows a message and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;

namespace ExamManager.StudentM
{
    /// <summary>
    /// 添加/修改学生: the global roster (Student.StudentInfo) or a course roster
    /// (Student.StudentCourseInfo); OK saves through StudentManager and raises the success event
    /// with the saved student.
    /// </summary>
    public partial class StudentInfoForm : MetroForm
    {
        // 显示名称与学生结构字段; each text box is named after its field.
        private static readonly string[,] GlobalFields = {
            {"学号","StudentNumber"},{"姓名","Name"},{"学院","College"},{"专业","Faculty"},{"班级","Class"},
            {"年级","GradeNo"},{"学年","Acayear"},{"考试学期","Examsem"},{"机房","Roomno"},{"课序号","Courseno"},
            {"课程名","Coursename"},{"任课教师","Cteacher"},{"校区","Campus"},{"说明","Accfor"} };
        /// <summary>
        /// The second column is passed to Type.GetField, which matches names case-sensitively.
        /// Lowercase entries such as techclass must therefore spell the field exactly as
        /// StudentCourseInfo declares it. A name with no match makes GetField return null, and
        /// loading fails.
        /// </summary>
        private static readonly string[,] CourseFields = {
            {"学号","StudentNumber"},{"姓名","Name"},{"学院","College"},{"专业","Faculty"},{"班级","Class"},
            {"班别","ClassType"},{"教学班","techclass"},{"任课教师","cteacher"},{"任务号","tasknum"},{"课程号","coursenum"},
            {"课程名","coursename"},{"年级","gradeno"},{"学期","semester"},{"校区","campus"},{"机房","roomno"} };

        /// <summary>
        /// Raised only from btnOK_Click after the save call returns without throwing. The args
        /// carry both records, so listeners read the one that matches Global.
        /// </summary>
        public event AddStudentSuccessHandler AddStudentSuccess;
        public event EditStudentSuccessHandler EditStudentSuccess;

        /// <summary>
        /// Add or Edit: chooses the title, whether the student-number box is read-only, and whether
        /// StudentManager adds or updates.
        /// </summary>
        public EditState InfoEditState { get; set; }
        /// <summary>
        /// 当前科目 (the course number a course student is saved under)
        /// </summary>
        public int QuestionGroup { get; set; }
        /// <summary>
        /// 任课教师ID of a new course student
        /// </summary>
        public Guid CourseTeacher { get; set; }
        /// <summary>
        /// true: the global roster; false: the course roster of QuestionGroup
        /// </summary>
        public bool Global { get; set; }
        public Student.StudentInfo Info { get; set; }
        public Student.StudentCourseInfo CourseStuInfo { get; set; }

        public StudentInfoForm()
        {
            InitializeComponent();
        }

        private void StudentInfoForm_Load(object sender, EventArgs e)
        {
            // Global must be set before the form loads, because the rows built here are what
            // ReadFields later writes back.
            string[,] fields = Global ? GlobalFields : CourseFields;
            object info = Global ? (object)Info : CourseStuInfo;
            this.Text = InfoEditState == EditState.Add ? "添加学生" : "修改学生";
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                LabelX label = new LabelX();
                label.Text = fields[i, 0] + "：";
                label.Dock = DockStyle.Fill;
                TextBoxX box = new TextBoxX();
                box.Name = fields[i, 1];
                box.Dock = DockStyle.Fill;
                // The cast requires every listed field to be a string. A non-string field throws
                // InvalidCastException, and a null string shows as an empty box.
                box.Text = (string)info.GetType().GetField(box.Name).GetValue(info);
                // The number keys the student; an edit keeps it.
                box.ReadOnly = InfoEditState == EditState.Edit && box.Name == "StudentNumber";
                // Row i holds the label in column 0 and the box in column 1, so the table order is
                // the screen order.
                tlpFields.Controls.Add(label, 0, i);
                tlpFields.Controls.Add(box, 1, i);
            }
        }

        /// <summary>
        /// 将输入写入学生结构 (a boxed StudentInfo or StudentCourseInfo)
        /// </summary>
        private object ReadFields(object info)
        {
            // Labels share tlpFields with the boxes, so the type check keeps only text boxes. Each
            // box's Name is the field it writes, trimmed.
            foreach (Control c in tlpFields.Controls)
            {
                if (c is TextBoxX)
                    info.GetType().GetField(c.Name).SetValue(info, c.Text.Trim());
            }
            // SetValue changes the boxed copy, not the caller's property. The box is therefore
            // returned, and the caller unboxes it to get the edited record.
            return info;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                if (Global)
                {
                    // The cast yields a copy, so Info itself changes only after the save call
                    // succeeds, through the assignment below.
                    Student.StudentInfo si = (Student.StudentInfo)ReadFields(Info);
                    if (InfoEditState == EditState.Add)
                        sm.AddStudent(ref si);
                    else
                        sm.UpdateStudent(ref si);
                    Info = si;
                }
                else
                {
                    Student.StudentCourseInfo sci = (Student.StudentCourseInfo)ReadFields(CourseStuInfo);
                    // CourseNo and ExamTerm are always overwritten with the current subject and
                    // exam term, on add and on edit alike.
                    sci.CourseNo = QuestionGroup;
                    sci.ExamTerm = Program.currentExamTerm;
                    if (InfoEditState == EditState.Add)
                    {
                        // Only an add sets the teacher; an edit keeps the CourseTeacher already in
                        // CourseStuInfo.
                        sci.CourseTeacher = CourseTeacher;
                        sm.AddStudent(ref sci);
                    }
                    else
                        sm.UpdateStudent(ref sci);
                    CourseStuInfo = sci;
                }
                if (InfoEditState == EditState.Add)
                {
                    AddStudentSuccessEvent ase = new AddStudentSuccessEvent();
                    ase.SuccessStudentInfo = Info;
                    ase.SuccessStudentCourseInfo = CourseStuInfo;
                    if (AddStudentSuccess != null) AddStudentSuccess(this, ase);
                }
                else
                {
                    EditStudentSuccessEvent ese = new EditStudentSuccessEvent();
                    ese.SuccessStudentInfo = Info;
                    ese.SuccessStudentCourseInfo = CourseStuInfo;
                    if (EditStudentSuccess != null) EditStudentSuccess(this, ese);
                }
                // OK is set after the event handlers run. An exception thrown by a handler lands
                // in the catch below and keeps the dialog open, although the record is already
                // saved.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存学生信息失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
