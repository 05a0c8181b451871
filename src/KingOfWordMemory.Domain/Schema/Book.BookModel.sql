-- 词书数据库（BookModel，Code First 约定的表名）的结构；DbSchemaHelper.EnsureDbFile 在数据库文件不存在时执行本脚本。
CREATE TABLE "Images" (
    "ImageId" integer PRIMARY KEY,
    "Remark" nvarchar,
    "FullName" nvarchar,
    "Content" blob
);
CREATE TABLE "Infoes" (
    "InfoId" integer PRIMARY KEY,
    "BookIdentity" nvarchar,
    "Remark" nvarchar
);
CREATE TABLE "Units" (
    "UnitId" integer PRIMARY KEY,
    "Name" nvarchar,
    "UnitIdentity" nvarchar,
    "Remark" nvarchar,
    "OrderNumber" integer NOT NULL,
    "Version" integer NOT NULL,
    "WordCount" integer NOT NULL
);
CREATE TABLE "UnitWords" (
    "UnitWordId" integer PRIMARY KEY,
    "UnitId" integer NOT NULL,
    "WordName" nvarchar,
    "EncryptKey" nvarchar,
    "OrderNumber" integer NOT NULL,
    "Version" integer NOT NULL
);
