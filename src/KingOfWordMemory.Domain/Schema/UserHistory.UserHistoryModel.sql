-- 用户学习历史数据库（UserHistoryModel，与 UserHistory.UserHistoryModel.ssdl 对应）的结构；DbSchemaHelper.EnsureDbFile 在数据库文件不存在时执行本脚本。
CREATE TABLE "ForeverWord" (
    "ForeverWordId" integer PRIMARY KEY,
    "WordBaseIdentity" nvarchar,
    "WordName" nvarchar,
    "CreateDate" datetime NOT NULL,
    "IsActive" bit NOT NULL
);
CREATE TABLE "BookCollection" (
    "BookCollectionId" integer PRIMARY KEY,
    "BookIdentity" nvarchar
);
CREATE TABLE "NewWordLearnRecord" (
    "WordBaseIdentity" nvarchar,
    "CreateDate" datetime NOT NULL,
    "PlanIdentitty" nvarchar,
    "NewWordLearnRecordIdentity" nvarchar NOT NULL PRIMARY KEY
);
CREATE TABLE "Plan" (
    "PlanIdentity" nvarchar NOT NULL PRIMARY KEY,
    "BookIdentity" nvarchar,
    "Status" integer NOT NULL,
    "PlanName" nvarchar,
    "UnitId" integer NOT NULL,
    "Mode" integer NOT NULL,
    "UnitIdentity" nvarchar,
    "DateStart" datetime NOT NULL,
    "DateEnd" datetime NOT NULL,
    "DateSpan" integer NOT NULL,
    "IsCurrent" bit NOT NULL,
    "TotalWordCount" integer NOT NULL,
    "TotalLearnedWordCount" integer NOT NULL,
    "Remain" integer NOT NULL,
    "LastStudyTime" datetime NOT NULL,
    "PlanBackUpIdentity" nvarchar
);
CREATE TABLE "PlanEachTimesLearing" (
    "PlanEachTimesLearingIdentity" nvarchar NOT NULL PRIMARY KEY,
    "PlanEachTimesLearingBatchIdentity" nvarchar,
    "PlanIdentity" nvarchar,
    "OrderNumber" integer NOT NULL,
    "CreateDate" datetime NOT NULL,
    "ErrorTimes" integer NOT NULL,
    "Score" integer NOT NULL,
    "Status" integer NOT NULL,
    "WordBaseIdentity" nvarchar,
    "PlanEachDayIdentity" nvarchar,
    "BatchId" integer NOT NULL
);
CREATE TABLE "PlanWordBaseXref" (
    "WordBaseIdentity" nvarchar,
    "PlanIdentity" nvarchar,
    "PlanWordBaseXrefIdentity" nvarchar NOT NULL PRIMARY KEY,
    "IsLearned" bit NOT NULL,
    "IsActive" bit NOT NULL,
    "AddTime" datetime NOT NULL
);
CREATE TABLE "SmartEvaluationResult" (
    "Status" integer NOT NULL,
    "WordBaseIdentity" nvarchar,
    "SmartEvaluationResultId" nvarchar NOT NULL PRIMARY KEY,
    "LastErrorType" integer NOT NULL,
    "IsActive" bit NOT NULL,
    "AddTime" datetime NOT NULL
);
CREATE TABLE "WordBase" (
    "ModifyDate" datetime,
    "Version" integer NOT NULL,
    "LastRepetitionDate" datetime,
    "NextRepetitionDate" datetime,
    "Grade" integer NOT NULL,
    "Repetition" integer NOT NULL,
    "NextInterval" integer NOT NULL,
    "Interval" integer NOT NULL,
    "EFactor" decimal NOT NULL,
    "WordName" nvarchar,
    "WordBaseIdentity" nvarchar NOT NULL PRIMARY KEY,
    "IsModified" bit NOT NULL,
    "IsNewWord" bit NOT NULL,
    "LastErrorType" integer NOT NULL,
    "IsLearned" bit NOT NULL,
    "LearnedCount" int NOT NULL,
    "WrongCount" int NOT NULL,
    "CorrectCount" int NOT NULL,
    "IsActive" bit NOT NULL,
    "MinutesOfLearnAgain" integer NOT NULL,
    "MemoryValue" decimal NOT NULL,
    "LearnTime" integer NOT NULL,
    "Translation" nvarchar,
    "Uk" nvarchar,
    "Usa" nvarchar,
    "AddTime" datetime
);
CREATE TABLE "WordCollection" (
    "WordCollectionIdentity" nvarchar NOT NULL PRIMARY KEY,
    "WordName" nvarchar,
    "CreateDate" datetime,
    "Reviewtime" datetime
);
CREATE TABLE "WordBaseLearnHistory" (
    "WordBaseLearnHistoryIdentity" nvarchar NOT NULL PRIMARY KEY,
    "WordBaseIdentity" nvarchar,
    "EFactor" decimal NOT NULL,
    "CreateDate" datetime NOT NULL,
    "LearnTime" integer NOT NULL
);
CREATE TABLE "PlanEachDay" (
    "Identity" nvarchar NOT NULL PRIMARY KEY,
    "PlanIdentity" nvarchar,
    "Year" integer NOT NULL,
    "Month" integer NOT NULL,
    "Day" integer NOT NULL,
    "BatchCount" integer NOT NULL,
    "PlanEachTimesLearingBatchIdentity" nvarchar,
    "AddTime" datetime NOT NULL
);
