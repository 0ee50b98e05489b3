/*
  The question database (the XML config's QuestionDatabase, reached through QuesConnString): the question
  bank with its classes, answer options, sub-items, media, ready-made papers and per-subject question types.
  The code's own SQL names this database [FenvoLio] (004 QuestionManager), so the script creates it under that
  name, collated as the info database. Run InfoDatabase.sql first: the lists filtered by faculty or major read the teachers kept there
  ([VALRELIOInfo].dbo.UserLogin, Major).
      sqlcmd -S <server> -f 65001 -i Database\QuestionDatabase.sql
*/
IF DB_ID(N'FenvoLio') IS NULL CREATE DATABASE [FenvoLio] COLLATE Chinese_PRC_CI_AS;
GO
USE [FenvoLio];
GO
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

/* ---------------------------------------------------------------- tables */

IF OBJECT_ID(N'dbo.QuestionContent', N'U') IS NULL
CREATE TABLE dbo.QuestionContent (
    qID uniqueidentifier NOT NULL PRIMARY KEY,
    cID uniqueidentifier NOT NULL,                -- class
    contentText text NULL,
    content text NULL,                            -- compressed rich text
    answer text NULL,
    qGroup smallint NOT NULL,                     -- QuestionGroupType, or a custom subject's QCGGROUP
    qType smallint NOT NULL,                      -- QuestionType
    cTime datetime NOT NULL DEFAULT GETDATE(),
    eTime datetime NOT NULL DEFAULT GETDATE(),
    cUser varchar(50) NULL,                       -- the creating teacher's name
    shield bit NOT NULL DEFAULT 0,                -- 1 = kept out of papers
    difficultyCoefficient float NOT NULL DEFAULT 0.5,
    bloomMain smallint NOT NULL DEFAULT 0,
    bloomClass smallint NOT NULL DEFAULT 0,
    qDNA varchar(50) NULL,                        -- MD5 of the content, to find repeats
    contentType smallint NOT NULL DEFAULT 0,
    useCount bigint NOT NULL DEFAULT 0,
    qKnow varchar(500) NULL,
    qAnalyze text NULL,
    qNumber int IDENTITY(1,1) NOT NULL,
    isPrivate bit NOT NULL DEFAULT 0,
    isDel bit NOT NULL DEFAULT 0);

IF OBJECT_ID(N'dbo.ChangeQuestionAnswer', N'U') IS NULL
CREATE TABLE dbo.ChangeQuestionAnswer (           -- the options of a choice question
    cqaID uniqueidentifier NOT NULL PRIMARY KEY,
    qID uniqueidentifier NOT NULL,
    contentText text NULL,
    content text NULL,
    hasMedia bit NOT NULL DEFAULT 0,
    cqaSort smallint NOT NULL DEFAULT 0);

IF OBJECT_ID(N'dbo.ItemQuestion', N'U') IS NULL
CREATE TABLE dbo.ItemQuestion (                   -- sub-items of a question
    iID uniqueidentifier NOT NULL PRIMARY KEY,
    qID uniqueidentifier NOT NULL,
    iSort int NOT NULL DEFAULT 0,
    iText text NULL,
    iContent text NULL,
    iShowType int NOT NULL DEFAULT 0,
    iAnswer text NULL,
    iLock bit NOT NULL DEFAULT 0,
    iPower int NOT NULL DEFAULT 0,
    iRemark varchar(500) NULL);

IF OBJECT_ID(N'dbo.ItemOption', N'U') IS NULL
CREATE TABLE dbo.ItemOption (                     -- the options of a sub-item
    ioID uniqueidentifier NOT NULL PRIMARY KEY,
    iID uniqueidentifier NOT NULL,
    qID uniqueidentifier NOT NULL,
    ioSort int NOT NULL DEFAULT 0,
    ioText text NULL,
    ioContent text NULL,
    ioState bit NOT NULL DEFAULT 0);

IF OBJECT_ID(N'dbo.QMedia', N'U') IS NULL
CREATE TABLE dbo.QMedia (                         -- files of a question or a paper
    mID uniqueidentifier NOT NULL PRIMARY KEY,
    qID uniqueidentifier NOT NULL,
    FileContent image NULL,
    FileName varchar(260) NULL,
    FileType smallint NOT NULL DEFAULT 0,
    MediaType smallint NOT NULL DEFAULT 0,
    FileMD5 varchar(50) NULL,
    aTime datetime NOT NULL DEFAULT GETDATE());

IF OBJECT_ID(N'dbo.Classification', N'U') IS NULL
CREATE TABLE dbo.Classification (                 -- the class tree of each subject
    classID uniqueidentifier NOT NULL PRIMARY KEY,
    name varchar(100) NOT NULL,
    parentID uniqueidentifier NOT NULL,
    qGroup smallint NOT NULL,
    cTime datetime NOT NULL DEFAULT GETDATE(),
    isPrivate bit NOT NULL DEFAULT 0,             -- 1 = open to every teacher
    creater uniqueidentifier NULL,                -- the owning teacher
    cType smallint NOT NULL DEFAULT 0);

IF OBJECT_ID(N'dbo.PaperContent', N'U') IS NULL
CREATE TABLE dbo.PaperContent (                   -- ready-made papers
    pID uniqueidentifier NOT NULL PRIMARY KEY,
    cID uniqueidentifier NOT NULL,
    pNumber int IDENTITY(1,1) NOT NULL,
    contentText text NULL,
    content text NULL,
    qGroup smallint NOT NULL,
    cTime datetime NOT NULL DEFAULT GETDATE(),
    eTime datetime NOT NULL DEFAULT GETDATE(),
    cUser varchar(50) NULL,
    shield bit NOT NULL DEFAULT 0,
    pType varchar(50) NULL,
    memo varchar(500) NULL,
    useCount bigint NOT NULL DEFAULT 0,
    isPrivate bit NOT NULL DEFAULT 0);

IF OBJECT_ID(N'dbo.QuestionType', N'U') IS NULL
CREATE TABLE dbo.QuestionType (                   -- the question types a subject offers
    qGroup smallint NOT NULL,
    qType smallint NOT NULL,
    PRIMARY KEY (qGroup, qType));
GO

/* The teachers of a faculty (its own and its majors') and of a major, by name as cUser holds it. */
CREATE OR ALTER FUNCTION dbo.FacultyUsers (@fID uniqueidentifier)
RETURNS TABLE AS RETURN
SELECT uName FROM [VALRELIOInfo].dbo.UserLogin
WHERE ([rank] = 2 AND groupID = @fID) OR ([rank] = 3 AND groupID IN (SELECT mg_ID FROM [VALRELIOInfo].dbo.Major WHERE mg_fiID = @fID));
GO
CREATE OR ALTER FUNCTION dbo.MajorUsers (@mID uniqueidentifier, @UserName varchar(50))
RETURNS TABLE AS RETURN
SELECT uName FROM [VALRELIOInfo].dbo.UserLogin WHERE [rank] = 3 AND groupID = @mID
UNION SELECT @UserName;
GO

/* ---------------------------------------------------------------- questions */

CREATE OR ALTER PROCEDURE dbo.CreateQuestion
    @qID uniqueidentifier, @cID uniqueidentifier, @contentText text, @content text, @answer text, @qGroup smallint,
    @qType smallint, @cTime datetime, @eTime datetime, @cUser varchar(50), @shield bit, @difficultyCoefficient float,
    @bloomMain smallint, @bloomClass smallint, @qDNA varchar(50), @contentType smallint, @qKnow varchar(500), @qAna text
AS
INSERT INTO dbo.QuestionContent (qID, cID, contentText, content, answer, qGroup, qType, cTime, eTime, cUser, shield,
    difficultyCoefficient, bloomMain, bloomClass, qDNA, contentType, qKnow, qAnalyze)
VALUES (@qID, @cID, @contentText, @content, @answer, @qGroup, @qType, @cTime, @eTime, @cUser, @shield,
    @difficultyCoefficient, @bloomMain, @bloomClass, @qDNA, @contentType, @qKnow, @qAna);
GO
CREATE OR ALTER PROCEDURE dbo.UpdateQuestion
    @qID uniqueidentifier, @contentText text, @content text, @answer text, @eTime datetime, @shield bit,
    @difficultyCoefficient float, @bloomMain smallint, @bloomClass smallint, @qDNA varchar(50), @contentType smallint,
    @qKnow varchar(500) = NULL, @qAna text
AS
UPDATE dbo.QuestionContent SET contentText = @contentText, content = @content, answer = @answer, eTime = @eTime, shield = @shield,
    difficultyCoefficient = @difficultyCoefficient, bloomMain = @bloomMain, bloomClass = @bloomClass, qDNA = @qDNA,
    contentType = @contentType, qKnow = ISNULL(@qKnow, qKnow), qAnalyze = @qAna
WHERE qID = @qID;
GO
CREATE OR ALTER PROCEDURE dbo.GetQuestion @qID uniqueidentifier
AS
SELECT qID, cID, qNumber, contentText, content, answer, qGroup, qType, cTime, eTime, cUser, shield, difficultyCoefficient,
    bloomMain, bloomClass, qDNA, contentType, useCount, qKnow, qAnalyze, isPrivate, isDel
FROM dbo.QuestionContent WHERE qID = @qID;
GO
/* The questions with the same content fingerprint. */
CREATE OR ALTER PROCEDURE dbo.GetQuestion_DNA @qDNA varchar(50)
AS
SELECT qID, cID, qNumber, contentText, qGroup, qType, cUser, cTime FROM dbo.QuestionContent WHERE qDNA = @qDNA AND isDel = 0;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateQuestionShield @qID uniqueidentifier, @shield bit
AS UPDATE dbo.QuestionContent SET shield = @shield WHERE qID = @qID;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateQuestionDiffi @qID uniqueidentifier, @diffi float
AS UPDATE dbo.QuestionContent SET difficultyCoefficient = @diffi WHERE qID = @qID;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateQuestionTeacher @qID uniqueidentifier, @cUser varchar(50)
AS UPDATE dbo.QuestionContent SET cUser = @cUser WHERE qID = @qID;
GO
/* Sets the question's use count back to 0. */
CREATE OR ALTER PROCEDURE dbo.UpdateQuestionUseCount @qID uniqueidentifier
AS UPDATE dbo.QuestionContent SET useCount = 0 WHERE qID = @qID;
GO
CREATE OR ALTER PROCEDURE dbo.CreateChangeQuestionAnswer
    @cqaID uniqueidentifier, @contentText text, @content text, @hasMedia bit, @qID uniqueidentifier, @cSort smallint
AS
INSERT INTO dbo.ChangeQuestionAnswer (cqaID, qID, contentText, content, hasMedia, cqaSort)
VALUES (@cqaID, @qID, @contentText, @content, @hasMedia, @cSort);
GO
CREATE OR ALTER PROCEDURE dbo.GetChangeQuestionAnswer @qID uniqueidentifier
AS SELECT cqaID, qID, contentText, content, hasMedia, cqaSort FROM dbo.ChangeQuestionAnswer WHERE qID = @qID ORDER BY cqaSort;
GO
CREATE OR ALTER PROCEDURE dbo.CreateItemQuestion
    @iID uniqueidentifier, @iSort int, @iText text, @iContent text, @iShowType int, @iAnswer text, @iLock bit, @iPower int,
    @iRemark varchar(500), @qID uniqueidentifier
AS
BEGIN
    DELETE FROM dbo.ItemQuestion WHERE iID = @iID;
    INSERT INTO dbo.ItemQuestion (iID, qID, iSort, iText, iContent, iShowType, iAnswer, iLock, iPower, iRemark)
    VALUES (@iID, @qID, @iSort, @iText, @iContent, @iShowType, @iAnswer, @iLock, @iPower, @iRemark);
END
GO
CREATE OR ALTER PROCEDURE dbo.CreateItemOption
    @ioID uniqueidentifier, @ioSort int, @ioText text, @ioContent text, @ioState bit, @iID uniqueidentifier, @qID uniqueidentifier
AS
BEGIN
    DELETE FROM dbo.ItemOption WHERE ioID = @ioID;
    INSERT INTO dbo.ItemOption (ioID, iID, qID, ioSort, ioText, ioContent, ioState)
    VALUES (@ioID, @iID, @qID, @ioSort, @ioText, @ioContent, @ioState);
END
GO
CREATE OR ALTER PROCEDURE dbo.GetItemQuestion @qID uniqueidentifier
AS
SELECT iID, qID, iSort, iText, iContent, iShowType, iAnswer, iLock, iPower, iRemark FROM dbo.ItemQuestion WHERE qID = @qID ORDER BY iSort;
GO
CREATE OR ALTER PROCEDURE dbo.GetItemOption @iID uniqueidentifier
AS SELECT ioID, iID, qID, ioSort, ioText, ioContent, ioState FROM dbo.ItemOption WHERE iID = @iID ORDER BY ioSort;
GO
CREATE OR ALTER PROCEDURE dbo.CreateMedia
    @mID uniqueidentifier, @qID uniqueidentifier, @FileContent image, @FileName varchar(260), @FileType smallint,
    @MediaType smallint, @FileMD5 varchar(50)
AS
INSERT INTO dbo.QMedia (mID, qID, FileContent, FileName, FileType, MediaType, FileMD5)
VALUES (@mID, @qID, @FileContent, @FileName, @FileType, @MediaType, @FileMD5);
GO
CREATE OR ALTER PROCEDURE dbo.UpdateMedia @mID uniqueidentifier, @FileContent image, @FileName varchar(260), @FileMD5 varchar(50)
AS UPDATE dbo.QMedia SET FileContent = @FileContent, FileName = @FileName, FileMD5 = @FileMD5, aTime = GETDATE() WHERE mID = @mID;
GO
/* @sql is the caller's condition on the media IDs: "mID='...' OR mID='...'". */
CREATE OR ALTER PROCEDURE dbo.DeleteMedia @sql varchar(max)
AS
BEGIN
    DECLARE @cmd nvarchar(max) = N'DELETE FROM dbo.QMedia WHERE ' + @sql;
    EXEC sp_executesql @cmd;
END
GO
CREATE OR ALTER PROCEDURE dbo.GetMedia @qID uniqueidentifier
AS SELECT mID, qID, FileContent, FileName, FileType, MediaType, FileMD5, aTime FROM dbo.QMedia WHERE qID = @qID ORDER BY FileName;
GO

/* ---------------------------------------------------------------- question lists */

/* The question grid's columns (shield as the grid shows it, 屏蔽 or 开放) for the questions matching the given values. */
CREATE OR ALTER PROCEDURE dbo.QuestionList_Select
    @cID uniqueidentifier = NULL, @qType smallint = NULL, @qGroup smallint = NULL, @cUser varchar(50) = NULL,
    @fID uniqueidentifier = NULL, @mID uniqueidentifier = NULL, @UserName varchar(50) = NULL, @shield bit = NULL,
    @diff float = NULL, @bloomMain smallint = NULL, @bloomClass smallint = NULL, @notNumber int = NULL
AS
SELECT qID, cID, qNumber, contentText, qGroup, qType, cTime, eTime, cUser,
    CASE shield WHEN 1 THEN N'屏蔽' ELSE N'开放' END AS shield, difficultyCoefficient, bloomMain, bloomClass, contentType,
    useCount, isPrivate
FROM dbo.QuestionContent
WHERE isDel = 0
  AND (@cID IS NULL OR cID = @cID) AND (@qType IS NULL OR qType = @qType) AND (@qGroup IS NULL OR qGroup = @qGroup)
  AND (@cUser IS NULL OR cUser = @cUser) AND (@shield IS NULL OR shield = @shield)
  AND (@diff IS NULL OR difficultyCoefficient = @diff) AND (@bloomMain IS NULL OR bloomMain = @bloomMain)
  AND (@bloomClass IS NULL OR bloomClass = @bloomClass) AND (@notNumber IS NULL OR qNumber <> @notNumber)
  AND (@fID IS NULL OR cUser IN (SELECT uName FROM dbo.FacultyUsers(@fID)))
  AND (@mID IS NULL OR cUser IN (SELECT uName FROM dbo.MajorUsers(@mID, @UserName)))
ORDER BY qNumber;
GO
CREATE OR ALTER PROCEDURE dbo.QuestionList_GetAll @cID uniqueidentifier, @qType smallint
AS EXEC dbo.QuestionList_Select @cID = @cID, @qType = @qType;
GO
CREATE OR ALTER PROCEDURE dbo.QuestionListFM_Get @cID uniqueidentifier, @qType smallint, @fID uniqueidentifier
AS EXEC dbo.QuestionList_Select @cID = @cID, @qType = @qType, @fID = @fID;
GO
CREATE OR ALTER PROCEDURE dbo.QuestionListM_Get @cID uniqueidentifier, @qType smallint, @mID uniqueidentifier, @UserName varchar(50)
AS EXEC dbo.QuestionList_Select @cID = @cID, @qType = @qType, @mID = @mID, @UserName = @UserName;
GO
CREATE OR ALTER PROCEDURE dbo.GetQuestionList_cUser @cID uniqueidentifier, @qType smallint, @cUser varchar(50)
AS EXEC dbo.QuestionList_Select @cID = @cID, @qType = @qType, @cUser = @cUser;
GO
CREATE OR ALTER PROCEDURE dbo.QuestionExport_cUser @qGroup smallint, @class uniqueidentifier, @qType smallint, @cUser varchar(50)
AS EXEC dbo.QuestionList_Select @qGroup = @qGroup, @cID = @class, @qType = @qType, @cUser = @cUser;
GO
CREATE OR ALTER PROCEDURE dbo.TypeQuestionList_GetAll @qgType smallint, @qType smallint
AS EXEC dbo.QuestionList_Select @qGroup = @qgType, @qType = @qType;
GO
CREATE OR ALTER PROCEDURE dbo.GetClassQuestionList @cID uniqueidentifier, @Shield bit, @diff float, @qType smallint
AS EXEC dbo.QuestionList_Select @cID = @cID, @shield = @Shield, @diff = @diff, @qType = @qType;
GO
/* Questions that can stand in for question number @qNumber: same class, type, subject, shield, difficulty and Bloom levels. */
CREATE OR ALTER PROCEDURE dbo.GetRelQuestionList
    @cID uniqueidentifier, @qType smallint, @qGroup smallint, @shield bit, @diff float, @bloomMain smallint, @bloomClass smallint, @qNumber int
AS EXEC dbo.QuestionList_Select @cID = @cID, @qType = @qType, @qGroup = @qGroup, @shield = @shield, @diff = @diff,
    @bloomMain = @bloomMain, @bloomClass = @bloomClass, @notNumber = @qNumber;
GO
/* The questions paper making draws from (not shielded), the least used first. */
CREATE OR ALTER PROCEDURE dbo.QuestionListToPaper_Select
    @qType smallint, @qGroup smallint, @fID uniqueidentifier = NULL, @mID uniqueidentifier = NULL, @UserName varchar(50) = NULL
AS
SELECT QID, CID, QNUMBER, DIFFICULTYCOEFFICIENT, BLOOMMAIN, BLOOMCLASS, CONTENTTYPE, USECOUNT
FROM dbo.QuestionContent
WHERE isDel = 0 AND shield = 0 AND qType = @qType AND qGroup = @qGroup
  AND (@fID IS NULL OR cUser IN (SELECT uName FROM dbo.FacultyUsers(@fID)))
  AND (@mID IS NULL OR cUser IN (SELECT uName FROM dbo.MajorUsers(@mID, @UserName)))
ORDER BY useCount, NEWID();
GO
CREATE OR ALTER PROCEDURE dbo.QuestionListToPaper_GetAll @qType smallint, @qGroup smallint
AS EXEC dbo.QuestionListToPaper_Select @qType = @qType, @qGroup = @qGroup;
GO
CREATE OR ALTER PROCEDURE dbo.QuestionListToPaperFM_Get @qType smallint, @qGroup smallint, @fID uniqueidentifier
AS EXEC dbo.QuestionListToPaper_Select @qType = @qType, @qGroup = @qGroup, @fID = @fID;
GO
CREATE OR ALTER PROCEDURE dbo.QuestionListToPaperM_Get @qType smallint, @qGroup smallint, @mID uniqueidentifier, @UserName varchar(50)
AS EXEC dbo.QuestionListToPaper_Select @qType = @qType, @qGroup = @qGroup, @mID = @mID, @UserName = @UserName;
GO
/* How many questions match a paper rule (@Cnt) and how many of them are shielded (@LckCnt). */
CREATE OR ALTER PROCEDURE dbo.QuestionCRule_Count
    @qGroup smallint, @qType smallint, @difficultyCoefficient float, @bloomMain smallint, @bloomClass smallint,
    @contentType smallint, @cID uniqueidentifier = NULL, @fID uniqueidentifier = NULL, @mID uniqueidentifier = NULL,
    @UserName varchar(50) = NULL, @Cnt smallint OUTPUT, @LckCnt smallint OUTPUT
AS
SELECT @Cnt = COUNT(*), @LckCnt = ISNULL(SUM(CASE WHEN shield = 1 THEN 1 ELSE 0 END), 0)
FROM dbo.QuestionContent
WHERE isDel = 0 AND qGroup = @qGroup AND qType = @qType AND difficultyCoefficient = @difficultyCoefficient
  AND bloomMain = @bloomMain AND bloomClass = @bloomClass AND contentType = @contentType
  AND (@cID IS NULL OR cID = @cID)
  AND (@fID IS NULL OR cUser IN (SELECT uName FROM dbo.FacultyUsers(@fID)))
  AND (@mID IS NULL OR cUser IN (SELECT uName FROM dbo.MajorUsers(@mID, @UserName)));
GO
CREATE OR ALTER PROCEDURE dbo.QuestionCRule_GetAll
    @qGroup smallint, @qType smallint, @difficultyCoefficient float, @bloomMain smallint, @bloomClass smallint,
    @contentType smallint, @Cnt smallint OUTPUT, @LckCnt smallint OUTPUT
AS EXEC dbo.QuestionCRule_Count @qGroup, @qType, @difficultyCoefficient, @bloomMain, @bloomClass, @contentType,
    @Cnt = @Cnt OUTPUT, @LckCnt = @LckCnt OUTPUT;
GO
CREATE OR ALTER PROCEDURE dbo.QuestionCRuleFM_Get
    @qGroup smallint, @qType smallint, @difficultyCoefficient float, @bloomMain smallint, @bloomClass smallint,
    @contentType smallint, @fID uniqueidentifier, @Cnt smallint OUTPUT, @LckCnt smallint OUTPUT
AS EXEC dbo.QuestionCRule_Count @qGroup, @qType, @difficultyCoefficient, @bloomMain, @bloomClass, @contentType, @fID = @fID,
    @Cnt = @Cnt OUTPUT, @LckCnt = @LckCnt OUTPUT;
GO
CREATE OR ALTER PROCEDURE dbo.QuestionCRuleM_Get
    @qGroup smallint, @qType smallint, @difficultyCoefficient float, @bloomMain smallint, @bloomClass smallint,
    @contentType smallint, @mID uniqueidentifier, @UserName varchar(50), @Cnt smallint OUTPUT, @LckCnt smallint OUTPUT
AS EXEC dbo.QuestionCRule_Count @qGroup, @qType, @difficultyCoefficient, @bloomMain, @bloomClass, @contentType, @mID = @mID,
    @UserName = @UserName, @Cnt = @Cnt OUTPUT, @LckCnt = @LckCnt OUTPUT;
GO
CREATE OR ALTER PROCEDURE dbo.QuestionCRuleClass_GetAll
    @qGroup smallint, @qType smallint, @difficultyCoefficient float, @bloomMain smallint, @bloomClass smallint,
    @cID uniqueidentifier, @contentType smallint, @Cnt smallint OUTPUT, @LckCnt smallint OUTPUT
AS EXEC dbo.QuestionCRule_Count @qGroup, @qType, @difficultyCoefficient, @bloomMain, @bloomClass, @contentType, @cID = @cID,
    @Cnt = @Cnt OUTPUT, @LckCnt = @LckCnt OUTPUT;
GO
CREATE OR ALTER PROCEDURE dbo.QuestionCRuleClassFM_Get
    @qGroup smallint, @qType smallint, @difficultyCoefficient float, @bloomMain smallint, @bloomClass smallint,
    @cID uniqueidentifier, @contentType smallint, @fID uniqueidentifier, @Cnt smallint OUTPUT, @LckCnt smallint OUTPUT
AS EXEC dbo.QuestionCRule_Count @qGroup, @qType, @difficultyCoefficient, @bloomMain, @bloomClass, @contentType, @cID = @cID,
    @fID = @fID, @Cnt = @Cnt OUTPUT, @LckCnt = @LckCnt OUTPUT;
GO
CREATE OR ALTER PROCEDURE dbo.QuestionCRuleClassM_Get
    @qGroup smallint, @qType smallint, @difficultyCoefficient float, @bloomMain smallint, @bloomClass smallint,
    @cID uniqueidentifier, @contentType smallint, @mID uniqueidentifier, @UserName varchar(50), @Cnt smallint OUTPUT,
    @LckCnt smallint OUTPUT
AS EXEC dbo.QuestionCRule_Count @qGroup, @qType, @difficultyCoefficient, @bloomMain, @bloomClass, @contentType, @cID = @cID,
    @mID = @mID, @UserName = @UserName, @Cnt = @Cnt OUTPUT, @LckCnt = @LckCnt OUTPUT;
GO

/* ---------------------------------------------------------------- classes */

CREATE OR ALTER PROCEDURE dbo.CreateClass
    @classID uniqueidentifier, @name varchar(100), @parentID uniqueidentifier, @qGroup smallint, @cTime datetime,
    @private bit = 0, @creater uniqueidentifier = NULL, @cType smallint = 0
AS
INSERT INTO dbo.Classification (classID, name, parentID, qGroup, cTime, isPrivate, creater, cType)
VALUES (@classID, @name, @parentID, @qGroup, @cTime, @private, @creater, @cType);
GO
/* The top classes of a subject: every one for the administrator, else the open ones and the teacher's own. */
CREATE OR ALTER PROCEDURE dbo.GetBaseClass
    @baseID uniqueidentifier, @qGroup smallint, @creater uniqueidentifier, @isAdmin bit, @cType smallint
AS
SELECT c.classID, c.name, c.parentID, c.qGroup, c.isPrivate, ISNULL(c.creater, '00000000-0000-0000-0000-000000000000') AS owner, u.uName
FROM dbo.Classification c LEFT JOIN [VALRELIOInfo].dbo.UserLogin u ON u.uID = c.creater
WHERE c.parentID = @baseID AND c.qGroup = @qGroup AND c.cType = @cType AND (@isAdmin = 1 OR c.isPrivate = 1 OR c.creater = @creater)
ORDER BY c.cTime;
GO
CREATE OR ALTER PROCEDURE dbo.GetClass @parentID uniqueidentifier, @creater uniqueidentifier, @isAdmin bit
AS
SELECT c.classID, c.name, c.parentID, c.qGroup, c.isPrivate, ISNULL(c.creater, '00000000-0000-0000-0000-000000000000') AS owner, u.uName
FROM dbo.Classification c LEFT JOIN [VALRELIOInfo].dbo.UserLogin u ON u.uID = c.creater
WHERE c.parentID = @parentID AND (@isAdmin = 1 OR c.isPrivate = 1 OR c.creater = @creater)
ORDER BY c.cTime;
GO
CREATE OR ALTER PROCEDURE dbo.GetClassName @classID uniqueidentifier
AS SELECT name AS NAME FROM dbo.Classification WHERE classID = @classID;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateClassName @classID uniqueidentifier, @name varchar(100), @private bit
AS UPDATE dbo.Classification SET name = @name, isPrivate = @private WHERE classID = @classID;
GO
CREATE OR ALTER PROCEDURE dbo.UpdateClassParent @classID uniqueidentifier, @parentID uniqueidentifier
AS UPDATE dbo.Classification SET parentID = @parentID WHERE classID = @classID;
GO
/* The class and the classes under it. */
CREATE OR ALTER PROCEDURE dbo.DeleteClass @classID uniqueidentifier
AS
BEGIN
    WITH tree AS (
        SELECT classID FROM dbo.Classification WHERE classID = @classID
        UNION ALL
        SELECT c.classID FROM dbo.Classification c INNER JOIN tree t ON c.parentID = t.classID)
    DELETE FROM dbo.Classification WHERE classID IN (SELECT classID FROM tree);
END
GO

/* ---------------------------------------------------------------- ready-made papers and question types */

CREATE OR ALTER PROCEDURE dbo.CreatePaperContent
    @pID uniqueidentifier, @cID uniqueidentifier, @contentText text, @content text, @qGroup smallint, @cTime datetime,
    @eTime datetime, @cUser varchar(50), @shield bit, @pType varchar(50), @memo varchar(500)
AS
INSERT INTO dbo.PaperContent (pID, cID, contentText, content, qGroup, cTime, eTime, cUser, shield, pType, memo)
VALUES (@pID, @cID, @contentText, @content, @qGroup, @cTime, @eTime, @cUser, @shield, @pType, @memo);
GO
CREATE OR ALTER PROCEDURE dbo.UpdatePaperContent
    @pID uniqueidentifier, @contentText text, @content text, @eTime datetime, @shield bit, @pType varchar(50)
AS
UPDATE dbo.PaperContent SET contentText = @contentText, content = @content, eTime = @eTime, shield = @shield, pType = @pType WHERE pID = @pID;
GO
CREATE OR ALTER PROCEDURE dbo.GetPaperContent @pID uniqueidentifier
AS
SELECT pID, cID, pNumber, contentText, content, qGroup, cTime, eTime, cUser, shield, pType, memo, useCount, isPrivate
FROM dbo.PaperContent WHERE pID = @pID;
GO
CREATE OR ALTER PROCEDURE dbo.PaperList_GetAll @cID uniqueidentifier
AS
SELECT pID, cID, pNumber, contentText, qGroup, cTime, eTime, cUser, shield, isPrivate, useCount
FROM dbo.PaperContent WHERE cID = @cID ORDER BY pNumber;
GO
/* The ready-made papers of a subject that are not shielded, the least used first. */
CREATE OR ALTER PROCEDURE dbo.PaperListToPaper_GetAll @qGroup smallint
AS
SELECT PID, CID, PNUMBER, contentText, USECOUNT FROM dbo.PaperContent WHERE qGroup = @qGroup AND shield = 0 ORDER BY useCount, NEWID();
GO
CREATE OR ALTER PROCEDURE dbo.QuestionType_GetAll @group smallint
AS SELECT qType FROM dbo.QuestionType WHERE qGroup = @group ORDER BY qType;
GO
CREATE OR ALTER PROCEDURE dbo.QuestionType_ADD @group smallint, @type smallint
AS INSERT INTO dbo.QuestionType (qGroup, qType) SELECT @group, @type
   WHERE NOT EXISTS (SELECT 1 FROM dbo.QuestionType WHERE qGroup = @group AND qType = @type);
GO
CREATE OR ALTER PROCEDURE dbo.QuestionType_Del @group smallint, @type smallint
AS DELETE FROM dbo.QuestionType WHERE qGroup = @group AND qType = @type;
GO
