-- robot 数据库：表结构与初始数据（db/setup.sh 载入，可重复执行）
SET NAMES utf8mb4;

-- ---------- 机票运价（AirEntities） ----------
CREATE TABLE IF NOT EXISTS airasia (
  Id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  setoff VARCHAR(20), arrivals VARCHAR(20), flight_number VARCHAR(50), departure_date VARCHAR(20),
  low_price VARCHAR(50), entry_time DATETIME NULL, trip_type VARCHAR(50), seats VARCHAR(20),
  air_company VARCHAR(100), unkey VARCHAR(200), dep_time VARCHAR(20), arr_time VARCHAR(20)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS airbusan (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  setoff VARCHAR(20), arrivals VARCHAR(20), flight_number VARCHAR(50), departure_date VARCHAR(20),
  low_price VARCHAR(50), entry_time DATETIME NULL, trip_type VARCHAR(50), seats VARCHAR(20),
  air_type VARCHAR(50), dep_time VARCHAR(20), arr_time VARCHAR(20), unkey VARCHAR(200), price_krw VARCHAR(50)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS nokair (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  setoff VARCHAR(20), arrivals VARCHAR(20), flight_number VARCHAR(50), departure_date VARCHAR(20),
  low_price VARCHAR(50), entry_time DATETIME NULL, trip_type VARCHAR(50), seats VARCHAR(20),
  air_type VARCHAR(50), dep_time VARCHAR(20), arr_time VARCHAR(20), unkey VARCHAR(200), price_thb VARCHAR(50)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS citycode (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  citycode VARCHAR(20), airportcode VARCHAR(20), cityname VARCHAR(100), airportname VARCHAR(200),
  state INT NULL, entrytime DATETIME NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS qunar (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TravelPeriod TEXT, TExclusionDate TEXT, ApplySchedule TEXT, ApplyShipping TEXT, PassengerType TEXT,
  SalesNominalPrice TEXT, ChildrenPrice TEXT, Rebate TEXT, StayMoney TEXT, AdvanceTicketLimit TEXT,
  PassengersAge TEXT, SaleSeats TEXT, RefundProvision TEXT, PostponeProvision TEXT, NoShowTimeLimit TEXT,
  NoShowFine TEXT, BaggageProvision TEXT, IsTaxTotalPrice TEXT, IsAvCheck TEXT, IsPnr TEXT, IsCheckPirce TEXT,
  IsSharing TEXT, IsApplyPrice TEXT, IsNoshowBackTicket TEXT, IsNoshowPostpone TEXT, Notes TEXT, AirType VARCHAR(50),
  LinkId BIGINT NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS ctrip (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  LinkId BIGINT NOT NULL DEFAULT 0, AirType VARCHAR(50), AvailableFlights TEXT, Taxes TEXT, Leg TEXT,
  NoBabySeatPrice TEXT, NoBabySeatTaxes TEXT, ApplyNation TEXT, ExceptNation TEXT, PassengersAge TEXT,
  Rebate TEXT, StayMoney TEXT, IsGoChange TEXT, GoChangePrice TEXT, GoCurrency TEXT, IsAllReturnTicket TEXT,
  AllReturnPrice TEXT, AllReturnCurrency TEXT, NoShow TEXT, RemarksTicket TEXT, JobsTime TEXT, Schedule TEXT,
  ProductType TEXT, FlightNumber TEXT, ShippingSpace TEXT, TravelDates TEXT, SaleStock TEXT
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS taobao (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  LinkId BIGINT NOT NULL DEFAULT 0, AirType VARCHAR(50), ProductId TEXT, SalesPeriod TEXT, AdvanceTicketLimit TEXT,
  GoTravelDate TEXT, BackTravelDate TEXT, GoApplyShipping TEXT, BackApplyShipping TEXT, GoApplyFlight TEXT,
  BackApplyFlight TEXT, MinPepole TEXT, PrivateTotalStock TEXT, AdultFare TEXT, Taxes TEXT, TuiChangTk TEXT,
  BaggageProvision TEXT, Notes TEXT
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS sellreport (
  Id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BillDate DATETIME NOT NULL, BillNo VARCHAR(100), OrderNo VARCHAR(100), TiketeNo VARCHAR(100), Passenger VARCHAR(200),
  FlightNo VARCHAR(100), Voyage VARCHAR(100), ShippingSpace VARCHAR(50), DeptDate VARCHAR(50), ReturnDate VARCHAR(50),
  PeopleNum VARCHAR(20), ProductType VARCHAR(100), LowPrice VARCHAR(50), Taxes VARCHAR(50), ActualMoney VARCHAR(50),
  ReceiveType VARCHAR(100), PurchaseLand VARCHAR(100), PayType VARCHAR(100), PurchaseMoney VARCHAR(50),
  LocalCurrency VARCHAR(20), PurchaseCode VARCHAR(100), TicketProfits VARCHAR(50), PolicyId VARCHAR(100),
  TellerId VARCHAR(100), Remark TEXT, Creator VARCHAR(100), CreateTime DATETIME NOT NULL, Checker VARCHAR(100),
  CheckTime DATETIME NULL, States INT NOT NULL DEFAULT 0, StatesName VARCHAR(50)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS backreport (
  Id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  EnterDate DATETIME NOT NULL, BillNo VARCHAR(100), OrderNo VARCHAR(100), ReturnType VARCHAR(100), TiketeNo VARCHAR(100),
  Passenger VARCHAR(200), Voyage VARCHAR(100), FlightNo VARCHAR(100), DeptDate VARCHAR(50), ShippingSpace VARCHAR(50),
  LowPrice VARCHAR(50), Taxes VARCHAR(50), ReturnState VARCHAR(100), ActualMoney VARCHAR(50), DealDate DATETIME NULL,
  PurchaseLand VARCHAR(100), BackType VARCHAR(100), BackDate DATETIME NULL, BackMoney VARCHAR(50), LocalCurrency VARCHAR(20),
  TradeDate DATETIME NULL, TradeNo VARCHAR(100), ClientNo VARCHAR(100), ClientPnr VARCHAR(100), ActualProfit VARCHAR(50),
  BackProfit VARCHAR(50), Remark TEXT, Creator VARCHAR(100), CreateTime DATETIME NOT NULL, Checker VARCHAR(100),
  CheckTime DATETIME NULL, States INT NOT NULL DEFAULT 0, StatesName VARCHAR(50)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS changereport (
  Id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  EnterDate DATETIME NOT NULL, BillNo VARCHAR(100), OriginalNo VARCHAR(100), Passenger VARCHAR(200), OFlightNo VARCHAR(100),
  OVoyage VARCHAR(100), OShippingSpace VARCHAR(50), ODeptDate DATETIME NULL, OPeoples VARCHAR(50), PrudctType VARCHAR(100),
  LowPrice VARCHAR(50), Taxes VARCHAR(50), ActualMoney VARCHAR(50), DealDate DATETIME NULL, NewNo VARCHAR(100),
  NFlightNo VARCHAR(100), NVoyage VARCHAR(100), NShippingSpace VARCHAR(50), NDeptDate DATETIME NULL, PurchaseLand VARCHAR(100),
  ChangeMoney VARCHAR(50), LocalCurrency VARCHAR(20), PayType VARCHAR(100), ChangeProfit VARCHAR(50), Profit VARCHAR(50),
  Remark TEXT, Creator VARCHAR(100), CreateTime DATETIME NOT NULL, Checker VARCHAR(100), CheckTime DATETIME NULL,
  States INT NOT NULL DEFAULT 0, StatesName VARCHAR(50)
) DEFAULT CHARSET=utf8mb4;

-- ---------- 采集缓存 ----------
CREATE TABLE IF NOT EXISTS Content (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  title TEXT, pageUrl VARCHAR(1000), state INT NOT NULL DEFAULT 1, taskName VARCHAR(200)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS zybtype (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  type VARCHAR(100)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS zybang (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  title TEXT, content MEDIUMTEXT, asked TEXT, type VARCHAR(100), typeid VARCHAR(20), askedtime VARCHAR(50),
  goodanswer MEDIUMTEXT, otheranswer MEDIUMTEXT
) DEFAULT CHARSET=utf8mb4;

-- ---------- 系统：用户、组织、角色、菜单、任务用户、对账、浏览账号 ----------
CREATE TABLE IF NOT EXISTS sysuser (
  Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  UserName VARCHAR(100) NOT NULL UNIQUE, Password VARCHAR(100), IpAddress VARCHAR(200), UserId VARCHAR(100),
  UserState VARCHAR(50), Creator VARCHAR(100), CreateTime DATETIME NULL, BeginTime DATETIME NULL, LimitTime DATETIME NULL,
  Remark TEXT, OrgGuid VARCHAR(50), MaxCount DOUBLE NOT NULL DEFAULT 0, TagCount DOUBLE NOT NULL DEFAULT 0,
  MkMax DOUBLE NOT NULL DEFAULT 0, WishType VARCHAR(100), TranslateType VARCHAR(100), IsDownImg VARCHAR(10),
  IsSplitTag VARCHAR(10), IsTranslate VARCHAR(10), IsRegister VARCHAR(10)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS sysorg (
  Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GuidId VARCHAR(50) NOT NULL UNIQUE, OrgName VARCHAR(100), ParentGuid VARCHAR(50)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS sysrole (
  Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RoleId VARCHAR(50) NOT NULL UNIQUE, RoleName VARCHAR(100)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS sysuserright (
  Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RoleId VARCHAR(50) NOT NULL, UserId VARCHAR(100) NOT NULL,
  UNIQUE KEY uk_role_user (RoleId, UserId)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS sysmenu (
  Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GuidId VARCHAR(50) NOT NULL UNIQUE, GroupId VARCHAR(50) NOT NULL DEFAULT '0', Name VARCHAR(100),
  Sort INT NOT NULL DEFAULT 0, Icon VARCHAR(100) NULL, UiClass VARCHAR(100) NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS sysmenuright (
  Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RoleId VARCHAR(50) NOT NULL, MenuGuid VARCHAR(50) NOT NULL,
  UNIQUE KEY uk_role_menu (RoleId, MenuGuid)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS usertask (
  Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Taskid INT NOT NULL, UserId VARCHAR(100) NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS checkbill (
  Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  UserId VARCHAR(100), Limittime VARCHAR(50), VerType VARCHAR(50), Memo TEXT
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS fbaccount (
  Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Account VARCHAR(200) NOT NULL UNIQUE
) DEFAULT CHARSET=utf8mb4;

-- ---------- 初始数据 ----------
INSERT IGNORE INTO sysorg (Id, GuidId, OrgName, ParentGuid) VALUES
  (1, 'org-root', '总部', '0'),
  (2, 'org-sale', '业务部', 'org-root');

INSERT IGNORE INTO sysuser (Id, UserName, Password, IpAddress, UserId, UserState, Creator, CreateTime, BeginTime, LimitTime,
  Remark, OrgGuid, MaxCount, TagCount, MkMax, WishType, TranslateType, IsDownImg, IsSplitTag, IsTranslate, IsRegister) VALUES
  (1, 'adminuser', '123456', '', '管理员', '1', 'adminuser', NOW(), CURDATE(), '2099-12-31', '系统管理员', 'org-root',
   1000, 10, 1000, '1,2,3', '1,2', '1', '0', '0', '0');

INSERT IGNORE INTO sysrole (Id, RoleId, RoleName) VALUES
  (1, 'admin', '管理员'),
  (2, 'user', '普通用户');

INSERT IGNORE INTO sysuserright (RoleId, UserId) VALUES ('admin', 'adminuser');

-- GroupId '0' 为顶层页签；栏的 GroupId 为页签的 GuidId；按钮的 GroupId 为栏的 GuidId
INSERT IGNORE INTO sysmenu (Id, GuidId, GroupId, Name, Sort, Icon, UiClass) VALUES
  (1,  'menu-sys',       '0',              '系统',     1, NULL,    NULL),
  (2,  'bar-task',       'menu-sys',       '任务',     3, NULL,    NULL),
  (3,  'bar-air',        'menu-sys',       '机票',     2, NULL,    NULL),
  (4,  'bar-admin',      'menu-sys',       '系统管理', 1, NULL,    NULL),
  (5,  'btn-runmanage',  'bar-task',       '运行管理', 1, 'blank', 'RunManage'),
  (6,  'btn-tasklist',   'bar-task',       '任务列表', 2, 'blank', 'TaskListFrm'),
  (7,  'btn-airfare',    'bar-air',        '机票运价', 1, 'blank', 'AirFareFrm'),
  (8,  'btn-usermanage', 'bar-admin',      '用户管理', 1, 'blank', 'UserManageFrm'),
  (9,  'btn-about',      'bar-admin',      '关于',     2, 'blank', 'FrmAbout');

INSERT IGNORE INTO sysmenuright (RoleId, MenuGuid) VALUES
  ('admin', 'menu-sys'), ('admin', 'bar-task'), ('admin', 'bar-air'), ('admin', 'bar-admin'),
  ('admin', 'btn-runmanage'), ('admin', 'btn-tasklist'), ('admin', 'btn-airfare'), ('admin', 'btn-usermanage'),
  ('admin', 'btn-about'),
  ('user', 'menu-sys'), ('user', 'bar-task'), ('user', 'bar-admin'),
  ('user', 'btn-runmanage'), ('user', 'btn-tasklist'), ('user', 'btn-about');

INSERT IGNORE INTO citycode (id, citycode, airportcode, cityname, airportname, state, entrytime) VALUES
  (1, 'SEL', 'ICN', '首尔', '仁川国际机场', 0, NOW()),
  (2, 'SEL', 'GMP', '首尔', '金浦国际机场', 0, NOW()),
  (3, 'PUS', 'PUS', '釜山', '金海国际机场', 0, NOW()),
  (4, 'CJU', 'CJU', '济州', '济州国际机场', 0, NOW()),
  (5, 'BKK', 'DMK', '曼谷', '廊曼国际机场', 0, NOW()),
  (6, 'BKK', 'BKK', '曼谷', '素万那普国际机场', 0, NOW()),
  (7, 'KUL', 'KUL', '吉隆坡', '吉隆坡国际机场', 0, NOW()),
  (8, 'CNX', 'CNX', '清迈', '清迈国际机场', 0, NOW());

-- 运价：起飞日期取载入当天之后，重复载入时刷新日期
INSERT INTO airasia (Id, setoff, arrivals, flight_number, departure_date, low_price, entry_time, trip_type, seats, air_company, unkey, dep_time, arr_time) VALUES
  (1, 'KUL', 'DMK', 'FD1',  DATE_FORMAT(CURDATE() + INTERVAL 10 DAY, '%Y-%m-%d'), '356', NOW(), '国际-单程', '5', '亚洲航空', 'KUL-DMK-FD1',  '08:30', '09:40'),
  (2, 'KUL', 'DMK', 'FD5',  DATE_FORMAT(CURDATE() + INTERVAL 11 DAY, '%Y-%m-%d'), '412', NOW(), '国际-单程', '1', '亚洲航空', 'KUL-DMK-FD5',  '21:10', '22:20'),
  (3, 'DMK', 'CNX', 'FD3433', DATE_FORMAT(CURDATE() + INTERVAL 12 DAY, '%Y-%m-%d'), '268', NOW(), '国际-单程', '9', '亚洲航空', 'DMK-CNX-FD3433', '23:50', '01:00+1')
ON DUPLICATE KEY UPDATE departure_date = VALUES(departure_date), entry_time = VALUES(entry_time);

INSERT INTO airbusan (id, setoff, arrivals, flight_number, departure_date, low_price, entry_time, trip_type, seats, air_type, dep_time, arr_time, unkey, price_krw) VALUES
  (1, 'GMP', 'PUS', 'BX8801', DATE_FORMAT(CURDATE() + INTERVAL 10 DAY, '%Y-%m-%d'), '339', NOW(), '国内-单程', '7', 'A321', '0700', '0800', 'GMP-PUS-BX8801', '58500'),
  (2, 'GMP', 'CJU', 'BX8011', DATE_FORMAT(CURDATE() + INTERVAL 11 DAY, '%Y-%m-%d'), '290', NOW(), '国内-单程', '4', 'A320', '0915', '1025', 'GMP-CJU-BX8011', '50000'),
  (3, 'PUS', 'CJU', 'BX8101', DATE_FORMAT(CURDATE() + INTERVAL 12 DAY, '%Y-%m-%d'), '261', NOW(), '国内-单程', '1', 'A321', '2330', '0030+1', 'PUS-CJU-BX8101', '45000')
ON DUPLICATE KEY UPDATE departure_date = VALUES(departure_date), entry_time = VALUES(entry_time);

INSERT INTO nokair (id, setoff, arrivals, flight_number, departure_date, low_price, entry_time, trip_type, seats, air_type, dep_time, arr_time, unkey, price_thb) VALUES
  (1, 'DMK', 'CNX', 'DD8302', DATE_FORMAT(CURDATE() + INTERVAL 10 DAY, '%Y-%m-%d'), '230', NOW(), '国内-单程', '6', '737', '07:00', '08:10', 'DMK-CNX-DD8302', '1190'),
  (2, 'DMK', 'HKT', 'DD7510', DATE_FORMAT(CURDATE() + INTERVAL 11 DAY, '%Y-%m-%d'), '305', NOW(), '国内-单程', '3', '737', '10:20', '11:45', 'DMK-HKT-DD7510', '1580')
ON DUPLICATE KEY UPDATE departure_date = VALUES(departure_date), entry_time = VALUES(entry_time);
