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

-- Functions that the SQL Server statements of the prints call (see stubs/SqlServer/TSql.cs).
CREATE FUNCTION charindex(find text, within text) RETURNS int
    LANGUAGE sql IMMUTABLE AS $$ SELECT strpos(within, find) $$;
CREATE FUNCTION tsql_concat(a text, b text) RETURNS text
    LANGUAGE sql IMMUTABLE AS $$ SELECT a || b $$;
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql_concat);
-- FORMAT(number, '0.00'): the number with as many decimals as the pattern has after its point.
CREATE FUNCTION format(value numeric, pattern text) RETURNS text
    LANGUAGE sql IMMUTABLE AS $$
    SELECT round(value, coalesce(length(split_part(pattern, '.', 2)), 0))::text $$;
CREATE COLLATION chinese_prc_cs_ai FROM "C";
