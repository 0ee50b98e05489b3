using System;
using System.Collections.Generic;
using Question;

namespace ExamClient
{
    /// <summary>
    /// 考生试卷中的一道题: the paper's entry for it (type, score), the question with its options and
    /// files, and the student's answer, the text of its q_{ID}_q element in the SA document.
    /// </summary>
    public class StudentQuestion
    {
        public Guid QuestionID;

        public QuestionType Type;

        public QuestionGroupType Group;

        /// <summary>
        /// 分值
        /// </summary>
        public float Score;

        public QuestionInfo Info;

        /// <summary>
        /// 选项 (choice questions)
        /// </summary>
        public List<ChangeQuestionAnswerInfo> Options = new List<ChangeQuestionAnswerInfo>();

        /// <summary>
        /// 试题文件
        /// </summary>
        public List<QuestionFileInfo> Files = new List<QuestionFileInfo>();

        /// <summary>
        /// 英语题的小题 (the items 017 stores in the answer)
        /// </summary>
        public List<EnglishItemInfo> Items = new List<EnglishItemInfo>();

        /// <summary>
        /// 理科题的小题 (the items 017 stores with a calculation or proof question)
        /// </summary>
        public List<QuestionItemInfo> ScienceItems = new List<QuestionItemInfo>();

        /// <summary>
        /// 考生答案
        /// </summary>
        public string Answer = "";

        /// <summary>
        /// 听力已播放次数
        /// </summary>
        public int Played;
    }
}
