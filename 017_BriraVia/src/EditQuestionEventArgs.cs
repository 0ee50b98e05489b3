/*
 * Event data holding one question's ID, number, location and user, plus QuestionMark entries keyed
 * by integer.
 */
using System;
using System.Collections.Generic;

namespace BriraVia
{
    public class EditQuestionEventArgs : EventArgs
    {
        /// <summary>
        /// Reference-type field, so every handler sees and can change the dictionary instance the
        /// raiser supplied.
        /// </summary>
        public Dictionary<int, QuestionMark> QuestionList;
        public int QuestionLocation;
        public Guid QuestionID;
        public string QuestionNumber;
        public string QuestionUser;
    }
}
