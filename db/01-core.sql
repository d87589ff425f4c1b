-- Tables of Core's own entities (008 Core.Model, 006 grid settings): the UniqueID counter, the
-- periods (DiffDatabase), users, groups, menu/form/command rights, and the ClassTable metadata that
-- the period form reads. Mapping as 008's ORM does it: table = class name, or the class name plus
-- the active period (DiffDatabase.DatabaseName) for classes that are not root; every Entity has
-- ID (taken from UniqueID), InsUser, UpdUser, InsTime, UpdTime and IptFlg (0 = Hayır, 1 = Evet).
-- The period tables are made for the seeded period 2008 (50-seed.sql).

-- Antet
CREATE TABLE [Antet] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [AltText] NVARCHAR(MAX) NULL,
    [UstText] NVARCHAR(MAX) NULL
)
GO

-- Ayar
CREATE TABLE [Ayar2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [HastaneAdi] NVARCHAR(200) NULL
)
GO

-- ClassTable
CREATE TABLE [ClassTable] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [NameSpace_ID] BIGINT NULL,
    [EntityName] NVARCHAR(200) NULL,
    [DTableName] NVARCHAR(200) NULL,
    [IsBase] BIT NULL,
    [BaseEntity_ID] BIGINT NULL,
    [IsPartial] BIT NULL,
    [Description] NVARCHAR(MAX) NULL,
    [IsCache] BIT NULL,
    [EntityType] INT NULL,
    [IsRoot] BIT NULL,
    [Proje_ID] BIGINT NULL,
    [IsAutoIncrement] BIT NULL
)
GO

-- ClassTableField
CREATE TABLE [ClassTableField] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [FieldName] NVARCHAR(200) NULL,
    [FieldType_ID] BIGINT NULL,
    [DFieldName] NVARCHAR(200) NULL,
    [Length] INT NULL,
    [Scale] INT NULL,
    [Entity_ID] BIGINT NULL,
    [FieldEntity_ID] BIGINT NULL,
    [EnumType_ID] BIGINT NULL,
    [JoinField_ID] BIGINT NULL,
    [IsNull] BIT NULL,
    [IsIdentity] BIT NULL,
    [Description] NVARCHAR(MAX) NULL,
    [NotNullMessage] NVARCHAR(200) NULL,
    [ListType] NVARCHAR(200) NULL,
    [JoinType] INT NULL,
    [ReadJoin] BIT NULL,
    [IsLazy] BIT NULL
)
GO

-- DataType
CREATE TABLE [DataType] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [DataTypeName] NVARCHAR(200) NULL,
    [Length] INT NULL,
    [Scale] INT NULL,
    [Digit] INT NULL,
    [SqlServerDataType] NVARCHAR(200) NULL,
    [MySqlDataType] NVARCHAR(200) NULL,
    [AnotherSqlDataType] NVARCHAR(200) NULL,
    [CSharpType] NVARCHAR(200) NULL
)
GO

-- DiffDatabase
CREATE TABLE [DiffDatabase] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Name] NVARCHAR(200) NULL,
    [DatabaseName] NVARCHAR(200) NULL,
    [ServerName] NVARCHAR(200) NULL
)
GO

-- EntityEnum
CREATE TABLE [EntityEnum] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [EnumFullName] NVARCHAR(200) NULL,
    [Proje_ID] BIGINT NULL
)
GO

-- ErrorFeedBack
CREATE TABLE [ErrorFeedBack2008] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Description] NVARCHAR(MAX) NULL
)
GO

-- Grid
CREATE TABLE [Grid] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [UserName] NVARCHAR(200) NULL,
    [GridName] NVARCHAR(200) NULL,
    [ParentControlName] NVARCHAR(200) NULL,
    [AyarVarsayilan_ID] BIGINT NULL
)
GO

-- GridColumnSetting
CREATE TABLE [GridColumnSetting] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [GridSetting_ID] BIGINT NULL,
    [Gizli] BIT NULL,
    [Dondur] BIT NULL,
    [ColumnName] NVARCHAR(200) NULL,
    [FieldName] NVARCHAR(200) NULL
)
GO

-- GridSetting
CREATE TABLE [GridSetting] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [AramaYapilsin] BIT NULL,
    [DipToplamlariGoster] BIT NULL,
    [Grid_ID] BIGINT NULL,
    [SettingName] NVARCHAR(200) NULL,
    [Varsayilan] BIT NULL
)
GO

-- NameSpace
CREATE TABLE [NameSpace] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [NameSpaceClm] NVARCHAR(200) NULL
)
GO

-- PFormKomut
CREATE TABLE [PFormKomut] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [GrupForm_ID] BIGINT NULL,
    [CommandName] NVARCHAR(200) NULL,
    [ControlName] NVARCHAR(200) NULL,
    [Aciklama] NVARCHAR(MAX) NULL,
    [Aktif] INT NULL DEFAULT 1,
    [Ekle] INT NULL DEFAULT 1,
    [Degistir] INT NULL DEFAULT 1,
    [Incele] INT NULL DEFAULT 1
)
GO

-- PGrupForm
CREATE TABLE [PGrupForm] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [KulGrubu_ID] BIGINT NULL,
    [FormFullName] NVARCHAR(200) NULL
)
GO

-- PKulGrubu
CREATE TABLE [PKulGrubu] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Adi] NVARCHAR(200) NULL,
    [Aciklama] NVARCHAR(MAX) NULL
)
GO

-- PKullanici
CREATE TABLE [PKullanici] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [UserName] NVARCHAR(200) NULL,
    [Password] NVARCHAR(200) NULL,
    [Adi] NVARCHAR(200) NULL,
    [Soyadi] NVARCHAR(200) NULL,
    [KulGrubu_ID] BIGINT NULL
)
GO

-- PUserMenuItem
CREATE TABLE [PUserMenuItem] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [KulGrubu_ID] BIGINT NULL,
    [FormFullName] NVARCHAR(200) NULL
)
GO

-- Proje
CREATE TABLE [Proje] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Name] NVARCHAR(200) NULL,
    [FilePath] NVARCHAR(200) NULL
)
GO

-- UniqueID
CREATE TABLE [UniqueID] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [LastID] BIGINT NULL,
    [EntityName] NVARCHAR(200) NULL
)
GO

-- UserDescription
CREATE TABLE [UserDescription] (
    [ID] BIGINT NOT NULL PRIMARY KEY,
    [InsUser] NVARCHAR(200) NULL,
    [UpdUser] NVARCHAR(200) NULL,
    [InsTime] DATETIME NULL,
    [UpdTime] DATETIME NULL,
    [IptFlg] INT NULL,
    [Description] NVARCHAR(MAX) NULL,
    [UserGrubu_ID] BIGINT NULL
)
GO

