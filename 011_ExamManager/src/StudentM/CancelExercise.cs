/*
 * Reuses CancelSolutionForm's load and confirm flow for exercise plans: it lists only mode 0,
 * queries without a course filter, and cancels through CancelExercise instead of DeleteSession.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TeacherManager;

namespace ExamManager.StudentM
{
    /// <summary>
    /// 撤销指定练习: CancelSolutionForm over the exercise plans that AddExerciseFrm assigns.
    /// </summary>
    public class CancelExercise : CancelSolutionForm
    {
        public CancelExercise()
        {
            this.Text = "撤销练习/实验方案";
            // Hidden because the overridden CancelSessions never reads chkAllState.
            chkAllState.Visible = false;
        }

        protected override int[] SolutionModes
        {
            get { return new int[] { 0 }; }
        }

        /// <summary>
        /// 用户权限内的练习方案, by rank as AddExerciseFrm reads them
        /// </summary>
        protected override DataTable GetSolutionList(Solution.SolutionManage sm, int mode)
        {
            // Same rank split as the base class but using the queries without Course, so CourseNum
            // has no effect here; admin means the admin ID at rank 1 with an empty group, or the
            // part-time group at rank 4.
            if ((Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) && Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
                || (Program._ULSInfo.GroupID.Equals(UserLoginManager.PartTimeID) && Program._ULSInfo.Rank == 4))
                return sm.GetAllSolutionIDName(mode, false);
            else if (Program._ULSInfo.Rank == 2)
                return sm.GetSolutionFMIDName(Program._ULSInfo.GroupID, mode, false);
            else if (Program._ULSInfo.Rank == 3)
                return sm.GetSolutionMIDName(Program._ULSInfo.GroupID, mode, Program._ULSInfo.Name, false);
            // Any other user gets an empty table, so the grid stays empty.
            return new DataTable();
        }

        protected override void CancelSessions(Session.ExamSession es, List<Session.SessionInfo> lsi)
        {
            es.CancelExercise(ref lsi);
        }
    }
}
