-- 词典数据库（DictionaryModel，与 Dictionary.DictionaryModel.ssdl 对应）的结构；DbSchemaHelper.EnsureDbFile 在数据库文件不存在时执行本脚本。
-- 程序把词书和单词的文本列当作字符串读取（不为 null）：这些列写入 NULL 时存为空字符串（ON CONFLICT REPLACE 取默认值 ''）。
CREATE TABLE "AntonyWord" (
    "AntonyWordId" integer PRIMARY KEY,
    "WordName" nvarchar,
    "AntonymWordName" nvarchar,
    "Version" integer NOT NULL
);
CREATE TABLE "Book" (
    "BookIdentity" nvarchar NOT NULL PRIMARY KEY,
    "PublisherIdentity" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "GradeIndentity" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "OrderNumber" integer NOT NULL,
    "Volume" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "UnitCount" integer NOT NULL,
    "Year" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "Name" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "UsableRange" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "FileName" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "Remark" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "Version" integer NOT NULL,
    "WordCount" integer NOT NULL,
    "StartYear" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "BookId" integer,
    "IsDelete" integer NOT NULL DEFAULT 0,
    "BookEdition" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "BookVersion" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "CurrentRecord" integer NOT NULL DEFAULT 0,
    "BookImgPath" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "BookInfo" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "BookSampleWord" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "BookType" integer NOT NULL DEFAULT 0,
    "BookLineChart" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "PricePerWord" decimal NOT NULL DEFAULT 0,
    "BookLevel" integer NOT NULL DEFAULT 0,
    "StateDate" datetime
);
CREATE TABLE "BookCategoryXref" (
    "Version" integer NOT NULL,
    "CategoryIdentity" nvarchar,
    "BookIdentity" nvarchar,
    "BookCategoryXrefId" integer PRIMARY KEY
);
CREATE TABLE "BookSupportOrganization" (
    "Version" integer NOT NULL,
    "Remark" nvarchar,
    "Name" nvarchar,
    "BookIdentity" nvarchar,
    "BookSupportOrganizationId" integer PRIMARY KEY
);
CREATE TABLE "Category" (
    "CategoryIdentity" nvarchar NOT NULL PRIMARY KEY,
    "Name" nvarchar,
    "Remark" nvarchar,
    "OrderNumber" integer NOT NULL,
    "Version" integer NOT NULL
);
CREATE TABLE "DerivationWord" (
    "DerivationWordId" integer PRIMARY KEY,
    "Words" nvarchar,
    "Worded" nvarchar,
    "Wordeded" nvarchar,
    "Wording" nvarchar,
    "WordThird" nvarchar,
    "Worder" nvarchar,
    "Wordest" nvarchar,
    "Version" integer NOT NULL
);
CREATE TABLE "Grade" (
    "GradeIdentity" nvarchar NOT NULL PRIMARY KEY,
    "GradeName" nvarchar,
    "Remark" nvarchar,
    "OrderNumber" integer NOT NULL,
    "Version" integer NOT NULL
);
CREATE TABLE "GradeCategoryXref" (
    "Version" integer NOT NULL,
    "CategoryIdentity" nvarchar,
    "GradeIdentity" nvarchar,
    "GradeCategoryXrefId" integer PRIMARY KEY
);
CREATE TABLE "Publisher" (
    "PublisherIdentity" nvarchar NOT NULL PRIMARY KEY,
    "Name" nvarchar,
    "Remark" nvarchar,
    "OrderNumber" integer NOT NULL,
    "Version" integer NOT NULL
);
CREATE TABLE "SynonymWord" (
    "SynonymWordId" integer PRIMARY KEY,
    "WordName" nvarchar,
    "SynonymWordName" nvarchar
);
CREATE TABLE "Translation" (
    "TranslationId" integer PRIMARY KEY,
    "Chinese" nvarchar,
    "English" nvarchar,
    "WordName" nvarchar,
    "OrderNumber" integer NOT NULL
);
CREATE TABLE "VersionControl" (
    "VersionControlId" integer PRIMARY KEY,
    "BookVersion" integer NOT NULL,
    "BookCategoryXrefVersion" integer NOT NULL,
    "BookImageVersion" integer NOT NULL,
    "BookSupportOrganizationVersion" integer NOT NULL,
    "CategoryVersion" integer NOT NULL,
    "GradeVersion" integer NOT NULL,
    "GradeCategoryXrefVersion" integer NOT NULL,
    "PublisherVersion" integer NOT NULL,
    "UnitVersion" integer NOT NULL,
    "UnitWordVersion" integer NOT NULL,
    "AntonyWordVersion" integer NOT NULL,
    "DerivationWordVersion" integer NOT NULL,
    "SynonymWordVersion" integer NOT NULL,
    "TranslationVersion" integer NOT NULL,
    "WordVersion" integer NOT NULL,
    "WordExampleVersion" integer NOT NULL,
    "WordTagVersion" integer NOT NULL
);
CREATE TABLE "Word" (
    "WordId" integer PRIMARY KEY,
    "WordName" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "PhoneticSymbols" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "Translation" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "Method" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "PictureAddress" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "FlashAddress" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "ReviewTime" datetime,
    "AudioAddress" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "Version" integer NOT NULL,
    "History" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "SampleSentences" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT '',
    "WordKeyIdentity" nvarchar NOT NULL ON CONFLICT REPLACE DEFAULT ''
);
CREATE TABLE "WordExample" (
    "WordExampleId" integer PRIMARY KEY,
    "WordName" nvarchar,
    "English" nvarchar,
    "Chinese" nvarchar,
    "OrderNumber" integer NOT NULL,
    "Version" integer NOT NULL
);
CREATE TABLE "WordTag" (
    "WordTagId" integer PRIMARY KEY,
    "WordName" nvarchar,
    "OrderNumber" integer NOT NULL,
    "TagName" nvarchar,
    "TagType" integer NOT NULL
);
CREATE TABLE "MemoryLog" (
    "MemoryLogId" integer PRIMARY KEY,
    "WordKeyGuid" nvarchar,
    "SyncState" integer NOT NULL
);
