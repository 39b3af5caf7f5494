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
    [password] NVARCHAR (100) NULL
);
GO
-- The first log-in (Login/login), admin / admin, the password as its bcrypt hash (userclass.verifylogin
-- checks it): nothing in the application adds users.
INSERT INTO [dbo].[users] ([username], [password]) VALUES (N'admin', N'$2a$11$6g6YhTaa5Z6B.waYGyTNF.aLjh8Mm5Dhc5nQQdI4.5qW4kQ6nNdsK');
GO
