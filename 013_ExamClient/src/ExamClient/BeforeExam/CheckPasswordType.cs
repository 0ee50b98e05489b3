/*
 * Selects which password a check applies to: second login or student.
 */
namespace ExamClient.BeforeExam
{
	public enum CheckPasswordType
	{
		CPT_SECONDLOGINPASSWORD,
		CPT_STUDENTPASSWORD
	}
}
