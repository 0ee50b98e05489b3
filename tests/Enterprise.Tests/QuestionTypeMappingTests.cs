using System;
using System.Collections;
using System.Linq;
using Question;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The question statistics screen (011 QuestionM/StatisticsForm) after its subject and type
    /// names were pointed at 004's QuestionGroupType and QuestionType members.
    /// </summary>
    public class QuestionTypeMappingTests
    {
        [Fact]
        public void Windows10SubjectPanelIsTitledAndItsBarsAreNamedAndRankedInScreenOrder()
        {
            // The licence list gives the subject by number; the screen parses it and titles the panel.
            QuestionGroupType qgt = (QuestionGroupType)Enum.Parse(typeof(QuestionGroupType), "26");
            GroupInfo gi = new GroupInfo();
            QuestionTypeManager.GetGroupName(qgt.ToString(), ref gi);
            Assert.Equal(26, gi.courseNum);
            Assert.Equal("Windows 10", gi.courseName);

            // LoadBaseQuestionType's first three bars, then LoadWindows10QuestionType's ten, in the
            // order the screen adds them (WindowsOperation, Windows10A..ITypeOperation).
            QuestionType[] bars =
            {
                QuestionType.QT_RADIO, QuestionType.QT_CHECK, QuestionType.QT_YESNO,
                QuestionType.QT_WINDOWS_OPERATION, QuestionType.QT_WIN_SYSTEM, QuestionType.QT_WIN_DEVICE,
                QuestionType.QT_WIN_NETWORK, QuestionType.QT_WIN_PERSONALIZE, QuestionType.QT_WIN_APPLICATION,
                QuestionType.QT_WIN_TIMELANGUAGE, QuestionType.QT_WIN_EASYTOUSE, QuestionType.QT_WIN_PRIVACY,
                QuestionType.QT_WIN_UPDATESECURITY
            };
            Assert.Equal(
                new[] { "单项选择", "多项选择", "判断题", "Windows操作", "系统", "设备", "网络和Internet", "个性化",
                        "应用", "时间和语言", "轻松使用", "隐私", "更新和安全" },
                bars.Select(QuestionTypeManager.GetQuestionTypeName).ToArray());

            // The display ranking puts the same types back in the screen's order.
            ArrayList sorted = new ArrayList(Enumerable.Reverse(bars).ToArray());
            sorted.Sort(new QuestionTypeComparer());
            Assert.Equal(bars, sorted.Cast<QuestionType>().ToArray());
        }
    }
}
