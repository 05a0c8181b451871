-- 词典数据库（DictionaryModel，与 Dictionary.DictionaryModel.ssdl 对应）的结构；DbSchemaHelper.EnsureDbFile 在数据库文件不存在时执行本脚本。
CREATE TABLE "AntonyWord" (
    "AntonyWordId" integer PRIMARY KEY,
    "WordName" nvarchar,
    "AntonymWordName" nvarchar,
    "Version" integer NOT NULL
);
CREATE TABLE "Book" (
    "BookIdentity" nvarchar NOT NULL PRIMARY KEY,
    "PublisherIdentity" nvarchar,
    "GradeIndentity" nvarchar,
    "OrderNumber" integer NOT NULL,
    "Volume" nvarchar,
    "UnitCount" integer NOT NULL,
    "Year" nvarchar,
    "Name" nvarchar,
    "UsableRange" nvarchar,
    "FileName" nvarchar,
    "Remark" nvarchar,
    "Version" integer NOT NULL,
    "WordCount" integer NOT NULL,
    "StartYear" nvarchar,
    "BookId" integer,
    "IsDelete" integer NOT NULL DEFAULT 0,
    "BookEdition" nvarchar,
    "BookVersion" nvarchar,
    "CurrentRecord" integer NOT NULL DEFAULT 0,
    "BookImgPath" nvarchar,
    "BookInfo" nvarchar,
    "BookSampleWord" nvarchar,
    "BookType" integer NOT NULL DEFAULT 0,
    "BookLineChart" nvarchar,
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
    "WordName" nvarchar,
    "PhoneticSymbols" nvarchar,
    "Translation" nvarchar,
    "Method" nvarchar,
    "PictureAddress" nvarchar,
    "FlashAddress" nvarchar,
    "ReviewTime" datetime,
    "AudioAddress" nvarchar,
    "Version" integer NOT NULL,
    "History" nvarchar,
    "SampleSentences" nvarchar,
    "WordKeyIdentity" nvarchar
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
