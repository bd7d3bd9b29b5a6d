-- Seed rows of mabnaM19.mdb (run after schema.sql).
-- SAMPLE DATA: the values in these tables are plausible samples, to be replaced by the regulation's
-- (Mabhas 19) tables: cities (city list), buildingGroup and Grouping (grouping table), vila,
-- notVila_continuous and notVila_discontinuous (reference U table), TajviziCoeff Group1-3 (minimum R
-- table), the WindowType U values and DoorType (window/door U table), LightPassSigma values (sigma),
-- LightPassSi (glass Si), Stuff (material list) and templates.
-- Fixed by the code, not samples: keys, IDs, row counts, row order and the Persian strings (compared
-- byte for byte). Surface resistances and common materials' density and lambda are standard values.
-- Projects, Septums, MainSeptums, inertiaSeptum and LightPath start empty.

-- options: tree colours, val = Color.ToArgb() (white background, black lines and text)
INSERT INTO options(ID,param,val) VALUES
 (1,'JedarBack','-1'),(2,'JedarLine','-16777216'),(3,'JedarText','-16777216'),
 (4,'StuffBack','-1'),(5,'StuffLine','-16777216'),(6,'StuffText','-16777216'),
 (7,'InertiaJedarBack','-1'),(8,'InertiaJedarLine','-16777216'),(9,'InertiaJedarText','-16777216'),
 (10,'InertiaStuffBack','-1'),(11,'InertiaStuffLine','-16777216'),(12,'InertiaStuffText','-16777216');

-- ResistentAir: surface resistances Rsi/Rse (m2K/W) by heat-flow direction
INSERT INTO ResistentAir(ID,Text,Direction,InnerLayerOut,OuterLayerOut,InnerNotControl,OuterNotControl) VALUES
 (1,'دیوار','افقی',0.13,0.04,0.13,0.13),
 (2,'بام','رو به بالا',0.1,0.04,0.1,0.1),
 (3,'کف','رو به پایین',0.17,0.04,0.17,0.17);

-- TajviziCoeff: minimum R (m2K/W) per building group; rows in tajviziLst order (wall 1-3, roof 4-6, floor 7-9, ground 10-11)
INSERT INTO TajviziCoeff(ID,JedarIndex,Weight,Group1,Group2,Group3) VALUES
 (1,0,'سبک',2.2,1.8,1.4),
 (2,0,'سنگین',1.8,1.5,1.2),
 (3,6,'مجاور فضای کنترل نشده',1.1,0.9,0.7),
 (4,1,'سبک',3.0,2.5,2.0),
 (5,1,'سنگین',2.6,2.2,1.8),
 (6,6,'مجاور فضای کنترل نشده',1.6,1.3,1.0),
 (7,2,'سبک',2.2,1.8,1.4),
 (8,2,'سنگین',1.8,1.5,1.2),
 (9,6,'مجاور کنترل نشده',1.1,0.9,0.7),
 (10,3,'عایق پیرامونی',1.5,1.2,0.9),
 (11,3,'عایق زیر تمام سطح',1.1,0.9,0.7);

-- vila: reference U (W/m2K); IDs 1-7 electric (Bargh=1), 8-14 not; Idx 0..6 = coeffList row
INSERT INTO vila(ID,Name,Group1,Group2,Group3,Bargh,Idx) VALUES
 (1,'دیوار',0.51,0.64,0.81,1,0),
 (2,'بام تخت یا شیب دار',0.38,0.47,0.59,1,1),
 (3,'کف در تماس با هوا',0.47,0.59,0.72,1,2),
 (4,'کف در تماس با خاک',0.55,0.68,0.85,1,3),
 (5,'جدار نور گذر',2.38,2.8,3.23,1,4),
 (6,'در',1.87,2.21,2.55,1,5),
 (7,'فضای کنترل نشده',0.81,0.98,1.19,1,6),
 (8,'دیوار',0.6,0.75,0.95,0,0),
 (9,'بام تخت یا شیب دار',0.45,0.55,0.7,0,1),
 (10,'کف در تماس با هوا',0.55,0.7,0.85,0,2),
 (11,'کف در تماس با خاک',0.65,0.8,1.0,0,3),
 (12,'جدار نور گذر',2.8,3.3,3.8,0,4),
 (13,'در',2.2,2.6,3.0,0,5),
 (14,'فضای کنترل نشده',0.95,1.15,1.4,0,6);

-- notVila_continuous: reference U (W/m2K); IDs 1-7 electric (Bargh=1), 8-14 not; Idx 0..6 = coeffList row
INSERT INTO notVila_continuous(ID,Name,Group1,Group2,Group3,Bargh,Idx) VALUES
 (1,'دیوار',0.56,0.7,0.89,1,0),
 (2,'بام تخت یا شیب دار',0.42,0.51,0.65,1,1),
 (3,'کف در تماس با هوا',0.51,0.65,0.79,1,2),
 (4,'کف در تماس با خاک',0.61,0.75,0.94,1,3),
 (5,'جدار نور گذر',2.62,3.09,3.55,1,4),
 (6,'در',2.06,2.43,2.81,1,5),
 (7,'فضای کنترل نشده',0.89,1.08,1.31,1,6),
 (8,'دیوار',0.66,0.83,1.04,0,0),
 (9,'بام تخت یا شیب دار',0.5,0.61,0.77,0,1),
 (10,'کف در تماس با هوا',0.61,0.77,0.94,0,2),
 (11,'کف در تماس با خاک',0.72,0.88,1.1,0,3),
 (12,'جدار نور گذر',3.08,3.63,4.18,0,4),
 (13,'در',2.42,2.86,3.3,0,5),
 (14,'فضای کنترل نشده',1.04,1.26,1.54,0,6);

-- notVila_discontinuous: reference U (W/m2K); IDs 1-7 electric (Bargh=1), 8-14 not; Idx 0..6 = coeffList row
INSERT INTO notVila_discontinuous(ID,Name,Group1,Group2,Group3,Bargh,Idx) VALUES
 (1,'دیوار',0.64,0.8,1.01,1,0),
 (2,'بام تخت یا شیب دار',0.48,0.58,0.74,1,1),
 (3,'کف در تماس با هوا',0.58,0.74,0.9,1,2),
 (4,'کف در تماس با خاک',0.69,0.85,1.06,1,3),
 (5,'جدار نور گذر',2.98,3.51,4.04,1,4),
 (6,'در',2.34,2.76,3.19,1,5),
 (7,'فضای کنترل نشده',1.01,1.22,1.49,1,6),
 (8,'دیوار',0.75,0.94,1.19,0,0),
 (9,'بام تخت یا شیب دار',0.56,0.69,0.88,0,1),
 (10,'کف در تماس با هوا',0.69,0.88,1.06,0,2),
 (11,'کف در تماس با خاک',0.81,1.0,1.25,0,3),
 (12,'جدار نور گذر',3.5,4.12,4.75,0,4),
 (13,'در',2.75,3.25,3.75,0,5),
 (14,'فضای کنترل نشده',1.19,1.44,1.75,0,6);

-- WindowType: the 24 catalogue windows (names and gap bands as in jedarDefine.cs); U (W/m2K) with / without internal curtain
INSERT INTO WindowType(ID,Name,Diameter,DiameterAv,AngleCurtain,AngleCurtainLess,glassType,profil,angle,u,isNew) VALUES
 (1,'پنجره ساده چوبی یا پی وی سی_عمودی',NULL,NULL,4.3,5.0,0,NULL,0,0.0,0),
 (2,'پنجره ساده چوبی یا پی وی سی_افقی',NULL,NULL,5.0,5.8,0,NULL,0,0.0,0),
 (3,'پنجره ساده فلزی_عمودی',NULL,NULL,5.0,5.8,0,NULL,0,0.0,0),
 (4,'پنجره ساده فلزی_افقی',NULL,NULL,5.8,6.7,0,NULL,0,0.0,0),
 (5,'دو پنجره ساده فلزی_عمودی','بیش از 30',30.0,2.6,3.0,0,NULL,0,0.0,0),
 (6,'دو پنجره ساده فلزی_افقی','بیش از 30',30.0,3.0,3.5,0,NULL,0,0.0,0),
 (7,'دوپنجره ساده چوبی یا پی وی سی_عمودی','بیش از 30',30.0,2.3,2.7,0,NULL,0,0.0,0),
 (8,'دو پنجره ساده چوبی یا پی وی سی_افقی','بیش از 30',30.0,2.7,3.1,0,NULL,0,0.0,0),
 (9,'پنجره دوجداره چوبی یا پی وی سی_عمودی','5 تا 7',6.0,2.9,3.3,0,NULL,0,0.0,0),
 (10,'پنجره دوجداره چوبی یا پی وی سی_عمودی','7.1 تا 9',8.05,2.8,3.2,0,NULL,0,0.0,0),
 (11,'پنجره دوجداره چوبی یا پی وی سی_عمودی','9.1تا  11',10.05,2.7,3.1,0,NULL,0,0.0,0),
 (12,'پنجره دوجداره چوبی یا پی وی سی_عمودی','11.1 تا 13',12.05,2.6,3.0,0,NULL,0,0.0,0),
 (13,'پنجره دوجداره چوبی یا پی وی سی_افقی','5 تا 7',6.0,3.2,3.6,0,NULL,0,0.0,0),
 (14,'پنجره دوجداره چوبی یا پی وی سی_افقی','7.1 تا 9',8.05,3.1,3.5,0,NULL,0,0.0,0),
 (15,'پنجره دوجداره چوبی یا پی وی سی_افقی','9.1تا  11',10.05,3.0,3.4,0,NULL,0,0.0,0),
 (16,'پنجره دوجداره چوبی یا پی وی سی_افقی','11.1 تا 13',12.05,2.9,3.3,0,NULL,0,0.0,0),
 (17,'پنجره دوجداره فلزی_عمودی','5 تا 7',6.0,3.5,3.9,0,NULL,0,0.0,0),
 (18,'پنجره دوجداره فلزی_عمودی','7.1 تا 9',8.05,3.4,3.8,0,NULL,0,0.0,0),
 (19,'پنجره دوجداره فلزی_عمودی','9.1تا  11',10.05,3.3,3.7,0,NULL,0,0.0,0),
 (20,'پنجره دوجداره فلزی_عمودی','11.1 تا 13',12.05,3.2,3.6,0,NULL,0,0.0,0),
 (21,'پنجره دو جداره فلزی_افقی','5 تا 7',6.0,3.8,4.2,0,NULL,0,0.0,0),
 (22,'پنجره دو جداره فلزی_افقی','7.1 تا 9',8.05,3.7,4.1,0,NULL,0,0.0,0),
 (23,'پنجره دو جداره فلزی_افقی','9.1تا  11',10.05,3.6,4.0,0,NULL,0,0.0,0),
 (24,'پنجره دو جداره فلزی_افقی','11.1 تا 13',12.05,3.5,3.9,0,NULL,0,0.0,0);

-- DoorType: catalogue doors; U (W/m2K) to outside / to an uncontrolled space; CanOut=1 entrance doors
INSERT INTO DoorType(ID,Desc,UDout,UDnotControl,CanOut,DoorTyp,material,glassTyp,around,u,isNew) VALUES
 (1,'در ورودی چوبی توپر',2.8,2.2,1,NULL,NULL,NULL,NULL,NULL,0),
 (2,'در ورودی فلزی ساده',5.8,4.0,1,NULL,NULL,NULL,NULL,NULL,0),
 (3,'در ورودی فلزی با عایق حرارتی',2.0,1.6,1,NULL,NULL,NULL,NULL,NULL,0),
 (4,'در ورودی شیشه ای با قاب فلزی',5.5,4.0,1,NULL,NULL,NULL,NULL,NULL,0),
 (5,'در چوبی تاسیسات',3.0,2.3,0,NULL,NULL,NULL,NULL,NULL,0),
 (6,'در فلزی موتورخانه',5.8,4.0,0,NULL,NULL,NULL,NULL,NULL,0);

-- cities: Temp_Req 1 high, 2 medium, 3 low energy need
INSERT INTO cities(City_ID,City_Name,Temp_Req,is_Big,is_garma,is_sarma,is_martoob,is_new) VALUES
 (1,'تهران',2,1,0,0,0,0),
 (2,'مشهد',1,1,0,1,0,0),
 (3,'اصفهان',2,1,0,0,0,0),
 (4,'تبریز',1,1,0,1,0,0),
 (5,'شیراز',2,1,0,0,0,0),
 (6,'اهواز',2,1,1,0,0,0),
 (7,'بندرعباس',3,0,1,0,1,0),
 (8,'رشت',3,0,0,0,1,0),
 (9,'کرمان',2,0,0,0,0,0),
 (10,'اردبیل',1,0,0,1,0,0),
 (11,'یزد',2,0,1,0,0,0),
 (12,'همدان',1,0,0,1,0,0);

-- buildingGroup: usage type -> usage category 1-4 (alef..dal)
INSERT INTO buildingGroup(ID,BuildingType,GroupNo) VALUES
 (1,'مسکونی',1),
 (2,'هتل و مهمانسرا',1),
 (3,'اداری',2),
 (4,'آموزشی',2),
 (5,'درمانی',2),
 (6,'تجاری',3),
 (7,'ورزشی',3),
 (8,'صنعتی',4),
 (9,'انبار',4);

-- Grouping: building group for every usageGroup x Energyneed x ZirBanaBigger x CityIsBig (48 rows)
INSERT INTO Grouping(ID,usageGroup,Energyneed,ZirBanaBigger,CityIsBig,GroupNum) VALUES
 (1,1,1,0,0,2),(2,1,1,0,1,1),(3,1,1,1,0,1),(4,1,1,1,1,1),
 (5,1,2,0,0,2),(6,1,2,0,1,2),(7,1,2,1,0,2),(8,1,2,1,1,1),
 (9,1,3,0,0,3),(10,1,3,0,1,2),(11,1,3,1,0,2),(12,1,3,1,1,2),
 (13,2,1,0,0,2),(14,2,1,0,1,2),(15,2,1,1,0,2),(16,2,1,1,1,1),
 (17,2,2,0,0,3),(18,2,2,0,1,2),(19,2,2,1,0,2),(20,2,2,1,1,2),
 (21,2,3,0,0,3),(22,2,3,0,1,3),(23,2,3,1,0,3),(24,2,3,1,1,2),
 (25,3,1,0,0,3),(26,3,1,0,1,2),(27,3,1,1,0,2),(28,3,1,1,1,2),
 (29,3,2,0,0,3),(30,3,2,0,1,3),(31,3,2,1,0,3),(32,3,2,1,1,2),
 (33,3,3,0,0,4),(34,3,3,0,1,3),(35,3,3,1,0,3),(36,3,3,1,1,3),
 (37,4,1,0,0,3),(38,4,1,0,1,3),(39,4,1,1,0,3),(40,4,1,1,1,2),
 (41,4,2,0,0,4),(42,4,2,0,1,3),(43,4,2,1,0,3),(44,4,2,1,1,3),
 (45,4,3,0,0,4),(46,4,3,0,1,4),(47,4,3,1,0,4),(48,4,3,1,1,3);

-- LightPassSi: glass types
INSERT INTO LightPassSi(ID,Name,Si) VALUES
 (1,'شیشه ساده',1.0),
 (2,'شیشه دوجداره',0.85),
 (3,'شیشه رنگی',0.6);

-- LightPassSigma: sigma by direction for angle < 15, 15..25, >= 25 degrees; only west is split by Stability
INSERT INTO LightPassSigma(ID,Direction,Stability,Under15,UpperEqual15Till25,upperEqual25) VALUES
 (1,'شمال',NULL,0.95,0.9,0.85),
 (2,'شمال شرقی',NULL,0.95,0.88,0.8),
 (3,'شرق',NULL,0.92,0.85,0.75),
 (4,'جنوب شرقی',NULL,0.9,0.8,0.68),
 (5,'جنوب',NULL,0.88,0.75,0.6),
 (6,'جنوب غربی',NULL,0.9,0.8,0.68),
 (7,'غرب','مداوم',0.92,0.85,0.75),
 (8,'غرب','منقطع',0.9,0.82,0.7),
 (9,'شمال غربی',NULL,0.95,0.88,0.8);

-- Stuff: categories (ParentId 0) and materials; RO kg/m3, Landa W/mK, R m2K/W for fixed-R layers, thickness mm; 254 = user materials (max ID)
INSERT INTO Stuff(ID,Name,RO,Landa,ParentId,R,IsIso,Thickness,MinThickness,MaxThickness,IsEqual,is_new,PicNum) VALUES
 (1,'مصالح بنایی',NULL,NULL,0,NULL,0,NULL,NULL,NULL,0,0,0),
 (2,'بتن و ملات',NULL,NULL,0,NULL,0,NULL,NULL,NULL,0,0,0),
 (3,'عایق های حرارتی',NULL,NULL,0,NULL,0,NULL,NULL,NULL,0,0,0),
 (4,'اندود و پوشش',NULL,NULL,0,NULL,0,NULL,NULL,NULL,0,0,0),
 (5,'لایه هوا و بلوک توخالی',NULL,NULL,0,NULL,0,NULL,NULL,NULL,0,0,0),
 (11,'آجر فشاری',1700,0.7,1,NULL,0,200,100,350,0,0,11),
 (12,'آجر ماشینی سوراخ دار',1400,0.55,1,NULL,0,200,100,350,0,0,12),
 (13,'سنگ گرانیت',2600,2.8,1,NULL,0,30,20,50,0,0,13),
 (21,'بتن معمولی',2400,1.75,2,NULL,0,150,50,400,0,0,21),
 (22,'ملات ماسه سیمان',2000,1.15,2,NULL,0,25,10,50,0,0,22),
 (31,'پلی استایرن منبسط',20,0.04,3,NULL,1,50,20,150,0,0,31),
 (32,'پلی استایرن اکسترود',35,0.035,3,NULL,1,50,20,150,0,0,32),
 (33,'پشم سنگ',100,0.04,3,NULL,1,50,20,150,0,0,33),
 (34,'بتن سبک پلی استایرنی',300,0.065,3,NULL,1,200,100,300,1,0,34),
 (41,'اندود گچ',1300,0.57,4,NULL,0,20,10,30,0,0,41),
 (42,'کاشی سرامیکی',2300,1.3,4,NULL,0,10,5,20,0,0,42),
 (43,'عایق رطوبتی قیری',1100,0.23,4,NULL,0,5,3,10,0,0,43),
 (51,'لایه هوای ساکن',NULL,NULL,5,0.17,0,50,20,100,0,0,51),
 (52,'بلوک سفالی توخالی',900,NULL,5,0.4,0,200,200,200,0,0,75),
 (53,'بلوک سیمانی توخالی',1300,NULL,5,0.2,0,200,200,200,0,0,53),
 (54,'تیرچه و بلوک سفالی',1300,NULL,5,0.25,0,250,250,300,0,0,20251),
 (254,'مصالح تعریف شده توسط کاربر',NULL,NULL,0,NULL,0,NULL,NULL,NULL,0,0,0);

-- templates: one element per SeptumGroup 0,1,2 (ParentId 0) and its layers inside->outside (MadeOf = Stuff.ID, Thickness mm); element R = films + sum d/lambda, U = 1/R; layer R = its own d/lambda or fixed R
INSERT INTO templates(ID,NodeText,ProjectId,SeptumGroup,SeptumType,Area,MadeOf,Thickness,HasCurtain,ParentId,IsIso,InnerAir,OuterAir,GlassArea,IsPeripheral,Radif,U,R) VALUES
 (1,'دیوار آجری با عایق خارجی',0,0,0,0.0,NULL,NULL,0,0,0,NULL,NULL,0.0,0,NULL,0.521,1.919),
 (2,'اندود گچ',0,0,0,0.0,'41','20',0,1,0,NULL,NULL,0.0,0,1,28.5,0.035),
 (3,'آجر فشاری',0,0,0,0.0,'11','200',0,1,0,NULL,NULL,0.0,0,2,3.5,0.286),
 (4,'پلی استایرن اکسترود',0,0,0,0.0,'32','50',0,1,1,NULL,NULL,0.0,0,3,0.7,1.429),
 (5,'بام تیرچه و بلوک با عایق',0,1,0,0.0,NULL,NULL,0,0,0,NULL,NULL,0.0,0,NULL,0.412,2.425),
 (6,'اندود گچ',0,1,0,0.0,'41','20',0,5,0,NULL,NULL,0.0,0,1,28.5,0.035),
 (7,'تیرچه و بلوک سفالی',0,1,0,0.0,'54','250',0,5,0,NULL,NULL,0.0,0,2,4.0,0.25),
 (8,'پشم سنگ',0,1,0,0.0,'33','80',0,5,1,NULL,NULL,0.0,0,3,0.5,2.0),
 (9,'کف بتنی روی فضای باز با عایق',0,2,0,0.0,NULL,NULL,0,0,0,NULL,NULL,0.0,0,NULL,0.644,1.553),
 (10,'کاشی سرامیکی',0,2,0,0.0,'42','10',0,9,0,NULL,NULL,0.0,0,1,130.0,0.008),
 (11,'بتن معمولی',0,2,0,0.0,'21','150',0,9,0,NULL,NULL,0.0,0,2,11.667,0.086),
 (12,'پلی استایرن منبسط',0,2,0,0.0,'31','50',0,9,1,NULL,NULL,0.0,0,3,0.8,1.25);
