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

-- People and places: the current operator's rights, sales tickets as FrmD_InputEmployee's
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

-- Goods: goods items, their units with barcodes and prices (多单位), goods categories
-- (a tree coded by 分类编号), pictures by group and name (group 商品编号, name = 商品ID).
CREATE TABLE Goods (
    商品ID serial PRIMARY KEY,
    拼音码 varchar(60) NOT NULL DEFAULT '',
    品名 varchar(100) NOT NULL DEFAULT '',
    规格 varchar(100) NOT NULL DEFAULT '',
    商家编码 varchar(50) NOT NULL DEFAULT '',
    品牌 varchar(50) NOT NULL DEFAULT '',
    商品备注 varchar(200) NOT NULL DEFAULT '',
    商品分类ID varchar(50) DEFAULT '',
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

-- Prints of orders, transfers, sales lists, labels, finance records and production plans
-- (ToPrint.Orders.cs, .Lists.cs, .LabelsAndVouchers.cs), named as their SQL names them.
-- Purchase orders with their lines, and the names the line query looks up.
CREATE TABLE dbo.t_Piao_In_Order (
    Piao_In_Order_ID serial PRIMARY KEY,
    Supplier_ID int NOT NULL DEFAULT 0,
    PiaoInOrderCode varchar(50) NOT NULL DEFAULT '',
    SimpPurchaseCode varchar(50) NOT NULL DEFAULT '',
    Remark varchar(200) NOT NULL DEFAULT '',
    Operator varchar(50) NOT NULL DEFAULT '',
    CrUser varchar(50) NOT NULL DEFAULT '',
    CrDate timestamp NULL,
    Order_Date timestamp NULL
);
CREATE TABLE dbo.t_Piao_In_Order_Line (
    PiaoInOrderLine_ID serial PRIMARY KEY,
    Piao_In_Order_ID int NOT NULL,
    商品ID int NOT NULL DEFAULT 0,
    Unit varchar(50) NOT NULL DEFAULT '',
    Quantity numeric(18,4) NOT NULL DEFAULT 0,
    Price numeric(18,4) NOT NULL DEFAULT 0,
    work_line_line_id int NOT NULL DEFAULT 0,
    Process_ID int NOT NULL DEFAULT 0
);
CREATE TABLE dbo.t_Warehouse_Bit (
    Warehouse_Bit_ID serial PRIMARY KEY,
    work_line_id int NOT NULL DEFAULT 0,
    Warehouse_Bit_Name varchar(100) NOT NULL DEFAULT ''
);
CREATE TABLE dbo.t_Work_Line (
    Work_Line_ID serial PRIMARY KEY,
    Work_Line_Name varchar(100) NOT NULL DEFAULT ''
);
CREATE TABLE dbo.T_BomMaster_Process_Sure (
    ID serial PRIMARY KEY,
    BomMaster_ProcessID int NOT NULL DEFAULT 0,
    ProcessName varchar(100) NOT NULL DEFAULT ''
);
CREATE VIEW dbo.v_PiaoInOrderLinesDescribe AS
    SELECT l.PiaoInOrderLine_ID, l.Piao_In_Order_ID AS PiaoInOrder_ID, l.商品ID, g.品名 AS GoodsName, g.规格 AS GoodsSpec,
           l.Unit, l.Quantity, l.Price, round(l.Quantity * l.Price, 2) AS Amount, l.work_line_line_id, l.Process_ID
    FROM dbo.t_Piao_In_Order_Line l LEFT JOIN Goods g ON g.商品ID = l.商品ID;

-- Sales orders with their lines; t_Customer is CD_Customer under the names of that SQL.
CREATE TABLE dbo.t_Piao_Out_Order (
    PiaoOutOrderID serial PRIMARY KEY,
    Customer_ID int NOT NULL DEFAULT 0,
    PiaoOutOrderCode varchar(50) NOT NULL DEFAULT '',
    SimpSellCode varchar(50) NOT NULL DEFAULT '',
    Remark varchar(200) NOT NULL DEFAULT '',
    Operator varchar(50) NOT NULL DEFAULT '',
    InsertUser varchar(50) NOT NULL DEFAULT '',
    Exec_Order_InsertTime timestamp NULL,
    Exec_Order_UpdateTime timestamp NULL
);
CREATE TABLE dbo.t_tmpFormpiaList (
    tmpFormpiaList_ID serial PRIMARY KEY,
    CUstomer_ID int NOT NULL DEFAULT 0
);
CREATE TABLE dbo.t_Piao_Out_Order_Line (
    PiaoOutOrderLineID serial PRIMARY KEY,
    PiaoOutOrderID int NOT NULL,
    tmpFormpiaList_ID int NOT NULL DEFAULT 0,
    商品ID int NOT NULL DEFAULT 0,
    Unit varchar(50) NOT NULL DEFAULT '',
    Quantity numeric(18,4) NOT NULL DEFAULT 0,
    Price numeric(18,4) NOT NULL DEFAULT 0,
    PiaoOutLineInsertTime timestamp NOT NULL DEFAULT now()
);
CREATE VIEW dbo.v_PiaoOutOrderLinesDescribe AS
    SELECT l.*, g.品名 AS GoodsName, g.规格 AS GoodsSpec, round(l.Quantity * l.Price, 2) AS Amount
    FROM dbo.t_Piao_Out_Order_Line l LEFT JOIN Goods g ON g.商品ID = l.商品ID;
CREATE VIEW dbo.t_Customer AS
    SELECT 顾客ID AS CU_Customer_Id, 顾客条码 AS customerCode, 顾客名称 AS CU_CustomerName FROM CD_Customer;

-- Stock transfers: approved (Piao_To) and drafts (Piao_To_Edit), their lines and the views of them.
CREATE TABLE Piao_To (
    PiaoTo_ID serial PRIMARY KEY,
    PiaoToCode varchar(50) NOT NULL DEFAULT '',
    Remark varchar(200) NOT NULL DEFAULT '',
    UserNameTo varchar(50) NOT NULL DEFAULT '',
    ToDate timestamp NULL,
    TotalNumber numeric(18,4) NOT NULL DEFAULT 0
);
CREATE TABLE Piao_To_Edit (LIKE Piao_To INCLUDING ALL);
CREATE TABLE Piao_To_Detail (
    ID serial PRIMARY KEY,
    PiaoTo_ID int NOT NULL,
    计价位次 int NOT NULL DEFAULT 0,
    商品ID int NOT NULL DEFAULT 0,
    单位 varchar(50) NOT NULL DEFAULT '',
    计价量_调入 numeric(18,4) NOT NULL DEFAULT 0,
    单价 numeric(18,4) NOT NULL DEFAULT 0
);
CREATE TABLE Piao_To_Edit_Detail (
    ID serial PRIMARY KEY,
    PiaoTo_ID int NOT NULL,
    计价位次 int NOT NULL DEFAULT 0,
    商品ID int NOT NULL DEFAULT 0,
    单位 varchar(50) NOT NULL DEFAULT '',
    计价量 numeric(18,4) NOT NULL DEFAULT 0,
    单价 numeric(18,4) NOT NULL DEFAULT 0
);
CREATE VIEW dbo.v_Piao_ToSell AS
    SELECT d.*, g.品名, g.规格, round(d.计价量_调入 * d.单价, 2) AS 金额 FROM Piao_To_Detail d LEFT JOIN Goods g ON g.商品ID = d.商品ID;
CREATE VIEW dbo.v_Piao_To_EditSell AS
    SELECT d.*, g.品名, g.规格, round(d.计价量 * d.单价, 2) AS 金额 FROM Piao_To_Edit_Detail d LEFT JOIN Goods g ON g.商品ID = d.商品ID;

-- Sales lists: sales, lent-out and retail-return bills and their lines. The partners, warehouses,
-- employees and categories are the stored ones under that SQL's names; goods and goodsUnit are the
-- tables Goods and GoodsUnit (PostgreSQL folds the names), with generated columns over their values.
CREATE VIEW unit AS SELECT 顾客ID AS unit_ID, 顾客名称 AS unit_名称 FROM CD_Customer;
CREATE VIEW wareLoc AS SELECT 仓库ID AS wareLoc_ID, 仓库名称 AS wareLoc_名称 FROM Lib;
CREATE VIEW empl AS SELECT 员工ID AS empl_ID, 姓名 AS empl_名称 FROM Employee;
CREATE VIEW goodsClass AS SELECT 分类ID AS goodsClass_ID, 名称 AS goodsClass_名称 FROM GoodsType;
CREATE TABLE goodsBrand (
    goodsBrand_ID serial PRIMARY KEY,
    goodsBrand_名称 varchar(50) NOT NULL DEFAULT ''
);
ALTER TABLE Goods
    ADD goods_ID int GENERATED ALWAYS AS (商品ID) STORED,
    ADD goods_名称 varchar(100) GENERATED ALWAYS AS (品名) STORED,
    ADD goods_产地 varchar(50) NOT NULL DEFAULT '',
    ADD goodsClass_ID int NOT NULL DEFAULT 0,
    ADD goodsClassChild_ID int NOT NULL DEFAULT 0,
    ADD goodsBrand_ID int NOT NULL DEFAULT 0;
ALTER TABLE GoodsUnit
    ADD goodsUnit_ID int GENERATED ALWAYS AS (多单位ID) STORED,
    ADD goodsUnit_名称 varchar(50) GENERATED ALWAYS AS (单位) STORED,
    ADD goodsUnit_换算 numeric(18,4) GENERATED ALWAYS AS (换算系数) STORED,
    ADD goodsUnit_dh varchar(50) GENERATED ALWAYS AS (条码) STORED;
CREATE TABLE ship (
    ship_ID serial PRIMARY KEY,
    ship_编码 varchar(50) NOT NULL DEFAULT '',
    unit_ID int NOT NULL DEFAULT 0,
    wareLoc_ID int NOT NULL DEFAULT 0,
    empl_ID int NOT NULL DEFAULT 0,
    ship_操作时间 timestamp NULL,
    ship_类型 varchar(20) NOT NULL DEFAULT ''
);
-- The three kinds of bill draw their IDs from one sequence, so an ID names one bill.
CREATE TABLE shipBorr (LIKE ship INCLUDING ALL);
CREATE TABLE shipRetsale (LIKE ship INCLUDING ALL);
CREATE TABLE info_ShipBill (
    sd_ID serial PRIMARY KEY,
    ship_ID int NOT NULL DEFAULT 0,
    ship_编码 varchar(50) NOT NULL DEFAULT '',
    goods_ID int NOT NULL DEFAULT 0,
    goodsUnit_ID int NOT NULL DEFAULT 0,
    sd_子码 varchar(50) NOT NULL DEFAULT '',
    sd_成本价 numeric(18,4) NOT NULL DEFAULT 0,
    sd_销售价 numeric(18,4) NOT NULL DEFAULT 0,
    sd_数量 numeric(18,4) NOT NULL DEFAULT 0
);

-- Income and expense records.
CREATE TABLE Finance_Record (
    费用记录ID varchar(30) PRIMARY KEY,
    录单人 varchar(50) NOT NULL DEFAULT '',
    录单日期 timestamp NULL,
    备注 varchar(200) NOT NULL DEFAULT '',
    费用项目 varchar(50) NOT NULL DEFAULT '',
    金额 numeric(18,2) NOT NULL DEFAULT 0,
    类型 varchar(20) NOT NULL DEFAULT ''
);

-- Cash-journal lines of vouchers, by 记录单号.
CREATE TABLE Cash_InOut (
    ID serial PRIMARY KEY,
    记录单号 int NOT NULL DEFAULT 0,
    金额 numeric(18,2) NOT NULL DEFAULT 0,
    备注 varchar(200) NOT NULL DEFAULT ''
);

-- Production plans and their materials; 计划日期 9999-01-01 means none.
CREATE TABLE ProducePlan (
    产品计划ID varchar(30) PRIMARY KEY,
    成品颜色 varchar(50) NOT NULL DEFAULT '',
    备注 varchar(200) NOT NULL DEFAULT '',
    计划日期 timestamp NOT NULL DEFAULT '9999-01-01',
    更新时间 timestamp NULL,
    生产数 numeric(18,4) NOT NULL DEFAULT 0
);
CREATE TABLE ProducePlan_Material (
    ID serial PRIMARY KEY,
    产品计划ID varchar(30) NOT NULL,
    商品ID int NOT NULL DEFAULT 0,
    单位 varchar(50) NOT NULL DEFAULT '',
    单位用量 numeric(18,4) NOT NULL DEFAULT 0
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

-- Prints of bills: stock-in bills posted and draft, stock in/out kinds, vouchers,
-- printable records, receipts and payments, stock-takes, sales-ticket lines; suppliers' bank
-- details as the stock-in print reads them.
CREATE TABLE Piao_In (
    SheetID serial PRIMARY KEY,
    入库Type varchar(50) NOT NULL DEFAULT '',
    票据号码 varchar(50) NOT NULL DEFAULT '',
    单据日期 timestamp NULL,
    创建时间 timestamp NULL,
    入库日期 timestamp NULL,
    备忘录 varchar(200) NOT NULL DEFAULT '',
    票据金额 numeric(18,4) NOT NULL DEFAULT 0,
    合计金额 numeric(18,4) NOT NULL DEFAULT 0,
    已付金额 numeric(18,4) NOT NULL DEFAULT 0,
    未付金额 numeric(18,4) NOT NULL DEFAULT 0,
    是否含税 varchar(10) NOT NULL DEFAULT '',
    明细数 int NOT NULL DEFAULT 0,
    货款信息 varchar(200) NOT NULL DEFAULT '',
    供应商Id int NOT NULL DEFAULT 0,
    库ID int NOT NULL DEFAULT 0
);

-- Drafts: the same columns; SheetID draws from the posted bills' sequence.
CREATE TABLE Piao_In_Edit (LIKE Piao_In INCLUDING DEFAULTS);
ALTER TABLE Piao_In_Edit ADD PRIMARY KEY (SheetID);

CREATE TABLE LibInOut_Type (
    入库Type varchar(50) PRIMARY KEY,
    a_出入库状态 varchar(50) NOT NULL DEFAULT ''
);

CREATE TABLE PingZheng (
    凭证ID serial PRIMARY KEY,
    金额 numeric(18,4) NOT NULL DEFAULT 0
);

CREATE TABLE CanPrint (
    F_ID serial PRIMARY KEY,
    F_PrintName varchar(100) NOT NULL DEFAULT ''
);

CREATE TABLE YingSF_Rec (
    ID serial PRIMARY KEY,
    SalID int NOT NULL DEFAULT 0,
    LibType varchar(50) NOT NULL DEFAULT '',
    RecNo varchar(50) NOT NULL DEFAULT '',
    RecDate timestamp NULL,
    OpNumber varchar(50) NOT NULL DEFAULT '',
    BillID varchar(50) NOT NULL DEFAULT '',
    Remark varchar(200) NOT NULL DEFAULT '',
    PRICE numeric(18,4) NOT NULL DEFAULT 0,
    Address varchar(200) NOT NULL DEFAULT '',
    BankAccount varchar(100) NOT NULL DEFAULT '',
    dblYue numeric(18,4) NOT NULL DEFAULT 0
);

CREATE TABLE PanDian (
    盘点ID serial PRIMARY KEY,
    盘点日期 timestamp NULL
);

CREATE TABLE PanDianPi (
    PanDianPiID serial PRIMARY KEY,
    盘点ID int NOT NULL DEFAULT 0,
    LibID int NOT NULL DEFAULT 0,
    盘点日期 timestamp NULL,
    Remark varchar(200) NOT NULL DEFAULT ''
);

CREATE TABLE Piao_Out_Detail (
    ID serial PRIMARY KEY,
    PiaoOutID int NOT NULL DEFAULT 0,
    商品名称 varchar(100) NOT NULL DEFAULT '',
    单位 varchar(20) NOT NULL DEFAULT '',
    数量 numeric(18,4) NOT NULL DEFAULT 0,
    单价 numeric(18,4) NOT NULL DEFAULT 0,
    金额 numeric(18,4) NOT NULL DEFAULT 0
);

ALTER TABLE Supplier
    ADD COLUMN 开户行 varchar(100) NOT NULL DEFAULT '',
    ADD COLUMN 行地址 varchar(200) NOT NULL DEFAULT '',
    ADD COLUMN 银行账号 varchar(100) NOT NULL DEFAULT '',
    ADD COLUMN 银行户名 varchar(100) NOT NULL DEFAULT '',
    ADD COLUMN 行联行号 varchar(50) NOT NULL DEFAULT '',
    ADD COLUMN 账户余额 numeric(18,4) NOT NULL DEFAULT 0;

-- Data checks (CheckData). Stock lines (库存) as far as the stock checks read them: the
-- goods item, quantity and cost price; sys_state '-1' is a deleted line. Stock movements
-- (出入库记录) of each goods item: in positive, out negative, 金额 at cost.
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
CREATE TABLE LibInOut (
    ID serial PRIMARY KEY,
    商品ID int NOT NULL,
    入库Type varchar(50) NOT NULL DEFAULT '',
    数量 numeric(18,4) NOT NULL DEFAULT 0,
    金额 numeric(18,4) NOT NULL DEFAULT 0
);

-- The lines of the stock-in bills, posted and draft, and the stock-change bills with their lines,
-- as far as the checks count them.
CREATE TABLE Piao_In_Detail (
    ID serial PRIMARY KEY,
    SheetID int NOT NULL,
    商品ID int NOT NULL DEFAULT 0,
    数量 numeric(18,4) NOT NULL DEFAULT 0,
    金额 numeric(18,4) NOT NULL DEFAULT 0
);
CREATE TABLE Piao_In_Edit_Detail (LIKE Piao_In_Detail INCLUDING ALL);
CREATE TABLE Piao_Change (
    PiaoChange_ID serial PRIMARY KEY
);
CREATE TABLE Piao_Change_Detail (
    ID serial PRIMARY KEY,
    PiaoChange_ID int NOT NULL,
    商品ID int NOT NULL DEFAULT 0,
    数量 numeric(18,4) NOT NULL DEFAULT 0
);

-- Goods selection (FrmD_SelectGoodsX, FrmD_批量添加商品): the column names its given conditions
-- use, and the special prices of the promotions (特价策略).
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
