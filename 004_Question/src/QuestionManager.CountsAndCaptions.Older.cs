/*
 * Handles question-bank database work and display text for the question manager. Each data method
 * creates its own DataAccessLayer.SqlData and points it at m_examDataConnectionString. It then
 * builds either a stored procedure call or a parameterized SQL text, executes it and closes the
 * object in finally, so no connection state is shared between calls. The methods return counts,
 * ids and type lists, mark or remove question rows, and add or remove question types. The static
 * and instance helpers turn column names, difficulty coefficients and Bloom taxonomy codes into
 * Chinese captions, and turn difficulty labels back into coefficients.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace Question
{
    /// <summary>
    /// 试题库试题管理类
    /// </summary>
    public partial class QuestionManager
    {
        /// <summary>
        /// 获取试题总数
        /// </summary>
        /// <param name="qgt">组卷类型</param>
        /// <param name="cqgt">自定义组卷类型</param>
        /// <param name="qt">题型</param>
        /// <param name="bloomClass">类别</param>
        /// <param name="bloomSubClass">子类别</param>
        /// <param name="difficulty">难度</param>
        /// <param name="classID">分类ID</param>
        /// <param name="qct">试题质量</param>
        /// <param name="mID">读取类型</param>
        /// <param name="uName">用户名</param>
        /// <param name="Cnt">试题总数</param>
        /// <param name="LckCnt">被他人锁定总数</param>
        public void GetQuestionRuleClassMCount(Question.QuestionGroupType qgt,
            short cqgt, Question.QuestionType qt, int bloomClass, int bloomSubClass, float difficulty, 
            Guid classID, QuestionContentType qct, Guid mID, string uName, ref int Cnt, ref int LckCnt)
        {
            // Asks the QuestionCRuleClassM_Get procedure for two numbers: how many questions match
            // every filter, and how many of those are locked by others for uName. Both come back
            // through output parameters and are copied into the ref arguments.
            DataAccessLayer.SqlData dtl = new DataAccessLayer.SqlData();
            try
            {
                dtl.CustomConnecionString = m_examDataConnectionString;

                // Opens a progress display; the finally block closes it, so it is dismissed
                // whether the query succeeds or throws.
                dtl.ShowProcessUI("获取试题总数...");

                dtl.CreateCommand("QuestionCRuleClassM_Get");
                // For the custom group type the enum itself is not sent: the caller's custom code
                // cqgt goes to @qGroup in its place. Every other group type is sent as its enum
                // value.
                if (qgt == Question.QuestionGroupType.QGT_CUSTOM)
                {
                    dtl.AddParameter("@qGroup", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, cqgt);
                }
                else
                {
                    dtl.AddParameter("@qGroup", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qgt);
                }
                dtl.AddParameter("@qType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qt);
                // The coefficient is rounded to one decimal before it is sent, so a float such as
                // 0.6000001f goes as "0.6". This keeps it in step with the one-decimal steps that
                // GetDifficultyCoefficientText recognises.
                dtl.AddParameter("@difficultyCoefficient", System.Data.SqlDbType.Float, System.Data.ParameterDirection.Input, difficulty.ToString("0.0"));
                dtl.AddParameter("@bloomMain", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, bloomClass);
                dtl.AddParameter("@bloomClass", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, bloomSubClass);
                dtl.AddParameter("@cID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, classID);
                dtl.AddParameter("@contentType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qct);
                dtl.AddParameter("@mID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, mID);
                dtl.AddParameter("@UserName", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, uName);

                // Both outputs are declared SmallInt, so the procedure can only report counts that
                // fit that type. The current values of Cnt and LckCnt are passed only as initial
                // parameter values.
                dtl.AddParameter("@Cnt", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Output, Cnt);
                dtl.AddParameter("@LckCnt", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Output, LckCnt);

                dtl.ExecuteCommand();

                // Output values are read only after ExecuteCommand has run. They are converted
                // through ToString and int.Parse, so a value that does not parse as an integer
                // raises an exception here instead of returning a count.
                Cnt = int.Parse(dtl.GetParameterValue("@Cnt").ToString());   
                LckCnt = int.Parse(dtl.GetParameterValue("@LckCnt").ToString()); 
            }
            catch (System.Exception ex)
            {
                // Any failure is passed on to the caller; the finally block still runs first.
                throw ex;
            }
            finally
            {
                dtl.CloseProcessUI();
                dtl.Close();
            }
        }

        /// <summary>
        /// 根据题号获取试题ID
        /// </summary>
        /// <param name="number">题号</param>
        /// <param name="id">试题ID</param>
        public void GetQuestionIDFromNumber(long number, ref Guid id)
        {
            DataAccessLayer.SqlData dtl = new DataAccessLayer.SqlData();
            try
            {
                dtl.CustomConnecionString = m_examDataConnectionString;

                // Looks up a question's id from its question number.
                dtl.CreateCommandText("SELECT QID FROM QUESTIONCONTENT WHERE QNUMBER=@qnumber");
                dtl.AddParameter("@qnumber", System.Data.SqlDbType.BigInt, System.Data.ParameterDirection.Input, number);

                using (SqlDataReader reader = dtl.ExecuteCommandSqlDataReader())
                {
                    // Only the first matching row is used. When no row matches, id is not assigned
                    // and keeps whatever the caller passed in, so the caller should preset it, for
                    // example to Guid.Empty, to detect a miss.
                    if (reader.Read())
                    {
                        id = (Guid)reader["QID"];
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtl.Close();
            }
        }

        /// <summary>
        /// 删除试题
        /// </summary>
        /// <param name="qID">试题ID</param>
        public void DeleteQuestion(Guid qID)
        {
            DataAccessLayer.SqlData dtl = new DataAccessLayer.SqlData();
            try
            {
                dtl.CustomConnecionString = m_examDataConnectionString;

                // Deletion only sets isDel to 1. The row stays in QuestionContent and can still be
                // found by queries that do not filter on isDel.
                dtl.CreateCommandText("UPDATE QuestionContent SET isDel = 1 WHERE QID=@qid");
                dtl.AddParameter("@qid", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, qID);
                dtl.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtl.Close();
            }
        }


        /// <summary>
        /// 获取科目试题数量
        /// </summary>
        /// <param name="qgt">科目类型</param>
        /// <returns>科目试题数量</returns>
        public int GetSubjectQuestionCount(int qgt)
        {
            DataAccessLayer.SqlData dtl = new DataAccessLayer.SqlData();
            try
            {
                dtl.CustomConnecionString = m_examDataConnectionString;

                // COUNT(QNUMBER) skips rows whose QNUMBER is NULL. The query does not look at
                // isDel, so rows marked by DeleteQuestion are still counted.
                dtl.CreateCommandText("SELECT COUNT(QNUMBER) AS CC FROM QUESTIONCONTENT WHERE QGROUP=@qgroup");
                dtl.AddParameter("@qgroup", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Input, qgt);
                int count = 0;

                using (SqlDataReader reader = dtl.ExecuteCommandSqlDataReader())
                {
                    if (reader.Read())
                    {
                        // A COUNT query always returns one row, and SQL Server types COUNT as int,
                        // which is why the direct cast to int works. The 0 default only stays if
                        // no row is read.
                        count = (int)reader["CC"];
                    }
                }

                return count;
            }

            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtl.Close();
            }
        }

        /// <summary>
        /// 获取科目试题数量
        /// </summary>
        /// <param name="qgt">科目类型</param>
        /// <param name="qt">试题类型</param>
        /// <returns>科目试题数量</returns>
        public int GetSubjectQuestionCount(int qgt, int qt)
        {
            DataAccessLayer.SqlData dtl = new DataAccessLayer.SqlData();
            try
            {
                dtl.CustomConnecionString = m_examDataConnectionString;

                // Same count as the single-argument overload, narrowed to one question type within
                // the group.
                dtl.CreateCommandText("SELECT COUNT(QNUMBER) AS CC FROM QUESTIONCONTENT WHERE QGROUP=@qgroup AND QTYPE=@qtype");
                dtl.AddParameter("@qgroup", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Input, qgt);
                dtl.AddParameter("@qtype", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Input, qt);
                int count = 0;

                using (SqlDataReader reader = dtl.ExecuteCommandSqlDataReader())
                {
                    if (reader.Read())
                    {
                        count = (int)reader["CC"];
                    }
                }

                return count;
            }

            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtl.Close();
            }
        }

        /// <summary>
        /// Physically removes every question in one group and type, then removes media and
        /// changed-answer rows whose question no longer exists.
        /// </summary>
        public void ClearSubjectQuestion(int qgt, int qt)
        {
            DataAccessLayer.SqlData dtl = new DataAccessLayer.SqlData();

            try
            {
                dtl.CustomConnecionString = m_examDataConnectionString;

                // The question rows must go first: the two cleanup statements below find their
                // targets by checking QIDs that remain in QUESTIONCONTENT.
                dtl.CreateCommandText("DELETE QUESTIONCONTENT WHERE QGROUP=@qgroup AND QTYPE=@qtype");
                dtl.AddParameter("@qgroup", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Input, qgt);
                dtl.AddParameter("@qtype", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Input, qt);
                dtl.ExecuteCommand();

                // Removes every orphaned QMEDIA row, including any left over from earlier
                // deletions in other groups or types, not just rows tied to the questions removed
                // above.
                dtl.CreateCommandText("DELETE QMEDIA WHERE QID NOT IN(SELECT QID FROM QUESTIONCONTENT)");
                dtl.ExecuteCommand();

                // Runs the same orphan check against ChangeQuestionAnswer; these three statements
                // are executed one after another, each as its own call.
                dtl.CreateCommandText("DELETE ChangeQuestionAnswer WHERE QID NOT IN(SELECT QID FROM QUESTIONCONTENT)");
                dtl.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtl.Close();
            }
        }

        #region 题型管理
        
        /// <summary>
        /// 获取试题类型
        /// </summary>
        /// <param name="qtlist">试题类型列表</param>
        public void QuestionTypeGetAll(int group, ref List<short> qtlist)
        {
            // Fills qtlist with the question type codes that QuestionType_GetAll returns for one
            // group.
            DataAccessLayer.SqlData dtl = new DataAccessLayer.SqlData();
            try
            {
                dtl.CustomConnecionString = m_examDataConnectionString;

                dtl.CreateCommand("QuestionType_GetAll");
                dtl.AddParameter("@group", SqlDbType.SmallInt, ParameterDirection.Input, group);

				using (SqlDataReader reader = dtl.ExecuteCommandSqlDataReader())
                {
                    // The list is replaced only once the reader is open. A group with no types
                    // yields an empty list, not null, and if the query throws, the caller's
                    // original list is left untouched.
                    qtlist = new List<short>();
                    while (reader.Read())
                    {
                        // The direct cast to short requires the qType column to come back as
                        // smallint; any other column type makes the cast throw.
                        qtlist.Add((short)reader["qType"]);
                    }
                }
            }

            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtl.Close();
            }
        }

        /// <summary>
        /// 删除试题类型
        /// </summary>
        /// <param name="group">试题组</param>
        /// <param name="type">试题类型</param>
        /// <returns>true删除成功</returns>
        public bool QuestionTypeDel(int group, int type)
        {
            DataAccessLayer.SqlData dtl = new DataAccessLayer.SqlData();
            try
            {
                dtl.CustomConnecionString = m_examDataConnectionString;

                dtl.CreateCommand("QuestionType_Del");
                dtl.AddParameter("@group", SqlDbType.SmallInt, ParameterDirection.Input, group);
                dtl.AddParameter("@type", SqlDbType.SmallInt, ParameterDirection.Input, type);
                // Returns true only when the count reported by the non-query call is positive; a
                // zero or negative count gives false.
                if (dtl.ExecuteCommandNonQuery() > 0)
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtl.Close();
            }
        }

        /// <summary>
        /// 增加试题类型
        /// </summary>
        /// <param name="group">试题组</param>
        /// <param name="type">试题类型</param>
        /// <returns>true增加成功</returns>
        public bool QuestionTypeAdd(int group, int type)
        {
            DataAccessLayer.SqlData dtl = new DataAccessLayer.SqlData();
            try
            {
                dtl.CustomConnecionString = m_examDataConnectionString;

                dtl.CreateCommand("QuestionType_ADD");
                dtl.AddParameter("@group", SqlDbType.SmallInt, ParameterDirection.Input, group);
                dtl.AddParameter("@type", SqlDbType.SmallInt, ParameterDirection.Input, type);
                // Same success rule as QuestionTypeDel: true only for a positive count from the
                // procedure call.
                if (dtl.ExecuteCommandNonQuery() > 0)
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtl.Close();
            }
        }
        #endregion

        #region 显示文本
        /// <summary>
        /// 格式化表头，将数据库字段转换为文本形式
        /// </summary>
        /// <param name="dtc">表列集合</param>
        public void FormatColumnCaption(DataColumnCollection dtc)
        {
            // Sets a display caption on each column of the collection, matching column names
            // without regard to case through ToUpper. For example, a column named qNumber becomes
            // QNUMBER and gets the caption 题号.
            foreach (DataColumn dc in dtc)
            {
                switch (dc.ColumnName.ToUpper())
                {
                    case "QID":
                        dc.Caption = "QID";
                        break;
                    case "CID":
                        dc.Caption = "分类ID";
                        break;
                    case "QNUMBER":
                        dc.Caption = "题号";
                        break;
                    case "CONTENTTEXT":
                        dc.Caption = "题干文本";
                        break;
                    case "CONTENT":
                        dc.Caption = "富题干";
                        break;
                    case "ANSWER":
                        dc.Caption = "评分标准";
                        break;
                    case "QGROUP":
                        dc.Caption = "所属试题组";
                        break;
                    case "QTYPE":
                        dc.Caption = "试题类型";
                        break;
                    case "CTIME":
                        dc.Caption = "创建时间";
                        break;
                    case "ETIME":
                        dc.Caption = "修改时间";
                        break;
                    case "CUSER":
                        dc.Caption = "创建人";
                        break;
                    case "SHIELD":
                        dc.Caption = "组卷屏蔽";
                        break;
                    case "DIFFICULTYCOEFFICIENT":
                        dc.Caption = "难度";
                        break;
                    case "BLOOMMAIN":
                        dc.Caption = "布卢姆主类";
                        break;
                    case "BLOOMCLASS":
                        dc.Caption = "布卢姆子类";
                        break;
                    case "ISPRIVATE":
                        dc.Caption = "是否开放";
                        break;
                    case "USECOUNT":
                        dc.Caption = "使用次数";
                        break;
                    default:
                        // Any unknown column gets its own name as caption, so running this again
                        // replaces any earlier custom caption with the plain name.
                        dc.Caption = dc.ColumnName;
                        break;
                }
            }
        }

        /// <summary>
        /// 根据试题难度编码获取难度文本
        /// </summary>
        /// <param name="dc">试题难度编码</param>
        /// <returns>难度文字</returns>
        public static string GetDifficultyCoefficientText(float dc)
        {
            // Compares one-decimal text rather than float values, so near values map to the same
            // label. For example, 0.61f formats as "0.6" and gives 中, and 1f formats as "1.0" and
            // gives 易.
            string text = dc.ToString("0.0");

            if (text == "0.2")
            {
                return "难";
            }

            if (text == "0.4")
            {
                return "较难";
            }

            if (text == "0.6")
            {
                return "中";
            }

            if (text == "0.8")
            {
                return "较易";
            }

            if (text == "1.0")
            {
                return "易";
            }
            // Anything outside the five steps falls back to 中, for example 0.7f, which formats as
            // "0.7", and 0f.
            return "中";
        }

		/// <summary>
		/// 根据试题难度文本获取难度编码
		/// </summary>
		/// <param name="text">试题难度文本</param>
		/// <returns>难度编码</returns>
		public static float GetDifficultyCoefficient(string text)
		{
			// Reverses GetDifficultyCoefficientText for its five labels. Any other text, including
			// null, gives 0.6f, the same middle value the forward method uses as its default, so a
			// label passed through both methods comes back unchanged.
			switch (text)
			{
				case "难":
					return 0.2f;
				case "较难":
					return 0.4f;
				case "中":
					return 0.6f;
				case "较易":
					return 0.8f;
				case "易":
					return 1;
				default:
					return 0.6f;
			}
		}

        /// <summary>
        /// 根据布卢姆模型的主类、子类获取类名
        /// </summary>
        /// <param name="Main">主类编号</param>
        /// <param name="Sub">子类编号</param>
        /// <param name="MainName">主类名</param>
        /// <param name="SubName">子类名</param>
        public static void GetBloomName(int Main, int Sub, out string MainName, out string SubName)
        {
            // Both outputs start empty, so a Main outside 0 to 2 leaves MainName empty, and a Sub
            // outside 0 to 6 leaves SubName empty.
            MainName = SubName = "";

            // Main picks the domain: 0 cognitive, 1 affective, 2 skill.
            switch (Main)
            {
                case 0:
                    MainName = "认知领域";
                    break;
                case 1:
                    MainName = "情感领域";
                    break;
                case 2:
                    MainName = "技能领域";
                    break;
            }

            // Sub names depend on Main. In each branch the final else serves Main 2 and also any
            // other Main value. For example, Main 1 with Sub 2 gives 情感领域 and 价值化, while Main 7
            // with Sub 2 gives an empty main name with 有指导的反应.
            switch (Sub)
            { 
                case 0:
                    if (Main == 0)
                    {
                        SubName = "知识";
                    }
                    else if (Main == 1)
                    {
                        SubName = "接受";
                    }
                    else
                    {
                        SubName = "知觉";
                    }
                    break;
                case 1:
                    if (Main == 0)
                    {
                        SubName = "领会";
                    }
                    else if (Main == 1)
                    {
                        SubName = "反应";
                    }
                    else
                    {
                        SubName = "定向";
                    }
                    break;
                case 2:
                    if (Main == 0)
                    {
                        SubName = "应用";
                    }
                    else if (Main == 1)
                    {
                        SubName = "价值化";
                    }
                    else
                    {
                        SubName = "有指导的反应";
                    }
                    break;
                case 3:
                    if (Main == 0)
                    {
                        SubName = "分析";
                    }
                    else if (Main == 1)
                    {
                        SubName = "组织";
                    }
                    else
                    {
                        SubName = "机械动作";
                    }
                    break;
                case 4:
                     if (Main == 0)
                    {
                        SubName = "综合";
                    }
                    else if (Main == 1)
                    {
                        SubName = "价值或价值体系的性格化";
                    }
                    else
                    {
                        SubName = "复杂的外显反应";
                    }
                    break;
                // At Sub 5 only two names exist: Main 0 gives 评价, and every other Main, Main 1
                // included, gives 适应.
                case 5:
                    if (Main == 0)
                    {
                        SubName = "评价"; 
                    }
                    else
                    {
                        SubName = "适应";
                    }
                    break;
                // Sub 6 gives 创新 whatever Main is, including the cognitive and affective domains.
                case 6:
                    SubName = "创新";
                    break;
            }
        }
        #endregion
    }
}
