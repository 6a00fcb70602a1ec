-- 信用卡提醒系统 - CreditCard.sql
-- 功能：CreditCard.db 不存在时由 SqliteHelper 执行，建立程序使用的表与视图。
-- 各列表的第一行（全部 / 请选择银行）是下拉列表 SelectedIndex = 0 的“全部/请选择”项。

-- 银行：程序的银行编辑窗口无法保存（其 SQL 被隐藏），所以这里带几家银行。Id 以文字保存，
-- 下拉列表按 Id 的文字选中银行。
create table ss_BankDict (
    Id      nvarchar(16) primary key,
    Name    nvarchar(64),
    Seq     integer
);
insert into ss_BankDict (Id, Name, Seq) values ('0', '请选择银行', 0);
insert into ss_BankDict (Id, Name, Seq) values ('1', '中国银行', 1);
insert into ss_BankDict (Id, Name, Seq) values ('2', '中国工商银行', 2);
insert into ss_BankDict (Id, Name, Seq) values ('3', '中国建设银行', 3);
insert into ss_BankDict (Id, Name, Seq) values ('4', '招商银行', 4);

create view BankInfo as
    select Id as Bank, Name as BankDesc from ss_BankDict order by Seq;

create table ss_CreditCard (
    Id              integer primary key autoincrement,
    CardName        nvarchar(64),
    CardNo          nvarchar(64),
    BankId          integer,
    CardLimit       nvarchar(32),
    RepayStatus     nvarchar(32),
    BillDate        integer,
    RepayDate       integer,
    Note            nvarchar(512),
    UpdateDateTime  nvarchar(32)
);

create view Creditcardinfo as
    select '' as Bank, '' as CardCode, '全部' as CardDesc, '' as CardNo
    union all
    select b.Name, c.Id, c.CardName, c.CardNo
      from ss_CreditCard c left join ss_BankDict b on b.Id = c.BankId;

create table Account (
    Id      integer primary key autoincrement,
    Name    nvarchar(64)
);
insert into Account (Name) values ('全部');
insert into Account (Name) values ('现金');
insert into Account (Name) values ('信用卡');
insert into Account (Name) values ('储蓄卡');

create table ConsumeType (
    Id          integer primary key autoincrement,
    TypeName    nvarchar(64)
);
insert into ConsumeType (TypeName) values ('全部');
insert into ConsumeType (TypeName) values ('餐饮:2');
insert into ConsumeType (TypeName) values ('购物:3');
insert into ConsumeType (TypeName) values ('交通:4');
insert into ConsumeType (TypeName) values ('其他:5');

create table CurrencyManage (
    Id              integer primary key autoincrement,
    CurrencyName    nvarchar(32)
);
insert into CurrencyManage (CurrencyName) values ('全部');
insert into CurrencyManage (CurrencyName) values ('人民币');
insert into CurrencyManage (CurrencyName) values ('美元');
insert into CurrencyManage (CurrencyName) values ('港币');

create table PaybackType (
    Id          integer primary key autoincrement,
    PaybackType nvarchar(32)
);
insert into PaybackType (PaybackType) values ('全部');
insert into PaybackType (PaybackType) values ('全额还款');
insert into PaybackType (PaybackType) values ('最低还款');
insert into PaybackType (PaybackType) values ('部分还款');

create table ConsumeDetail (
    Id              integer primary key autoincrement,
    ConsumeDate     nvarchar(32),
    Account         nvarchar(64),
    Type            integer,
    ShopName        nvarchar(128),
    CurrencyName    nvarchar(32),
    ConsumeAmount   numeric,
    Exchange        numeric,
    RMB             numeric,
    PaymentOrigin   nvarchar(128),
    HappenLocation  nvarchar(128),
    IsRecheck       integer default 0
);

create table PayBack (
    ID              integer primary key autoincrement,
    Bank            integer,
    BankDesc        nvarchar(64),
    PaybackDate     nvarchar(32),
    InAccount       nvarchar(64),
    PaybackType     nvarchar(32),
    BankAccount     nvarchar(64),
    CardCode        nvarchar(64),
    CardDesc        nvarchar(64),
    RepaymentCode   nvarchar(64),
    RepayMentDesc   nvarchar(256),
    CardNo          nvarchar(64),
    OutputAccount   nvarchar(64),
    Money           numeric
);

-- 付款人与清算记录：程序不写入，只读取。UserCode 为付款人的 UserName；DueDate、PayBackDate、
-- PayBackE_Day 为 yyyy-MM-dd 日期。
create table t_credit_card_user_account (
    Id              integer primary key autoincrement,
    UserName        nvarchar(64),
    ApplicationDate nvarchar(32)
);
insert into t_credit_card_user_account (UserName, ApplicationDate) values ('全部', '9999-12-31');

create table t_settlement_history (
    Id                  integer primary key autoincrement,
    Flag                integer,
    CardId              nvarchar(64),
    CardNumber          nvarchar(64),
    RealName            nvarchar(64),
    AmountAllocation    numeric,
    Issuingbank         nvarchar(64),
    ApplicationDate     nvarchar(32),
    IsFinished          integer,
    UserCode            nvarchar(64),
    PenaltyInterestRate numeric,
    CardUserId          nvarchar(64),
    FeeRatio            numeric,
    OverdueAmount       numeric,
    PayBackE_Day        nvarchar(32),
    DueDate             nvarchar(32),
    PayBackDate         nvarchar(32),
    SettlementStatus    nvarchar(8)
);
insert into t_settlement_history (Flag, DueDate, PayBackDate, SettlementStatus) values (0, '全部', '全部', '1');
