CREATE TABLE "UserInfo" ("ID" int PRIMARY KEY, "UserName" nvarchar, "CerateTime" nvarchar, "IsDel" nvarchar NOT NULL, "NoteInfoID" int);
CREATE TABLE "OrderInfo" ("ID" int PRIMARY KEY, "Title" nvarchar NOT NULL, "Content" nvarchar NOT NULL, "CreateTime" nvarchar NOT NULL, "IsDel" nvarchar NOT NULL,
  "UserInfoID" int NOT NULL REFERENCES "UserInfo" ("ID"), "UserInfoID1" int NOT NULL, "UserInfoID2" int NOT NULL);
CREATE TRIGGER "UserInfo_ID" AFTER INSERT ON "UserInfo" BEGIN UPDATE "UserInfo" SET "ID" = NEW.rowid WHERE rowid = NEW.rowid; END;
CREATE TRIGGER "OrderInfo_ID" AFTER INSERT ON "OrderInfo" BEGIN UPDATE "OrderInfo" SET "ID" = NEW.rowid WHERE rowid = NEW.rowid; END;
