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

-- Payroll (Common_工资): an employee's age and years of service, refreshed by db_Worker from
-- 出生日期 and 入职日期 before a pay set is computed.
ALTER TABLE Employee
    ADD COLUMN IF NOT EXISTS 入职日期 timestamp NULL,
    ADD COLUMN IF NOT EXISTS 年龄 int NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS 工龄 int NOT NULL DEFAULT 0;

-- Pay sets (工资帐套).
CREATE TABLE SalaryGroup (
    工资帐套ID serial PRIMARY KEY,
    名称 varchar(50) NOT NULL DEFAULT ''
);

-- The pay items of a pay set, computed in 顺序号 order. 项目类型 '0' is an item entered by hand;
-- the others are computed from 计算公式 over employee fields and earlier items. The printed sheet
-- names the set sgs_ID and shows the items whose si_发生 is true.
CREATE TABLE SalaryGroup_Items (
    ID serial PRIMARY KEY,
    工资帐套ID int NOT NULL,
    sgs_ID int GENERATED ALWAYS AS (工资帐套ID) STORED,
    si_发生 boolean NOT NULL DEFAULT true,
    顺序号 int NOT NULL DEFAULT 0,
    工资项目 varchar(20) NOT NULL DEFAULT '',
    项目类型 varchar(10) NOT NULL DEFAULT '0',
    计算公式 varchar(500) NOT NULL DEFAULT ''
);

-- A month's pay of one employee in one pay set, with one numeric column per pay item named as
-- the item (工资项目), added by db_Salary_Detail when the set is computed or checked.
CREATE TABLE info_Sal (
    ID serial PRIMARY KEY,
    sal_序号 int NOT NULL DEFAULT 0,
    sal_员工ID int NOT NULL,
    sal_工资账套ID int NOT NULL,
    sal_电码 varchar(50) NOT NULL DEFAULT '',
    sal_部门 varchar(50) NOT NULL DEFAULT '',
    sal_姓名 varchar(50) NOT NULL DEFAULT '',
    sal_岗位 varchar(50) NOT NULL DEFAULT '',
    sal_年 int NOT NULL,
    sal_月 int NOT NULL
);

-- People and places (issue 8): the current operator's rights, sales tickets as FrmD_InputEmployee's
-- SQL names them, warehouses, the current-record table, suppliers, stock serial numbers.
CREATE TABLE OperatorRight (
    ID serial PRIMARY KEY,
    模块 varchar(50) NOT NULL DEFAULT '',
    权限 varchar(50) NOT NULL DEFAULT ''
);

CREATE TABLE Piao_Out (
    PiaoOutID serial PRIMARY KEY,
    PiaoNo varchar(50) NOT NULL DEFAULT '',
    SalID int NOT NULL DEFAULT 0,
    BillID varchar(50) NOT NULL DEFAULT '',
    Remark varchar(200) NOT NULL DEFAULT '',
    Address varchar(200) NOT NULL DEFAULT '',
    Phone varchar(50) NOT NULL DEFAULT '',
    BankAccount varchar(100) NOT NULL DEFAULT '',
    RecDate timestamp NULL,
    Money numeric(18,4) NOT NULL DEFAULT 0,
    员工姓名 varchar(50) NOT NULL DEFAULT '',
    营业日期 timestamp NULL
);

CREATE TABLE Lib (
    仓库ID serial PRIMARY KEY,
    仓库名称 varchar(100) NOT NULL DEFAULT '',
    图片编号 varchar(50) NOT NULL DEFAULT '',
    备注 varchar(200) NOT NULL DEFAULT '',
    门店ID int NOT NULL DEFAULT 0,
    已停用 int NOT NULL DEFAULT 0
);

CREATE TABLE NowLib (
    ID serial PRIMARY KEY,
    操作机器名 varchar(50) NOT NULL DEFAULT '',
    当前编号 int NOT NULL DEFAULT 0
);

CREATE TABLE Supplier (
    供应商ID serial PRIMARY KEY,
    供应商名称 varchar(100) NOT NULL DEFAULT '',
    拼音码 varchar(50) NOT NULL DEFAULT '',
    地址 varchar(200) NOT NULL DEFAULT '',
    联系人 varchar(50) NOT NULL DEFAULT '',
    联系电话 varchar(50) NOT NULL DEFAULT '',
    联系电话2 varchar(50) NOT NULL DEFAULT '',
    传真 varchar(50) NOT NULL DEFAULT '',
    供应商备注 varchar(200) NOT NULL DEFAULT '',
    供应商分类 varchar(50) NOT NULL DEFAULT '',
    税号 varchar(50) NOT NULL DEFAULT '',
    帐号 varchar(100) NOT NULL DEFAULT '',
    期初应付额 numeric(18,4) NOT NULL DEFAULT 0,
    应付额 numeric(18,4) NOT NULL DEFAULT 0,
    预付款 numeric(18,4) NOT NULL DEFAULT 0,
    b_已停用 int NOT NULL DEFAULT 0,
    b_默认供应商 int NOT NULL DEFAULT 0,
    DefaultPayTypeID int NOT NULL DEFAULT 0
);

CREATE TABLE NowLib_Serial (
    序列号 varchar(100) PRIMARY KEY,
    商品ID int NOT NULL DEFAULT 0,
    备注 varchar(200) NOT NULL DEFAULT ''
);

-- Goods (issue 6): goods items, their units with barcodes and prices (多单位), goods categories
-- (a tree coded by 分类编号), pictures by group and name (group 商品编号, name = 商品ID).
CREATE TABLE Goods (
    商品ID serial PRIMARY KEY,
    拼音码 varchar(60) NOT NULL DEFAULT '',
    品名 varchar(100) NOT NULL DEFAULT '',
    规格 varchar(100) NOT NULL DEFAULT '',
    商家编码 varchar(50) NOT NULL DEFAULT '',
    品牌 varchar(50) NOT NULL DEFAULT '',
    商品备注 varchar(200) NOT NULL DEFAULT '',
    商品分类ID varchar(50) NOT NULL DEFAULT '',
    预警下限 int NOT NULL DEFAULT 0,
    已停用 int NOT NULL DEFAULT 0,
    不计算库存 int NOT NULL DEFAULT 0,
    启用序列号 int NOT NULL DEFAULT 0,
    积分金额 int NOT NULL DEFAULT 0,
    自定义1 varchar(100) NOT NULL DEFAULT '',
    自定义2 varchar(100) NOT NULL DEFAULT '',
    自定义3 varchar(100) NOT NULL DEFAULT '',
    自定义4 varchar(100) NOT NULL DEFAULT ''
);
CREATE TABLE GoodsUnit (
    多单位ID serial PRIMARY KEY,
    商品ID int NOT NULL,
    单位 varchar(50) NOT NULL DEFAULT '',
    单位编码 int NOT NULL DEFAULT 0,
    换算系数 numeric(18,4) NOT NULL DEFAULT 1,
    是否基本单位 int NOT NULL DEFAULT 0,
    条码 varchar(50) NOT NULL DEFAULT '',
    零售价 numeric(18,4) NOT NULL DEFAULT 0,
    批发价 numeric(18,4) NOT NULL DEFAULT 0,
    会员价 numeric(18,4) NOT NULL DEFAULT 0,
    进货价 numeric(18,4) NOT NULL DEFAULT 0,
    最低售价 numeric(18,4) NOT NULL DEFAULT 0,
    最高售价 numeric(18,4) NOT NULL DEFAULT 0,
    参考价1 numeric(18,4) NOT NULL DEFAULT 0,
    参考价2 numeric(18,4) NOT NULL DEFAULT 0,
    参考价3 numeric(18,4) NOT NULL DEFAULT 0,
    商品折扣 numeric(18,4) NOT NULL DEFAULT 0
);
CREATE TABLE GoodsType (
    分类ID serial PRIMARY KEY,
    上级ID int NOT NULL DEFAULT 0,
    名称 varchar(50) NOT NULL DEFAULT '',
    分类编号 varchar(50) NOT NULL DEFAULT '',
    序号 int NOT NULL DEFAULT 0
);
CREATE TABLE Picture (
    ID serial PRIMARY KEY,
    分组 varchar(50) NOT NULL DEFAULT '',
    名称 varchar(100) NOT NULL DEFAULT '',
    内容 bytea
);

-- Customers (FrmD_InputCustomer), as its SQL names the table.
CREATE TABLE CD_Customer (
    顾客ID serial PRIMARY KEY,
    顾客名称 varchar(60) NOT NULL DEFAULT '',
    拼音码 varchar(60) NOT NULL DEFAULT '',
    顾客条码 varchar(20) NOT NULL DEFAULT '',
    证件号码 varchar(30) NOT NULL DEFAULT '',
    固定电话 varchar(50) NOT NULL DEFAULT '',
    顾客地址 varchar(200) NOT NULL DEFAULT '',
    顾客备注 varchar(200) NOT NULL DEFAULT '',
    TreeNumber varchar(50) NOT NULL DEFAULT '',
    选定价格 varchar(20) NOT NULL DEFAULT '',
    传真 varchar(50) NOT NULL DEFAULT '',
    Email varchar(100) NOT NULL DEFAULT '',
    QQ varchar(30) NOT NULL DEFAULT '',
    联系电话2 varchar(50) NOT NULL DEFAULT '',
    联系人 varchar(50) NOT NULL DEFAULT '',
    顾客类型 int NOT NULL DEFAULT 0,
    是否积分 int NOT NULL DEFAULT 0,
    是否允许欠款 int NOT NULL DEFAULT 0,
    默认顾客 int NOT NULL DEFAULT 0,
    已停用 int NOT NULL DEFAULT 0,
    默认业务员 int NOT NULL DEFAULT 0,
    默认付款方式 int NOT NULL DEFAULT 0,
    生日 timestamp NULL,
    开户日期 timestamp NULL,
    期初应收额 numeric(18,2) NOT NULL DEFAULT 0,
    欠款限额 numeric(18,2) NOT NULL DEFAULT 0,
    应收余额 numeric(18,2) NOT NULL DEFAULT 0,
    欠款金额 numeric(18,2) NOT NULL DEFAULT 0,
    预收款 numeric(18,2) NOT NULL DEFAULT 0,
    累计积分 numeric(18,2) NOT NULL DEFAULT 0,
    累计消费金额 numeric(18,2) NOT NULL DEFAULT 0
);

-- Business-partner categories (往来单位分类, FrmD_CustomerTree); 分类编号 is the parent's code and two digits.
CREATE TABLE CustomerTree (
    分类ID serial PRIMARY KEY,
    上级ID int NOT NULL DEFAULT 0,
    名称 varchar(100) NOT NULL DEFAULT '',
    分类编号 varchar(50) NOT NULL DEFAULT '',
    序号 int NOT NULL DEFAULT 0
);

-- Goods selection (issue 7): stock lines per goods item, warehouse and batch (库存, read by
-- db_NowLib; quantity in base units, 进价 the cost of a base unit; sys_state '-1' is a deleted
-- line; the batch-add dialog's conditions name goods and warehouse IDGoods and IDLib), the
-- names the unit and category conditions use (goods_id, code, 类型编码), promotions (特价 of a
-- unit in a store between two dates) and the quantities on their way into a warehouse.
CREATE TABLE 库存 (
    id serial PRIMARY KEY,
    id_商品 int NOT NULL,
    id_仓库Lib int NOT NULL DEFAULT 0,
    IDGoods int GENERATED ALWAYS AS (id_商品) STORED,
    IDLib int GENERATED ALWAYS AS (id_仓库Lib) STORED,
    sys_state varchar(10) NOT NULL DEFAULT '0',
    生产状态 varchar(10) NOT NULL DEFAULT '1',
    数量 numeric(18,4) NOT NULL DEFAULT 0,
    进价 numeric(18,4) NOT NULL DEFAULT 0,
    批号 varchar(50) NOT NULL DEFAULT '',
    生产日期 timestamp NULL,
    有效期 timestamp NULL,
    售后日期 timestamp NULL,
    单位 varchar(50) NOT NULL DEFAULT '',
    区域编码 varchar(50) NOT NULL DEFAULT '',
    库位条码 varchar(50) NOT NULL DEFAULT '',
    库位类型 varchar(50) NOT NULL DEFAULT ''
);

ALTER TABLE GoodsUnit
    ADD COLUMN goods_id int GENERATED ALWAYS AS (商品ID) STORED,
    ADD COLUMN code varchar(50) GENERATED ALWAYS AS (条码) STORED;

ALTER TABLE GoodsType
    ADD COLUMN 类型编码 varchar(50) GENERATED ALWAYS AS (分类编号) STORED;

CREATE TABLE Marketing (
    序号行号 serial PRIMARY KEY,
    商品ID int NOT NULL,
    单位ID int NOT NULL,
    门店ID varchar(20) NOT NULL DEFAULT '0',
    开始日期 timestamp NOT NULL,
    结束日期 timestamp NOT NULL,
    特价 numeric(18,4) NOT NULL DEFAULT 0
);

CREATE TABLE Piao_In_在途 (
    ID serial PRIMARY KEY,
    商品ID int NOT NULL,
    库ID int NOT NULL DEFAULT 0,
    在途数量 numeric(18,4) NOT NULL DEFAULT 0
);
