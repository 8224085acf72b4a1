-- JalviZo 数据库结构 (Access 数据库 Data\JalviZo.mdb 的表和字段)
-- The Access engine stand-in creates the database file from this script when the file named by
-- the connection string is absent. Every table and column here is used by the SQL of the data
-- layer (JalviZo.OleDb), the BLL (JalviZo.BLL), the forms (JalviZo.FormUI) or by a model of JalviZo.Model.
-- Types: INTEGER (Access Long), DECIMAL (Currency/Decimal), DATETIME, VARCHAR/TEXT, BIT (Yes/No),
-- TINYINT (Access Byte, read into byte model fields), BLOB (OLE object), REAL (Single).
-- Integer and money columns that inserts leave out but later reads parse or updates add to
-- default to 0.

-- 操作员角色 (JalviZo.OleDb MasterClass, BLL MasterClass). Authority lists the forms the role may NOT open,
-- each as ",FormName," (FormKeyShortcutSkin/Normal.CheckMasterAuthority, CustomFunction).
CREATE TABLE MasterClass (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name VARCHAR(50) DEFAULT '',
    Authority TEXT DEFAULT ''
);

-- 操作员 (JalviZo.OleDb Master, BLL Master)
CREATE TABLE Master (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Account VARCHAR(20),
    Password VARCHAR(50),
    Name VARCHAR(20),
    Sex VARCHAR(10),
    Telephone VARCHAR(20),
    ClassID INTEGER DEFAULT 0,
    ShortcutFunction VARCHAR(50) DEFAULT '',
    CY_GID VARCHAR(50) DEFAULT '',
    CU_GID VARCHAR(50) DEFAULT '',
    SM_GID VARCHAR(50) DEFAULT ''
);

-- 操作员权限 (BLL MasterSkill, ModelMasterSkill)
CREATE TABLE MasterSkill (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Skill VARCHAR(50),
    SkillName VARCHAR(50),
    ParentSkill VARCHAR(50),
    State INTEGER DEFAULT 0
);

-- 系统配置 (ModelArguments). One row, ID 0 (BLL ContextAndReport.InitializeClearData).
CREATE TABLE Arguments (
    ID INTEGER PRIMARY KEY,
    Face_Title VARCHAR(100) DEFAULT '',
    Face_Telephone VARCHAR(50) DEFAULT '',
    Face_Address VARCHAR(255) DEFAULT '',
    Face_Detail TEXT DEFAULT '',
    Face_MListField TEXT DEFAULT '',
    Face_GListField TEXT DEFAULT '',
    Remind_LoginShow BIT DEFAULT 0,
    Remind_ShowBirthday BIT DEFAULT 0,
    Remind_ShowGoods BIT DEFAULT 0,
    Remind_GoodsWarningNumber INTEGER DEFAULT 0,
    Order_ComplededClearMem BIT DEFAULT 0,
    Order_AllowTravelerMem BIT DEFAULT 0,
    Order_AllowEmptyBills BIT DEFAULT 0,
    Order_AllowNoMoney BIT DEFAULT 0,
    Order_AllowCountOrderPoint BIT DEFAULT 0,
    Order_AllowNoMoneyPoint BIT DEFAULT 0,
    Order_AllowChangeMoney BIT DEFAULT 0,
    Order_AllowStaffMoney BIT DEFAULT 0,
    Activity_BirthdayAndCustom INTEGER DEFAULT 0,
    Activity_DiscountMoney BIT DEFAULT 0,
    Activity_TodayOrder TEXT DEFAULT '',
    Activity_TodayMoney TEXT DEFAULT '',
    Member_AutoLessenLevel BIT DEFAULT 0,
    Member_AllowEmptyPwd BIT DEFAULT 0,
    Member_EnablePassword BIT DEFAULT 0,
    Member_AllowEditMoneyInfo BIT DEFAULT 0,
    Sys_ExitAutoDBBak BIT DEFAULT 0,
    Sys_DBBakPath VARCHAR(255) DEFAULT '',
    Sys_AutoClearLog BIT DEFAULT 0,
    Sys_ClearLogBeforeDays INTEGER DEFAULT 0,
    Sys_ShowZhiLuoMessage BIT DEFAULT 0,
    Print_AutoPrint BIT DEFAULT 0,
    Print_Printer VARCHAR(255) DEFAULT '',
    Print_Type INTEGER DEFAULT 0,
    Print_GaugeWidth REAL DEFAULT 0,
    Print_Title VARCHAR(255) DEFAULT '',
    Print_FootNote VARCHAR(255) DEFAULT '',
    Print_Number INTEGER DEFAULT 0
);

-- 数据版本 (JalviZo.OleDb Version, BLL Version.GetVersion)
CREATE TABLE Version (
    Version VARCHAR(20)
);

-- 系统日志 (JalviZo.OleDb SysLog)
CREATE TABLE SysLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    MasterID INTEGER DEFAULT 0,
    MasterAccount VARCHAR(20),
    MasterName VARCHAR(20),
    Area VARCHAR(50),
    Type INTEGER DEFAULT 0,
    Detail TEXT,
    CreateTime DATETIME
);

-- 会员等级 (BLL CardLevel, ModelCardLevel, JalviZo.OleDb GoodsDiscount/Recharge joins).
-- NeedPoint is text because ModelCardLevel.NeedPoint is a string.
CREATE TABLE CardLevel (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    LevelName VARCHAR(50),
    NeedPoint VARCHAR(50) DEFAULT '0',
    Point DECIMAL(18,2) DEFAULT 0,
    Percent DECIMAL(18,4) DEFAULT 1,
    IsIndate INTEGER DEFAULT 0,
    BeginDate DATETIME,
    EndDate DATETIME
);

-- 会员卡 (BLL MemCard, ModelMemCard, JalviZo.OleDb joins). Custom fields C_xxx are added by JalviZo.OleDb CustomField.
-- EnableBirthday 1 means "no birthday set" (MemPrint, MemberInfoShow), so rows that leave it out get 1.
CREATE TABLE MemCard (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CardID VARCHAR(50),
    CardmianID VARCHAR(50) DEFAULT '',
    Password VARCHAR(50) DEFAULT '',
    Name VARCHAR(50),
    Sex INTEGER DEFAULT 0,
    Mobile VARCHAR(20) DEFAULT '',
    Email VARCHAR(100) DEFAULT '',
    Photo VARCHAR(255) DEFAULT '',
    LevelID INTEGER DEFAULT 0,
    IsPast INTEGER DEFAULT 0,
    PastTime DATETIME,
    Point INTEGER DEFAULT 0,
    Money DECIMAL(18,2) DEFAULT 0,
    TotalMoney DECIMAL(18,2) DEFAULT 0,
    PayMoney DECIMAL(18,2) DEFAULT 0,
    TotalCount INTEGER DEFAULT 0,
    OverCount INTEGER DEFAULT 0,
    State INTEGER DEFAULT 0,
    IsPointAuto INTEGER DEFAULT 0,
    RefererID INTEGER DEFAULT 0,
    RefererCard VARCHAR(50) DEFAULT '',
    RefererName VARCHAR(50) DEFAULT '',
    CreateTime DATETIME,
    LastTime DATETIME,
    Remark TEXT DEFAULT '',
    EnableBirthday INTEGER DEFAULT 1,
    Birthday DATETIME,
    MasterID INTEGER DEFAULT 0,
    MasterName VARCHAR(20) DEFAULT '',
    FingerCode BLOB
);

-- 自定义字段 (JalviZo.OleDb CustomField). Type 1 = MemCard, 2 = Goods.
CREATE TABLE CustomField (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Type INTEGER DEFAULT 0,
    FieldName VARCHAR(20),
    Field VARCHAR(20),
    FieldType VARCHAR(20),
    Info VARCHAR(100),
    Length INTEGER DEFAULT 0
);

-- 商品类别 (JalviZo.OleDb GoodsClass). Roots have ParentID 0.
CREATE TABLE GoodsClass (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ClassName VARCHAR(20),
    ParentID INTEGER DEFAULT 0
);

-- 商品 (JalviZo.OleDb Goods, ComboGoods). Inserts leave out IsDelete, and some leave out SpecialEnble,
-- SpecialPrice, WarningNumber, EndTime. Custom fields C_xxx are added by JalviZo.OleDb CustomField.
CREATE TABLE Goods (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    GoodsCode VARCHAR(50),
    ClassID INTEGER DEFAULT 0,
    Name VARCHAR(50),
    NameCode VARCHAR(50) DEFAULT '',
    Unit VARCHAR(10) DEFAULT '',
    Number DECIMAL(18,2) DEFAULT 0,
    SaleNumber DECIMAL(18,2) DEFAULT 0,
    Price DECIMAL(18,2) DEFAULT 0,
    Point INTEGER DEFAULT 0,
    MinPercent DECIMAL(18,4) DEFAULT 0,
    GoodsType INTEGER DEFAULT 0,
    IsPoint TINYINT DEFAULT 0,
    CreateTime DATETIME,
    EndTime DATETIME,
    BuyPrice DECIMAL(18,2) DEFAULT 0,
    SpecialEnble INTEGER DEFAULT 0,
    SpecialPrice DECIMAL(18,2) DEFAULT 0,
    WarningNumber DECIMAL(18,2) DEFAULT 0,
    IsDelete INTEGER DEFAULT 0
);

-- 组合商品明细 (JalviZo.OleDb Goods.AddCombo, ComboGoods)
CREATE TABLE ComboProduct (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ComboCode VARCHAR(50),
    GoodsCode VARCHAR(50),
    Name VARCHAR(50),
    Number DECIMAL(18,2) DEFAULT 0,
    Price DECIMAL(18,2) DEFAULT 0
);

-- 商品盘点 (JalviZo.OleDb Goods.GoodsCheck/GetCheckList)
CREATE TABLE GoodsCheck (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    GoodsCode VARCHAR(50),
    GoodsName VARCHAR(50),
    Number DECIMAL(18,2) DEFAULT 0,
    Price DECIMAL(18,2) DEFAULT 0,
    OldNumber DECIMAL(18,2) DEFAULT 0,
    CheckTime DATETIME,
    Remarks TEXT DEFAULT ''
);

-- 商品折扣 (JalviZo.OleDb GoodsDiscount)
CREATE TABLE GoodsDiscount (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    GoodsID INTEGER DEFAULT 0,
    LevelID INTEGER DEFAULT 0,
    Discount DECIMAL(18,4) DEFAULT 0
);

-- 商品明细表 (JalviZo.OleDb GoodsLog). The insert names ID itself.
CREATE TABLE GoodsLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ClassID INTEGER DEFAULT 0,
    Type INTEGER DEFAULT 0,
    Number INTEGER DEFAULT 0,
    MasterID INTEGER DEFAULT 0,
    MasterName VARCHAR(10),
    ManageTime DATETIME,
    Remark VARCHAR(50)
);

-- 供应商 (JalviZo.OleDb Supplier)
CREATE TABLE Supplier (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    SupplierCode VARCHAR(32),
    SupplierName VARCHAR(32),
    PhoneNumber VARCHAR(32),
    NetNumber VARCHAR(32),
    Address VARCHAR(255),
    CreatTime DATETIME,
    EndTime DATETIME,
    TotalMoney DECIMAL(18,2) DEFAULT 0,
    Remarks VARCHAR(255)
);

-- 进货/退货单 (BLL OrderGoods, ModelOrderGoods)
CREATE TABLE OrderGoods (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderCode VARCHAR(50),
    SOrderCode VARCHAR(50) DEFAULT '',
    SupplierID INTEGER DEFAULT 0,
    SupplierName VARCHAR(32),
    Type INTEGER DEFAULT 0,
    Number DECIMAL(18,2) DEFAULT 0,
    TotalMoney DECIMAL(18,2) DEFAULT 0,
    CreateTime DATETIME,
    StockTime DATETIME,
    MasterID INTEGER DEFAULT 0,
    MasterName VARCHAR(20),
    Remark TEXT DEFAULT ''
);

-- 进货/退货单明细 (BLL OrderGoodsDetail, ModelOrderGoodsDetail)
CREATE TABLE OrderGoodsDetail (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderCode VARCHAR(50),
    GoodsID INTEGER DEFAULT 0,
    GoodsCode VARCHAR(50),
    GoodsName VARCHAR(50),
    GoodsUnit VARCHAR(10),
    Price DECIMAL(18,2) DEFAULT 0,
    Number DECIMAL(18,2) DEFAULT 0,
    TotalMoney DECIMAL(18,2) DEFAULT 0
);

-- 单据资料 (BLL OrderLog, ModelOrderLog, JalviZo.OleDb ContextAndReport/Report). A return order (OrderType 2)
-- keeps the original order code in ActIDs (BLL OrderLog.GetModelAllReturnList, ModelOrderLog.FOrderCode).
-- No Number, CountID, GoodsCode or GoodsName here: JalviZo.OleDb joins OrderDetail and names those unqualified.
CREATE TABLE OrderLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderCode VARCHAR(50),
    OrderType INTEGER DEFAULT 0,
    MemID INTEGER DEFAULT 0,
    CardID VARCHAR(50),
    MemName VARCHAR(50),
    TotalNumber DECIMAL(18,2) DEFAULT 0,
    State INTEGER DEFAULT 0,
    TotalMoney DECIMAL(18,2) DEFAULT 0,
    DiscountMoney DECIMAL(18,2) DEFAULT 0,
    PayInfo VARCHAR(255) DEFAULT '',
    GavePoint INTEGER DEFAULT 0,
    GaveMoney DECIMAL(18,2) DEFAULT 0,
    CreateTime DATETIME,
    MasterID INTEGER DEFAULT 0,
    MasterName VARCHAR(20),
    PayType INTEGER DEFAULT 0,
    ActIDs VARCHAR(255) DEFAULT '',
    Remark TEXT DEFAULT ''
);

-- 单据明细 (BLL OrderDetail, ModelOrderDetail, JalviZo.OleDb joins). No CreateTime, MasterID, CardID or
-- MemName here: JalviZo.OleDb joins OrderLog and names those unqualified.
CREATE TABLE OrderDetail (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderCode VARCHAR(50),
    GoodsID INTEGER DEFAULT 0,
    GoodsCode VARCHAR(50),
    GoodsName VARCHAR(50),
    GoodsType INTEGER DEFAULT 0,
    Price DECIMAL(18,2) DEFAULT 0,
    DiscountPrice DECIMAL(18,2) DEFAULT 0,
    Number DECIMAL(18,2) DEFAULT 0,
    Percent DECIMAL(18,4) DEFAULT 1,
    AreaId INTEGER DEFAULT 0,
    ConsumeTime DATETIME,
    GavePoint INTEGER DEFAULT 0,
    CountID INTEGER DEFAULT 0
);

-- 订单里的组合商品明细 (BLL OrderComboDetailLog)
CREATE TABLE OrderComboDetailLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderCode VARCHAR(50),
    ComboCode VARCHAR(50),
    GoodsCode VARCHAR(50),
    Name VARCHAR(50),
    Number DECIMAL(18,2) DEFAULT 0,
    Price DECIMAL(18,2) DEFAULT 0
);

-- 计时单 (BLL OrderTime, ModelOrderTime, form ConsumeTime)
CREATE TABLE OrderTime (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderCode VARCHAR(50),
    CardID VARCHAR(50),
    CardName VARCHAR(50),
    CardType INTEGER DEFAULT 0,
    MarchTime DATETIME,
    State INTEGER DEFAULT 0,
    OutTime DATETIME,
    StartID INTEGER DEFAULT 0,
    StartName VARCHAR(20),
    OutID INTEGER DEFAULT 0,
    OutName VARCHAR(20),
    Remark TEXT DEFAULT '',
    CreateTime DATETIME
);

-- 充值记录 (JalviZo.OleDb Recharge, ContextAndReport, Report)
CREATE TABLE RechargeLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Code VARCHAR(50),
    MemID INTEGER DEFAULT 0,
    CardID VARCHAR(50),
    MemName VARCHAR(50),
    Type INTEGER DEFAULT 0,
    PayType INTEGER DEFAULT 0,
    Money DECIMAL(18,2) DEFAULT 0,
    MoneyInfo VARCHAR(255) DEFAULT '',
    CountInfo VARCHAR(255) DEFAULT '',
    MasterID INTEGER DEFAULT 0,
    MasterName VARCHAR(20),
    Remark TEXT DEFAULT '',
    CreateTime DATETIME,
    IsDelete INTEGER DEFAULT 0
);

-- 充次明细 (JalviZo.OleDb RechargeDetail, CardByCount.GetModelList)
CREATE TABLE RechargeDetailLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CountCode VARCHAR(255),
    CardID VARCHAR(50),
    GoodsID INTEGER DEFAULT 0,
    ClassID INTEGER DEFAULT 0,
    GoodsName VARCHAR(50),
    Money DECIMAL(18,2) DEFAULT 0,
    StartTime DATETIME,
    EndTime DATETIME,
    TotalCount INTEGER DEFAULT 0,
    CreateTime DATETIME,
    Remark TEXT DEFAULT '',
    IsDelete INTEGER DEFAULT 0
);

-- 计次卡 (JalviZo.OleDb CardByCount, Recharge)
CREATE TABLE CardByCount (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CountCode VARCHAR(255),
    CardID VARCHAR(50),
    GoodsID INTEGER DEFAULT 0,
    ClassID INTEGER DEFAULT 0,
    GoodsName VARCHAR(50),
    Money DECIMAL(18,2) DEFAULT 0,
    StartTime DATETIME,
    EndTime DATETIME,
    TotalCount INTEGER DEFAULT 0,
    OverCount INTEGER DEFAULT 0,
    CreateTime DATETIME
);

-- 积分记录 (JalviZo.OleDb PointLog, ExchangLog)
CREATE TABLE PointLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CardID VARCHAR(255),
    MemName VARCHAR(255),
    Point DECIMAL(18,2) DEFAULT 0,
    Type INTEGER DEFAULT 0,
    Info VARCHAR(255),
    CreateTime DATETIME,
    MasterID INTEGER DEFAULT 0,
    MasterName VARCHAR(50)
);

-- 兑换礼品 (BLL ExchangGift, ModelExchangGift, JalviZo.OleDb ExchangLog). ModelExchangGift.GiftID is ID.
CREATE TABLE ExchangGift (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    GiftCode VARCHAR(50),
    GiftName VARCHAR(50),
    Photo VARCHAR(255) DEFAULT '',
    Point INTEGER DEFAULT 0,
    Number INTEGER DEFAULT 0,
    ExchangNum INTEGER DEFAULT 0
);

-- 积分兑换记录 (JalviZo.OleDb ExchangLog)
CREATE TABLE ExchangLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    MemID INTEGER DEFAULT 0,
    MemCardID VARCHAR(50),
    MemName VARCHAR(20),
    GoodsID INTEGER DEFAULT 0,
    GoodsCode VARCHAR(50),
    GoodsName VARCHAR(50),
    GoodsType TINYINT DEFAULT 0,
    Number INTEGER DEFAULT 0,
    Point INTEGER DEFAULT 0,
    MasterID INTEGER DEFAULT 0,
    MasterName VARCHAR(20),
    CreateTime DATETIME
);

-- 转账记录 (JalviZo.OleDb TransferLog)
CREATE TABLE TransferLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    MemID INTEGER DEFAULT 0,
    CardID VARCHAR(50),
    MemName VARCHAR(20),
    GaveMemID INTEGER DEFAULT 0,
    GaveCardID VARCHAR(50),
    GaveMemName VARCHAR(20),
    Money DECIMAL(18,2) DEFAULT 0,
    CreateTime DATETIME,
    MasterID INTEGER DEFAULT 0,
    MasterName VARCHAR(20)
);

-- 活动规则 (JalviZo.OleDb ActivityRule)
CREATE TABLE ActivityRule (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Title VARCHAR(50),
    Target INTEGER DEFAULT 0,
    DeadlineType INTEGER DEFAULT 0,
    Deadline VARCHAR(200),
    Type INTEGER DEFAULT 0,
    Rule TEXT,
    Enble INTEGER DEFAULT 0,
    Remark TEXT DEFAULT '',
    CreateTime DATETIME
);

-- 订单活动记录 (BLL ActivityLog, ModelActivityLog, JalviZo.OleDb Recharge.CancelRecOrder)
CREATE TABLE ActivityRuleLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderCode VARCHAR(50),
    ActID INTEGER DEFAULT 0,
    Title VARCHAR(50),
    Type INTEGER DEFAULT 0,
    Number DECIMAL(18,2) DEFAULT 0,
    Rule TEXT,
    IsDelete INTEGER DEFAULT 0
);

-- 部门 (BLL Department, ModelDepartment, JalviZo.OleDb StaffMoney)
CREATE TABLE Department (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    DepartmentCode VARCHAR(50),
    DepartmentName VARCHAR(50),
    Remark TEXT DEFAULT ''
);

-- 员工 (BLL Staff, ModelStaff, JalviZo.OleDb StaffMoney joins). No Money, Type, CommissionType,
-- CommissionLimit or OrderCode here: StaffMoney.GetList names those unqualified.
CREATE TABLE Staff (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Code VARCHAR(50),
    DepartmentID INTEGER DEFAULT 0,
    Name VARCHAR(50),
    Sex VARCHAR(10),
    Telephone VARCHAR(20),
    Address VARCHAR(255),
    Remark TEXT DEFAULT ''
);

-- 员工提成 (JalviZo.OleDb StaffMoney)
CREATE TABLE StaffMoney (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    StaffID INTEGER DEFAULT 0,
    OrderCode VARCHAR(50),
    CardID VARCHAR(50),
    GoodsID INTEGER DEFAULT 0,
    CountID INTEGER DEFAULT 0,
    Type INTEGER DEFAULT 0,
    CommissionType INTEGER DEFAULT 0,
    CommissionLimit DECIMAL(18,4) DEFAULT 0,
    Money DECIMAL(18,2) DEFAULT 0,
    CreateTime DATETIME,
    IsDelete INTEGER DEFAULT 0
);

-- 提成设置 (JalviZo.OleDb Commission)
CREATE TABLE Commission (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    GoodsID INTEGER DEFAULT 0,
    ClassID INTEGER DEFAULT 0,
    LevelID INTEGER DEFAULT 0,
    DepartmentID INTEGER DEFAULT 0,
    Type INTEGER DEFAULT 0,
    CommissionType INTEGER DEFAULT 0,
    CommissionLimit DECIMAL(18,4) DEFAULT 0
);

-- 提醒类型 (BLL RemindType)
CREATE TABLE RemindType (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    TypeName VARCHAR(50)
);

-- 提示信息规则 (BLL RemindRule, ModelRemindRule, form PromptSet). Type is a byte in the model.
CREATE TABLE RemindRule (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    TypeID INTEGER DEFAULT 0,
    Title VARCHAR(50),
    Content TEXT,
    CardID VARCHAR(50) DEFAULT '',
    Type TINYINT DEFAULT 0,
    Date VARCHAR(200) DEFAULT '',
    Rule TEXT,
    RuleSql TEXT,
    CreateTime DATETIME
);

-- 提示信息日志 (JalviZo.OleDb RemindLog, BLL RemindLog)
CREATE TABLE RemindLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Type INTEGER DEFAULT 0,
    Title VARCHAR(100),
    Content TEXT,
    RuleID INTEGER DEFAULT 0,
    CreateTime DATETIME,
    IsRead INTEGER DEFAULT 0
);

-- 电话记录 (JalviZo.OleDb PhoneLog)
CREATE TABLE PhoneLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CardID VARCHAR(50),
    Name VARCHAR(50),
    Phone VARCHAR(15),
    Type INTEGER DEFAULT 0,
    State VARCHAR(10),
    CreateTime DATETIME,
    PhoneRemark VARCHAR(50)
);

-- 短信记录 (JalviZo.OleDb SmsLog)
CREATE TABLE SmsLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CardID VARCHAR(50),
    Name VARCHAR(50),
    Mobile VARCHAR(20),
    Content TEXT,
    SendTime DATETIME,
    State VARCHAR(50),
    Num INTEGER DEFAULT 0,
    Type INTEGER DEFAULT 0
);

-- 短信模板 (JalviZo.OleDb SmsTemplate, whose UpdateSmsTemp fills IDs 1 to 11 itself and leaves out Type)
CREATE TABLE SmsTemplate (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    TempName VARCHAR(50),
    TempContent TEXT,
    Type INTEGER DEFAULT 0
);

-- 会员签到 (JalviZo.OleDb MemSignIn). No MemID here in SignInLog: the right join names MemID unqualified.
CREATE TABLE SignIn (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    MemID INTEGER DEFAULT 0,
    MemCode VARCHAR(50),
    MemName VARCHAR(50),
    CreateTime DATETIME,
    Type INTEGER DEFAULT 0,
    ChangeID INTEGER DEFAULT 0,
    IsDelete INTEGER DEFAULT 0
);

CREATE TABLE SignInLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    TotalNumber INTEGER DEFAULT 0,
    CreateTime DATETIME
);

-- 广告 (JalviZo.OleDb Advertisement). Text adverts leave IsPic out and are found by IsPic = false.
CREATE TABLE Advertisement (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    GID VARCHAR(50),
    AD_Text TEXT,
    AD_Link VARCHAR(255),
    AD_Link_Color VARCHAR(50),
    AD_CreateTime DATETIME,
    AD_EndTime DATETIME,
    AD_ImgUrl VARCHAR(255),
    AD_Position VARCHAR(50),
    IsPic BIT DEFAULT 0,
    IsActivate VARCHAR(50)
);

-- 计费规则 (JalviZo.OleDb Rule, AreaClass)
CREATE TABLE Rule (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ruleName VARCHAR(50),
    ruleChargeType INTEGER DEFAULT 0,
    ruleChargeTime INTEGER DEFAULT 0,
    ruleCreateTime DATETIME
);

-- 计费规则明细 (JalviZo.OleDb RuleInfo, Rule)
CREATE TABLE RuleInfo (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    start VARCHAR(20),
    stop VARCHAR(20),
    unit INTEGER DEFAULT 0,
    price DECIMAL(18,2) DEFAULT 0,
    ruleId INTEGER DEFAULT 0,
    sort INTEGER DEFAULT 0,
    createTime DATETIME
);

-- 场所类别 (JalviZo.OleDb AreaClass)
CREATE TABLE AreaClass (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    AreaName VARCHAR(50),
    StandardRule INTEGER DEFAULT 0,
    FestivalOne INTEGER DEFAULT 0,
    FestivalTwo INTEGER DEFAULT 0,
    Holiday INTEGER DEFAULT 0,
    CreateTime DATETIME
);

-- 节假日 (BLL Festival, ModelFestival, JalviZo.OleDb AreaClass.Delete)
CREATE TABLE Festival (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Type INTEGER DEFAULT 0,
    Name VARCHAR(50),
    AreaClassId INTEGER DEFAULT 0,
    FestivalInfo TEXT,
    CreateTime DATETIME
);

-- 场所 (JalviZo.OleDb Area)
CREATE TABLE Area (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    AreaCode VARCHAR(50),
    AreaClassId INTEGER DEFAULT 0,
    AreaStatus INTEGER DEFAULT 0,
    IsExistRent INTEGER DEFAULT 0,
    CreateTime DATETIME
);

-- 开台/预订信息 (JalviZo.OleDb AreaInfo). AreaID, BeginTime and EndTime live in AreaInfoDetail only:
-- AreaInfo.SelectDetailSql joins the two and names them unqualified.
CREATE TABLE AreaInfo (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderCode VARCHAR(50),
    CardID VARCHAR(50),
    MemName VARCHAR(50),
    Phone VARCHAR(20),
    Deposit DECIMAL(18,2) DEFAULT 0,
    OrderType INTEGER DEFAULT 0,
    State INTEGER DEFAULT 0,
    Remark TEXT DEFAULT '',
    StaffID INTEGER DEFAULT 0,
    ReservationTime DATETIME,
    CreateTime DATETIME,
    IsRemind INTEGER DEFAULT 0,
    IsDelete INTEGER DEFAULT 0
);

-- 开台明细 (JalviZo.OleDb AreaInfoDetail)
CREATE TABLE AreaInfoDetail (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderCode VARCHAR(50),
    AreaID INTEGER DEFAULT 0,
    BeginTime DATETIME,
    EndTime DATETIME
);

-- ===== Rows the code expects =====

-- Settings row ID 0: BLL ContextAndReport.InitializeClearData runs
-- "update Arguments set Activity_TodayOrder='',Activity_TodayMoney='' where ID=0".
INSERT INTO Arguments (ID) VALUES (0);

-- Data version read by BLL Version.GetVersion. INT.UPEvent UPAction.DoAction upgrades only from
-- 6.9.1.3, 6.9.1.4 and 6.9.1.6, and this schema already has the newer layout (GoodsClass roots,
-- Rule/RuleInfo), so the version is the next one.
INSERT INTO Version (Version) VALUES ('6.9.1.7');

-- Role of the admin operator: Authority empty, so no form is barred
-- (FormKeyShortcutSkin/Normal.CheckMasterAuthority and CustomFunction read it, a null would throw).
INSERT INTO MasterClass (ID, Name, Authority) VALUES (1, '管理员', '');

-- The admin operator, password "admin" encrypted by JalviZo.Skin.Control.DEncrypt.DESEncrypt.Encrypt
-- as ModelMaster stores it. BLL ContextAndReport.InitializeClearData keeps Account 'admin'.
INSERT INTO Master (ID, Account, Password, Name, Sex, Telephone, ClassID, ShortcutFunction)
    VALUES (1, 'admin', '6C36242286D84564', '管理员', '', '', 1, '');

-- Goods class roots 1 and 3: WarningNumberSet.LoadGoodsClass selects ID=1 and ID=3 and throws if
-- either is missing.
INSERT INTO GoodsClass (ID, ClassName, ParentID) VALUES (1, '产品', 0);
INSERT INTO GoodsClass (ID, ClassName, ParentID) VALUES (3, '服务', 0);

-- Walk-in card "0" (散客): ConsumeQuick and ConsumeTime load it with GetMemCardInfo("0"), which
-- needs exactly one row. Walk-in orders have CardID '0' and MemID 0 (JalviZo.OleDb Report.GetMem8Report).
INSERT INTO MemCard (ID, CardID, Name, CreateTime) VALUES (0, '0', '散客', datetime('now', 'localtime'));

-- A supplier: Stock_AddGoods.bindSupplier selects the first supplier on load and throws when there
-- is none.
INSERT INTO Supplier (ID, SupplierCode, SupplierName, CreatTime) VALUES (1, '0001', '默认供货商', datetime('now', 'localtime'));
