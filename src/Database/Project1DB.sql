-- Point-of-sale database: tables and columns as the forms' SQL names them, in the column order
-- the code reads by index, with the first-run rows the program needs to start and sell.
CREATE DATABASE [Project1DB]
GO
USE [Project1DB]
GO
CREATE TABLE [dbo].[licenseTable] (
    [license] nvarchar(100) NOT NULL
)
CREATE TABLE [dbo].[LoginTable] (
    [UserID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserName] nvarchar(50) NOT NULL UNIQUE,
    [Password] nvarchar(100) NOT NULL,
    [Authoriz] nvarchar(50) NOT NULL
)
CREATE TABLE [dbo].[CasherTable] (
    [CasherID] int NOT NULL PRIMARY KEY,
    [UserName] nvarchar(50) NOT NULL,
    [Background] float NOT NULL,
    [CashState] bit NOT NULL,
    [CasherDate] datetime NOT NULL
)
CREATE TABLE [dbo].[CategoryListTable] (
    [CategoryName] nvarchar(50) NOT NULL,
    [ShowCategory] bit NOT NULL,
    [CategoryID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
CREATE TABLE [dbo].[ItemsTable] (
    [ItemId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ItemName] nvarchar(100) NOT NULL,
    [ItemPrice] float NOT NULL,
    [CategoryName] nvarchar(50) NOT NULL
)
CREATE TABLE [dbo].[ExpensesItemTable] (
    [ExpensesItem] nvarchar(100) NOT NULL,
    [ExpensesID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
CREATE TABLE [dbo].[ExpensesTable] (
    [ExpensesID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ExpensesItem] nvarchar(100) NOT NULL,
    [ExpensesAmount] float NOT NULL,
    [ExpensesDate] datetime NOT NULL,
    [UserName] nvarchar(50) NOT NULL
)
CREATE TABLE [dbo].[BillSoldTable] (
    [BillNumber] int NOT NULL,
    [UserName] nvarchar(50) NOT NULL,
    [TotalPrice] float NOT NULL,
    [BillDate] datetime NOT NULL,
    [Discount] float NOT NULL,
    [BillSoldID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
CREATE TABLE [dbo].[BillItemsDetailsTable] (
    [BillNumber] int NOT NULL,
    [ItemName] nvarchar(100) NOT NULL,
    [ItemPrice] float NOT NULL,
    [Qunatity] int NOT NULL,
    [BillDate] datetime NOT NULL,
    [UserName] nvarchar(50) NOT NULL,
    [BillSoldID] int NOT NULL,
    [CategoryName] nvarchar(50) NOT NULL
)
CREATE TABLE [dbo].[BillDeletedHistory] (
    [BillNumber] int NOT NULL,
    [UserName] nvarchar(50) NOT NULL,
    [TotalPrice] float NOT NULL,
    [BillDate] datetime NOT NULL,
    [Discount] float NOT NULL,
    [BillSoldID] int NOT NULL,
    [DeletedBy] nvarchar(50) NULL,
    [DeletedDate] datetime NULL
)
CREATE TABLE [dbo].[AttachmentsTable] (
    [ShopName] nvarchar(100) NOT NULL,
    [PhoneNumber] nvarchar(50) NOT NULL,
    [Logo] nvarchar(400) NOT NULL,
    [AttachmentID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
INSERT INTO [dbo].[licenseTable] ([license]) VALUES (N'0')
-- The first user admin / admin; LoginTable keeps a bcrypt hash of each password.
INSERT INTO [dbo].[LoginTable] ([UserName], [Password], [Authoriz]) VALUES (N'admin', N'$2a$11$fXnfmt6h37rakUkwXwsdU.1c6EYgnjZKppkKH22cE214r0uqTAn5G', N'Admin')
INSERT INTO [dbo].[CasherTable] ([CasherID], [UserName], [Background], [CashState], [CasherDate]) VALUES (1, N'admin', 0, 0, GETDATE())
INSERT INTO [dbo].[CategoryListTable] ([CategoryName], [ShowCategory]) VALUES (N'Category 1', 1), (N'Category 2', 1), (N'Category 3', 1), (N'Category 4', 1), (N'Category 5', 1), (N'Category 6', 1), (N'Category 7', 1)
INSERT INTO [dbo].[AttachmentsTable] ([ShopName], [PhoneNumber], [Logo]) VALUES (N'My Shop', N'790000000', N'src/Pos/logo.png')
GO
