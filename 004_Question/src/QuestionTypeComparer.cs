/*
 * Ranks question types in a fixed order for non-generic sorting. It looks up each item's
 * ToString() text in a table of ranks and compares the ranks. The constructor fills that table
 * once, and Compare only reads it. The keys are enum member names from QuestionType and
 * QuestionGroupType, so an enum value and its name as a string get the same rank.
 */
using System.Collections;
using System.Collections.Generic;

namespace Question
{
    public class QuestionTypeComparer : IComparer
    {
        /// <summary>
        /// Maps an enum member name to its sort rank; a lower rank sorts earlier.
        /// </summary>
        Dictionary<string, int> nameDic;
        /// <summary>
        /// Builds the rank table; it must finish before Compare runs, because Compare reads only
        /// this table.
        /// </summary>
        public QuestionTypeComparer()
        {
            nameDic = new Dictionary<string, int>();
            // The ranks are independent of the enum values: QT_RADIO has value 1 but rank 0, so
            // single choice sorts before every other type.
            nameDic.Add(QuestionType.QT_RADIO.ToString(), 0);
            nameDic.Add(QuestionType.QT_CHECK.ToString(), 1);
            // QT_FILL has enum value 0 but rank 3, so fill-in sorts after radio (0) and check (1);
            // rank 2 is not assigned.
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

            // Ranks jump in bands (1–22, 31–39, 51–58, and so on), so each family of types stays
            // together and new members can take the unused numbers inside a band.
            nameDic.Add(QuestionType.QT_WIN_SYSTEM.ToString(), 31);
            nameDic.Add(QuestionType.QT_WIN_DEVICE.ToString(), 32);
            nameDic.Add(QuestionType.QT_WIN_NETWORK.ToString(), 33);
            nameDic.Add(QuestionType.QT_WIN_PERSONALIZE.ToString(), 34);
            nameDic.Add(QuestionType.QT_WIN_APPLICATION.ToString(), 35);
            nameDic.Add(QuestionType.QT_WIN_TIMELANGUAGE.ToString(), 36);
            nameDic.Add(QuestionType.QT_WIN_EASYTOUSE.ToString(), 37);
            nameDic.Add(QuestionType.QT_WIN_PRIVACY.ToString(), 38);
            nameDic.Add(QuestionType.QT_WIN_UPDATESECURITY.ToString(), 39);

            nameDic.Add(QuestionType.QT_HTML_OPERCTIVE.ToString(), 51);
            // QuestionGroupType names share this table with QuestionType names. Dictionary.Add
            // throws ArgumentException on a repeated key, so every name added here must differ
            // from all the others.
            nameDic.Add(QuestionGroupType.QGT_FRONTPAGE.ToString(), 52);
            nameDic.Add(QuestionGroupType.QGT_DREAMWEAVER.ToString(), 53);
            nameDic.Add(QuestionType.QT_OFFICE_OPERCTIVE.ToString(), 54);
            nameDic.Add(QuestionGroupType.QGT_OFFICE_WORD.ToString(), 55);
            nameDic.Add(QuestionGroupType.QGT_OFFICE_EXCEL.ToString(), 56);
            nameDic.Add(QuestionGroupType.QGT_OFFICE_POWERPOINT.ToString(), 57);
            nameDic.Add(QuestionGroupType.QGT_OFFICE_ACCESS.ToString(), 58);
            
            nameDic.Add(QuestionType.QT_WPSWORD.ToString(), 61);
            nameDic.Add(QuestionType.QT_WPSEXCEL.ToString(), 62);
            nameDic.Add(QuestionType.QT_WPSPPT.ToString(), 63);
            nameDic.Add(QuestionType.QT_WORD_OPERCTIVE.ToString(), 71);
            nameDic.Add(QuestionType.QT_EXCEL_OPERCTIVE.ToString(), 72);
            nameDic.Add(QuestionType.QT_PPT_OPERCTIVE.ToString(), 73);
            nameDic.Add(QuestionType.QT_ACCESS_OPERCTIVE.ToString(), 74);
            nameDic.Add(QuestionType.QT_PROCEDURE_ERROR.ToString(), 81);
            nameDic.Add(QuestionType.QT_PROCEDURE_FILL.ToString(), 82);
            nameDic.Add(QuestionType.QT_PROCEDURE_FORM_LAYOUT.ToString(), 83);
            nameDic.Add(QuestionType.QT_PROCEDURE.ToString(), 84);
            nameDic.Add(QuestionType.QT_PROCEDURE_APPLY.ToString(), 85);
            nameDic.Add(QuestionType.QT_PROGRAMING.ToString(), 86);
            nameDic.Add(QuestionType.QT_PYWPTA.ToString(), 87);
            nameDic.Add(QuestionType.QT_VBNET_PROCEDURE.ToString(), 91);
            nameDic.Add(QuestionType.QT_VBNET_ERROR.ToString(), 92);
            nameDic.Add(QuestionType.QT_VBNET_FILL.ToString(), 93);
            nameDic.Add(QuestionType.QT_VBNET_APPLY.ToString(), 94);
            nameDic.Add(QuestionType.QT_VBNET_FORM_LAYOUT.ToString(), 95);
            nameDic.Add(QuestionType.QT_BI_INSIDECLASS.ToString(), 101);
            nameDic.Add(QuestionType.QT_BI_OUTSIDECLASS.ToString(), 102);
            nameDic.Add(QuestionType.QT_E_WORDS.ToString(), 111);
            nameDic.Add(QuestionType.QT_E_WRITE.ToString(), 112);
            nameDic.Add(QuestionType.QT_E_KSYD.ToString(), 113);
            nameDic.Add(QuestionType.QT_E_DLPP.ToString(), 114);
            nameDic.Add(QuestionType.QT_E_LISTEN.ToString(), 115);
            nameDic.Add(QuestionType.QT_E_XCTK.ToString(), 116);
            nameDic.Add(QuestionType.QT_E_YDLJ.ToString(), 117);
            nameDic.Add(QuestionType.QT_E_TBYD.ToString(), 118);
            nameDic.Add(QuestionType.QT_E_CLOZE.ToString(), 119);
            nameDic.Add(QuestionType.QT_E_HYY.ToString(), 120);
            nameDic.Add(QuestionType.QT_E_YYH.ToString(), 121);
            nameDic.Add(QuestionType.QT_E_PEIDUI.ToString(), 122);
            nameDic.Add(QuestionType.QT_MS_CALCULATION.ToString(), 132);
            nameDic.Add(QuestionType.QT_MS_PROOF.ToString(), 133);
            // Added after the 132 and 133 entries, but the order comes from the rank and not from
            // the insertion order: 131 sorts QT_C_SAQFILL before QT_MS_CALCULATION.
            nameDic.Add(QuestionType.QT_C_SAQFILL.ToString(), 131);
            nameDic.Add(QuestionType.QT_C_VIDEO.ToString(), 134);
            nameDic.Add(QuestionType.QT_C_DEVELOP.ToString(), 135);
            nameDic.Add(QuestionType.QT_C_ANALYZE.ToString(), 136);
            nameDic.Add(QuestionType.QT_C_ZHLS.ToString(), 137);
            nameDic.Add(QuestionType.QT_C_GLOSSARY.ToString(), 138);
            nameDic.Add(QuestionType.QT_C_SAQS.ToString(), 139);
            nameDic.Add(QuestionType.QT_C_FUHETI.ToString(), 140);
            nameDic.Add(QuestionType.QT_CUSTOM_OPERCTIVE.ToString(), 141);

        }
        /// <summary>
        /// Explicit interface implementation, so this method can only be called through an
        /// IComparer reference, not on a QuestionTypeComparer variable.
        /// </summary>
        int IComparer.Compare(object x, object y)
        {
            // ToString() is called on both arguments, so neither may be null. The comparison by
            // rank happens only when both names are in the table.
            if (nameDic.ContainsKey(x.ToString()) && nameDic.ContainsKey(y.ToString()))
            {
                int a = nameDic[x.ToString()];
                int b = nameDic[y.ToString()];
                // The sign of the rank difference sets the order, e.g. QT_CHECK (1) against
                // QT_FILL (3) gives -2, so check comes first; the ranks are small, so the
                // subtraction cannot overflow.
                return (a - b);
            }
            // If either name has no rank, the two items are reported as equal.
            return 0;
        }


    }
}
