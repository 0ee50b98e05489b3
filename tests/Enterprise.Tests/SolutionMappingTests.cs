using System;
using System.Collections.Generic;
using Question;
using Solution;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The plan window's paper rules (011 PlanM/PaperRuleForm, PaperConfigeForm) after their
    /// subject and type names were pointed at 004's members and their BuidlerPaperRule calls at
    /// the declared ref/out/out.
    /// </summary>
    public class SolutionMappingTests
    {
        [Fact]
        public void WordOperationRuleOfAPlanIsStoredAndReadBackUnderTheNamesTheRuleFormShows()
        {
            // btnInsertRule_Click: the Word subject's 操作题 (WordOperctive + OperationQuestion),
            // the rule panel's content type cast from its int, no class node.
            PaperRule pr = new PaperRule();
            pr.qgType = QuestionGroupType.QGT_OFFICE_WORD;
            pr.qType = QuestionType.QT_OFFICE_OPERCTIVE;
            pr.qct = (QuestionContentType)(Int16)1;
            pr.ClassID = new Guid(Paper.NullClassIDValue);
            pr.qCount = 2;
            pr.qScore = 10;
            List<PaperRule> rules = new List<PaperRule> { pr };
            PaperQuestionTypeName names = new PaperQuestionTypeName();

            Paper pp = new Paper("");
            string xml = pp.BuidlerPaperRuleXML(ref rules, ref names);
            Assert.Contains("qType=\"QT_OFFICE_OPERCTIVE\"", xml);

            // InitUI / import: the stored policy XML becomes rows again.
            List<PaperRule> back = new List<PaperRule>();
            pp.BuidlerPaperRule(ref xml, out back, out names);
            Assert.Single(back);
            Assert.Equal(QuestionGroupType.QGT_OFFICE_WORD, back[0].qgType);
            Assert.Equal(QuestionType.QT_OFFICE_OPERCTIVE, back[0].qType);
            Assert.Equal(QuestionContentType.QCT_COMPREHENSIVE, back[0].qct);
            Assert.Equal(2, back[0].qCount);

            // InitPaperQuestionTypeName: WordOperctiveName = subject name + type name.
            Assert.Equal("Word文字处理操作题",
                QuestionTypeManager.GetQuestionGroupName(back[0].qgType) + QuestionTypeManager.GetQuestionTypeName(back[0].qType));
        }
    }
}
