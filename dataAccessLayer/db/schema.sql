-- Schema of mabnaM19.mdb. TempDB.mdb and export files get only the part above "-- END PROJECT TABLES".
-- Column order matters: the data layer reads rows by position (the comments give the positions).
CREATE TABLE Projects (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, FileNumber TEXT, Sabti TEXT,                  -- 0-3
  City_ID INTEGER NOT NULL DEFAULT 0,                                                            -- 4
  OwnerName TEXT, OwnerAdd TEXT, ArchName TEXT, ArchNum TEXT, SuperName TEXT, SuperNum TEXT,     -- 5-10
  UsageGID INTEGER NOT NULL DEFAULT 0,            -- 11 usage category 1..4
  UsefullA REAL NOT NULL DEFAULT 0, usefulV REAL NOT NULL DEFAULT 0,                             -- 12-13
  GrNum INTEGER NOT NULL DEFAULT 0,               -- 14 building group 1..4
  EnergyConType TEXT, BuildType TEXT, Stablity TEXT, IsoWay TEXT,                                -- 15-18
  SunIndex REAL NOT NULL DEFAULT 0, UsageNode TEXT, InertiaGroup TEXT,                           -- 19-21
  HasVentilation BOOLEAN NOT NULL DEFAULT 0, HasSolarEnergy BOOLEAN NOT NULL DEFAULT 0,          -- 22-23
  HasDecrease88 BOOLEAN NOT NULL DEFAULT 0, HasTakjedar BOOLEAN NOT NULL DEFAULT 0,              -- 24-25
  ZirbanaTotal REAL NOT NULL DEFAULT 0, dec7 BOOLEAN NOT NULL DEFAULT 0                          -- 26-27
);
CREATE TABLE cities (
  City_ID INTEGER PRIMARY KEY AUTOINCREMENT, City_Name TEXT COLLATE NOCASE NOT NULL,             -- 0-1
  Temp_Req INTEGER NOT NULL DEFAULT 0,            -- 2 energy need 1 high, 2 medium, 3 low
  is_Big BOOLEAN NOT NULL DEFAULT 0, is_garma BOOLEAN NOT NULL DEFAULT 0,                        -- 3-4
  is_sarma BOOLEAN NOT NULL DEFAULT 0, is_martoob BOOLEAN NOT NULL DEFAULT 0,                    -- 5-6
  is_new BOOLEAN NOT NULL DEFAULT 0                                                              -- 7
);
CREATE TABLE Stuff (
  ID INTEGER PRIMARY KEY, Name TEXT COLLATE NOCASE,        -- 0-1 explicit ID = max(ID)+1
  RO REAL, Landa REAL,                                     -- 2-3 density kg/m3, lambda W/mK
  ParentId INTEGER NOT NULL DEFAULT 0,                     -- 4 rule: ID > ParentId
  R REAL,                                                  -- 5 fixed resistance m2K/W
  IsIso BOOLEAN NOT NULL DEFAULT 0, Thickness REAL, MinThickness REAL, MaxThickness REAL,        -- 6-9
  IsEqual BOOLEAN NOT NULL DEFAULT 0, is_new BOOLEAN NOT NULL DEFAULT 0,                         -- 10-11
  PicNum INTEGER NOT NULL DEFAULT 0                        -- 12 walPic/_<PicNum>.wmf, 0 = _1919
);
CREATE TABLE LightPath (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, ProjectID INTEGER NOT NULL, Direction TEXT,              -- 0-2
  Glass INTEGER NOT NULL DEFAULT 0, Angle REAL NOT NULL DEFAULT 0, Area REAL NOT NULL DEFAULT 0  -- 3-5
);
CREATE TABLE Septums (                                     -- working copy of the open project
  ID INTEGER PRIMARY KEY AUTOINCREMENT, NodeText TEXT COLLATE NOCASE,                            -- 0-1
  ProjectId INTEGER NOT NULL DEFAULT 0,                                                          -- 2
  SeptumGroup INTEGER NOT NULL DEFAULT 0,         -- 3 0 wall 1 roof 2 floor 3 window 4 door
  SeptumType INTEGER NOT NULL DEFAULT 0,          -- 4 0 outside 1 uncontrolled 2 ground/other 3 other
  Area REAL NOT NULL DEFAULT 0,                                                                  -- 5
  MadeOf TEXT, Thickness TEXT,                    -- 6-7 Stuff.ID|WindowType.Name|DoorType.Desc; mm|gap band
  HasCurtain BOOLEAN NOT NULL DEFAULT 0, ParentId INTEGER NOT NULL DEFAULT 0,                    -- 8-9
  IsIso BOOLEAN NOT NULL DEFAULT 0, InnerAir TEXT, OuterAir TEXT,                                -- 10-12
  GlassArea REAL NOT NULL DEFAULT 0, IsPeripheral BOOLEAN NOT NULL DEFAULT 0, Radif INTEGER,     -- 13-15
  fromInertia BOOLEAN NOT NULL DEFAULT 0, inertiaID INTEGER, RG REAL, FrameArea REAL             -- 16-19
);
CREATE TABLE MainSeptums (                                 -- saved elements; same columns as Septums
  ID INTEGER PRIMARY KEY AUTOINCREMENT, NodeText TEXT COLLATE NOCASE,
  ProjectId INTEGER NOT NULL DEFAULT 0, SeptumGroup INTEGER NOT NULL DEFAULT 0,
  SeptumType INTEGER NOT NULL DEFAULT 0, Area REAL NOT NULL DEFAULT 0, MadeOf TEXT, Thickness TEXT,
  HasCurtain BOOLEAN NOT NULL DEFAULT 0, ParentId INTEGER NOT NULL DEFAULT 0,
  IsIso BOOLEAN NOT NULL DEFAULT 0, InnerAir TEXT, OuterAir TEXT,
  GlassArea REAL NOT NULL DEFAULT 0, IsPeripheral BOOLEAN NOT NULL DEFAULT 0, Radif INTEGER,
  fromInertia BOOLEAN NOT NULL DEFAULT 0, inertiaID INTEGER, RG REAL, FrameArea REAL
);
CREATE TABLE inertiaSeptum (                               -- columns 0-15 as Septums, then 16-17
  ID INTEGER PRIMARY KEY AUTOINCREMENT, NodeText TEXT COLLATE NOCASE,
  ProjectId INTEGER NOT NULL DEFAULT 0, SeptumGroup INTEGER NOT NULL DEFAULT 0,
  SeptumType INTEGER NOT NULL DEFAULT 0, Area REAL NOT NULL DEFAULT 0, MadeOf TEXT, Thickness TEXT,
  HasCurtain BOOLEAN NOT NULL DEFAULT 0, ParentId INTEGER NOT NULL DEFAULT 0,
  IsIso BOOLEAN NOT NULL DEFAULT 0, InnerAir TEXT, OuterAir TEXT,
  GlassArea REAL NOT NULL DEFAULT 0, IsPeripheral BOOLEAN NOT NULL DEFAULT 0, Radif INTEGER,
  isControl BOOLEAN NOT NULL DEFAULT 0, periphery REAL NOT NULL DEFAULT 0                        -- 16-17
);
CREATE TABLE WindowType (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT COLLATE NOCASE NOT NULL,                       -- 0-1
  Diameter TEXT, DiameterAv REAL,                 -- 2-3 NULL | band text | number as text; mean gap
  AngleCurtain REAL, AngleCurtainLess REAL,       -- 4-5 U with / without internal curtain
  glassType INTEGER NOT NULL DEFAULT 0, profil TEXT, angle INTEGER NOT NULL DEFAULT 0,           -- 6-8
  u REAL NOT NULL DEFAULT 0, isNew BOOLEAN NOT NULL DEFAULT 0     -- 9-10 u = U of a user window
);
CREATE TABLE DoorType (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, "Desc" TEXT COLLATE NOCASE NOT NULL,                     -- 0-1
  UDout REAL, UDnotControl REAL,                  -- 2-3 U to outside / to an uncontrolled space
  CanOut BOOLEAN NOT NULL DEFAULT 0, DoorTyp INTEGER, material TEXT, glassTyp INTEGER,           -- 4-7
  around INTEGER, u REAL, isNew BOOLEAN NOT NULL DEFAULT 0        -- 8-10 u = U of a user door
);
-- END PROJECT TABLES
CREATE TABLE buildingGroup (
  ID INTEGER PRIMARY KEY, BuildingType TEXT COLLATE NOCASE NOT NULL,                             -- 0-1
  GroupNo INTEGER NOT NULL DEFAULT 0                       -- 2 usage category 1..4
);
CREATE TABLE vila (                                        -- 7 rows per Bargh value
  ID INTEGER PRIMARY KEY, Name TEXT NOT NULL DEFAULT '',                                         -- 0-1
  Group1 REAL NOT NULL, Group2 REAL NOT NULL, Group3 REAL NOT NULL, -- 2-4 building group 1, 2, 3-and-4
  Bargh BOOLEAN NOT NULL, Idx INTEGER NOT NULL             -- 5-6 electric; element index 0..6
);
CREATE TABLE notVila_continuous (ID INTEGER PRIMARY KEY, Name TEXT NOT NULL DEFAULT '',
  Group1 REAL NOT NULL, Group2 REAL NOT NULL, Group3 REAL NOT NULL, Bargh BOOLEAN NOT NULL, Idx INTEGER NOT NULL);
CREATE TABLE notVila_discontinuous (ID INTEGER PRIMARY KEY, Name TEXT NOT NULL DEFAULT '',
  Group1 REAL NOT NULL, Group2 REAL NOT NULL, Group3 REAL NOT NULL, Bargh BOOLEAN NOT NULL, Idx INTEGER NOT NULL);
CREATE TABLE Grouping (
  ID INTEGER PRIMARY KEY,
  usageGroup INTEGER NOT NULL, Energyneed INTEGER NOT NULL,   -- buildingGroup.GroupNo 1..4; cities.Temp_Req 1..3
  ZirBanaBigger BOOLEAN NOT NULL, CityIsBig BOOLEAN NOT NULL, -- useful area > 1000 m2; cities.is_Big
  GroupNum INTEGER NOT NULL                                   -- building group 1..4
);
CREATE TABLE LightPassSi (ID INTEGER PRIMARY KEY, Name TEXT NOT NULL, Si REAL NOT NULL);         -- 0-2
CREATE TABLE LightPassSigma (
  ID INTEGER PRIMARY KEY, Direction TEXT NOT NULL, Stability TEXT,  -- Stability only on the two west rows
  Under15 REAL NOT NULL, UpperEqual15Till25 REAL NOT NULL, upperEqual25 REAL NOT NULL
);
CREATE TABLE ResistentAir (
  ID INTEGER PRIMARY KEY, Text TEXT NOT NULL DEFAULT '', Direction TEXT NOT NULL,                -- 0-2
  InnerLayerOut REAL NOT NULL, OuterLayerOut REAL NOT NULL,        -- 3-4 Rsi, Rse: next to outside air
  InnerNotControl REAL NOT NULL, OuterNotControl REAL NOT NULL     -- 5-6 next to an uncontrolled space
);
CREATE TABLE TajviziCoeff (                                -- exactly 11 rows, in tajviziLst order
  ID INTEGER PRIMARY KEY, JedarIndex INTEGER NOT NULL, Weight TEXT NOT NULL,                     -- 0-2
  Group1 REAL NOT NULL, Group2 REAL NOT NULL, Group3 REAL NOT NULL -- 3-5 building group 1, 2, 3-and-4
);
CREATE TABLE options (ID INTEGER PRIMARY KEY, param TEXT NOT NULL UNIQUE, val TEXT);            -- 0-2
CREATE TABLE templates (                                   -- columns 0-15 as Septums, then 16-17
  ID INTEGER PRIMARY KEY, NodeText TEXT, ProjectId INTEGER NOT NULL DEFAULT 0,
  SeptumGroup INTEGER NOT NULL DEFAULT 0, SeptumType INTEGER NOT NULL DEFAULT 0,
  Area REAL NOT NULL DEFAULT 0, MadeOf TEXT, Thickness TEXT, HasCurtain BOOLEAN NOT NULL DEFAULT 0,
  ParentId INTEGER NOT NULL DEFAULT 0, IsIso BOOLEAN NOT NULL DEFAULT 0, InnerAir TEXT, OuterAir TEXT,
  GlassArea REAL NOT NULL DEFAULT 0, IsPeripheral BOOLEAN NOT NULL DEFAULT 0, Radif INTEGER,
  U REAL NOT NULL DEFAULT 0, R REAL NOT NULL DEFAULT 0                                           -- 16-17
);
