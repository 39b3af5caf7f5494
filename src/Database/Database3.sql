-- Database of the web shop's Database1Entities3 (src/Project2/Models/Database1Entities3.cs):
-- each table is named by its set; Price and Date are text, as CartController sets them.
CREATE DATABASE [Database3]
GO
USE [Database3]
GO
CREATE TABLE [dbo].[Admins] (
    [Id]       INT           IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [Username] NVARCHAR (50) NULL,
    [Password] NVARCHAR (100) NULL
);
GO
CREATE TABLE [dbo].[Users] (
    [Id]       INT           IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [Username] NVARCHAR (50) NULL,
    [Password] NVARCHAR (100) NULL
);
GO
CREATE TABLE [dbo].[Orders] (
    [Id]    INT            IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [Name]  NVARCHAR (MAX) NULL,
    [Price] NVARCHAR (50)  NULL,
    [Date]  NVARCHAR (50)  NULL
);
GO
CREATE TABLE [dbo].[WomenCasuals] (
    [Id]    INT            IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [Name]  NVARCHAR (100) NULL,
    [Price] NVARCHAR (50)  NULL
);
GO
CREATE TABLE [dbo].[WomenFancies] (
    [Id]    INT            IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [Name]  NVARCHAR (100) NULL,
    [Price] NVARCHAR (50)  NULL
);
GO
CREATE TABLE [dbo].[WomenFormals] (
    [Id]    INT            IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [Name]  NVARCHAR (100) NULL,
    [Price] NVARCHAR (50)  NULL
);
GO
CREATE TABLE [dbo].[MenCasuals] (
    [Id]    INT            IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [Name]  NVARCHAR (100) NULL,
    [Price] NVARCHAR (50)  NULL
);
GO
CREATE TABLE [dbo].[MenFancies] (
    [Id]    INT            IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [Name]  NVARCHAR (100) NULL,
    [Price] NVARCHAR (50)  NULL
);
GO
CREATE TABLE [dbo].[MenFormals] (
    [Id]    INT            IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [Name]  NVARCHAR (100) NULL,
    [Price] NVARCHAR (50)  NULL
);
GO
CREATE TABLE [dbo].[KisdsCasuals] (
    [Id]    INT            IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [Name]  NVARCHAR (100) NULL,
    [Price] NVARCHAR (50)  NULL
);
GO
CREATE TABLE [dbo].[KidsFancies] (
    [Id]    INT            IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [Name]  NVARCHAR (100) NULL,
    [Price] NVARCHAR (50)  NULL
);
GO
CREATE TABLE [dbo].[KidsFormals] (
    [Id]    INT            IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [Name]  NVARCHAR (100) NULL,
    [Price] NVARCHAR (50)  NULL
);
GO
