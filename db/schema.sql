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

-- Customer types (FrmD_InputCustomerType); 折扣 is a fraction (0.85).
CREATE TABLE CustomerType (
    顾客类型ID serial PRIMARY KEY,
    类型名称 varchar(50) NOT NULL DEFAULT '',
    折扣 numeric(18,4) NOT NULL DEFAULT 1,
    备注 varchar(200) NOT NULL DEFAULT ''
);

-- Employees (FrmD_InputEmployee, db_Worker, the combos of EnumContentType.EmployeeName).
CREATE TABLE Employee (
    员工ID serial PRIMARY KEY,
    姓名 varchar(50) NOT NULL DEFAULT '',
    性别 varchar(10) NOT NULL DEFAULT '',
    职务 varchar(50) NOT NULL DEFAULT '',
    身份证号 varchar(30) NOT NULL DEFAULT '',
    联系电话 varchar(50) NOT NULL DEFAULT '',
    住址 varchar(200) NOT NULL DEFAULT '',
    备注 varchar(200) NOT NULL DEFAULT '',
    出生日期 timestamp NULL,
    采购管理权 int NOT NULL DEFAULT 0,
    销售管理权 int NOT NULL DEFAULT 0,
    库存管理权 int NOT NULL DEFAULT 0,
    提成比例 numeric(18,4) NOT NULL DEFAULT 0,
    门店ID int NOT NULL DEFAULT 0
);

-- Stores (门店), listed by MyComboBox's ContentType shop.
CREATE TABLE Shop (
    门店ID serial PRIMARY KEY,
    名称 varchar(100) NOT NULL DEFAULT ''
);

-- Finance account categories (资产分类): cash, bank, payment methods (MyPayTypeCombox).
CREATE TABLE Finance_ZiChan (
    资产分类ID serial PRIMARY KEY,
    名称 varchar(100) NOT NULL DEFAULT '',
    备注 varchar(200) NOT NULL DEFAULT '',
    图片 varchar(100) NOT NULL DEFAULT '',
    序号 int NOT NULL DEFAULT 0,
    是否收款方式 int NOT NULL DEFAULT 0,
    是否付款方式 int NOT NULL DEFAULT 0,
    是否快递 int NOT NULL DEFAULT 0,
    是否系统类型 int NOT NULL DEFAULT 0
);
