-- The database of Common (PostgreSQL). Tables are named as the code's SQL names them, else
-- after the o_ class without its prefix; columns as the fields the code uses.
CREATE SCHEMA IF NOT EXISTS dbo;

-- Server-side settings read by Frame.global_Set.LoadAll_ServerSetting.
CREATE TABLE SysSetting (
    名称 varchar(100) PRIMARY KEY,
    值 varchar(500) NOT NULL DEFAULT ''
);

-- Lookup lists (小资料): units, brands, permission groups… by 类别.
CREATE TABLE doc_small_items (
    MainID serial PRIMARY KEY,
    类别 varchar(50) NOT NULL DEFAULT '',
    名称 varchar(100) NOT NULL DEFAULT '',
    序号 int NOT NULL DEFAULT 0,
    备注 varchar(200) NOT NULL DEFAULT ''
);
