/*
  The info database (the XML config's InfoDatabase, reached through InfoConnString): users, faculties
  and majors, students, exam plans (Solution) with their papers and rules, sessions, homework, logs,
  settings, the update list and the licence table SDI.
  The code's own SQL names this database [VALRELIOInfo] (005 SolutionManage), so the script creates it
  under that name, with a Chinese case-insensitive collation: the code sends its Chinese text as varchar
  and spells table names in any case. SQL Server 2016 SP1 or later. Run it before QuestionDatabase.sql (whose procedures read the users kept here):
      sqlcmd -S <server> -f 65001 -i Database\InfoDatabase.sql
  Each exam plan has its own session table named by the plan's GUID in upper case; ExamTBCreate makes
  it when the plan is saved, so none is created here. SDI (licence) is created empty.
*/
IF DB_ID(N'VALRELIOInfo') IS NULL CREATE DATABASE [VALRELIOInfo] COLLATE Chinese_PRC_CI_AS;
GO
USE [VALRELIOInfo];
GO
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

/* ---------------------------------------------------------------- tables */

IF OBJECT_ID(N'dbo.UserLogin', N'U') IS NULL
CREATE TABLE dbo.UserLogin (                      -- teachers; rank 1 school, 2 faculty, 3 major, 4 part-time
    uID uniqueidentifier NOT NULL PRIMARY KEY,
    uLoginName varchar(50) NOT NULL,
    uLoginPassword varchar(50) NOT NULL,          -- MD5(uID + password)
    uName varchar(50) NOT NULL,
    uContent text NULL,                           -- DES-encrypted purview XML
    parent uniqueidentifier NULL,
    [rank] smallint NOT NULL DEFAULT 4,
    groupID uniqueidentifier NOT NULL DEFAULT '00000000-0000-0000-0000-000000000000', -- faculty (rank 2) or major (rank 3)
    uTitle varchar(50) NULL,
    uTele varchar(50) NULL,
    uMail varchar(100) NULL,
    uRemark varchar(200) NULL,
    isDel bit NOT NULL DEFAULT 0);

IF OBJECT_ID(N'dbo.Faculty', N'U') IS NULL
CREATE TABLE dbo.Faculty (
    fi_ID uniqueidentifier NOT NULL PRIMARY KEY,
    fi_ShortName varchar(50) NULL,
    fi_Name varchar(100) NOT NULL,
    fi_SortNum smallint NOT NULL DEFAULT 0,
    fi_Tele varchar(50) NULL,
    fi_Location varchar(200) NULL,
    fi_Explain varchar(500) NULL);

IF OBJECT_ID(N'dbo.Major', N'U') IS NULL
CREATE TABLE dbo.Major (
    mg_ID uniqueidentifier NOT NULL PRIMARY KEY,
    mg_fiID uniqueidentifier NOT NULL,
    mg_SortNum smallint NOT NULL DEFAULT 0,
    mg_ShortName varchar(50) NULL,
    mg_Name varchar(100) NOT NULL,
    mg_Explain varchar(500) NULL);

IF OBJECT_ID(N'dbo.SystemLog', N'U') IS NULL
CREATE TABLE dbo.SystemLog (                      -- LogRecord / GetLogList
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    uID uniqueidentifier NULL,
    uName varchar(50) NULL,
    IP varchar(50) NULL,
    Host varchar(100) NULL,
    Event varchar(100) NULL,
    Content varchar(max) NULL,
    LogTime datetime NOT NULL DEFAULT GETDATE());

IF OBJECT_ID(N'dbo.UserTLog', N'U') IS NULL
CREATE TABLE dbo.UserTLog (                       -- UTLogRecord
    UTL_Key uniqueidentifier NOT NULL PRIMARY KEY,
    UTL_UID uniqueidentifier NULL,
    UTL_UName varchar(50) NULL,
    UTL_Context text NULL,
    UTL_Remark varchar(500) NULL,
    UTL_Time datetime NOT NULL DEFAULT GETDATE());

IF OBJECT_ID(N'dbo.CycleSetting', N'U') IS NULL
CREATE TABLE dbo.CycleSetting (                   -- global settings, key and value DES-encrypted by the caller
    CS_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CS_Key varchar(500) NOT NULL,
    CS_Value text NULL);

IF OBJECT_ID(N'dbo.Student', N'U') IS NULL
CREATE TABLE dbo.Student (
    studentID uniqueidentifier NOT NULL PRIMARY KEY,
    studentNumber varchar(50) NOT NULL UNIQUE,
    name varchar(50) NOT NULL,
    college varchar(100) NULL,
    faculty varchar(100) NULL,
    class varchar(100) NULL,
    password varchar(50) NULL,                    -- MD5(studentID + password)
    photo image NULL,
    isCheck bit NOT NULL DEFAULT 0,               -- 1 = registered, waiting for a teacher's check
    gradeno varchar(50) NULL,
    acayear varchar(50) NULL,
    examsem varchar(50) NULL,
    roomno varchar(50) NULL,
    courseno varchar(50) NULL,
    coursename varchar(100) NULL,
    cteacher varchar(50) NULL,
    campus varchar(100) NULL,
    accfor varchar(200) NULL);

IF OBJECT_ID(N'dbo.StudentInfo', N'U') IS NULL
CREATE TABLE dbo.StudentInfo (                    -- a student's place in one course (CourseNo) and exam term (ExamSem)
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    StudentNumber varchar(50) NOT NULL,
    Name varchar(50) NULL,
    College varchar(100) NULL,
    Faulty varchar(100) NULL,
    Class varchar(100) NULL,
    ClassType varchar(50) NULL,
    TeachClass varchar(100) NULL,
    CTeacher varchar(50) NULL,
    TaskNum varchar(50) NULL,
    CourseNum varchar(50) NULL,
    CourseName varchar(100) NULL,
    GradeNo varchar(50) NULL,
    Semester varchar(50) NULL,
    Campus varchar(100) NULL,
    RoomNo varchar(50) NULL,
    CourseNo smallint NOT NULL,
    ExamSem smallint NOT NULL DEFAULT 0,
    CourseTeacher uniqueidentifier NULL);

IF OBJECT_ID(N'dbo.Solution', N'U') IS NULL
CREATE TABLE dbo.Solution (                       -- exam plans; useMode 0 exercise, 1 exam, 2 homework, 3 lab
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    solutionName varchar(200) NOT NULL,
    useMode tinyint NOT NULL DEFAULT 1,
    creater varchar(50) NULL,                     -- the creating teacher's name
    createTime datetime NOT NULL DEFAULT GETDATE(),
    lasteditTime datetime NOT NULL DEFAULT GETDATE(),
    baseOption text NULL,
    loginOption text NULL,
    drawoffOption text NULL,
    submitOption text NULL,
    safeOption text NULL,
    netOption text NULL,
    answerOption text NULL,
    IsStarted bit NOT NULL DEFAULT 0,
    isVisible bit NOT NULL DEFAULT 0,             -- 0 = listed
    isPrivate bit NOT NULL DEFAULT 0,
    isPublic bit NOT NULL DEFAULT 0,
    CourseNum smallint NOT NULL DEFAULT 0,
    SCOREOPTION text NULL,
    HANDLEOPTION text NULL DEFAULT '<handleoption/>',
    isDel bit NOT NULL DEFAULT 0);

IF OBJECT_ID(N'dbo.PaperPolicy', N'U') IS NULL
CREATE TABLE dbo.PaperPolicy (                    -- a plan's paper rule
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    SolutionID uniqueidentifier NOT NULL,
    PaperRule text NULL,
    IsStarted bit NOT NULL DEFAULT 1);

IF OBJECT_ID(N'dbo.Paper', N'U') IS NULL
CREATE TABLE dbo.Paper (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    SolutionID uniqueidentifier NOT NULL,
    RuleID uniqueidentifier NULL,
    PaperNum bigint IDENTITY(1,1) NOT NULL,
    PaperData text NULL,
    CreateTime datetime NOT NULL DEFAULT GETDATE(),
    Locked bit NOT NULL DEFAULT 0,
    useCount bigint NOT NULL DEFAULT 0,
    ABPaper nvarchar(50) NULL,
    [Sequence] nvarchar(50) NULL,
    PaperName nvarchar(200) NULL);

IF OBJECT_ID(N'dbo.ExamSign', N'U') IS NULL
CREATE TABLE dbo.ExamSign (                       -- files attached to a plan
    FileID uniqueidentifier NOT NULL PRIMARY KEY,
    SolutionID uniqueidentifier NOT NULL,
    FileName varchar(260) NULL,
    FileAddTime datetime NULL,
    FileType smallint NULL,
    MediaType smallint NULL,
    FileContent image NULL,
    FileMD5 varchar(50) NULL,
    FileMemo varchar(500) NULL);

IF OBJECT_ID(N'dbo.Session', N'U') IS NULL
CREATE TABLE dbo.[Session] (                      -- one row per student and plan; State 0 waiting, 1 in exam, 2 finished
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    StudentNumber varchar(50) NOT NULL,
    ExamSolution uniqueidentifier NOT NULL,
    State smallint NOT NULL DEFAULT 0,
    Score float NOT NULL DEFAULT 0,
    [Sequence] nvarchar(50) NULL,
    THandleID uniqueidentifier NULL,              -- teacher who marks it
    tHandleState smallint NOT NULL DEFAULT 0,
    HandleReport text NULL,
    HandleScore float NULL,
    /* The answer columns below moved to the per-plan tables; SessionDataSplit copies what an older
       database still keeps here, and the view FINDSESSIONFROMQUESTIONID reads them. */
    PaperNum bigint NULL,
    StartTime datetime NULL,
    LeftTime bigint NULL,
    GridReport text NULL,
    ClientIP varchar(50) NULL,
    ClientName varchar(200) NULL,
    ExamTime bigint NULL,
    StudentAnswer text NULL,
    StudentContent image NULL,
    ClientVersion varchar(50) NULL,
    PsScore float NULL,
    Remark nvarchar(500) NULL,
    SessionPassword varchar(50) NULL,
    SesCusGrade float NULL);

IF OBJECT_ID(N'dbo.WorkData', N'U') IS NULL
CREATE TABLE dbo.WorkData (                       -- backup of a homework session's answer (WorkDataCreate)
    SessionID uniqueidentifier NOT NULL PRIMARY KEY,
    StudentNumber varchar(50) NULL,
    ClientIP varchar(50) NULL,
    ClientName varchar(200) NULL,
    StartTime datetime NULL,
    LeftTime bigint NULL,
    PaperNum bigint NULL,
    GridReport text NULL,
    ClientVersion varchar(50) NULL,
    Score float NULL,
    HandleScore float NULL,
    StudentAnswer text NULL,
    StudentContent image NULL,
    BackupTime datetime NOT NULL DEFAULT GETDATE());

IF OBJECT_ID(N'dbo.WorkDataList', N'U') IS NULL
CREATE TABLE dbo.WorkDataList (                   -- each homework attempt
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    sessionID uniqueidentifier NOT NULL,
    startTime datetime NOT NULL DEFAULT GETDATE(),
    endTime datetime NULL,
    score float NULL);

IF OBJECT_ID(N'dbo.SessionFile', N'U') IS NULL
CREATE TABLE dbo.SessionFile (                    -- files a student hands in per question
    sessionID uniqueidentifier NOT NULL,
    studentNumber varchar(50) NOT NULL,
    solutionID uniqueidentifier NOT NULL,
    questionID uniqueidentifier NOT NULL,
    questionType varchar(100) NULL,
    fileNumber varchar(50) NOT NULL,
    fileRemark text NULL,
    leTime datetime NULL,
    fileContent image NULL,
    PRIMARY KEY (sessionID, questionID, fileNumber));

IF OBJECT_ID(N'dbo.StudentTLog', N'U') IS NULL
CREATE TABLE dbo.StudentTLog (                    -- a session's operation log
    STL_SessionID uniqueidentifier NOT NULL PRIMARY KEY,
    STL_StudentNumber varchar(50) NULL,
    STL_ExamSolution uniqueidentifier NULL,
    STL_LogContent varchar(max) NULL,
    STL_LogFile image NULL);

IF OBJECT_ID(N'dbo.StudentCommand', N'U') IS NULL
CREATE TABLE dbo.StudentCommand (                 -- commands the console sends to a client (listening replay)
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    StudentNumber varchar(50) NOT NULL,
    SolutionID uniqueidentifier NOT NULL,
    QuestionID uniqueidentifier NULL,
    Destination varchar(200) NULL,
    CommandName varchar(100) NULL,
    CommandArgument varchar(500) NULL,
    Finished bit NOT NULL DEFAULT 0,
    AddTime datetime NOT NULL DEFAULT GETDATE());

IF OBJECT_ID(N'dbo.CaptureImage', N'U') IS NULL
CREATE TABLE dbo.CaptureImage (                   -- screen captures taken during an exam
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sID uniqueidentifier NOT NULL,
    soID uniqueidentifier NOT NULL,
    stuNumber varchar(50) NOT NULL,
    imgData image NULL,
    CaptureTimer datetime NOT NULL DEFAULT GETDATE());

IF OBJECT_ID(N'dbo.TeacherGrade', N'U') IS NULL
CREATE TABLE dbo.TeacherGrade (                   -- a session allotted to a marking teacher
    tgID uniqueidentifier NOT NULL PRIMARY KEY,
    tgSessionID uniqueidentifier NOT NULL,
    tgStudentNumber varchar(50) NULL,
    tgSolutionID uniqueidentifier NULL,
    tgGradeID uniqueidentifier NOT NULL,
    tgGradeState smallint NOT NULL DEFAULT 0,
    tgGradeResult text NULL);

IF OBJECT_ID(N'dbo.ExerciseList', N'U') IS NULL
CREATE TABLE dbo.ExerciseList (                   -- exercise plans assigned to a student
    ExerciseID uniqueidentifier NOT NULL,
    StudentNumber varchar(50) NOT NULL,
    Comment varchar(500) NULL,
    OPTime datetime NOT NULL DEFAULT GETDATE(),
    PRIMARY KEY (ExerciseID, StudentNumber));

IF OBJECT_ID(N'dbo.CustomSubject', N'U') IS NULL
CREATE TABLE dbo.CustomSubject (                  -- custom subjects; QCGGROUP is kept in qGroup columns beside the
    QCGID uniqueidentifier NOT NULL PRIMARY KEY,  -- QuestionGroupType values (0..168), so it starts above them
    QCGGROUP smallint IDENTITY(1000,1) NOT NULL,
    QCGNAME varchar(100) NOT NULL,
    QCGSHOW varchar(100) NULL);

IF OBJECT_ID(N'dbo.UpdateFile', N'U') IS NULL
CREATE TABLE dbo.UpdateFile (                     -- files AutoUpdate brings up to date
    ID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    [Name] nvarchar(260) NOT NULL,                -- relative to the install folder
    [Version] varchar(50) NOT NULL,               -- a.b.c.d
    [Path] nvarchar(260) NOT NULL,                -- where the new file is read
    Reg bit NOT NULL DEFAULT 0,                   -- regsvr32 after copying
    [Force] bit NOT NULL DEFAULT 0);              -- always copy

IF OBJECT_ID(N'dbo.SDI', N'U') IS NULL
CREATE TABLE dbo.SDI (                            -- licence data; created empty
    VP image NULL,
    VS image NULL,
    VT image NULL);

IF OBJECT_ID(N'dbo.VALRELIO', N'U') IS NULL
CREATE TABLE dbo.VALRELIO (                       -- ValrelioState's value (GetVALRELIO/UpdateVALRELIO), one row
    dValue text NULL,
    dHas bit NOT NULL DEFAULT 0);

IF OBJECT_ID(N'dbo.Individuation', N'U') IS NULL
CREATE TABLE dbo.Individuation (                  -- branding blobs by type
    ivType smallint NOT NULL PRIMARY KEY,
    ivData image NULL);

IF OBJECT_ID(N'dbo.LearnRecord', N'U') IS NULL
CREATE TABLE dbo.LearnRecord (                    -- RefreshLearn
    username varchar(50) NOT NULL PRIMARY KEY,
    examscore float NULL,
    begintime datetime NULL,
    endtime datetime NULL,
    ip varchar(50) NULL,
    result text NULL);
GO

/* Sessions that hold a question (by its ID in the paper), with the answer columns Session keeps. */
CREATE OR ALTER VIEW dbo.FINDSESSIONFROMQUESTIONID AS
SELECT so.ID, se.ID AS SESSIONID, se.StudentNumber AS STUDENTNUMBER, p.PaperData AS PAPERDATA, se.PaperNum AS PAPERNUM,
       se.GridReport AS GRIDREPORT, se.HandleReport AS HANDLEREPORT, ISNULL(se.HandleScore, 0) AS HANDLESCORE,
       se.Score AS SCORE, se.StudentAnswer AS STUDENTANSWER
FROM dbo.Solution so
INNER JOIN dbo.[Session] se ON se.ExamSolution = so.ID
INNER JOIN dbo.Paper p ON p.SolutionID = so.ID AND p.PaperNum = se.PaperNum;
GO

/* ---------------------------------------------------------------- users, faculties, majors, logs (001 TeacherManager) */

CREATE OR ALTER PROCEDURE dbo.LoginSystem @LoginName varchar(50)
AS
SELECT uID, uName, uContent, uLoginPassword, [rank], groupID, uTitle, uTele
FROM dbo.UserLogin WHERE uLoginName = @LoginName AND isDel = 0;
GO
CREATE OR ALTER PROCEDURE dbo.InsertUserLogin
    @ID uniqueidentifier, @LoginName varchar(50), @Password varchar(50), @Name varchar(50), @Content text,
    @Parent uniqueidentifier, @IsHas bit OUTPUT
AS
BEGIN
    SET @IsHas = CASE WHEN EXISTS (SELECT 1 FROM dbo.UserLogin WHERE uLoginName = @LoginName) THEN 1 ELSE 0 END;
    IF @IsHas = 0
        INSERT INTO dbo.UserLogin (uID, uLoginName, uLoginPassword, uName, uContent, parent)
        VALUES (@ID, @LoginName, @Password, @Name, @Content, @Parent);
END
GO
CREATE OR ALTER PROCEDURE dbo.User_Add
    @ID uniqueidentifier, @LoginName varchar(50), @LoginPwd varchar(50), @NameFor varchar(50), @Content text,
    @Parent uniqueidentifier, @rk smallint, @mgID uniqueidentifier, @Title varchar(50), @Tele varchar(50), @IsHas bit OUTPUT
AS
BEGIN
    SET @IsHas = CASE WHEN EXISTS (SELECT 1 FROM dbo.UserLogin WHERE uLoginName = @LoginName) THEN 1 ELSE 0 END;
    IF @IsHas = 0
        INSERT INTO dbo.UserLogin (uID, uLoginName, uLoginPassword, uName, uContent, parent, [rank], groupID, uTitle, uTele)
        VALUES (@ID, @LoginName, @LoginPwd, @NameFor, @Content, @Parent, @rk, @mgID, @Title, @Tele);
END
GO
CREATE OR ALTER PROCEDURE dbo.User_Update
    @ID uniqueidentifier, @LoginName varchar(50), @Content text, @Title varchar(50), @Tele varchar(50)
AS
UPDATE dbo.UserLogin SET uLoginName = @LoginName, uContent = @Content, uTitle = @Title, uTele = @Tele WHERE uID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.User_Move @ID uniqueidentifier, @rk smallint, @mID uniqueidentifier
AS
UPDATE dbo.UserLogin SET [rank] = @rk, groupID = @mID WHERE uID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.User_Del @ID uniqueidentifier
AS
DELETE FROM dbo.UserLogin WHERE uID = @ID;
GO
/* Users of one rank in one faculty or major, leaving out the login name @excName. */
CREATE OR ALTER PROCEDURE dbo.User_Get @rk smallint, @mID uniqueidentifier, @excName varchar(50)
AS
SELECT uID, uLoginName, uName, uContent, uTitle, uTele
FROM dbo.UserLogin
WHERE [rank] = @rk AND groupID = @mID AND isDel = 0 AND uLoginName <> ISNULL(@excName, '')
ORDER BY uName;
GO
CREATE OR ALTER PROCEDURE dbo.EditorUserLoginP @uID uniqueidentifier, @Password varchar(50)
AS
UPDATE dbo.UserLogin SET uLoginPassword = @Password WHERE uID = @uID;
GO
CREATE OR ALTER PROCEDURE dbo.Faculty_GetAll
AS
SELECT fi_ID, fi_ShortName, fi_Name, fi_SortNum, fi_Tele, fi_Location, fi_Explain FROM dbo.Faculty ORDER BY fi_SortNum, fi_Name;
GO
CREATE OR ALTER PROCEDURE dbo.Faculty_Get @fID uniqueidentifier
AS
SELECT fi_ID, fi_ShortName, fi_Name, fi_SortNum, fi_Tele, fi_Location, fi_Explain FROM dbo.Faculty WHERE fi_ID = @fID;
GO
CREATE OR ALTER PROCEDURE dbo.Faculty_Add
    @fID uniqueidentifier, @ShortName varchar(50), @NameFor varchar(100), @SortNum smallint, @Tele varchar(50),
    @Location varchar(200), @Explain varchar(500), @IsHas bit OUTPUT
AS
BEGIN
    SET @IsHas = CASE WHEN EXISTS (SELECT 1 FROM dbo.Faculty WHERE fi_Name = @NameFor) THEN 1 ELSE 0 END;
    IF @IsHas = 0
        INSERT INTO dbo.Faculty (fi_ID, fi_ShortName, fi_Name, fi_SortNum, fi_Tele, fi_Location, fi_Explain)
        VALUES (@fID, @ShortName, @NameFor, @SortNum, @Tele, @Location, @Explain);
END
GO
CREATE OR ALTER PROCEDURE dbo.Faculty_Update
    @FID uniqueidentifier, @ShortName varchar(50), @NameFor varchar(100), @SortNum smallint, @Tele varchar(50),
    @Location varchar(200), @Explain varchar(500)
AS
UPDATE dbo.Faculty SET fi_ShortName = @ShortName, fi_Name = @NameFor, fi_SortNum = @SortNum, fi_Tele = @Tele,
    fi_Location = @Location, fi_Explain = @Explain
WHERE fi_ID = @FID;
GO
CREATE OR ALTER PROCEDURE dbo.Faculty_Major_Get @fID uniqueidentifier
AS
SELECT mg_ID, mg_fiID, mg_SortNum, mg_ShortName, mg_Name, mg_Explain FROM dbo.Major WHERE mg_fiID = @fID ORDER BY mg_SortNum, mg_Name;
GO
CREATE OR ALTER PROCEDURE dbo.Major_GetAll
AS
SELECT mg_ID, mg_fiID, mg_SortNum, mg_ShortName, mg_Name, mg_Explain FROM dbo.Major ORDER BY mg_SortNum, mg_Name;
GO
CREATE OR ALTER PROCEDURE dbo.Major_Get @mID uniqueidentifier
AS
SELECT mg_ID, mg_fiID, mg_SortNum, mg_ShortName, mg_Name, mg_Explain FROM dbo.Major WHERE mg_ID = @mID;
GO
CREATE OR ALTER PROCEDURE dbo.Major_Add
    @mID uniqueidentifier, @fiID uniqueidentifier, @ShortName varchar(50), @NameFor varchar(100), @SortNum smallint,
    @Explain varchar(500), @IsHas bit OUTPUT
AS
BEGIN
    SET @IsHas = CASE WHEN EXISTS (SELECT 1 FROM dbo.Major WHERE mg_fiID = @fiID AND mg_Name = @NameFor) THEN 1 ELSE 0 END;
    IF @IsHas = 0
        INSERT INTO dbo.Major (mg_ID, mg_fiID, mg_SortNum, mg_ShortName, mg_Name, mg_Explain)
        VALUES (@mID, @fiID, @SortNum, @ShortName, @NameFor, @Explain);
END
GO
CREATE OR ALTER PROCEDURE dbo.Major_Update
    @mID uniqueidentifier, @SortNum smallint, @ShortName varchar(50), @NameFor varchar(100), @Explain varchar(500)
AS
UPDATE dbo.Major SET mg_SortNum = @SortNum, mg_ShortName = @ShortName, mg_Name = @NameFor, mg_Explain = @Explain WHERE mg_ID = @mID;
GO
CREATE OR ALTER PROCEDURE dbo.LogRecord
    @uID uniqueidentifier, @uName varchar(50), @IP varchar(50), @Host varchar(100), @Event varchar(100), @Content varchar(max)
AS
INSERT INTO dbo.SystemLog (uID, uName, IP, Host, Event, Content) VALUES (@uID, @uName, @IP, @Host, @Event, @Content);
GO
/* The log, all of it or the rows whose column @colName contains @colValue. */
CREATE OR ALTER PROCEDURE dbo.GetLogList @colName varchar(50), @colValue varchar(200)
AS
BEGIN
    DECLARE @sql nvarchar(max) = N'SELECT ID, uID, uName, IP, Host, Event, Content, LogTime FROM dbo.SystemLog';
    IF ISNULL(@colName, '') NOT IN ('', 'ALL')
        SET @sql += N' WHERE ' + QUOTENAME(@colName) + N' LIKE ''%'' + @colValue + ''%''';
    SET @sql += N' ORDER BY LogTime DESC';
    EXEC sp_executesql @sql, N'@colValue varchar(200)', @colValue;
END
GO
CREATE OR ALTER PROCEDURE dbo.UTLogRecord
    @Key uniqueidentifier, @UID uniqueidentifier, @UName varchar(50), @Context text, @Remark varchar(500)
AS
INSERT INTO dbo.UserTLog (UTL_Key, UTL_UID, UTL_UName, UTL_Context, UTL_Remark) VALUES (@Key, @UID, @UName, @Context, @Remark);
GO
CREATE OR ALTER PROCEDURE dbo.CycleEdit @key varchar(500), @value text
AS
BEGIN
    IF EXISTS (SELECT 1 FROM dbo.CycleSetting WHERE CS_Key = @key)
        UPDATE dbo.CycleSetting SET CS_Value = @value WHERE CS_Key = @key;
    ELSE
        INSERT INTO dbo.CycleSetting (CS_Key, CS_Value) VALUES (@key, @value);
END
GO
CREATE OR ALTER PROCEDURE dbo.CycleGet
AS
SELECT CS_Key AS k, CS_Value AS v FROM dbo.CycleSetting ORDER BY CS_ID;
GO
CREATE OR ALTER PROCEDURE dbo.TeacherGradeAdd
    @ID uniqueidentifier, @SessionID uniqueidentifier, @StudentNumber varchar(50), @SolutionID uniqueidentifier,
    @GradeID uniqueidentifier, @GradeState smallint, @GradeResult text
AS
INSERT INTO dbo.TeacherGrade (tgID, tgSessionID, tgStudentNumber, tgSolutionID, tgGradeID, tgGradeState, tgGradeResult)
SELECT @ID, @SessionID, @StudentNumber, @SolutionID, @GradeID, @GradeState, @GradeResult
WHERE NOT EXISTS (SELECT 1 FROM dbo.TeacherGrade WHERE tgSessionID = @SessionID AND tgGradeID = @GradeID);
GO

/* ---------------------------------------------------------------- students (003 Student) */

/* The student lists the student forms show. Student is st, StudentInfo (a course's students) si: the
   callers' column names and @where fragments are written against these aliases. */
CREATE OR ALTER PROCEDURE dbo.StudentList_Select
    @course bit = 0, @examsem int = NULL, @courseno smallint = NULL, @CT varchar(50) = NULL, @baseInfo varchar(10) = '1',
    @filter nvarchar(max) = NULL, @colValue varchar(200) = NULL, @solutionName nvarchar(200) = NULL,
    @exerciseName varchar(200) = NULL, @inTasking bit = 0, @havePhoto bit = NULL, @colName varchar(100) = NULL, @fuzzyQ bit = 0
AS
BEGIN
    DECLARE @sql nvarchar(max);
    IF @course = 1
        SET @sql = N'SELECT st.studentID, si.StudentNumber AS studentNumber, si.Name AS name, si.College AS college,'
            + N' si.Faulty AS faulty, si.Class AS class, si.ClassType AS classtype, si.TeachClass AS teachclass,'
            + N' si.CTeacher AS cteacher, si.TaskNum AS tasknum, si.CourseNum AS coursenum, si.CourseName AS coursename,'
            + N' si.GradeNo AS gradeno, si.Semester AS semester, si.Campus AS campus, si.RoomNo AS roomno, st.password,'
            + N' st.isCheck, u.uName'
            + N' FROM dbo.StudentInfo si INNER JOIN dbo.Student st ON st.studentNumber = si.StudentNumber'
            + N' LEFT JOIN dbo.UserLogin u ON u.uID = si.CourseTeacher'
            + N' WHERE si.CourseNo = @courseno AND si.ExamSem = @examsem';
    ELSE IF @baseInfo = '99'
        SET @sql = N'SELECT st.studentID, st.studentNumber FROM dbo.Student st WHERE 1 = 1';
    ELSE
        SET @sql = N'SELECT st.studentID, st.studentNumber, st.name, st.college, st.faculty, st.class, st.password,'
            + N' st.gradeno, st.acayear, st.examsem, st.roomno, st.courseno, st.coursename, st.cteacher, st.campus,'
            + N' st.accfor, st.isCheck' + CASE WHEN @baseInfo = '0' THEN N', st.photo' ELSE N'' END
            + N' FROM dbo.Student st WHERE 1 = 1';
    IF @course = 1 AND @CT IS NOT NULL
        SET @sql += N' AND si.CourseTeacher = @CT';
    IF @solutionName IS NOT NULL
        SET @sql += N' AND st.studentNumber IN (SELECT a.StudentNumber FROM dbo.[Session] a'
            + N' INNER JOIN dbo.Solution so ON so.ID = a.ExamSolution WHERE so.solutionName = @solutionName)';
    IF @exerciseName IS NOT NULL
        SET @sql += N' AND st.studentNumber IN (SELECT e.StudentNumber FROM dbo.ExerciseList e'
            + N' INNER JOIN dbo.Solution so ON so.ID = e.ExerciseID WHERE so.solutionName = @exerciseName)';
    IF @inTasking = 1
        SET @sql += N' AND st.studentNumber IN (SELECT a.StudentNumber FROM dbo.[Session] a'
            + N' INNER JOIN dbo.Solution so ON so.ID = a.ExamSolution WHERE so.useMode = 2 AND so.IsStarted = 1)';
    IF @havePhoto IS NOT NULL
        SET @sql += CASE WHEN @havePhoto = 1 THEN N' AND st.photo IS NOT NULL' ELSE N' AND st.photo IS NULL' END;
    /* @colName 'ALL' lists everyone; else the rows whose column @colName holds (@fuzzyQ = 1) or equals @colValue. */
    IF @colName IS NOT NULL AND @colName <> 'ALL'
        SET @filter = @colName + CASE WHEN @fuzzyQ = 1 THEN N' LIKE ''%'' + @colValue + ''%''' ELSE N' = @colValue' END;
    IF ISNULL(@filter, N'') <> N''
        SET @sql += N' AND (' + @filter + N')';
    SET @sql += N' ORDER BY studentNumber';
    EXEC sp_executesql @sql,
        N'@examsem int, @courseno smallint, @CT varchar(50), @colValue varchar(200), @solutionName nvarchar(200), @exerciseName varchar(200)',
        @examsem, @courseno, @CT, @colValue, @solutionName, @exerciseName;
END
GO
/* @baseInfo: 0 every column, 1 without the photo, 99 only the IDs and numbers. */
CREATE OR ALTER PROCEDURE dbo.SelectStudentInfo @colName varchar(100), @colValue varchar(200), @fuzzyQ bit = 0, @baseInfo varchar(10)
AS
EXEC dbo.StudentList_Select @baseInfo = @baseInfo, @colName = @colName, @fuzzyQ = @fuzzyQ, @colValue = @colValue;
GO
CREATE OR ALTER PROCEDURE dbo.SelectStudentCourseInfo
    @examsem int, @courseno smallint, @colName varchar(100), @colValue varchar(200), @fuzzyQ bit = 0, @baseInfo varchar(10)
AS
EXEC dbo.StudentList_Select @course = 1, @examsem = @examsem, @courseno = @courseno, @baseInfo = @baseInfo,
    @colName = @colName, @fuzzyQ = @fuzzyQ, @colValue = @colValue;
GO
/* As SelectStudentCourseInfo, only the students whose course teacher is @CT. */
CREATE OR ALTER PROCEDURE dbo.SelectStudentCourseInfoCT
    @examsem int, @CT varchar(50), @courseno smallint, @colName varchar(100), @colValue varchar(200), @fuzzyQ bit = 0,
    @baseInfo varchar(10)
AS
EXEC dbo.StudentList_Select @course = 1, @examsem = @examsem, @courseno = @courseno, @CT = @CT, @baseInfo = @baseInfo,
    @colName = @colName, @fuzzyQ = @fuzzyQ, @colValue = @colValue;
GO
/* @where: the search form's condition on st.* (and si.* for a course). */
CREATE OR ALTER PROCEDURE dbo.SelectStudentInfoWhereSearch @where varchar(max)
AS
EXEC dbo.StudentList_Select @filter = @where;
GO
CREATE OR ALTER PROCEDURE dbo.SelectStudentCourseInfoWhereSearch @examsem int, @courseno smallint, @where varchar(max)
AS
EXEC dbo.StudentList_Select @course = 1, @examsem = @examsem, @courseno = @courseno, @filter = @where;
GO
CREATE OR ALTER PROCEDURE dbo.SelectStudentCourseInfoSearchCT @examsem int, @courseno smallint, @CT varchar(50), @where varchar(max)
AS
EXEC dbo.StudentList_Select @course = 1, @examsem = @examsem, @courseno = @courseno, @CT = @CT, @filter = @where;
GO
CREATE OR ALTER PROCEDURE dbo.SelectPhoto @HavePhoto bit
AS
EXEC dbo.StudentList_Select @havePhoto = @HavePhoto;
GO
/* The students who sit the plan(s) named @solutionName. */
CREATE OR ALTER PROCEDURE dbo.GetStudentBySName @solutionName nvarchar(200)
AS
EXEC dbo.StudentList_Select @solutionName = @solutionName;
GO
CREATE OR ALTER PROCEDURE dbo.GetStudentCourseBySName @examsem int, @teacher uniqueidentifier, @courseno smallint, @solutionName nvarchar(200)
AS
EXEC dbo.StudentList_Select @course = 1, @examsem = @examsem, @courseno = @courseno, @solutionName = @solutionName;
GO
CREATE OR ALTER PROCEDURE dbo.GetStudentCourseBySNameCT @examsem int, @teacher uniqueidentifier, @courseno smallint, @solutionName nvarchar(200)
AS
BEGIN
    DECLARE @CT varchar(50) = CONVERT(varchar(50), @teacher);
    EXEC dbo.StudentList_Select @course = 1, @examsem = @examsem, @courseno = @courseno, @CT = @CT, @solutionName = @solutionName;
END
GO
/* The students the exercise plan named @sName is assigned to. */
CREATE OR ALTER PROCEDURE dbo.ExerciseStuList @sName varchar(200)
AS
EXEC dbo.StudentList_Select @exerciseName = @sName;
GO
/* The students who have a session in a started homework plan. */
CREATE OR ALTER PROCEDURE dbo.StudentInTasking
AS
EXEC dbo.StudentList_Select @inTasking = 1;
GO
CREATE OR ALTER PROCEDURE dbo.GetDistinctCFC @colName varchar(50)
AS
BEGIN
    DECLARE @sql nvarchar(max) = N'SELECT DISTINCT ' + QUOTENAME(@colName) + N' FROM dbo.Student WHERE '
        + QUOTENAME(@colName) + N' IS NOT NULL AND ' + QUOTENAME(@colName) + N' <> '''' ORDER BY 1';
    EXEC sp_executesql @sql;
END
GO
CREATE OR ALTER PROCEDURE dbo.GetStudentPhoto @studentID uniqueidentifier
AS
SELECT photo FROM dbo.Student WHERE studentID = @studentID;
GO
CREATE OR ALTER PROCEDURE dbo.FindStudentNumber @studentNumber varchar(50), @IsHas bit OUTPUT
AS
SET @IsHas = CASE WHEN EXISTS (SELECT 1 FROM dbo.Student WHERE studentNumber = @studentNumber) THEN 1 ELSE 0 END;
GO
/* @sameState 1 overwrites a student already there with the same number; 0 leaves that student as is. */
CREATE OR ALTER PROCEDURE dbo.InsertStudent
    @studentID uniqueidentifier, @studentNumber varchar(50), @name varchar(50), @college varchar(100), @faculty varchar(100),
    @class varchar(100), @gradeno varchar(50), @acayear varchar(50), @examsem varchar(50), @roomno varchar(50),
    @courseno varchar(50), @coursename varchar(100), @cteacher varchar(50), @campus varchar(100), @accfor varchar(200),
    @password varchar(50), @photo image, @sameState bit
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM dbo.Student WHERE studentNumber = @studentNumber)
        INSERT INTO dbo.Student (studentID, studentNumber, name, college, faculty, class, password, photo, gradeno, acayear,
            examsem, roomno, courseno, coursename, cteacher, campus, accfor)
        VALUES (@studentID, @studentNumber, @name, @college, @faculty, @class, @password, @photo, @gradeno, @acayear,
            @examsem, @roomno, @courseno, @coursename, @cteacher, @campus, @accfor);
    ELSE IF @sameState = 1
        UPDATE dbo.Student SET name = @name, college = @college, faculty = @faculty, class = @class, gradeno = @gradeno,
            acayear = @acayear, examsem = @examsem, roomno = @roomno, courseno = @courseno, coursename = @coursename,
            cteacher = @cteacher, campus = @campus, accfor = @accfor, photo = ISNULL(@photo, photo)
        WHERE studentNumber = @studentNumber;
END
GO
/* A student of one course: the Student row (kept if there) and the StudentInfo row of the course and term. */
CREATE OR ALTER PROCEDURE dbo.InsertCourseStudent
    @studentID uniqueidentifier, @studentNumber varchar(50), @name varchar(50), @college varchar(100), @faculty varchar(100),
    @class varchar(100), @classtype varchar(50), @techclass varchar(100), @cteacher varchar(50), @tasknum varchar(50),
    @coursenum varchar(50), @coursename varchar(100), @gradeno varchar(50), @semester varchar(50), @campus varchar(100),
    @roomno varchar(50), @courseno smallint, @examsem smallint, @CourseTeacher uniqueidentifier = NULL,
    @password varchar(50), @photo image, @sameState bit
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM dbo.Student WHERE studentNumber = @studentNumber)
        INSERT INTO dbo.Student (studentID, studentNumber, name, college, faculty, class, password, photo, gradeno, coursename, cteacher, campus, roomno)
        VALUES (@studentID, @studentNumber, @name, @college, @faculty, @class, @password, @photo, @gradeno, @coursename, @cteacher, @campus, @roomno);
    IF NOT EXISTS (SELECT 1 FROM dbo.StudentInfo WHERE StudentNumber = @studentNumber AND CourseNo = @courseno AND ExamSem = @examsem)
        INSERT INTO dbo.StudentInfo (ID, StudentNumber, Name, College, Faulty, Class, ClassType, TeachClass, CTeacher, TaskNum,
            CourseNum, CourseName, GradeNo, Semester, Campus, RoomNo, CourseNo, ExamSem, CourseTeacher)
        VALUES (NEWID(), @studentNumber, @name, @college, @faculty, @class, @classtype, @techclass, @cteacher, @tasknum,
            @coursenum, @coursename, @gradeno, @semester, @campus, @roomno, @courseno, @examsem, @CourseTeacher);
    ELSE IF @sameState = 1
        UPDATE dbo.StudentInfo SET Name = @name, College = @college, Faulty = @faculty, Class = @class, ClassType = @classtype,
            TeachClass = @techclass, CTeacher = @cteacher, TaskNum = @tasknum, CourseNum = @coursenum, CourseName = @coursename,
            GradeNo = @gradeno, Semester = @semester, Campus = @campus, RoomNo = @roomno,
            CourseTeacher = ISNULL(@CourseTeacher, CourseTeacher)
        WHERE StudentNumber = @studentNumber AND CourseNo = @courseno AND ExamSem = @examsem;
END
GO
CREATE OR ALTER PROCEDURE dbo.InsertStudentPhoto @studentNumber varchar(50), @photo image, @sameState bit
AS
UPDATE dbo.Student SET photo = @photo WHERE studentNumber = @studentNumber AND (photo IS NULL OR @sameState = 1);
GO
/* A student who registers; @checkState 1 keeps the student waiting for a teacher's check. */
CREATE OR ALTER PROCEDURE dbo.RegisterStudent
    @studentID uniqueidentifier, @studentNumber varchar(50), @name varchar(50), @college varchar(100), @faculty varchar(100),
    @class varchar(100), @password varchar(50), @photo image, @checkState bit
AS
INSERT INTO dbo.Student (studentID, studentNumber, name, college, faculty, class, password, photo, isCheck)
VALUES (@studentID, @studentNumber, @name, @college, @faculty, @class, @password, @photo, @checkState);
GO
CREATE OR ALTER PROCEDURE dbo.EditorStudentInfo
    @studentID uniqueidentifier, @name varchar(50), @college varchar(100), @faculty varchar(100), @class varchar(100),
    @photo image, @gradeno varchar(50), @acayear varchar(50), @examsem varchar(50), @roomno varchar(50), @courseno varchar(50),
    @coursename varchar(100), @cteacher varchar(50), @campus varchar(100), @accfor varchar(200)
AS
UPDATE dbo.Student SET name = @name, college = @college, faculty = @faculty, class = @class, photo = @photo, gradeno = @gradeno,
    acayear = @acayear, examsem = @examsem, roomno = @roomno, courseno = @courseno, coursename = @coursename,
    cteacher = @cteacher, campus = @campus, accfor = @accfor
WHERE studentID = @studentID;
GO
CREATE OR ALTER PROCEDURE dbo.EditorStudentInfo_StudentNumber
    @studentNumber varchar(50), @name varchar(50), @college varchar(100), @faculty varchar(100), @class varchar(100),
    @gradeno varchar(50), @acayear varchar(50), @examsem varchar(50), @roomno varchar(50), @courseno varchar(50),
    @coursename varchar(100), @cteacher varchar(50), @campus varchar(100), @accfor varchar(200)
AS
UPDATE dbo.Student SET name = @name, college = @college, faculty = @faculty, class = @class, gradeno = @gradeno,
    acayear = @acayear, examsem = @examsem, roomno = @roomno, courseno = @courseno, coursename = @coursename,
    cteacher = @cteacher, campus = @campus, accfor = @accfor
WHERE studentNumber = @studentNumber;
GO
CREATE OR ALTER PROCEDURE dbo.EditorStudentCourseInfo
    @studentNumber varchar(50), @name varchar(50), @college varchar(100), @faculty varchar(100), @class varchar(100),
    @classtype varchar(50), @techclass varchar(100), @cteacher varchar(50), @tasknum varchar(50), @coursenum varchar(50),
    @coursename varchar(100), @gradeno varchar(50), @semester varchar(50), @campus varchar(100), @roomno varchar(50),
    @courseno smallint, @examsem smallint, @photo image
AS
BEGIN
    UPDATE dbo.StudentInfo SET Name = @name, College = @college, Faulty = @faculty, Class = @class, ClassType = @classtype,
        TeachClass = @techclass, CTeacher = @cteacher, TaskNum = @tasknum, CourseNum = @coursenum, CourseName = @coursename,
        GradeNo = @gradeno, Semester = @semester, Campus = @campus, RoomNo = @roomno
    WHERE StudentNumber = @studentNumber AND CourseNo = @courseno AND ExamSem = @examsem;
    UPDATE dbo.Student SET name = @name, photo = @photo WHERE studentNumber = @studentNumber;
END
GO
CREATE OR ALTER PROCEDURE dbo.EditorStudentP @studentID uniqueidentifier, @password varchar(50)
AS
UPDATE dbo.Student SET password = @password WHERE studentID = @studentID;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateStudentCheck @stuID uniqueidentifier, @check bit
AS
UPDATE dbo.Student SET isCheck = @check WHERE studentID = @stuID;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateStudentCourseTeacher
    @studentNumber varchar(50), @examsem int, @courseno smallint, @CT uniqueidentifier
AS
UPDATE dbo.StudentInfo SET CourseTeacher = @CT WHERE StudentNumber = @studentNumber AND CourseNo = @courseno AND ExamSem = @examsem;
GO
/* By @studentID: that student. By @studentNumber: a student with no session (or, @foremove = 1, with all of
   the student's exam data); @Group (a course number, -1 for none) removes only that course's entry, and the
   student goes with the last one. */
CREATE OR ALTER PROCEDURE dbo.DeleteStudent
    @studentID uniqueidentifier = NULL, @studentNumber varchar(50) = NULL, @Group smallint = -1, @foremove bit = 0
AS
BEGIN
    IF @studentID IS NOT NULL
    BEGIN
        DELETE FROM dbo.StudentInfo WHERE StudentNumber IN (SELECT studentNumber FROM dbo.Student WHERE studentID = @studentID);
        DELETE FROM dbo.Student WHERE studentID = @studentID;
        RETURN;
    END
    IF @foremove = 0 AND EXISTS (SELECT 1 FROM dbo.[Session] WHERE StudentNumber = @studentNumber)
        RETURN;
    IF @foremove = 1
    BEGIN
        DELETE FROM dbo.WorkData WHERE SessionID IN (SELECT ID FROM dbo.[Session] WHERE StudentNumber = @studentNumber);
        DELETE FROM dbo.WorkDataList WHERE sessionID IN (SELECT ID FROM dbo.[Session] WHERE StudentNumber = @studentNumber);
        DELETE FROM dbo.TeacherGrade WHERE tgSessionID IN (SELECT ID FROM dbo.[Session] WHERE StudentNumber = @studentNumber);
        DELETE FROM dbo.SessionFile WHERE studentNumber = @studentNumber;
        DELETE FROM dbo.StudentTLog WHERE STL_StudentNumber = @studentNumber;
        DELETE FROM dbo.StudentCommand WHERE StudentNumber = @studentNumber;
        DELETE FROM dbo.CaptureImage WHERE stuNumber = @studentNumber;
        DELETE FROM dbo.ExerciseList WHERE StudentNumber = @studentNumber;
        DELETE FROM dbo.[Session] WHERE StudentNumber = @studentNumber;
    END
    IF ISNULL(@Group, -1) < 0
        DELETE FROM dbo.StudentInfo WHERE StudentNumber = @studentNumber;
    ELSE
        DELETE FROM dbo.StudentInfo WHERE StudentNumber = @studentNumber AND CourseNo = @Group;
    IF NOT EXISTS (SELECT 1 FROM dbo.StudentInfo WHERE StudentNumber = @studentNumber)
        DELETE FROM dbo.Student WHERE studentNumber = @studentNumber;
END
GO
CREATE OR ALTER PROCEDURE dbo.SelectStudentInfoFromStudentNumber @studentNumber varchar(50)
AS
SELECT studentID AS StudentID, studentNumber AS StudentNumber, name AS Name, college AS College, faculty AS Faculty,
    class AS Class, password AS Password, photo AS Photo
FROM dbo.Student WHERE studentNumber = @studentNumber;
GO
CREATE OR ALTER PROCEDURE dbo.SelectStudentInfoByCourse @studentNumber varchar(50), @num smallint
AS
SELECT ID, College, Faulty, Class FROM dbo.StudentInfo WHERE StudentNumber = @studentNumber AND CourseNo = @num;
GO
/* A checked student's login by number and name. */
CREATE OR ALTER PROCEDURE dbo.SelectStudentLogin @stuNum varchar(50), @stuName varchar(50)
AS
SELECT studentID AS StudentID, college AS College, faculty AS Faculty, class AS Class, password AS Password, photo AS Photo
FROM dbo.Student WHERE studentNumber = @stuNum AND name = @stuName AND isCheck = 0;
GO
/* The plans a student sits, as the student form lists them. */
CREATE OR ALTER PROCEDURE dbo.GetStudentSolutionInfo @studentNumber varchar(50)
AS
SELECT so.ID, so.solutionName,
    CASE so.useMode WHEN 0 THEN N'练习模式' WHEN 1 THEN N'考试模式' WHEN 2 THEN N'作业模式' ELSE N'实验模式' END AS usemode,
    CASE a.State WHEN 0 THEN N'待考' WHEN 1 THEN N'考试' ELSE N'完成' END AS state,
    CASE so.IsStarted WHEN 1 THEN N'启动' ELSE N'停止' END AS isstarted,
    a.Score AS score, a.[Sequence]
FROM dbo.[Session] a INNER JOIN dbo.Solution so ON so.ID = a.ExamSolution
WHERE a.StudentNumber = @studentNumber
ORDER BY so.createTime DESC;
GO
CREATE OR ALTER PROCEDURE dbo.ExerciseInfoStu @studentNumber varchar(50)
AS
SELECT so.ID, so.solutionName, e.Comment, e.OPTime
FROM dbo.ExerciseList e INNER JOIN dbo.Solution so ON so.ID = e.ExerciseID
WHERE e.StudentNumber = @studentNumber
ORDER BY e.OPTime DESC;
GO

/* ---------------------------------------------------------------- plans, rules and papers (005 Solution) */

/* The plan lists: the plan grid's columns, or (@idName = 1) the ID, name and course for the plan combos.
   @fID: plans made by the teachers of that faculty and its majors; @mID: by the teachers of that major or @creater. */
CREATE OR ALTER PROCEDURE dbo.Solution_List
    @visible bit = NULL, @useMode tinyint = NULL, @fID uniqueidentifier = NULL, @mID uniqueidentifier = NULL,
    @creater varchar(50) = NULL, @course smallint = NULL, @befTime datetime = NULL, @aftTime datetime = NULL,
    @keyword varchar(200) = NULL, @idName bit = 0
AS
BEGIN
    WITH s AS (
        SELECT * FROM dbo.Solution so
        WHERE isDel = 0
          AND (@visible IS NULL OR isVisible = @visible)
          AND (@useMode IS NULL OR useMode = @useMode)
          AND (@course IS NULL OR CourseNum = @course)
          AND (@befTime IS NULL OR createTime >= @befTime)
          AND (@aftTime IS NULL OR createTime <= @aftTime)
          AND (ISNULL(@keyword, '') = '' OR solutionName LIKE '%' + @keyword + '%')
          AND (@fID IS NULL OR creater IN (SELECT uName FROM dbo.UserLogin
                WHERE ([rank] = 2 AND groupID = @fID)
                   OR ([rank] = 3 AND groupID IN (SELECT mg_ID FROM dbo.Major WHERE mg_fiID = @fID))))
          AND (@mID IS NULL OR creater = @creater OR creater IN (SELECT uName FROM dbo.UserLogin WHERE [rank] = 3 AND groupID = @mID)))
    SELECT ID, CourseNum AS Num, CONVERT(varchar(10), CourseNum) AS CourseTitle, solutionName AS SOLUTIONNAME,
        CASE useMode WHEN 0 THEN N'练习模式' WHEN 1 THEN N'考试模式' WHEN 2 THEN N'作业模式' ELSE N'实验模式' END AS USEMODE,
        CASE IsStarted WHEN 1 THEN N'启动' ELSE N'停止' END AS ISSTARTED,
        creater AS CREATER, createTime AS CREATETIME, lasteditTime AS LASTEDITTIME,
        CASE isPrivate WHEN 1 THEN N'共享' ELSE N'自用' END AS isPrivate, isPublic AS ISPUBLIC
    FROM s WHERE @idName = 0
    UNION ALL
    SELECT ID, CourseNum, NULL, solutionName, NULL, NULL, NULL, NULL, NULL, NULL, NULL FROM s WHERE @idName = 1
    ORDER BY CREATETIME DESC, SOLUTIONNAME;
END
GO
CREATE OR ALTER PROCEDURE dbo.Solution_GetAll @visible bit
AS EXEC dbo.Solution_List @visible = @visible;
GO
CREATE OR ALTER PROCEDURE dbo.Solution_FM_Get @fID uniqueidentifier, @visible bit
AS EXEC dbo.Solution_List @visible = @visible, @fID = @fID;
GO
CREATE OR ALTER PROCEDURE dbo.Solution_M_Get @mID uniqueidentifier, @creater varchar(50), @visible bit
AS EXEC dbo.Solution_List @visible = @visible, @mID = @mID, @creater = @creater;
GO
CREATE OR ALTER PROCEDURE dbo.SolutionIDName_GetAll @useMode tinyint, @visible bit
AS EXEC dbo.Solution_List @visible = @visible, @useMode = @useMode, @idName = 1;
GO
CREATE OR ALTER PROCEDURE dbo.SolutionIDName_FM_Get @fID uniqueidentifier, @useMode tinyint, @visible bit
AS EXEC dbo.Solution_List @visible = @visible, @useMode = @useMode, @fID = @fID, @idName = 1;
GO
CREATE OR ALTER PROCEDURE dbo.SolutionIDName_M_Get @mID uniqueidentifier, @useMode tinyint, @creater varchar(50), @visible bit
AS EXEC dbo.Solution_List @visible = @visible, @useMode = @useMode, @mID = @mID, @creater = @creater, @idName = 1;
GO
CREATE OR ALTER PROCEDURE dbo.SolutionIDNameCourse_GetAll @useMode tinyint, @visible bit, @course smallint
AS EXEC dbo.Solution_List @visible = @visible, @useMode = @useMode, @course = @course, @idName = 1;
GO
CREATE OR ALTER PROCEDURE dbo.SolutionIDNameCourse_FM_Get @fID uniqueidentifier, @useMode tinyint, @visible bit, @course smallint
AS EXEC dbo.Solution_List @visible = @visible, @useMode = @useMode, @fID = @fID, @course = @course, @idName = 1;
GO
CREATE OR ALTER PROCEDURE dbo.SolutionIDNameCourse_M_Get
    @mID uniqueidentifier, @useMode tinyint, @creater varchar(50), @visible bit, @course smallint
AS EXEC dbo.Solution_List @visible = @visible, @useMode = @useMode, @mID = @mID, @creater = @creater, @course = @course, @idName = 1;
GO
/* Plans made between @befTime and @aftTime whose name holds @keyword. */
CREATE OR ALTER PROCEDURE dbo.SolutionIDName_FindAll @useMode tinyint, @visible bit, @befTime datetime, @aftTime datetime, @keyword varchar(200)
AS EXEC dbo.Solution_List @visible = @visible, @useMode = @useMode, @befTime = @befTime, @aftTime = @aftTime, @keyword = @keyword, @idName = 1;
GO
CREATE OR ALTER PROCEDURE dbo.SolutionIDName_FM_Find
    @fID uniqueidentifier, @useMode tinyint, @visible bit, @befTime datetime, @aftTime datetime, @keyword varchar(200)
AS EXEC dbo.Solution_List @visible = @visible, @useMode = @useMode, @fID = @fID, @befTime = @befTime, @aftTime = @aftTime,
    @keyword = @keyword, @idName = 1;
GO
CREATE OR ALTER PROCEDURE dbo.SolutionIDName_M_Find
    @mID uniqueidentifier, @useMode tinyint, @creater varchar(50), @visible bit, @befTime datetime, @aftTime datetime, @keyword varchar(200)
AS EXEC dbo.Solution_List @visible = @visible, @useMode = @useMode, @mID = @mID, @creater = @creater, @befTime = @befTime,
    @aftTime = @aftTime, @keyword = @keyword, @idName = 1;
GO
CREATE OR ALTER PROCEDURE dbo.GetAllSolutionIDAndName @useMode tinyint
AS EXEC dbo.Solution_List @useMode = @useMode, @idName = 1;
GO
CREATE OR ALTER PROCEDURE dbo.GetAllSolutionIDAndName_Teacher @creater varchar(50), @useMode tinyint
AS
SELECT ID, CourseNum AS Num, solutionName AS SOLUTIONNAME FROM dbo.Solution
WHERE useMode = @useMode AND creater = @creater AND isDel = 0 ORDER BY createTime DESC;
GO
/* Exam plans with sessions the teacher marks. */
CREATE OR ALTER PROCEDURE dbo.GetAllSolutionIDAndName_TeacherID @teacherID uniqueidentifier
AS
SELECT ID, CourseNum AS Num, solutionName AS SOLUTIONNAME FROM dbo.Solution
WHERE useMode = 1 AND isDel = 0 AND ID IN (SELECT ExamSolution FROM dbo.[Session] WHERE THandleID = @teacherID)
ORDER BY createTime DESC;
GO
/* Plans with sessions allotted to the teacher for marking. */
CREATE OR ALTER PROCEDURE dbo.TeacherGradeSolution @teacherID uniqueidentifier
AS
SELECT ID, CourseNum AS Num, solutionName AS SOLUTIONNAME FROM dbo.Solution
WHERE isDel = 0 AND ID IN (SELECT tgSolutionID FROM dbo.TeacherGrade WHERE tgGradeID = @teacherID)
ORDER BY createTime DESC;
GO
CREATE OR ALTER PROCEDURE dbo.CreateSolution
    @ID uniqueidentifier, @solutionName varchar(200), @useMode tinyint, @creater varchar(50), @createTime datetime,
    @lasteditTime datetime, @baseOption text, @loginOption text, @drawoffOption text, @submitOption text, @safeOption text,
    @netOption text, @answerOption text, @IsStarted bit, @visible bit, @private bit, @public bit, @course smallint
AS
INSERT INTO dbo.Solution (ID, solutionName, useMode, creater, createTime, lasteditTime, baseOption, loginOption, drawoffOption,
    submitOption, safeOption, netOption, answerOption, IsStarted, isVisible, isPrivate, isPublic, CourseNum)
VALUES (@ID, @solutionName, @useMode, @creater, @createTime, @lasteditTime, @baseOption, @loginOption, @drawoffOption,
    @submitOption, @safeOption, @netOption, @answerOption, @IsStarted, @visible, @private, @public, @course);
GO
CREATE OR ALTER PROCEDURE dbo.UpdateSolution
    @ID uniqueidentifier, @solutionName varchar(200), @useMode tinyint, @baseOption text, @loginOption text,
    @drawoffOption text, @submitOption text, @safeOption text, @netOption text, @answerOption text, @IsStarted bit,
    @private bit, @public bit, @course smallint
AS
UPDATE dbo.Solution SET solutionName = @solutionName, useMode = @useMode, baseOption = @baseOption, loginOption = @loginOption,
    drawoffOption = @drawoffOption, submitOption = @submitOption, safeOption = @safeOption, netOption = @netOption,
    answerOption = @answerOption, IsStarted = @IsStarted, isPrivate = @private, isPublic = @public, CourseNum = @course,
    lasteditTime = GETDATE()
WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateSolutionStarted @ID uniqueidentifier, @IsStarted bit
AS UPDATE dbo.Solution SET IsStarted = @IsStarted WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateSolutionStatus @status bit
AS UPDATE dbo.Solution SET IsStarted = @status;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateSolutionVisible @ID uniqueidentifier, @visible bit
AS UPDATE dbo.Solution SET isVisible = @visible WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateSolutionDrawoffOption @ID uniqueidentifier, @drawoffOption text
AS UPDATE dbo.Solution SET drawoffOption = @drawoffOption, lasteditTime = GETDATE() WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.GetSolutionOption @ID uniqueidentifier
AS SELECT baseOption, loginOption, drawoffOption, submitOption, safeOption, netOption, answerOption FROM dbo.Solution WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.GetSolutionBaseOption @ID uniqueidentifier
AS SELECT baseOption FROM dbo.Solution WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.GetSolutionLoginOption @ID uniqueidentifier
AS SELECT loginOption FROM dbo.Solution WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.GetSolutionDrawoffOption @ID uniqueidentifier
AS SELECT drawoffOption FROM dbo.Solution WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.GetSolutionSubmitOption @ID uniqueidentifier
AS SELECT submitOption FROM dbo.Solution WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.GetSolutionSafeOption @ID uniqueidentifier
AS SELECT safeOption FROM dbo.Solution WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.GetSolutionNetOption @ID uniqueidentifier
AS SELECT netOption FROM dbo.Solution WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.GetSolutionAnswerOption @ID uniqueidentifier
AS SELECT answerOption FROM dbo.Solution WHERE ID = @ID;
GO
/* A copy of the plan under a new ID, name and creator, with its paper rule under @newRuleID. */
CREATE OR ALTER PROCEDURE dbo.CopySolution
    @solutionID uniqueidentifier, @solutionName varchar(200), @newSolutionID uniqueidentifier, @newRuleID uniqueidentifier,
    @newCreater varchar(50)
AS
BEGIN
    INSERT INTO dbo.Solution (ID, solutionName, useMode, creater, createTime, lasteditTime, baseOption, loginOption, drawoffOption,
        submitOption, safeOption, netOption, answerOption, IsStarted, isVisible, isPrivate, isPublic, CourseNum, SCOREOPTION, HANDLEOPTION)
    SELECT @newSolutionID, @solutionName, useMode, @newCreater, GETDATE(), GETDATE(), baseOption, loginOption, drawoffOption,
        submitOption, safeOption, netOption, answerOption, 0, isVisible, isPrivate, isPublic, CourseNum, SCOREOPTION, HANDLEOPTION
    FROM dbo.Solution WHERE ID = @solutionID;
    INSERT INTO dbo.PaperPolicy (ID, SolutionID, PaperRule, IsStarted)
    SELECT TOP 1 @newRuleID, @newSolutionID, PaperRule, IsStarted FROM dbo.PaperPolicy WHERE SolutionID = @solutionID;
END
GO
/* Makes the plan's session table (named by the plan's GUID) when it is not there. */
CREATE OR ALTER PROCEDURE dbo.ExamTBCreate @TableName varchar(50)
AS
BEGIN
    IF OBJECT_ID(N'dbo.' + QUOTENAME(@TableName), N'U') IS NOT NULL RETURN;
    DECLARE @sql nvarchar(max) = N'CREATE TABLE dbo.' + QUOTENAME(@TableName) + N' (
        ID uniqueidentifier NOT NULL PRIMARY KEY,
        StudentNumber varchar(50) NOT NULL,
        PaperNum bigint NOT NULL DEFAULT 0,
        StartTime datetime NULL,
        LeftTime bigint NOT NULL DEFAULT 0,
        HandleScore float NOT NULL DEFAULT 0,
        HandleReport text NULL,
        GridReport text NULL,
        ClientIP varchar(50) NULL DEFAULT '''',
        ClientName varchar(200) NULL DEFAULT '''',
        ExamTime bigint NOT NULL DEFAULT 0,
        StudentAnswer text NULL,
        StudentContent image NULL,
        ClientVersion varchar(50) NULL,
        PsScore float NOT NULL DEFAULT 0,
        czScore float NOT NULL DEFAULT -1,
        Remark nvarchar(500) NULL,
        SessionPassword varchar(50) NOT NULL DEFAULT '''',
        SesCusGrade float NOT NULL DEFAULT 0,
        Addition text NULL)';
    EXEC sp_executesql @sql;
END
GO
/* The plan with its rules, papers, sessions and their data, and its session table. */
CREATE OR ALTER PROCEDURE dbo.DeleteSolution @TableName varchar(50), @ID uniqueidentifier
AS
BEGIN
    DELETE FROM dbo.WorkData WHERE SessionID IN (SELECT ID FROM dbo.[Session] WHERE ExamSolution = @ID);
    DELETE FROM dbo.WorkDataList WHERE sessionID IN (SELECT ID FROM dbo.[Session] WHERE ExamSolution = @ID);
    DELETE FROM dbo.TeacherGrade WHERE tgSolutionID = @ID;
    DELETE FROM dbo.[Session] WHERE ExamSolution = @ID;
    DELETE FROM dbo.SessionFile WHERE solutionID = @ID;
    DELETE FROM dbo.StudentTLog WHERE STL_ExamSolution = @ID;
    DELETE FROM dbo.StudentCommand WHERE SolutionID = @ID;
    DELETE FROM dbo.CaptureImage WHERE soID = @ID;
    DELETE FROM dbo.ExerciseList WHERE ExerciseID = @ID;
    DELETE FROM dbo.ExamSign WHERE SolutionID = @ID;
    DELETE FROM dbo.Paper WHERE SolutionID = @ID;
    DELETE FROM dbo.PaperPolicy WHERE SolutionID = @ID;
    DELETE FROM dbo.Solution WHERE ID = @ID;
    IF OBJECT_ID(N'dbo.' + QUOTENAME(@TableName), N'U') IS NOT NULL
    BEGIN
        DECLARE @sql nvarchar(max) = N'DROP TABLE dbo.' + QUOTENAME(@TableName);
        EXEC sp_executesql @sql;
    END
END
GO
CREATE OR ALTER PROCEDURE dbo.ExamSign_Add
    @fID uniqueidentifier, @sID uniqueidentifier, @fName varchar(260), @ATime datetime, @fType smallint, @mType smallint,
    @fContent image, @fMd varchar(50), @fm varchar(500)
AS
INSERT INTO dbo.ExamSign (FileID, SolutionID, FileName, FileAddTime, FileType, MediaType, FileContent, FileMD5, FileMemo)
VALUES (@fID, @sID, @fName, @ATime, @fType, @mType, @fContent, @fMd, @fm);
GO
CREATE OR ALTER PROCEDURE dbo.ExamSign_Del @sID uniqueidentifier
AS DELETE FROM dbo.ExamSign WHERE SolutionID = @sID;
GO
CREATE OR ALTER PROCEDURE dbo.ExamSign_Get @sID uniqueidentifier
AS
SELECT FileID, SolutionID, FileName, FileAddTime, FileType, MediaType, FileContent, FileMD5, FileMemo
FROM dbo.ExamSign WHERE SolutionID = @sID ORDER BY FileAddTime;
GO
CREATE OR ALTER PROCEDURE dbo.CreatePaperPolicy @ID uniqueidentifier, @SolutionID uniqueidentifier, @PaperRule text, @IsStarted bit
AS INSERT INTO dbo.PaperPolicy (ID, SolutionID, PaperRule, IsStarted) VALUES (@ID, @SolutionID, @PaperRule, @IsStarted);
GO
CREATE OR ALTER PROCEDURE dbo.UpdatePaperPolicy @ID uniqueidentifier, @PaperRule text, @IsStarted bit
AS UPDATE dbo.PaperPolicy SET PaperRule = @PaperRule, IsStarted = @IsStarted WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.FindSolutionPaperRule @SolutionID uniqueidentifier
AS SELECT ID, PaperRule FROM dbo.PaperPolicy WHERE SolutionID = @SolutionID;
GO
CREATE OR ALTER PROCEDURE dbo.CreatePaper @ID uniqueidentifier, @SolutionID uniqueidentifier, @RuleID uniqueidentifier, @PaperData text
AS INSERT INTO dbo.Paper (ID, SolutionID, RuleID, PaperData) VALUES (@ID, @SolutionID, @RuleID, @PaperData);
GO
CREATE OR ALTER PROCEDURE dbo.CreateCopyPaper
    @ID uniqueidentifier, @SolutionID uniqueidentifier, @RuleID uniqueidentifier, @PaperData text, @Locked bit,
    @ABPaper nvarchar(50), @Sequence nvarchar(50), @PaperName nvarchar(200)
AS
INSERT INTO dbo.Paper (ID, SolutionID, RuleID, PaperData, Locked, ABPaper, [Sequence], PaperName)
VALUES (@ID, @SolutionID, @RuleID, @PaperData, @Locked, @ABPaper, @Sequence, @PaperName);
GO
CREATE OR ALTER PROCEDURE dbo.CreatePaperAllInfo
    @ID uniqueidentifier, @SolutionID uniqueidentifier, @RuleID uniqueidentifier, @PaperData text, @Locked bit,
    @useCount bigint, @ABPaper nvarchar(50), @Sequence nvarchar(50)
AS
INSERT INTO dbo.Paper (ID, SolutionID, RuleID, PaperData, Locked, useCount, ABPaper, [Sequence])
VALUES (@ID, @SolutionID, @RuleID, @PaperData, @Locked, @useCount, @ABPaper, @Sequence);
GO
/* The papers of a rule as the paper grid shows them (ID, PaperNum first; useCount fifth). */
CREATE OR ALTER PROCEDURE dbo.GetAllPaperFromPaperID @RuleID uniqueidentifier, @GetPaperData bit
AS
SELECT ID, PaperNum, CreateTime, Locked, useCount, [Sequence], ABPaper, PaperName,
    CASE WHEN @GetPaperData = 1 THEN PaperData END AS PaperData
FROM dbo.Paper WHERE RuleID = @RuleID ORDER BY PaperNum;
GO
CREATE OR ALTER PROCEDURE dbo.GetAllPaperOnSolution @sID uniqueidentifier
AS
SELECT ID, PaperNum, CreateTime, Locked, useCount, [Sequence], ABPaper, PaperName, SolutionID, RuleID
FROM dbo.Paper WHERE SolutionID = @sID ORDER BY PaperNum;
GO
CREATE OR ALTER PROCEDURE dbo.GetPaper @Solution uniqueidentifier, @PaperNum bigint
AS SELECT ID, PaperNum, PaperData FROM dbo.Paper WHERE SolutionID = @Solution AND PaperNum = @PaperNum;
GO
CREATE OR ALTER PROCEDURE dbo.GetPaper_ID @ID uniqueidentifier
AS SELECT ID, PaperNum, PaperData FROM dbo.Paper WHERE ID = @ID;
GO
/* An unlocked paper of the plan (of the sitting @sequence when given), the least used first. */
CREATE OR ALTER PROCEDURE dbo.GetRandomPaper @solutionID uniqueidentifier, @sequence nvarchar(50)
AS
SELECT TOP 1 PaperNum, PaperData FROM dbo.Paper
WHERE SolutionID = @solutionID AND Locked = 0 AND (ISNULL(@sequence, N'') = N'' OR [Sequence] = @sequence)
ORDER BY useCount, NEWID();
GO
CREATE OR ALTER PROCEDURE dbo.GetSequenceABPaperNum @sequence nvarchar(50), @abpaper nvarchar(50)
AS SELECT PAPERNUM FROM dbo.Paper WHERE [Sequence] = @sequence AND ABPaper = @abpaper;
GO
CREATE OR ALTER PROCEDURE dbo.DeleteAllPaper @solutionID uniqueidentifier, @ruleID uniqueidentifier
AS DELETE FROM dbo.Paper WHERE SolutionID = @solutionID AND RuleID = @ruleID;
GO
CREATE OR ALTER PROCEDURE dbo.DeletePaper @ID uniqueidentifier
AS DELETE FROM dbo.Paper WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.UpdatePaperData @ruleID uniqueidentifier, @paperID uniqueidentifier, @paperData text
AS UPDATE dbo.Paper SET PaperData = @paperData WHERE ID = @paperID AND RuleID = @ruleID;
GO
CREATE OR ALTER PROCEDURE dbo.UpdatePaperLocked @ID uniqueidentifier, @Locked bit
AS UPDATE dbo.Paper SET Locked = @Locked WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.SetPaperSequence @ID uniqueidentifier, @Sequence nvarchar(50)
AS UPDATE dbo.Paper SET [Sequence] = @Sequence WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.SetPaperAB @ID uniqueidentifier, @ABPaper nvarchar(50)
AS UPDATE dbo.Paper SET ABPaper = @ABPaper WHERE ID = @ID;
GO

/* ---------------------------------------------------------------- sessions (008 Session, 009 Monitor) */

/* The rows of the monitor and marking grids for one plan (@TableName, its session table).
   The names the callers' conditions use: [Session] and a for Session, b for the plan's table,
   [Student], st and s for Student, si for the student's StudentInfo row of the plan's course.
   @state / @thState -1 mean any; @teacherID (the administrator's ID means any) is the marking teacher;
   @examsem/@courseno keep a course's students (@CT: of that course teacher);
   @columnName @symbol ('=' or LIKE) @columnValue and @where are the callers' filters. */
CREATE OR ALTER PROCEDURE dbo.SessionGrid_Select
    @TableName varchar(50), @state smallint = -1, @thState smallint = -1, @teacherID uniqueidentifier = NULL,
    @examsem int = NULL, @courseno smallint = NULL, @CT varchar(50) = NULL,
    @columnName varchar(100) = NULL, @columnValue varchar(200) = NULL, @symbol varchar(10) = NULL, @where varchar(max) = NULL
AS
BEGIN
    DECLARE @sql nvarchar(max) = N'SELECT a.ID, CASE a.State WHEN 0 THEN N''待考'' WHEN 1 THEN N''考试'' ELSE N''完成'' END AS STATE,
        a.StudentNumber AS STUDENTNUMBER, st.name AS NAME, ISNULL(si.College, st.college) AS COLLEGE,
        ISNULL(si.Faulty, st.faculty) AS FACULTY, ISNULL(si.Class, st.class) AS CLASS, ISNULL(si.GradeNo, st.gradeno) AS GRADENO,
        st.acayear AS ACAYEAR, st.examsem AS EXAMSEM, ISNULL(si.RoomNo, st.roomno) AS ROOMNO, st.courseno AS COURSENO,
        ISNULL(si.CourseName, st.coursename) AS COURSENAME, ISNULL(si.CTeacher, st.cteacher) AS CTEACHER,
        ISNULL(si.Campus, st.campus) AS CAMPUS, st.accfor AS ACCFOR, si.ClassType AS CLASSTYPE, si.TeachClass AS TECHCLASS,
        si.TaskNum AS TASKNUM, si.CourseNum AS COURSENUM, si.Semester AS SEMESTER,
        a.Score AS SCORE, b.HandleScore AS HANDLESCORE, b.SesCusGrade AS SESCUSGRADE, b.PsScore AS PSSCORE, b.czScore AS CZSCORE,
        b.PaperNum AS PAPERNUM, b.StartTime AS STARTTIME, b.LeftTime AS LEFTTIME, b.ExamTime AS EXAMTIME,
        b.ClientIP AS CLIENTIP, b.ClientName AS CLIENTNAME, b.ClientVersion AS CLIENTVERSION, a.[Sequence] AS SEQUENCE,
        b.Remark AS REMARK, b.SessionPassword AS SESSIONPASSWORD, b.Addition AS ADDITION,
        a.THandleID AS THANDLEID, a.tHandleState AS THANDLESTATE, u.uName AS UNAME
    FROM dbo.[Session] a
    INNER JOIN dbo.' + QUOTENAME(@TableName) + N' b ON b.ID = a.ID
    INNER JOIN dbo.[Session] ON [Session].ID = a.ID
    INNER JOIN dbo.Solution so ON so.ID = a.ExamSolution
    LEFT JOIN dbo.Student st ON st.studentNumber = a.StudentNumber
    LEFT JOIN dbo.Student ON [Student].studentNumber = a.StudentNumber
    LEFT JOIN dbo.Student s ON s.studentNumber = a.StudentNumber
    LEFT JOIN dbo.UserLogin u ON u.uID = a.THandleID
    OUTER APPLY (SELECT TOP 1 * FROM dbo.StudentInfo x WHERE x.StudentNumber = a.StudentNumber
        AND x.CourseNo = ISNULL(@courseno, so.CourseNum) AND (@examsem IS NULL OR x.ExamSem = @examsem) ORDER BY x.ExamSem DESC) si
    WHERE (@state = -1 OR a.State = @state) AND (@thState = -1 OR a.tHandleState = @thState)
      AND (@teacherID IS NULL OR @teacherID = ''CB03FBEC-8E03-45ED-8769-64A3D0298D0C'' OR a.THandleID = @teacherID)';
    IF @courseno IS NOT NULL
        SET @sql += N' AND si.ID IS NOT NULL';
    IF @CT IS NOT NULL
        SET @sql += N' AND si.CourseTeacher = @CT';
    IF ISNULL(@columnName, '') <> ''
        SET @sql += N' AND ' + @columnName + CASE WHEN @symbol = '=' THEN N' = @columnValue'
            ELSE N' LIKE ''%'' + @columnValue + ''%''' END;
    IF ISNULL(@where, '') <> ''
        SET @sql += N' AND (' + @where + N')';
    SET @sql += N' ORDER BY a.StudentNumber';
    EXEC sp_executesql @sql,
        N'@state smallint, @thState smallint, @teacherID uniqueidentifier, @examsem int, @courseno smallint, @CT varchar(50), @columnValue varchar(200)',
        @state, @thState, @teacherID, @examsem, @courseno, @CT, @columnValue;
END
GO
CREATE OR ALTER PROCEDURE dbo.GetHandleGrid @TableName varchar(50), @state smallint, @thState smallint
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @state, @thState = @thState;
GO
CREATE OR ALTER PROCEDURE dbo.GetHandleGridCourse @TableName varchar(50), @state smallint, @thState smallint, @examsem int, @courseno smallint
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @state, @thState = @thState, @examsem = @examsem, @courseno = @courseno;
GO
CREATE OR ALTER PROCEDURE dbo.GetHandleGrid_Teacher @TableName varchar(50), @state smallint, @thState smallint, @teacherID uniqueidentifier
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @state, @thState = @thState, @teacherID = @teacherID;
GO
CREATE OR ALTER PROCEDURE dbo.GetHandleGrid_TeacherCourse
    @TableName varchar(50), @state smallint, @thState smallint, @teacherID uniqueidentifier, @examsem int, @courseno smallint
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @state, @thState = @thState, @teacherID = @teacherID,
    @examsem = @examsem, @courseno = @courseno;
GO
CREATE OR ALTER PROCEDURE dbo.GetHandleGrid_Where
    @TableName varchar(50), @state smallint, @thState smallint, @teacherID uniqueidentifier, @columnName varchar(100),
    @columnValue varchar(200), @symbol varchar(10)
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @state, @thState = @thState, @teacherID = @teacherID,
    @columnName = @columnName, @columnValue = @columnValue, @symbol = @symbol;
GO
CREATE OR ALTER PROCEDURE dbo.GetHandleGrid_WhereCourse
    @TableName varchar(50), @state smallint, @thState smallint, @teacherID uniqueidentifier, @columnName varchar(100),
    @columnValue varchar(200), @symbol varchar(10), @examsem int, @courseno smallint
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @state, @thState = @thState, @teacherID = @teacherID,
    @columnName = @columnName, @columnValue = @columnValue, @symbol = @symbol, @examsem = @examsem, @courseno = @courseno;
GO
CREATE OR ALTER PROCEDURE dbo.TeacherGradeSession @TableName varchar(50), @state smallint
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @state;
GO
/* The plan's sessions of one class. */
CREATE OR ALTER PROCEDURE dbo.GetSessionMath @TableName varchar(50), @class varchar(100)
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @columnName = 'ISNULL(si.Class, st.class)', @columnValue = @class, @symbol = '=';
GO
/* Finished sessions the teacher marks, with their answers. */
CREATE OR ALTER PROCEDURE dbo.GetHandleGrid_Session
    @TableName varchar(50) = NULL, @teacherID uniqueidentifier, @solutionID uniqueidentifier = NULL
AS
BEGIN
    SET @TableName = ISNULL(@TableName, UPPER(CONVERT(varchar(50), @solutionID)));
    DECLARE @sql nvarchar(max) = N'SELECT a.ID, a.studentNumber, a.examsolution, a.state, b.papernum, b.lefttime, b.examtime,
        b.studentAnswer, b.gridReport, b.clientip, b.clientname, a.thandleState, b.ClientVersion
    FROM dbo.[Session] a INNER JOIN dbo.' + QUOTENAME(@TableName) + N' b ON a.ID = b.ID
    WHERE a.THandleID = @teacherID AND a.State = 2 ORDER BY a.StudentNumber';
    EXEC sp_executesql @sql, N'@teacherID uniqueidentifier', @teacherID;
END
GO
/* Finished sessions of the plan allotted to the teacher for marking (TeacherGrade). */
CREATE OR ALTER PROCEDURE dbo.TeacherGradeGridSession @TableName varchar(50), @teacherID uniqueidentifier, @solutionID uniqueidentifier
AS
BEGIN
    DECLARE @sql nvarchar(max) = N'SELECT a.ID, a.studentNumber, a.examsolution, a.state, b.papernum, b.lefttime, b.examtime,
        b.studentAnswer, b.gridReport, b.clientip, b.clientname, a.thandleState, b.ClientVersion
    FROM dbo.[Session] a INNER JOIN dbo.' + QUOTENAME(@TableName) + N' b ON a.ID = b.ID
    INNER JOIN dbo.TeacherGrade g ON g.tgSessionID = a.ID
    WHERE g.tgGradeID = @teacherID AND g.tgSolutionID = @solutionID AND a.State = 2 ORDER BY a.StudentNumber';
    EXEC sp_executesql @sql, N'@teacherID uniqueidentifier, @solutionID uniqueidentifier', @teacherID, @solutionID;
END
GO
/* A student's session in the plan. An existing one keeps its state, time, answers and score; with @sameState 1 it
   takes the new Sequence and Remark unless it is finished (State 2). */
CREATE OR ALTER PROCEDURE dbo.CreateNewSession
    @ID uniqueidentifier, @StudentNumber varchar(50), @ExamSolution uniqueidentifier, @TableName varchar(50), @LeftTime bigint,
    @ClientIP varchar(50), @ClientName varchar(200), @Sequence nvarchar(50), @Remark nvarchar(500), @sameState bit
AS
BEGIN
    DECLARE @old uniqueidentifier, @state smallint;
    SELECT @old = ID, @state = State FROM dbo.[Session] WHERE StudentNumber = @StudentNumber AND ExamSolution = @ExamSolution;
    IF @old IS NOT NULL AND (@sameState = 0 OR @state = 2) RETURN;
    IF @old IS NOT NULL
    BEGIN
        UPDATE dbo.[Session] SET [Sequence] = @Sequence WHERE ID = @old;
        DECLARE @setRemark nvarchar(max) = N'UPDATE dbo.' + QUOTENAME(@TableName) + N' SET Remark = @Remark WHERE ID = @ID';
        EXEC sp_executesql @setRemark, N'@ID uniqueidentifier, @Remark nvarchar(500)', @old, @Remark;
        RETURN;
    END
    DECLARE @sql nvarchar(max) = N'DELETE FROM dbo.' + QUOTENAME(@TableName) + N' WHERE StudentNumber = @StudentNumber;
        INSERT INTO dbo.' + QUOTENAME(@TableName) + N' (ID, StudentNumber, PaperNum, LeftTime, ClientIP, ClientName, ExamTime, StudentAnswer, Remark)
        VALUES (@ID, @StudentNumber, 0, @LeftTime, @ClientIP, @ClientName, 0, '''', @Remark);';
    INSERT INTO dbo.[Session] (ID, StudentNumber, ExamSolution, State, Score, [Sequence])
    VALUES (@ID, @StudentNumber, @ExamSolution, 0, 0, @Sequence);
    EXEC sp_executesql @sql,
        N'@ID uniqueidentifier, @StudentNumber varchar(50), @LeftTime bigint, @ClientIP varchar(50), @ClientName varchar(200), @Remark nvarchar(500)',
        @ID, @StudentNumber, @LeftTime, @ClientIP, @ClientName, @Remark;
END
GO
/* @allState 0 removes only a session that has not started. */
CREATE OR ALTER PROCEDURE dbo.DeleteSession @TableName varchar(50), @StudentNumber varchar(50), @ExamSolution uniqueidentifier, @allState bit
AS
BEGIN
    DECLARE @ID uniqueidentifier = (SELECT ID FROM dbo.[Session] WHERE StudentNumber = @StudentNumber AND ExamSolution = @ExamSolution
        AND (@allState = 1 OR State = 0));
    IF @ID IS NULL RETURN;
    DELETE FROM dbo.[Session] WHERE ID = @ID;
    DECLARE @sql nvarchar(max) = N'DELETE FROM dbo.' + QUOTENAME(@TableName) + N' WHERE ID = @ID';
    EXEC sp_executesql @sql, N'@ID uniqueidentifier', @ID;
END
GO
CREATE OR ALTER PROCEDURE dbo.FindSession @StudentNumber varchar(50), @ExamSolution uniqueidentifier
AS SELECT ID, State AS state FROM dbo.[Session] WHERE StudentNumber = @StudentNumber AND ExamSolution = @ExamSolution;
GO
CREATE OR ALTER PROCEDURE dbo.GetSession @TableName varchar(50), @StudentNumber varchar(50)
AS
BEGIN
    DECLARE @sql nvarchar(max) = N'SELECT a.ID, b.PaperNum, b.StartTime, b.LeftTime, a.State, a.Score, b.ClientIP, b.ClientName,
        b.ExamTime, b.StudentAnswer, b.ClientVersion, b.Remark
    FROM dbo.[Session] a INNER JOIN dbo.' + QUOTENAME(@TableName) + N' b ON a.ID = b.ID WHERE a.StudentNumber = @StudentNumber';
    EXEC sp_executesql @sql, N'@StudentNumber varchar(50)', @StudentNumber;
END
GO
CREATE OR ALTER PROCEDURE dbo.GetSessionCondition @ID uniqueidentifier
AS SELECT State AS STATE FROM dbo.[Session] WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.GetSessionExamInfo @TableName varchar(50), @ID uniqueidentifier
AS
BEGIN
    DECLARE @sql nvarchar(max) = N'SELECT b.StudentContent AS STUDENTCONTENT, b.GridReport, b.StudentAnswer, p.PaperData
    FROM dbo.' + QUOTENAME(@TableName) + N' b INNER JOIN dbo.[Session] a ON a.ID = b.ID
    LEFT JOIN dbo.Paper p ON p.SolutionID = a.ExamSolution AND p.PaperNum = b.PaperNum WHERE b.ID = @ID';
    EXEC sp_executesql @sql, N'@ID uniqueidentifier', @ID;
END
GO
CREATE OR ALTER PROCEDURE dbo.GetSessionStudentContent @TableName varchar(50), @ID uniqueidentifier
AS
BEGIN
    DECLARE @sql nvarchar(max) = N'SELECT StudentContent AS STUDENTCONTENT FROM dbo.' + QUOTENAME(@TableName) + N' WHERE ID = @ID';
    EXEC sp_executesql @sql, N'@ID uniqueidentifier', @ID;
END
GO
/* The answer as the client hands it in: Session's state and score, the plan table's answer columns. */
CREATE OR ALTER PROCEDURE dbo.UpdateSession
    @TableName varchar(50), @ID uniqueidentifier, @PaperNum bigint, @LeftTime bigint, @State smallint, @Score decimal(18, 2),
    @ClientIP varchar(50), @ClientName varchar(200), @ExamTime bigint, @StudentAnswer text, @GridReport text,
    @handleState smallint, @updateStartTime bit, @ClientVersion varchar(50), @Addition text
AS
BEGIN
    UPDATE dbo.[Session] SET State = @State, Score = @Score, tHandleState = @handleState WHERE ID = @ID;
    DECLARE @sql nvarchar(max) = N'UPDATE dbo.' + QUOTENAME(@TableName) + N' SET PaperNum = @PaperNum, '
        + CASE WHEN @updateStartTime = 1 THEN N'StartTime = GETDATE(), ' ELSE N'' END
        + N'LeftTime = @LeftTime, ClientIP = @ClientIP, ClientName = @ClientName, ExamTime = @ExamTime,
        StudentAnswer = @StudentAnswer, GridReport = @GridReport, ClientVersion = @ClientVersion, Addition = @Addition WHERE ID = @ID';
    EXEC sp_executesql @sql,
        N'@ID uniqueidentifier, @PaperNum bigint, @LeftTime bigint, @ClientIP varchar(50), @ClientName varchar(200), @ExamTime bigint, @StudentAnswer varchar(max), @GridReport varchar(max), @ClientVersion varchar(50), @Addition varchar(max)',
        @ID, @PaperNum, @LeftTime, @ClientIP, @ClientName, @ExamTime, @StudentAnswer, @GridReport, @ClientVersion, @Addition;
END
GO
/* Back to waiting: state, score and marking cleared, the answer emptied (the time left stays). */
CREATE OR ALTER PROCEDURE dbo.ClearSessionInfo @TableName varchar(50), @ID uniqueidentifier
AS
BEGIN
    UPDATE dbo.[Session] SET State = 0, Score = 0, tHandleState = 0, HandleReport = NULL, HandleScore = NULL WHERE ID = @ID;
    DECLARE @sql nvarchar(max) = N'UPDATE dbo.' + QUOTENAME(@TableName) + N' SET PaperNum = 0, StartTime = NULL, ExamTime = 0,
        HandleScore = 0, HandleReport = NULL, GridReport = NULL, StudentAnswer = '''', StudentContent = NULL, SesCusGrade = 0 WHERE ID = @ID';
    EXEC sp_executesql @sql, N'@ID uniqueidentifier', @ID;
END
GO
/* Session @dID takes the paper, answer and result of session @sID. */
CREATE OR ALTER PROCEDURE dbo.CloneSession @TableName varchar(50), @sID uniqueidentifier, @dID uniqueidentifier
AS
BEGIN
    UPDATE d SET State = s.State, Score = s.Score FROM dbo.[Session] d INNER JOIN dbo.[Session] s ON s.ID = @sID WHERE d.ID = @dID;
    DECLARE @sql nvarchar(max) = N'UPDATE d SET PaperNum = s.PaperNum, StartTime = s.StartTime, LeftTime = s.LeftTime,
        ExamTime = s.ExamTime, HandleScore = s.HandleScore, GridReport = s.GridReport, StudentAnswer = s.StudentAnswer,
        StudentContent = s.StudentContent, ClientVersion = s.ClientVersion, SesCusGrade = s.SesCusGrade
    FROM dbo.' + QUOTENAME(@TableName) + N' d INNER JOIN dbo.' + QUOTENAME(@TableName) + N' s ON s.ID = @sID WHERE d.ID = @dID';
    EXEC sp_executesql @sql, N'@sID uniqueidentifier, @dID uniqueidentifier', @sID, @dID;
END
GO
CREATE OR ALTER PROCEDURE dbo.ModifySequence @TableName varchar(50), @ID uniqueidentifier, @sequence nvarchar(50), @comment nvarchar(500)
AS
BEGIN
    UPDATE dbo.[Session] SET [Sequence] = @sequence WHERE ID = @ID;
    DECLARE @sql nvarchar(max) = N'UPDATE dbo.' + QUOTENAME(@TableName) + N' SET Remark = @comment WHERE ID = @ID';
    EXEC sp_executesql @sql, N'@ID uniqueidentifier, @comment nvarchar(500)', @ID, @comment;
END
GO
CREATE OR ALTER PROCEDURE dbo.UpdateSessionState @ID uniqueidentifier, @State bigint
AS UPDATE dbo.[Session] SET State = @State WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateSessionScore @ID uniqueidentifier, @Score float
AS UPDATE dbo.[Session] SET Score = @Score WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateSessionSequence @ID uniqueidentifier, @SE varchar(50)
AS UPDATE dbo.[Session] SET [Sequence] = @SE WHERE ID = @ID;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateHandleTeacherID @sessionID uniqueidentifier, @teacherID uniqueidentifier
AS UPDATE dbo.[Session] SET THandleID = @teacherID WHERE ID = @sessionID;
GO
/* Books sitting @SE for the session while fewer than @maxCount sessions of its plan hold it (one row changed = booked). */
CREATE OR ALTER PROCEDURE dbo.UpdateBookingSequence @ID uniqueidentifier, @SE varchar(50), @maxCount int
AS
UPDATE a SET [Sequence] = @SE FROM dbo.[Session] a
WHERE a.ID = @ID AND (SELECT COUNT(*) FROM dbo.[Session] o WHERE o.ExamSolution = a.ExamSolution AND o.[Sequence] = @SE) < @maxCount;
GO
/* How many sessions of the plan each sitting holds. */
CREATE OR ALTER PROCEDURE dbo.GetMonitorSequence @solutionID uniqueidentifier
AS
SELECT TRY_CONVERT(int, [Sequence]) AS SE, COUNT(*) AS curCount FROM dbo.[Session]
WHERE ExamSolution = @solutionID AND TRY_CONVERT(int, [Sequence]) IS NOT NULL
GROUP BY TRY_CONVERT(int, [Sequence]) ORDER BY SE;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateSessionColumns_Plan
    @TableName varchar(50), @ID uniqueidentifier, @set nvarchar(400), @LeftTime bigint = NULL, @PaperNum bigint = NULL,
    @ClientIP varchar(50) = NULL, @ClientName varchar(200) = NULL, @SesCusGrade float = NULL, @HandleScore float = NULL,
    @Remark nvarchar(500) = NULL
AS
BEGIN
    /* One UPDATE of the plan's session table; @set names the columns, the values come as parameters. */
    DECLARE @sql nvarchar(max) = N'UPDATE dbo.' + QUOTENAME(@TableName) + N' SET ' + @set + N' WHERE ID = @ID';
    EXEC sp_executesql @sql,
        N'@ID uniqueidentifier, @LeftTime bigint, @PaperNum bigint, @ClientIP varchar(50), @ClientName varchar(200), @SesCusGrade float, @HandleScore float, @Remark nvarchar(500)',
        @ID, @LeftTime, @PaperNum, @ClientIP, @ClientName, @SesCusGrade, @HandleScore, @Remark;
END
GO
CREATE OR ALTER PROCEDURE dbo.UpdateSessionLeftTime @TableName varchar(50), @ID uniqueidentifier, @LeftTime bigint
AS EXEC dbo.UpdateSessionColumns_Plan @TableName, @ID, N'LeftTime = @LeftTime', @LeftTime = @LeftTime;
GO
/* The monitor's exam delay: @LeftTime minutes added to (or, negative, taken from) the time left. */
CREATE OR ALTER PROCEDURE dbo.UpdateSessionLeftTimeList @TableName varchar(50), @ID uniqueidentifier, @LeftTime bigint
AS EXEC dbo.UpdateSessionColumns_Plan @TableName, @ID, N'LeftTime = LeftTime + @LeftTime', @LeftTime = @LeftTime;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateSessionPaperNum @TableName varchar(50), @ID uniqueidentifier, @PaperNum bigint
AS EXEC dbo.UpdateSessionColumns_Plan @TableName, @ID, N'PaperNum = @PaperNum', @PaperNum = @PaperNum;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateSessionClientIPAndName @TableName varchar(50), @ID uniqueidentifier, @ClientIP varchar(50), @ClientName varchar(200)
AS EXEC dbo.UpdateSessionColumns_Plan @TableName, @ID, N'ClientIP = @ClientIP, ClientName = @ClientName', @ClientIP = @ClientIP, @ClientName = @ClientName;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateSessionSesCusGrade @TableName varchar(50), @ID uniqueidentifier, @SesCusGrade float
AS EXEC dbo.UpdateSessionColumns_Plan @TableName, @ID, N'SesCusGrade = @SesCusGrade', @SesCusGrade = @SesCusGrade;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateSessionHandle @TableName varchar(50), @ID uniqueidentifier, @HandleScore decimal(18, 2), @HandleState smallint
AS
BEGIN
    UPDATE dbo.[Session] SET tHandleState = @HandleState WHERE ID = @ID;
    EXEC dbo.UpdateSessionColumns_Plan @TableName, @ID, N'HandleScore = @HandleScore', @HandleScore = @HandleScore;
END
GO
/* A score set by the teacher, with the reason in the remark. */
CREATE OR ALTER PROCEDURE dbo.UpdateSessionAppointScore @TableName varchar(50), @ID uniqueidentifier, @Score float, @Remark varchar(500)
AS
BEGIN
    UPDATE dbo.[Session] SET Score = @Score WHERE ID = @ID;
    EXEC dbo.UpdateSessionColumns_Plan @TableName, @ID, N'Remark = @Remark', @Remark = @Remark;
END
GO
/* A breach of discipline: the state, the score when @SetScore, and the reason in the remark. */
CREATE OR ALTER PROCEDURE dbo.UpdateSessionDiscipline
    @TableName varchar(50), @ID uniqueidentifier, @State bigint, @SetScore bit, @Score float, @Remark varchar(500)
AS
BEGIN
    UPDATE dbo.[Session] SET State = @State, Score = CASE WHEN @SetScore = 1 THEN @Score ELSE Score END WHERE ID = @ID;
    EXEC dbo.UpdateSessionColumns_Plan @TableName, @ID, N'Remark = @Remark', @Remark = @Remark;
END
GO
CREATE OR ALTER PROCEDURE dbo.GetServerDateTime
AS SELECT GETDATE() AS serverDateTime;
GO
/* The plan @SolutionID (sID, sName) when the student has an unfinished session in it and it is a started exam. */
CREATE OR ALTER PROCEDURE dbo.CheckExamValid @StudentNumber varchar(50), @SolutionID uniqueidentifier
AS
SELECT so.ID AS sID, so.solutionName AS sName
FROM dbo.Solution so INNER JOIN dbo.[Session] a ON a.ExamSolution = so.ID
WHERE so.ID = @SolutionID AND a.StudentNumber = @StudentNumber AND a.State < 2 AND so.IsStarted = 1 AND so.useMode = 1 AND so.isDel = 0;
GO
/* The student's other exams that are under way. */
CREATE OR ALTER PROCEDURE dbo.UnFinishedExamList @StudentNumber varchar(50), @sID uniqueidentifier
AS
SELECT so.ID AS sID, so.solutionName AS sName
FROM dbo.Solution so INNER JOIN dbo.[Session] a ON a.ExamSolution = so.ID
WHERE a.StudentNumber = @StudentNumber AND so.ID <> @sID AND a.State = 1 AND so.useMode = 1 AND so.isDel = 0;
GO
/* The plan lists of the student client (as its local database answers them). */
CREATE OR ALTER PROCEDURE dbo.GetStudentExamSessionList @StudentNumber varchar(50)
AS
SELECT so.ID AS SOLUTIONID, so.solutionName, so.CourseNum AS Num, a.ID AS SESSIONID, a.State, a.[Sequence]
FROM dbo.[Session] a INNER JOIN dbo.Solution so ON a.ExamSolution = so.ID
WHERE a.StudentNumber = @StudentNumber AND a.State IN (0, 1) AND so.IsStarted = 1 AND so.useMode = 1 AND so.isDel = 0;
GO
CREATE OR ALTER PROCEDURE dbo.SessionList_Mode @StudentNumber varchar(50), @useMode tinyint, @started bit
AS
SELECT so.ID AS SOLUTIONID, so.solutionName, so.CourseNum AS Num, a.ID AS SESSIONID,
    CASE a.State WHEN 1 THEN N'正在进行' WHEN 2 THEN N'完成' ELSE N'未进行' END AS State, a.[Sequence], a.Score
FROM dbo.[Session] a INNER JOIN dbo.Solution so ON a.ExamSolution = so.ID
WHERE a.StudentNumber = @StudentNumber AND so.useMode = @useMode AND (@started = 0 OR so.IsStarted = 1) AND so.isDel = 0;
GO
/* Started homework plans of the student. */
CREATE OR ALTER PROCEDURE dbo.GetStudentTaskSessionList @StudentNumber varchar(50)
AS EXEC dbo.SessionList_Mode @StudentNumber, 2, 1;
GO
/* All homework plans of the student, started or not. */
CREATE OR ALTER PROCEDURE dbo.GetStudentTaskList @StudentNumber varchar(50)
AS EXEC dbo.SessionList_Mode @StudentNumber, 2, 0;
GO
/* Started lab (test) plans of the student. */
CREATE OR ALTER PROCEDURE dbo.GetStudentTestSessionList @StudentNumber varchar(50)
AS EXEC dbo.SessionList_Mode @StudentNumber, 3, 1;
GO
CREATE OR ALTER PROCEDURE dbo.GetStudentDemoSessionList
AS SELECT ID, solutionName AS SOLUTIONNAME, CourseNum AS Num FROM dbo.Solution WHERE useMode = 0 AND IsStarted = 1 AND isDel = 0;
GO
/* Started plans open to everyone for practice. */
CREATE OR ALTER PROCEDURE dbo.GetStudentPublicSessionList
AS SELECT ID, solutionName AS SOLUTIONNAME, CourseNum AS Num FROM dbo.Solution WHERE isPublic = 1 AND IsStarted = 1 AND isDel = 0;
GO
/* Exercise plans assigned to the student. */
CREATE OR ALTER PROCEDURE dbo.ExerciseSessionList @sNum varchar(50)
AS
SELECT so.ID, so.solutionName AS SOLUTIONNAME, so.CourseNum AS Num, e.Comment, e.OPTime
FROM dbo.ExerciseList e INNER JOIN dbo.Solution so ON so.ID = e.ExerciseID
WHERE e.StudentNumber = @sNum AND so.isDel = 0;
GO
CREATE OR ALTER PROCEDURE dbo.ExerciseAssign @StudentNumber varchar(50), @EID uniqueidentifier, @Comment varchar(500)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM dbo.ExerciseList WHERE ExerciseID = @EID AND StudentNumber = @StudentNumber)
        UPDATE dbo.ExerciseList SET Comment = @Comment, OPTime = GETDATE() WHERE ExerciseID = @EID AND StudentNumber = @StudentNumber;
    ELSE
        INSERT INTO dbo.ExerciseList (ExerciseID, StudentNumber, Comment) VALUES (@EID, @StudentNumber, @Comment);
END
GO
CREATE OR ALTER PROCEDURE dbo.ExerciseCancel @sNum varchar(50), @eID uniqueidentifier
AS DELETE FROM dbo.ExerciseList WHERE ExerciseID = @eID AND StudentNumber = @sNum;
GO
CREATE OR ALTER PROCEDURE dbo.SessionFileEdit
    @sessionID uniqueidentifier, @studentNumber varchar(50), @solutionID uniqueidentifier, @questionID uniqueidentifier,
    @questionType varchar(100), @fileNumber varchar(50), @fileRemark text, @leTime datetime, @fileContent image
AS
BEGIN
    DELETE FROM dbo.SessionFile WHERE sessionID = @sessionID AND questionID = @questionID AND fileNumber = @fileNumber;
    INSERT INTO dbo.SessionFile (sessionID, studentNumber, solutionID, questionID, questionType, fileNumber, fileRemark, leTime, fileContent)
    VALUES (@sessionID, @studentNumber, @solutionID, @questionID, @questionType, @fileNumber, @fileRemark, @leTime, @fileContent);
END
GO
CREATE OR ALTER PROCEDURE dbo.SessionFileGet
    @sessionID uniqueidentifier, @studentNumber varchar(50), @solutionID uniqueidentifier, @questionID uniqueidentifier, @fileNumber varchar(50)
AS
SELECT fileContent, fileRemark, leTime FROM dbo.SessionFile
WHERE sessionID = @sessionID AND studentNumber = @studentNumber AND solutionID = @solutionID AND questionID = @questionID AND fileNumber = @fileNumber;
GO
CREATE OR ALTER PROCEDURE dbo.SessionFileDel @sessionID uniqueidentifier, @studentNumber varchar(50)
AS DELETE FROM dbo.SessionFile WHERE sessionID = @sessionID AND studentNumber = @studentNumber;
GO
CREATE OR ALTER PROCEDURE dbo.STLogCreateNull @SessionID uniqueidentifier, @StudentNumber varchar(50), @ExamSolution uniqueidentifier
AS
INSERT INTO dbo.StudentTLog (STL_SessionID, STL_StudentNumber, STL_ExamSolution, STL_LogContent)
SELECT @SessionID, @StudentNumber, @ExamSolution, '' WHERE NOT EXISTS (SELECT 1 FROM dbo.StudentTLog WHERE STL_SessionID = @SessionID);
GO
CREATE OR ALTER PROCEDURE dbo.STLogUpdate @SessionID uniqueidentifier, @StudentNumber varchar(50), @ExamSolution uniqueidentifier, @LogContent varchar(max)
AS
BEGIN
    EXEC dbo.STLogCreateNull @SessionID, @StudentNumber, @ExamSolution;
    UPDATE dbo.StudentTLog SET STL_LogContent = @LogContent WHERE STL_SessionID = @SessionID;
END
GO
CREATE OR ALTER PROCEDURE dbo.STLogFileUpdate @SessionID uniqueidentifier, @StudentNumber varchar(50), @ExamSolution uniqueidentifier, @LogFile image
AS
BEGIN
    EXEC dbo.STLogCreateNull @SessionID, @StudentNumber, @ExamSolution;
    UPDATE dbo.StudentTLog SET STL_LogFile = @LogFile WHERE STL_SessionID = @SessionID;
END
GO
CREATE OR ALTER PROCEDURE dbo.STLogSelect @SessionID uniqueidentifier, @StudentNumber varchar(50), @ExamSolution uniqueidentifier
AS SELECT STL_LogContent, STL_LogFile FROM dbo.StudentTLog WHERE STL_SessionID = @SessionID;
GO
CREATE OR ALTER PROCEDURE dbo.TeacherGradeGet @SessionID uniqueidentifier
AS SELECT tgGradeID, tgGradeState, tgGradeResult FROM dbo.TeacherGrade WHERE tgSessionID = @SessionID;
GO
CREATE OR ALTER PROCEDURE dbo.TeacherGradeUpdate @SessionID uniqueidentifier, @GradeID uniqueidentifier, @GradeState smallint, @GradeResult text
AS UPDATE dbo.TeacherGrade SET tgGradeState = @GradeState, tgGradeResult = @GradeResult WHERE tgSessionID = @SessionID AND tgGradeID = @GradeID;
GO
CREATE OR ALTER PROCEDURE dbo.CaptureImage_Add @sID uniqueidentifier, @soID uniqueidentifier, @stuNumber varchar(50), @imgData image
AS INSERT INTO dbo.CaptureImage (sID, soID, stuNumber, imgData) VALUES (@sID, @soID, @stuNumber, @imgData);
GO
CREATE OR ALTER PROCEDURE dbo.CaptureImage_Get @sID uniqueidentifier, @soID uniqueidentifier, @stuNumber varchar(50)
AS SELECT imgData, CaptureTimer FROM dbo.CaptureImage WHERE sID = @sID AND soID = @soID AND stuNumber = @stuNumber ORDER BY CaptureTimer;
GO
/* Homework: each attempt (WorkDataList) and the backup of the last answer (WorkData). */
CREATE OR ALTER PROCEDURE dbo.WorkDataListCreate @ID uniqueidentifier, @sessionID uniqueidentifier
AS INSERT INTO dbo.WorkDataList (ID, sessionID) VALUES (@ID, @sessionID);
GO
CREATE OR ALTER PROCEDURE dbo.WorkDataEdit @ID uniqueidentifier, @sessionID uniqueidentifier, @score float
AS UPDATE dbo.WorkDataList SET score = @score, endTime = GETDATE() WHERE ID = @ID AND sessionID = @sessionID;
GO
/* How many attempts the session has made. */
CREATE OR ALTER PROCEDURE dbo.WorkDataGetTimes @sessionID uniqueidentifier
AS SELECT COUNT(*) AS sName FROM dbo.WorkDataList WHERE sessionID = @sessionID;
GO
/* The session's last attempt, the server time, and (@answerTime) the number of attempts. */
CREATE OR ALTER PROCEDURE dbo.WorkDataGetFinal @sessionID uniqueidentifier, @answerTime int OUTPUT
AS
BEGIN
    SET @answerTime = (SELECT COUNT(*) FROM dbo.WorkDataList WHERE sessionID = @sessionID);
    SELECT TOP 1 ID, startTime, endTime, score, GETDATE() AS SERVERTIME FROM dbo.WorkDataList
    WHERE sessionID = @sessionID ORDER BY startTime DESC;
END
GO
/* As WorkDataGetFinal (no caller in the repository tells them apart). */
CREATE OR ALTER PROCEDURE dbo.WorkDataGetFinalTime @sessionID uniqueidentifier, @answerTime int OUTPUT
AS EXEC dbo.WorkDataGetFinal @sessionID, @answerTime OUTPUT;
GO
CREATE OR ALTER PROCEDURE dbo.WorkDataListSelect @sessionID uniqueidentifier
AS SELECT ID, startTime, endTime, score FROM dbo.WorkDataList WHERE sessionID = @sessionID ORDER BY startTime;
GO
/* Number of attempts of each session of the plan. */
CREATE OR ALTER PROCEDURE dbo.WorkDataCountList @SolutionID uniqueidentifier
AS
SELECT w.sessionID, COUNT(*) AS WorkCount FROM dbo.WorkDataList w INNER JOIN dbo.[Session] a ON a.ID = w.sessionID
WHERE a.ExamSolution = @SolutionID GROUP BY w.sessionID;
GO
CREATE OR ALTER PROCEDURE dbo.WorkDataCreate @TableName varchar(50), @sID uniqueidentifier
AS
BEGIN
    DELETE FROM dbo.WorkData WHERE SessionID = @sID;
    DECLARE @sql nvarchar(max) = N'INSERT INTO dbo.WorkData (SessionID, StudentNumber, ClientIP, ClientName, StartTime, LeftTime,
        PaperNum, GridReport, ClientVersion, Score, HandleScore, StudentAnswer, StudentContent)
    SELECT b.ID, b.StudentNumber, b.ClientIP, b.ClientName, b.StartTime, b.LeftTime, b.PaperNum, b.GridReport, b.ClientVersion,
        a.Score, b.HandleScore, b.StudentAnswer, b.StudentContent
    FROM dbo.' + QUOTENAME(@TableName) + N' b INNER JOIN dbo.[Session] a ON a.ID = b.ID WHERE b.ID = @sID';
    EXEC sp_executesql @sql, N'@sID uniqueidentifier', @sID;
END
GO
CREATE OR ALTER PROCEDURE dbo.WorkDataSelect @sID uniqueidentifier
AS
SELECT SessionID, StudentNumber, ClientIP, ClientName, StartTime, LeftTime, PaperNum, GridReport, ClientVersion, Score,
    HandleScore, StudentAnswer, StudentContent
FROM dbo.WorkData WHERE SessionID = @sID;
GO
CREATE OR ALTER PROCEDURE dbo.WorkDataDel @sID uniqueidentifier
AS DELETE FROM dbo.WorkData WHERE SessionID = @sID;
GO
/* A learning record reported for a user (kept per user name). */
CREATE OR ALTER PROCEDURE dbo.RefreshLearn
    @username varchar(50), @score float, @begintime datetime, @endtime datetime, @ip varchar(50), @result text
AS
BEGIN
    DELETE FROM dbo.LearnRecord WHERE username = @username;
    INSERT INTO dbo.LearnRecord (username, examscore, begintime, endtime, ip, result) VALUES (@username, @score, @begintime, @endtime, @ip, @result);
END
GO
/* Older databases kept the answer columns in Session: copies the plan's sessions into its own table. */
CREATE OR ALTER PROCEDURE dbo.SessionDataSplit @TableName varchar(50)
AS
BEGIN
    EXEC dbo.ExamTBCreate @TableName;
    DECLARE @sql nvarchar(max) = N'INSERT INTO dbo.' + QUOTENAME(@TableName) + N' (ID, StudentNumber, PaperNum, StartTime, LeftTime,
        HandleScore, HandleReport, GridReport, ClientIP, ClientName, ExamTime, StudentAnswer, StudentContent, ClientVersion, PsScore,
        Remark, SessionPassword, SesCusGrade)
    SELECT a.ID, a.StudentNumber, ISNULL(a.PaperNum, 0), a.StartTime, ISNULL(a.LeftTime, 0), ISNULL(a.HandleScore, 0), a.HandleReport,
        a.GridReport, a.ClientIP, a.ClientName, ISNULL(a.ExamTime, 0), a.StudentAnswer, a.StudentContent, a.ClientVersion,
        ISNULL(a.PsScore, 0), a.Remark, ISNULL(a.SessionPassword, ''''), ISNULL(a.SesCusGrade, 0)
    FROM dbo.[Session] a WHERE a.ExamSolution = CONVERT(uniqueidentifier, @TableName)
      AND NOT EXISTS (SELECT 1 FROM dbo.' + QUOTENAME(@TableName) + N' b WHERE b.ID = a.ID)';
    EXEC sp_executesql @sql, N'@TableName varchar(50)', @TableName;
END
GO
/* Brings an older Session table to the columns the code uses (the code drops this procedure after one run). */
CREATE OR ALTER PROCEDURE dbo.FormatSessionColumn
AS
BEGIN
    IF COL_LENGTH('dbo.Session', 'Sequence') IS NULL ALTER TABLE dbo.[Session] ADD [Sequence] nvarchar(50) NULL;
    IF COL_LENGTH('dbo.Session', 'THandleID') IS NULL ALTER TABLE dbo.[Session] ADD THandleID uniqueidentifier NULL;
    IF COL_LENGTH('dbo.Session', 'tHandleState') IS NULL ALTER TABLE dbo.[Session] ADD tHandleState smallint NOT NULL DEFAULT 0;
    IF COL_LENGTH('dbo.Session', 'HandleReport') IS NULL ALTER TABLE dbo.[Session] ADD HandleReport text NULL;
    IF COL_LENGTH('dbo.Session', 'HandleScore') IS NULL ALTER TABLE dbo.[Session] ADD HandleScore float NULL;
END
GO
CREATE OR ALTER PROCEDURE dbo.GetMonitorInfo @TableName varchar(50)
AS EXEC dbo.SessionGrid_Select @TableName = @TableName;
GO
CREATE OR ALTER PROCEDURE dbo.GetMonitorStateInfo @TableName varchar(50), @State smallint
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @State;
GO
CREATE OR ALTER PROCEDURE dbo.GetMonitorStateInfoWhere
    @TableName varchar(50), @state smallint, @columnName varchar(100), @columnValue varchar(200), @symbol varchar(10)
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @state, @columnName = @columnName, @columnValue = @columnValue, @symbol = @symbol;
GO
CREATE OR ALTER PROCEDURE dbo.GetMonitorStateInfoWhereSearch @TableName varchar(50), @state smallint, @where varchar(max)
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @state, @where = @where;
GO
CREATE OR ALTER PROCEDURE dbo.MonitorCompoundSearch @TableName varchar(50), @where varchar(max)
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @where = @where;
GO
CREATE OR ALTER PROCEDURE dbo.GetMonitorInfoCourse @TableName varchar(50), @examsem int, @courseno smallint
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @examsem = @examsem, @courseno = @courseno;
GO
CREATE OR ALTER PROCEDURE dbo.GetMonitorInfoCourseCT @TableName varchar(50), @examsem int, @courseno smallint, @CT varchar(50)
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @examsem = @examsem, @courseno = @courseno, @CT = @CT;
GO
CREATE OR ALTER PROCEDURE dbo.GetMonitorStateInfoCourse @TableName varchar(50), @State smallint, @examsem int, @courseno smallint
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @State, @examsem = @examsem, @courseno = @courseno;
GO
CREATE OR ALTER PROCEDURE dbo.GetMonitorStateInfoCourseCT @TableName varchar(50), @State smallint, @examsem int, @courseno smallint, @CT varchar(50)
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @State, @examsem = @examsem, @courseno = @courseno, @CT = @CT;
GO
CREATE OR ALTER PROCEDURE dbo.GetMonitorStateInfoWhereCourse
    @TableName varchar(50), @state smallint, @columnName varchar(100), @columnValue varchar(200), @symbol varchar(10),
    @examsem int, @courseno smallint
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @state, @columnName = @columnName, @columnValue = @columnValue,
    @symbol = @symbol, @examsem = @examsem, @courseno = @courseno;
GO
CREATE OR ALTER PROCEDURE dbo.GetMonitorStateInfoWhereCourseCT
    @TableName varchar(50), @state smallint, @columnName varchar(100), @columnValue varchar(200), @symbol varchar(10),
    @examsem int, @courseno smallint, @CT varchar(50)
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @state, @columnName = @columnName, @columnValue = @columnValue,
    @symbol = @symbol, @examsem = @examsem, @courseno = @courseno, @CT = @CT;
GO
CREATE OR ALTER PROCEDURE dbo.GetMonitorStateInfoWhereCourseSearch
    @TableName varchar(50), @state smallint, @where varchar(max), @examsem int, @courseno smallint
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @state, @where = @where, @examsem = @examsem, @courseno = @courseno;
GO
CREATE OR ALTER PROCEDURE dbo.GetMonitorStateInfoWhereCourseSearchCT
    @TableName varchar(50), @state smallint, @where varchar(max), @examsem int, @courseno smallint, @CT varchar(50)
AS EXEC dbo.SessionGrid_Select @TableName = @TableName, @state = @state, @where = @where, @examsem = @examsem,
    @courseno = @courseno, @CT = @CT;
GO

/* ---------------------------------------------------------------- client commands, custom subjects, settings (025, 004, 022, 023) */

/* @sameState 1: a command still pending for the same student, plan, question and name is replaced, not repeated. */
CREATE OR ALTER PROCEDURE dbo.StudentCommand_Add
    @studentNumber varchar(50), @solutionID uniqueidentifier, @questionID uniqueidentifier, @destination varchar(200),
    @commandName varchar(100), @commandArgument varchar(500), @sameState bit
AS
BEGIN
    IF @sameState = 1
        DELETE FROM dbo.StudentCommand WHERE StudentNumber = @studentNumber AND SolutionID = @solutionID
            AND QuestionID = @questionID AND CommandName = @commandName AND Finished = 0;
    INSERT INTO dbo.StudentCommand (StudentNumber, SolutionID, QuestionID, Destination, CommandName, CommandArgument)
    VALUES (@studentNumber, @solutionID, @questionID, @destination, @commandName, @commandArgument);
END
GO
CREATE OR ALTER PROCEDURE dbo.StudentCommand_Select @studentNumber varchar(50), @solutionID uniqueidentifier, @finished bit
AS
SELECT ID, QuestionID, Destination, CommandName, CommandArgument FROM dbo.StudentCommand
WHERE StudentNumber = @studentNumber AND SolutionID = @solutionID AND Finished = @finished ORDER BY ID;
GO
CREATE OR ALTER PROCEDURE dbo.StudentCommand_Update @studentNumber varchar(50), @solutionID uniqueidentifier, @questionID uniqueidentifier, @finished bit
AS UPDATE dbo.StudentCommand SET Finished = @finished WHERE StudentNumber = @studentNumber AND SolutionID = @solutionID AND QuestionID = @questionID;
GO
CREATE OR ALTER PROCEDURE dbo.StudentCommand_Delete @studentNumber varchar(50), @solutionID uniqueidentifier
AS DELETE FROM dbo.StudentCommand WHERE StudentNumber = @studentNumber AND SolutionID = @solutionID;
GO
CREATE OR ALTER PROCEDURE dbo.CreateCustomSubject @qcgID uniqueidentifier, @qcgName varchar(100), @qcgShow varchar(100)
AS INSERT INTO dbo.CustomSubject (QCGID, QCGNAME, QCGSHOW) VALUES (@qcgID, @qcgName, @qcgShow);
GO
CREATE OR ALTER PROCEDURE dbo.GetVALRELIO
AS SELECT TOP 1 dValue, dHas FROM dbo.VALRELIO;
GO
CREATE OR ALTER PROCEDURE dbo.GetVALRELIOHas
AS SELECT TOP 1 dHas FROM dbo.VALRELIO;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateVALRELIO @dValue text, @dHas bit
AS
BEGIN
    IF EXISTS (SELECT 1 FROM dbo.VALRELIO)
        UPDATE dbo.VALRELIO SET dValue = @dValue, dHas = @dHas;
    ELSE
        INSERT INTO dbo.VALRELIO (dValue, dHas) VALUES (@dValue, @dHas);
END
GO
CREATE OR ALTER PROCEDURE dbo.UpdateVALRELIOHas @dHas bit
AS UPDATE dbo.VALRELIO SET dHas = @dHas;
GO
CREATE OR ALTER PROCEDURE dbo.GetIndividuation @ivType smallint
AS SELECT ivType, ivData FROM dbo.Individuation WHERE ivType = @ivType;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateIndividuation @ivType smallint, @ivData image
AS
BEGIN
    DELETE FROM dbo.Individuation WHERE ivType = @ivType;
    INSERT INTO dbo.Individuation (ivType, ivData) VALUES (@ivType, @ivData);
END
GO
