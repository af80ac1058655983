-- The C5 import service's database settings, run after 009's 01_Schema.sql and 02_Seed.sql: the service runs
-- in da-DK (BureauXmlService sets it), so the database's country must be Danish; C5 is in use, C5 export files
-- go to C5XmlPath; TimeView is in use on the TimeView server on this machine (stubs/TimeViewStandIn).
UPDATE [dbo].[Setting] SET [Value] = N'da-DK' WHERE [AdministratorFk] IS NULL AND [Key] = N'CultureName';
UPDATE [dbo].[Setting] SET [Value] = N'True' WHERE [AdministratorFk] IS NULL AND [Key] = N'IsTimeViewBeingUsed';
INSERT INTO [dbo].[Setting] ([AdministratorFk], [Key], [Value], [SettingTypeAsInt]) VALUES (NULL, N'UseC5IntegrationSetting', N'True', 1);
INSERT INTO [dbo].[Setting] ([AdministratorFk], [Key], [Value], [SettingTypeAsInt]) VALUES (NULL, N'C5XmlPath', N'c5/export', 1);
INSERT INTO [dbo].[Setting] ([AdministratorFk], [Key], [Value], [SettingTypeAsInt]) VALUES (NULL, N'TimeViewServerName', N'127.0.0.1:8090', 1);
GO
