-- Schema of the TransServer data layer for MariaDB (loaded by db/setup.sh into each database of db/cfgdb.dll).
-- One table per mapfile/<Class>.map.xml (columns = the mapped columns), plus Setting (SettingBusiness).
-- Dates set once at creation are DATETIME (mapping type "date"); other dates are kept as the text the program writes.

DROP TABLE IF EXISTS Setting;
CREATE TABLE Setting (
  `key` VARCHAR(191) NOT NULL PRIMARY KEY, value TEXT
);

DROP TABLE IF EXISTS Company;
CREATE TABLE Company (
  id INT NOT NULL PRIMARY KEY, name TEXT, shortName TEXT, code TEXT, password TEXT, fax TEXT, contactUser TEXT,
  legalPerson TEXT, bankName TEXT, bankAccountName TEXT, bankAccountNumber TEXT, taxNumber TEXT, otherInfo TEXT,
  phone TEXT, email TEXT, address TEXT, webAddress TEXT, zip TEXT, types INT, remark TEXT, orderNo INT, addUser
  TEXT, createDate DATETIME, state INT, exInt INT, exString TEXT, exInfo TEXT, varInt INT, varString TEXT, exInfo1
  TEXT, exInfo2 TEXT, exInfo3 TEXT, exInfo4 TEXT, exInfo5 TEXT, exInfo6 TEXT, exInfo7 TEXT, exInfo8 TEXT, exInfo9
  TEXT, exInfo10 TEXT
);

DROP TABLE IF EXISTS Customer;
CREATE TABLE Customer (
  id INT NOT NULL PRIMARY KEY, code TEXT, name TEXT, shortName TEXT, engName TEXT, password TEXT, address TEXT,
  contacter TEXT, contacterTitle TEXT, phone TEXT, mobile TEXT, email TEXT, fax TEXT, zip TEXT, web TEXT, types
  INT, area INT, paytype INT, importance INT, orderNo INT, state INT, addUser TEXT, createDate DATETIME,
  managerUser TEXT, remark TEXT, exInt INT, exString TEXT, exInfo TEXT, varInt INT, varString TEXT, exIntA INT,
  exIntB INT, exIntC INT, exIntD INT, exIntE INT, exIntF INT, exIntG INT, exIntH INT, exIntI INT, exIntJ INT,
  exStringA TEXT, exStringB TEXT, exStringC TEXT, exStringD TEXT, exStringE TEXT, exStringF TEXT, exStringG TEXT,
  exStringH TEXT, exStringI TEXT, exStringJ TEXT, exDateA VARCHAR(30), exDateB VARCHAR(30), exDateC VARCHAR(30),
  exDateD VARCHAR(30), exDateE VARCHAR(30)
);

DROP TABLE IF EXISTS CustomerContacter;
CREATE TABLE CustomerContacter (
  id INT NOT NULL PRIMARY KEY, name TEXT, trueName TEXT, password TEXT, sex TEXT, customerId INT, customerName
  TEXT, orgId INT, orgName TEXT, title TEXT, phone TEXT, mobile TEXT, homeTel TEXT, email TEXT, address TEXT, fax
  TEXT, zip TEXT, QQ TEXT, MSN TEXT, otherContactInfo TEXT, birthDate VARCHAR(30), interest TEXT, types INT,
  orderNo INT, state INT, addUser TEXT, createDate DATETIME, remark TEXT, exInt INT, exString TEXT, exInfo TEXT,
  varInt INT, varString TEXT, exIntA INT, exIntB INT, exIntC INT, exIntD INT, exIntE INT, exIntF INT, exIntG INT,
  exIntH INT, exIntI INT, exIntJ INT, exStringA TEXT, exStringB TEXT, exStringC TEXT, exStringD TEXT, exStringE
  TEXT, exStringF TEXT, exStringG TEXT, exStringH TEXT, exStringI TEXT, exStringJ TEXT, exDateA VARCHAR(30),
  exDateB VARCHAR(30), exDateC VARCHAR(30), exDateD VARCHAR(30), exDateE VARCHAR(30)
);

DROP TABLE IF EXISTS CustomerGroup;
CREATE TABLE CustomerGroup (
  id INT NOT NULL PRIMARY KEY, name TEXT, shortName TEXT, members TEXT, remark TEXT, createUser TEXT, conditionType
  INT, conditionText TEXT, orderNo INT, state INT, exInt INT, exString TEXT, varInt INT, varString TEXT, exIntA
  INT, exIntB INT, exIntC INT, exIntD INT, exIntE INT, exStringA TEXT, exStringB TEXT, exStringC TEXT, exStringD
  TEXT, exStringE TEXT, exDateA VARCHAR(30), exDateB VARCHAR(30), exDateC VARCHAR(30)
);

DROP TABLE IF EXISTS Device;
CREATE TABLE Device (
  id INT NOT NULL PRIMARY KEY, payState TEXT, paidPrice DOUBLE, payStyle TEXT, exIntA INT, exIntB INT, exIntC INT,
  exIntD INT, exIntE INT, exIntF INT, exIntG INT, exIntH INT, exIntI INT, exIntJ INT, exFloatA DOUBLE, exFloatB
  DOUBLE, exFloatC DOUBLE, exFloatD DOUBLE, exFloatE DOUBLE, exFloatF DOUBLE, exFloatG DOUBLE, exFloatH DOUBLE,
  exFloatI DOUBLE, exFloatJ DOUBLE, exStringA TEXT, exStringB TEXT, exStringC TEXT, exStringD TEXT, exStringE TEXT,
  exStringF TEXT, exStringG TEXT, exStringH TEXT, exStringI TEXT, exStringJ TEXT, exDateA VARCHAR(30), exDateB
  VARCHAR(30), exDateC VARCHAR(30), exDateD VARCHAR(30), exDateE VARCHAR(30), projectId INT, projectCode TEXT,
  beginDate VARCHAR(30), endDate VARCHAR(30), meetingName TEXT, meetingCode TEXT, meetingPlace TEXT, meetingLan
  TEXT, counts INT, days DOUBLE, price DOUBLE, priceUnit TEXT, calcTotalPrice DOUBLE, totalPrice DOUBLE, state INT,
  description TEXT, remark TEXT, exInt INT, exString TEXT, exInfo TEXT, varInt INT, varString TEXT, createUser
  TEXT, createDate DATETIME, machineCount INT, machinePrice DOUBLE, receiverCount INT, receiverPrice DOUBLE,
  panelCount INT, panelPrice DOUBLE, roomCount INT, roomPrice DOUBLE, benchCount INT, benchPrice DOUBLE
);

DROP TABLE IF EXISTS Document;
CREATE TABLE Document (
  id INT NOT NULL PRIMARY KEY, docName TEXT, userId INT, userName TEXT, projectId INT, projectCode TEXT,
  docPosition TEXT, docSize INT, docWordsCount INT, docType INT, docAddUser TEXT, docAddDate DATETIME, remark TEXT,
  exInt INT, exString TEXT, exInfo TEXT, varInt INT, varString TEXT
);

DROP TABLE IF EXISTS Domain;
CREATE TABLE Domain (
  id INT NOT NULL PRIMARY KEY, name TEXT, shortName TEXT, engName TEXT, shortEngName TEXT, remark TEXT, orderNo
  INT, state INT, exInt INT, exString TEXT
);

DROP TABLE IF EXISTS Language;
CREATE TABLE Language (
  id INT NOT NULL PRIMARY KEY, name TEXT, shortName TEXT, engName TEXT, shortEngName TEXT, remark TEXT, orderNo
  INT, state INT, exInt INT, exString TEXT
);

DROP TABLE IF EXISTS LanguageInfo;
CREATE TABLE LanguageInfo (
  Id INT NOT NULL PRIMARY KEY, IsSpacedLanguage TINYINT(1), WordSplitPatten TEXT, SentSplitPatten TEXT, exInt INT,
  exString TEXT
);

DROP TABLE IF EXISTS Log;
CREATE TABLE Log (
  id INT NOT NULL PRIMARY KEY, userId INT, userName TEXT, eventDate DATETIME, descrption TEXT, state INT, exInt
  INT, exString TEXT, varInt INT, varString TEXT
);

DROP TABLE IF EXISTS LoginLog;
CREATE TABLE LoginLog (
  id INT NOT NULL PRIMARY KEY, userId INT, userName TEXT, logDate INT, loginDate DATETIME, exitDate VARCHAR(30),
  types INT, createDateTime DATETIME, exInt INT, exString TEXT, varInt INT, varString TEXT, exIntA INT, exIntB INT,
  exIntC INT, exIntD INT, exIntE INT, exStringA TEXT, exStringB TEXT, exStringC TEXT, exStringD TEXT, exStringE
  TEXT, exDate VARCHAR(30)
);

DROP TABLE IF EXISTS Meeting;
CREATE TABLE Meeting (
  id INT NOT NULL PRIMARY KEY, payState TEXT, paidPrice DOUBLE, payStyle TEXT, exIntA INT, exIntB INT, exIntC INT,
  exIntD INT, exIntE INT, exIntF INT, exIntG INT, exIntH INT, exIntI INT, exIntJ INT, exFloatA DOUBLE, exFloatB
  DOUBLE, exFloatC DOUBLE, exFloatD DOUBLE, exFloatE DOUBLE, exFloatF DOUBLE, exFloatG DOUBLE, exFloatH DOUBLE,
  exFloatI DOUBLE, exFloatJ DOUBLE, exStringA TEXT, exStringB TEXT, exStringC TEXT, exStringD TEXT, exStringE TEXT,
  exStringF TEXT, exStringG TEXT, exStringH TEXT, exStringI TEXT, exStringJ TEXT, exDateA VARCHAR(30), exDateB
  VARCHAR(30), exDateC VARCHAR(30), exDateD VARCHAR(30), exDateE VARCHAR(30), projectId INT, projectCode TEXT,
  beginDate VARCHAR(30), endDate VARCHAR(30), meetingName TEXT, meetingCode TEXT, meetingPlace TEXT, meetingLan
  TEXT, counts INT, days DOUBLE, price DOUBLE, priceUnit TEXT, calcTotalPrice DOUBLE, totalPrice DOUBLE, state INT,
  description TEXT, remark TEXT, exInt INT, exString TEXT, exInfo TEXT, varInt INT, varString TEXT, createUser
  TEXT, createDate DATETIME
);

DROP TABLE IF EXISTS Message;
CREATE TABLE Message (
  id INT NOT NULL PRIMARY KEY, fromUser TEXT, toUser TEXT, types INT, content TEXT, createDate DATETIME, state INT,
  exInt INT, exString TEXT, varInt INT, varString TEXT, title TEXT
);

DROP TABLE IF EXISTS OnlineLog;
CREATE TABLE OnlineLog (
  id INT NOT NULL PRIMARY KEY, userId INT, userName TEXT, onlineDate INT, onlineTime INT, onlineValue INT,
  onlineTypes INT, createDateTime DATETIME, exInt INT, exString TEXT, varInt INT, varString TEXT, exIntA INT,
  exIntB INT, exIntC INT, exIntD INT, exIntE INT, exStringA TEXT, exStringB TEXT, exStringC TEXT, exStringD TEXT,
  exStringE TEXT, exDate VARCHAR(30)
);

DROP TABLE IF EXISTS Payment;
CREATE TABLE Payment (
  id INT NOT NULL PRIMARY KEY, exIntA INT, exIntB INT, exIntC INT, exIntD INT, exIntE INT, exIntF INT, exIntG INT,
  exIntH INT, exIntI INT, exIntJ INT, exStringA TEXT, exStringB TEXT, exStringC TEXT, exStringD TEXT, exStringE
  TEXT, exStringF TEXT, exStringG TEXT, exStringH TEXT, exStringI TEXT, exStringJ TEXT, exDateA VARCHAR(30),
  exDateB VARCHAR(30), exDateC VARCHAR(30), exDateD VARCHAR(30), exDateE VARCHAR(30), code TEXT, types TEXT, title
  TEXT, price DOUBLE, members TEXT, description TEXT, remark TEXT, orderNo INT, addUser TEXT, createDate DATETIME,
  checkUser TEXT, checkDate VARCHAR(30), state INT, exInt INT, exString TEXT, exInfo TEXT, varInt INT, varString
  TEXT
);

DROP TABLE IF EXISTS ProDatabase;
CREATE TABLE ProDatabase (
  id INT NOT NULL PRIMARY KEY, projectId INT, projectCode TEXT, mainDict TEXT, dicts TEXT, isUseAllDict TINYINT(1),
  mainTerm TEXT, terms TEXT, isUseAllTerm TINYINT(1), mainMem TEXT, mems TEXT, isUseAllMem TINYINT(1), exInt INT,
  exString TEXT, varInt INT, varString TEXT
);

DROP TABLE IF EXISTS ProDoc;
CREATE TABLE ProDoc (
  id INT NOT NULL PRIMARY KEY, projectId INT, projectCode TEXT, userId INT, userName TEXT, docNumber INT, docType
  TEXT, docWords INT, docManager TEXT, docPosition TEXT, remark TEXT, exInt INT, exString TEXT, exInfo TEXT, varInt
  INT, varString TEXT
);

DROP TABLE IF EXISTS ProEvent;
CREATE TABLE ProEvent (
  id INT NOT NULL PRIMARY KEY, name TEXT, user TEXT, userName TEXT, projectId INT, projectCode TEXT, date
  VARCHAR(30), description TEXT, types INT, addUser TEXT, addDate DATETIME, remark TEXT, exInt INT, exString TEXT,
  exInfo TEXT, varInt INT, varString TEXT
);

DROP TABLE IF EXISTS ProFeedback;
CREATE TABLE ProFeedback (
  id INT NOT NULL PRIMARY KEY, name TEXT, customer TEXT, user TEXT, userPhone TEXT, userEmail TEXT, projectId INT,
  projectCode TEXT, date VARCHAR(30), description TEXT, types INT, addUser TEXT, addDate DATETIME, remark TEXT,
  exInt INT, exString TEXT, exInfo TEXT, varInt INT, varString TEXT
);

DROP TABLE IF EXISTS ProMark;
CREATE TABLE ProMark (
  id INT NOT NULL PRIMARY KEY, projectId INT, projectCode TEXT, userId INT, userName TEXT, sourceMark INT,
  languageMark INT, termMark INT, dptMark INT, extMark INT, otherMark INT, createDate DATETIME, remark TEXT, state
  INT, exInfo TEXT, exInt INT, exString TEXT, varInt INT, varString TEXT
);

DROP TABLE IF EXISTS ProPrice;
CREATE TABLE ProPrice (
  id INT NOT NULL PRIMARY KEY, payState TEXT, paidPrice DOUBLE, payStyle TEXT, payRemark TEXT, exIntA INT, exIntB
  INT, exIntC INT, exIntD INT, exIntE INT, exIntF INT, exIntG INT, exIntH INT, exIntI INT, exIntJ INT, exIntPriceA
  INT, exIntPriceB INT, exIntPriceC INT, exIntPriceD INT, exIntPriceE INT, exIntPriceF INT, exIntPriceG INT,
  exIntPriceH INT, exIntPriceI INT, exIntPriceJ INT, exFloatA DOUBLE, exFloatB DOUBLE, exFloatC DOUBLE, exFloatD
  DOUBLE, exFloatE DOUBLE, exFloatF DOUBLE, exFloatG DOUBLE, exFloatH DOUBLE, exFloatI DOUBLE, exFloatJ DOUBLE,
  exStringA TEXT, exStringB TEXT, exStringC TEXT, exStringD TEXT, exStringE TEXT, exStringF TEXT, exStringG TEXT,
  exStringH TEXT, exStringI TEXT, exStringJ TEXT, exDateA VARCHAR(30), exDateB VARCHAR(30), exDateC VARCHAR(30),
  exDateD VARCHAR(30), exDateE VARCHAR(30), projectId INT, projectCode TEXT, projectName TEXT, createDate DATETIME,
  priceType TEXT, priceUnit TEXT, workCount INT, state INT, description TEXT, remark TEXT, exInt INT, exString
  TEXT, exInfo TEXT, varInt INT, varString TEXT, createUser TEXT, price DOUBLE, totalPrice DOUBLE, priceNameA TEXT,
  priceTypeA TEXT, priceUnitA TEXT, workCountA INT, priceA DOUBLE, priceRateA DOUBLE, totalPriceA DOUBLE,
  priceRemarkA TEXT, priceNameB TEXT, priceTypeB TEXT, priceUnitB TEXT, workCountB INT, priceB DOUBLE, priceRateB
  DOUBLE, totalPriceB DOUBLE, priceRemarkB TEXT, priceNameC TEXT, priceTypeC TEXT, priceUnitC TEXT, workCountC INT,
  priceC DOUBLE, priceRateC DOUBLE, totalPriceC DOUBLE, priceRemarkC TEXT, priceNameD TEXT, priceTypeD TEXT,
  priceUnitD TEXT, workCountD INT, priceD DOUBLE, priceRateD DOUBLE, totalPriceD DOUBLE, priceRemarkD TEXT,
  priceNameE TEXT, priceTypeE TEXT, priceUnitE TEXT, workCountE INT, priceE DOUBLE, priceRateE DOUBLE, totalPriceE
  DOUBLE, priceRemarkE TEXT, priceNameF TEXT, priceTypeF TEXT, priceUnitF TEXT, workCountF INT, priceF DOUBLE,
  priceRateF DOUBLE, totalPriceF DOUBLE, priceRemarkF TEXT, priceNameG TEXT, priceTypeG TEXT, priceUnitG TEXT,
  workCountG INT, priceG DOUBLE, priceRateG DOUBLE, totalPriceG DOUBLE, priceRemarkG TEXT, priceNameH TEXT,
  priceTypeH TEXT, priceUnitH TEXT, workCountH INT, priceH DOUBLE, priceRateH DOUBLE, totalPriceH DOUBLE,
  priceRemarkH TEXT, priceNameI TEXT, priceTypeI TEXT, priceUnitI TEXT, workCountI INT, priceI DOUBLE, priceRateI
  DOUBLE, totalPriceI DOUBLE, priceRemarkI TEXT, priceNameJ TEXT, priceTypeJ TEXT, priceUnitJ TEXT, workCountJ INT,
  priceJ DOUBLE, priceRateJ DOUBLE, totalPriceJ DOUBLE, priceRemarkJ TEXT
);

DROP TABLE IF EXISTS ProState;
CREATE TABLE ProState (
  id INT NOT NULL PRIMARY KEY, payState TEXT, paidPrice DOUBLE, payStyle TEXT, exIntA INT, exIntB INT, exIntC INT,
  exIntD INT, exIntE INT, exIntF INT, exIntG INT, exIntH INT, exIntI INT, exIntJ INT, exStringA TEXT, exStringB
  TEXT, exStringC TEXT, exStringD TEXT, exStringE TEXT, exStringF TEXT, exStringG TEXT, exStringH TEXT, exStringI
  TEXT, exStringJ TEXT, exDateA VARCHAR(30), exDateB VARCHAR(30), exDateC VARCHAR(30), exDateD VARCHAR(30), exDateE
  VARCHAR(30), projectId INT, projectCode TEXT, userId INT, userName TEXT, createDate DATETIME, proBeginDate
  VARCHAR(30), proEndDate VARCHAR(30), selfProEndDate VARCHAR(30), beginDate VARCHAR(30), endDate VARCHAR(30),
  workType TEXT, workCount INT, finishRate INT, docName TEXT, state INT, description TEXT, remark TEXT, exInt INT,
  exString TEXT, exInfo TEXT, varInt INT, varString TEXT, createUser TEXT, price DOUBLE, calcTotalPrice DOUBLE,
  totalPrice DOUBLE
);

DROP TABLE IF EXISTS ProSummary;
CREATE TABLE ProSummary (
  id INT NOT NULL PRIMARY KEY, name TEXT, user TEXT, userName TEXT, projectId INT, projectCode TEXT, date
  VARCHAR(30), description TEXT, types INT, addUser TEXT, addDate DATETIME, remark TEXT, exInt INT, exString TEXT,
  exInfo TEXT, varInt INT, varString TEXT
);

DROP TABLE IF EXISTS Project;
CREATE TABLE Project (
  id INT NOT NULL PRIMARY KEY, code TEXT, name TEXT, description TEXT, sourceLanguage INT, targetLanguage INT,
  domain TEXT, customer TEXT, customerContacter TEXT, customerManager TEXT, projectManager TEXT, requirement TEXT,
  members TEXT, remark TEXT, workCount INT, orderNo INT, addUser INT, createDate DATETIME, proEndDate VARCHAR(30),
  beginDate VARCHAR(30), endDate VARCHAR(30), state INT, exInt INT, exString TEXT, exInfo TEXT, varInt INT,
  varString TEXT, difficulty TEXT, price DOUBLE, calcTotalPrice DOUBLE, totalPrice DOUBLE, payState TEXT, paidPrice
  DOUBLE, payDate VARCHAR(30), payStyle TEXT, payRemark TEXT, exIntA INT, exIntB INT, exIntC INT, exIntD INT,
  exIntE INT, exIntF INT, exIntG INT, exIntH INT, exIntI INT, exIntJ INT, exStringA TEXT, exStringB TEXT, exStringC
  TEXT, exStringD TEXT, exStringE TEXT, exStringF TEXT, exStringG TEXT, exStringH TEXT, exStringI TEXT, exStringJ
  TEXT, exDateA VARCHAR(30), exDateB VARCHAR(30), exDateC VARCHAR(30), exDateD VARCHAR(30), exDateE VARCHAR(30)
);

DROP TABLE IF EXISTS ProjectGroup;
CREATE TABLE ProjectGroup (
  id INT NOT NULL PRIMARY KEY, name TEXT, shortName TEXT, members TEXT, remark TEXT, orderNo INT, createUser INT,
  conditionType INT, conditionText TEXT, state INT, exInt INT, exString TEXT, varInt INT, varString TEXT
);

DROP TABLE IF EXISTS Record;
CREATE TABLE Record (
  id INT NOT NULL PRIMARY KEY, title TEXT, customerId INT, customerName TEXT, userName TEXT, content TEXT, types
  TEXT, orderNo INT, state INT, remark TEXT, addUser TEXT, createDate DATETIME, exInt INT, exString TEXT, exInfo
  TEXT, varInt INT, varString TEXT, exIntA INT, exIntB INT, exIntC INT, exIntD INT, exIntE INT, exIntF INT, exIntG
  INT, exIntH INT, exIntI INT, exIntJ INT, exStringA TEXT, exStringB TEXT, exStringC TEXT, exStringD TEXT,
  exStringE TEXT, exStringF TEXT, exStringG TEXT, exStringH TEXT, exStringI TEXT, exStringJ TEXT, exDateA
  VARCHAR(30), exDateB VARCHAR(30), exDateC VARCHAR(30), exDateD VARCHAR(30), exDateE VARCHAR(30)
);

DROP TABLE IF EXISTS `Right`;
CREATE TABLE `Right` (
  id INT NOT NULL PRIMARY KEY, userId INT, rightCode TEXT, rightValue INT, exInt INT, exString TEXT, varInt INT,
  varString TEXT
);

DROP TABLE IF EXISTS Speech;
CREATE TABLE Speech (
  id INT NOT NULL PRIMARY KEY, name TEXT, shortName TEXT, engName TEXT, shortEngName TEXT, remark TEXT, orderNo
  INT, state INT, exInt INT, exString TEXT
);

DROP TABLE IF EXISTS SysUser;
CREATE TABLE SysUser (
  id INT NOT NULL PRIMARY KEY, name TEXT, trueName TEXT, password TEXT, sex TEXT, orgId INT, orgName TEXT, title
  TEXT, skillArea TEXT, phone TEXT, email TEXT, address TEXT, zip TEXT, types INT, remark TEXT, orderNo INT,
  addUser INT, createDate DATETIME, state INT, exInt INT, exString TEXT, exInfo TEXT, varInt INT, varString TEXT,
  companyId INT
);

DROP TABLE IF EXISTS UserEx;
CREATE TABLE UserEx (
  id INT NOT NULL PRIMARY KEY, userId INT, userName TEXT, trueName TEXT, password TEXT, skill TEXT, educationLevel
  TEXT, remark TEXT, addUser TEXT, createDate DATETIME, state INT, exInt INT, exString TEXT, exInfo TEXT, varInt
  INT, varString TEXT, country TEXT, addr TEXT, city TEXT, birthday VARCHAR(30), workYears INT, workYearsA INT,
  workYearsB INT, workBeginYear INT, workBeginYearA INT, workBeginYearB INT, school TEXT, mayjor TEXT, graduateYear
  INT, rate INT, rateA INT, rateB INT, rateC INT, speed INT, speedA INT, speedB INT, speedC INT, studyHistory TEXT,
  transHistory TEXT, transHistoryA TEXT, transHistoryB TEXT, selfRemark TEXT, exIntA INT, exIntB INT, exIntC INT,
  exIntD INT, exIntE INT, exStringA TEXT, exStringB TEXT, exStringC TEXT, exStringD TEXT, exStringE TEXT, exDateA
  VARCHAR(30), exDateB VARCHAR(30), exDateC VARCHAR(30), exDateD VARCHAR(30), exDateE VARCHAR(30), exIntF INT,
  exIntG INT, exIntH INT, exIntI INT, exIntJ INT, exStringF TEXT, exStringG TEXT, exStringH TEXT, exStringI TEXT,
  exStringJ TEXT, exDateF VARCHAR(30), exDateG VARCHAR(30), exDateH VARCHAR(30), exDateI VARCHAR(30), exDateJ
  VARCHAR(30), languageLevel INT, languageLevelA INT, languageLevelB INT, exStringK TEXT, exStringL TEXT, exStringM
  TEXT, exStringN TEXT, exStringO TEXT, exStringP TEXT, exStringQ TEXT, exStringR TEXT, exStringS TEXT, exStringT
  TEXT, exStringU TEXT, exStringV TEXT, exStringW TEXT, exStringX TEXT, exStringY TEXT, exStringZ TEXT, exFloatA
  DOUBLE, exFloatB DOUBLE, exFloatC DOUBLE, exFloatD DOUBLE, exFloatE DOUBLE, exFloatF DOUBLE, exFloatG DOUBLE,
  exFloatH DOUBLE, exFloatI DOUBLE, exFloatJ DOUBLE
);

DROP TABLE IF EXISTS UserGroup;
CREATE TABLE UserGroup (
  id INT NOT NULL PRIMARY KEY, name TEXT, shortName TEXT, members TEXT, remark TEXT, orderNo INT, createUser INT,
  conditionType INT, conditionText TEXT, state INT, exInt INT, exString TEXT, varInt INT, varString TEXT
);

DROP TABLE IF EXISTS Word;
CREATE TABLE Word (
  Id INT NOT NULL PRIMARY KEY, Name TEXT, Meaning TEXT, SourceLanguage INT, TargetLanguage INT, Domain INT, Speech
  INT, Remark TEXT, UserId INT, CreateDate DATETIME, Types INT, ExId INT, ModifyUser INT, ModifyDate VARCHAR(30),
  State INT, ExInt INT, ExString TEXT, IsForcible TINYINT(1), ExInt2 INT, ExString2 TEXT, VarInt INT, VarString
  TEXT
);
