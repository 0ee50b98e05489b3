/*
 * Names two password checks, backed by the int values 0 and 1.
 */
namespace ExamClient.BeforeExam
{
    public enum CheckPasswordType : int
    {
        CPT_SECONDLOGINPASSWORD = 0,
        CPT_STUDENTPASSWORD = 1,
    }
}
