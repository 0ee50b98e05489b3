namespace ExamManager.GradePaper
{
    /// <summary>
    /// 考试状态 as TeacherGradeForm passes it: SESSION_BEGIN is the exam plans' use mode (1) and
    /// SESSION_END the state of a finished session (2).
    /// </summary>
    public enum State
    {
        SESSION_BEGIN = 1,
        SESSION_END = 2
    }
}
