/*
 * Value struct bundling solution and session IDs, two decimal scores, report strings, paper
 * number, paper data and answer text.
 */
using System;

namespace Session
{
    public struct HandleSessionInfo
	{
        public Guid SolutionID;
        public Guid SessionID;
        public decimal Score;
        public decimal HandleScore;
        public string HandleReport;
        public string GridReport;
        public long PaperNumber;
        public string PaperData;
        public string StudentAnswer;
	}
}
