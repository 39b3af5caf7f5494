-- Database of the web application's Database1Entities (src/Project2/Models/Model1.ssdl):
-- members, sales and the log-in users of LoginController.
CREATE DATABASE [Database1]
GO
USE [Database1]
GO
CREATE TABLE [dbo].[Members] (
    [Id]      INT            IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [name]    NVARCHAR (50)  NULL,
    [phnno]   NVARCHAR (50)  NULL,
    [address] NVARCHAR (100) NULL,
    [email]   NVARCHAR (50)  NULL
);
GO
CREATE TABLE [dbo].[sales] (
    [Id]      INT            IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [name]    NVARCHAR (50)  NULL,
    [phnno]   NVARCHAR (50)  NULL,
    [address] NVARCHAR (100) NULL,
    [email]   NVARCHAR (50)  NULL
);
GO
CREATE TABLE [dbo].[users] (
    [Id]       INT           IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [username] NVARCHAR (50) NULL,
    [password] NVARCHAR (50) NULL
);
GO
-- The first log-in (Login/login): nothing in the application adds users.
INSERT INTO [dbo].[users] ([username], [password]) VALUES (N'admin', N'admin');
GO
