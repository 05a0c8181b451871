-- 应用程序数据库（ApplicationModel，Code First 约定的表名）的结构；DbSchemaHelper.EnsureDbFile 在数据库文件不存在时执行本脚本。
CREATE TABLE "DownloadLogInfoes" (
    "Id" integer PRIMARY KEY,
    "UnitResourceDownloadLog_Id" integer
);
CREATE TABLE "LoginHistories" (
    "LoginHistoryId" integer PRIMARY KEY,
    "Username" nvarchar,
    "Password" nvarchar,
    "Remember" bit,
    "UserId" int NOT NULL,
    "LastLoginDate" datetime,
    "LastLoginIp" nvarchar,
    "AutoLogin" bit
);
CREATE TABLE "UnitResourceDownloadLogs" (
    "Id" integer PRIMARY KEY,
    "UnitId" integer NOT NULL,
    "SoftVersionInfoId" integer NOT NULL
);
CREATE TABLE "SoftVersionInfoes" (
    "Id" integer PRIMARY KEY
);
