-- The database of Common (PostgreSQL). Tables are named as the code's SQL names them, else
-- after the o_ class without its prefix; columns as the fields the code uses.
CREATE SCHEMA IF NOT EXISTS dbo;

-- Server-side settings read by Frame.global_Set.LoadAll_ServerSetting.
CREATE TABLE SysSetting (
    名称 varchar(100) PRIMARY KEY,
    值 varchar(500) NOT NULL DEFAULT ''
);
