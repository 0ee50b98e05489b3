/*
 * Sorts question kinds into a fixed order by mapping the ToString names of QuestionType members
 * and some QuestionGroupType members to integer ranks. The constructor builds the map once per
 * instance, and Compare looks up both arguments' names and subtracts their ranks, so enum values
 * or their name strings can be sorted with any API that takes a non-generic IComparer.
 */
using System.Collections;
using System.Collections.Generic;

namespace Question
{
    public class QuestionTypeComparer : IComparer
    {
        /// <summary>
        /// Keys are member names, not numeric enum values, so the ranks follow the table below and
        /// not the enum numbering; the default string comparer is case-sensitive, so a string
        /// passed in must match a name exactly.
        /// </summary>
        private Dictionary<string, int> nameDic;

        public QuestionTypeComparer()
        {
            nameDic = new Dictionary<string, int>();
            // QT_RADIO gets rank 0 although QT_FILL is 0 in the enum: comparing QT_RADIO with
            // QT_FILL gives 0 - 3 = -3, so radio sorts first. Rank 2 is unused, which makes no
            // difference because only the sign of the result matters.
            nameDic.Add(QuestionType.QT_RADIO.ToString(), 0);
            nameDic.Add(QuestionType.QT_CHECK.ToString(), 1);
            nameDic.Add(QuestionType.QT_FILL.ToString(), 3);
            nameDic.Add(QuestionType.QT_YESNO.ToString(), 4);

            nameDic.Add(QuestionType.QT_PEIDUICHECK.ToString(), 5);
            nameDic.Add(QuestionType.QT_PEIDUIRADIO.ToString(), 6);

            nameDic.Add(QuestionType.QT_TYPING.ToString(), 7);
            nameDic.Add(QuestionType.QT_C_TYPING.ToString(), 8);
            nameDic.Add(QuestionType.QT_CE_TYPING.ToString(), 9);
            nameDic.Add(QuestionType.QT_WINDOWS_IME_SETTING.ToString(), 10);
            nameDic.Add(QuestionType.QT_WINDOWS_DISPLAY_SETTING.ToString(), 11);
            nameDic.Add(QuestionType.QT_WINDOWS_TASK_BAR.ToString(), 12);
            nameDic.Add(QuestionType.QT_WINDOWS_PRINTER_SETTING.ToString(), 13);
            nameDic.Add(QuestionType.QT_WINDOWS_LOCAL_CONNECTION.ToString(), 14);
            nameDic.Add(QuestionType.QT_WINDOWS_FILE.ToString(), 15);
            nameDic.Add(QuestionType.QT_WINDOWS_PROGRAM_FUNCTION.ToString(), 16);
            nameDic.Add(QuestionType.QT_WINDOWS_OPERATION.ToString(), 17);
            nameDic.Add(QuestionType.QT_INTERNET_EXPLORER_SETTING.ToString(), 18);
            nameDic.Add(QuestionType.QT_INTERNET_EXPLORER.ToString(), 19);
            nameDic.Add(QuestionType.QT_OUTLOOK.ToString(), 20);
            nameDic.Add(QuestionType.QT_IE_WEB_OPERATION.ToString(), 21);
            nameDic.Add(QuestionType.QT_NETWORK_OPERATION.ToString(), 22);

            nameDic.Add(QuestionType.QT_HTML_OPERCTIVE.ToString(), 23);
            // Group names share the map with type names; Dictionary.Add throws on a repeated key,
            // and the QGT_ and QT_ prefixes keep the two sets of names apart.
            nameDic.Add(QuestionGroupType.QGT_FRONTPAGE.ToString(), 24);
            nameDic.Add(QuestionGroupType.QGT_DREAMWEAVER.ToString(), 25);

            nameDic.Add(QuestionType.QT_OFFICE_OPERCTIVE.ToString(), 26);
            nameDic.Add(QuestionGroupType.QGT_OFFICE_WORD.ToString(), 27);
            nameDic.Add(QuestionGroupType.QGT_OFFICE_EXCEL.ToString(), 28);
            nameDic.Add(QuestionGroupType.QGT_OFFICE_POWERPOINT.ToString(), 29);
            nameDic.Add(QuestionGroupType.QGT_OFFICE_ACCESS.ToString(), 30);
            nameDic.Add(QuestionType.QT_WORD_OPERCTIVE.ToString(), 31);
            nameDic.Add(QuestionType.QT_EXCEL_OPERCTIVE.ToString(), 32);
            nameDic.Add(QuestionType.QT_PPT_OPERCTIVE.ToString(), 33);
            nameDic.Add(QuestionType.QT_ACCESS_OPERCTIVE.ToString(), 34);

            nameDic.Add(QuestionType.QT_PROCEDURE_ERROR.ToString(), 35);
            nameDic.Add(QuestionType.QT_PROCEDURE_FILL.ToString(), 36);

            nameDic.Add(QuestionType.QT_PROCEDURE_FORM_LAYOUT.ToString(), 37);
            nameDic.Add(QuestionType.QT_PROCEDURE.ToString(), 38);
            nameDic.Add(QuestionType.QT_PROCEDURE_APPLY.ToString(), 39);
            nameDic.Add(QuestionType.QT_PROGRAMING.ToString(), 40);

            nameDic.Add(QuestionType.QT_VBNET_PROCEDURE.ToString(), 41);
            nameDic.Add(QuestionType.QT_VBNET_ERROR.ToString(), 42);
            nameDic.Add(QuestionType.QT_VBNET_FILL.ToString(), 43);
            nameDic.Add(QuestionType.QT_VBNET_APPLY.ToString(), 44);
            nameDic.Add(QuestionType.QT_VBNET_FORM_LAYOUT.ToString(), 45);

            nameDic.Add(QuestionType.QT_BI_INSIDECLASS.ToString(), 46);
            nameDic.Add(QuestionType.QT_BI_OUTSIDECLASS.ToString(), 47);

            // QT_E_WORDS gets 47, the same rank as QT_BI_OUTSIDECLASS, so Compare returns 0 for
            // that pair.
            nameDic.Add(QuestionType.QT_E_WORDS.ToString(), 47);
            nameDic.Add(QuestionType.QT_E_WRITE.ToString(), 48);
            nameDic.Add(QuestionType.QT_E_KSYD.ToString(), 49);
            nameDic.Add(QuestionType.QT_E_DLPP.ToString(), 50);
            nameDic.Add(QuestionType.QT_E_LISTEN.ToString(), 51);
            nameDic.Add(QuestionType.QT_E_XCTK.ToString(), 52);
            nameDic.Add(QuestionType.QT_E_YDLJ.ToString(), 53);
            nameDic.Add(QuestionType.QT_E_TBYD.ToString(), 54);
            nameDic.Add(QuestionType.QT_E_CLOZE.ToString(), 55);
            nameDic.Add(QuestionType.QT_E_HYY.ToString(), 56);
            nameDic.Add(QuestionType.QT_E_YYH.ToString(), 57);
            nameDic.Add(QuestionType.QT_E_PEIDUI.ToString(), 58);


            nameDic.Add(QuestionType.QT_C_SAQFILL.ToString(), 91);

            nameDic.Add(QuestionType.QT_MS_CALCULATION.ToString(), 92);
            nameDic.Add(QuestionType.QT_MS_PROOF.ToString(), 93);

            nameDic.Add(QuestionType.QT_C_VIDEO.ToString(), 94);
            nameDic.Add(QuestionType.QT_C_DEVELOP.ToString(), 95);
            nameDic.Add(QuestionType.QT_C_ANALYZE.ToString(), 96);
            nameDic.Add(QuestionType.QT_C_ZHLS.ToString(), 97);
            nameDic.Add(QuestionType.QT_C_GLOSSARY.ToString(), 98);
            nameDic.Add(QuestionType.QT_C_SAQS.ToString(), 99);
            nameDic.Add(QuestionType.QT_C_FUHETI.ToString(), 100);

            nameDic.Add(QuestionType.QT_CUSTOM_OPERCTIVE.ToString(), 101);
        }

        /// <summary>
        /// As an explicit interface implementation, this is reachable only through an IComparer
        /// reference. A null argument throws on ToString, and an undefined enum value becomes its
        /// digits, which match no key.
        /// </summary>
        int IComparer.Compare(object x, object y)
        {
            // If either name is missing, such as QT_M_RADIO, the result is 0, so an unranked item
            // compares equal to every item.
            if (nameDic.ContainsKey(x.ToString()) && nameDic.ContainsKey(y.ToString()))
            {
                int intX = nameDic[x.ToString()];
                int intY = nameDic[y.ToString()];

                // Ranks lie between 0 and 101, so the subtraction cannot overflow;
                // QT_OFFICE_OPERCTIVE (26) against QT_WORD_OPERCTIVE (31) gives -5.
                return intX - intY;
            }
            return 0;
        }
    }
}
