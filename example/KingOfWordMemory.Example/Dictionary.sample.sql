-- A small sample of the dictionary the program ships (Dictionary.db): the stand-in's book
-- BOOK-0001 and its words.
INSERT INTO "Book" ("BookIdentity", "Name", "OrderNumber", "UnitCount", "Version", "WordCount", "BookInfo")
VALUES ('BOOK-0001', 'Primary English 1', 1, 1, 1, 2, 'Sample book');
INSERT INTO "Word" ("WordName", "PhoneticSymbols", "Translation", "Version") VALUES ('apple', 'ˈæpl', 'n. 苹果', 1);
INSERT INTO "Word" ("WordName", "PhoneticSymbols", "Translation", "Version") VALUES ('banana', 'bəˈnɑːnə', 'n. 香蕉', 1);
INSERT INTO "WordExample" ("WordName", "English", "Chinese", "OrderNumber", "Version")
VALUES ('apple', 'An apple a day keeps the doctor away.', '一天一个苹果，医生远离我。', 1, 1);
