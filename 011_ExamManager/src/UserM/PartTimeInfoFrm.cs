using TeacherManager;

namespace ExamManager.UserM
{
    /// <summary>
    /// 兼职教师信息窗体: the teacher form at rank 4 (part-time, under UserLoginManager.PartTimeID),
    /// which also offers the monitor exports; raises AddPartUserSuccess / EditPartUserSuccess.
    /// </summary>
    public class PartTimeInfoFrm : UserInfoFrm
    {
        public PartTimeInfoFrm()
        {
            RankLevel = 4;
            m_Kind = "兼职教师";
        }

        /// <summary>
        /// 兼职教师信息
        /// </summary>
        public UserLoginStruct PartTimeInfo
        {
            get { return m_User; }
            set { m_User = value; }
        }

        public event AddPartUserSuccessHandler AddPartUserSuccess;
        public event EditPartUserSuccessHandler EditPartUserSuccess;

        protected override void OnSaved(bool added)
        {
            if (added)
            {
                AddPartUserSuccess?.Invoke(this, new AddPartUserSuccessEvent { SuccessPartInfo = m_User });
            }
            else
            {
                EditPartUserSuccess?.Invoke(this, new EditPartUserSuccessEvent { SuccessPartInfo = m_User });
            }
        }
    }
}
