-- 整合用户历史数据库（IntegratedUserHistoryEntities，Code First 约定的表名）的结构；DbSchemaHelper.EnsureDbFile 在数据库文件不存在时执行本脚本。
CREATE TABLE "Books" (
    "BookIdentity" nvarchar NOT NULL PRIMARY KEY,
    "Version" int,
    "IsModified" bit,
    "Name" nvarchar,
    "Volume" nvarchar,
    "ItgGradeName" nvarchar,
    "Subject" nvarchar
);
CREATE TABLE "Plans" (
    "PlanIdentity" nvarchar NOT NULL PRIMARY KEY,
    "BookIdentity" nvarchar,
    "Status" integer NOT NULL,
    "PlanName" nvarchar,
    "UnitIdentity" nvarchar,
    "Mode" integer NOT NULL
);
CREATE TABLE "QuestionBases" (
    "QuestionBaseIdentity" nvarchar NOT NULL PRIMARY KEY,
    "QuestionIdentity" nvarchar,
    "Version" integer NOT NULL,
    "LastRepetitionDate" datetime,
    "NextRepetitionDate" datetime,
    "Grade" integer NOT NULL,
    "Repetition" integer NOT NULL,
    "NextInterval" integer NOT NULL,
    "Interval" integer NOT NULL,
    "EFactor" decimal NOT NULL,
    "IsModified" bit NOT NULL,
    "IsNewQuestion" bit NOT NULL,
    "IsLearned" bit NOT NULL
);
CREATE TABLE "Questions" (
    "QuestionIdentity" nvarchar NOT NULL PRIMARY KEY,
    "IsModified" bit NOT NULL,
    "Version" int NOT NULL,
    "Answer" nvarchar,
    "Title" nvarchar,
    "UnitIdentity" nvarchar
);
CREATE TABLE "Units" (
    "UnitIdentity" nvarchar NOT NULL PRIMARY KEY,
    "IsModified" bit NOT NULL,
    "Version" int NOT NULL,
    "UnitName" nvarchar,
    "BookIdentity" nvarchar
);
