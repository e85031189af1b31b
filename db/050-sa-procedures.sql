-- Procedures of 050 SA.Service.G2SessionService (sign-in): the sign-in/sign-off log, and the user's data range:
-- the office it controls (SP_USER_WAREHOUSE: ControlCompany, OUID), the companies it sells for (its company and the
-- companies under it) and the service company it works for.
USE TORLALIO;

CREATE TABLE IF NOT EXISTS [SYSLogging] (
  [LogId] INT NOT NULL AUTO_INCREMENT,
  [UserCode] VARCHAR(30) NOT NULL,
  [Action] VARCHAR(10) NOT NULL,
  [LogTime] DATETIME(3) NOT NULL,
  PRIMARY KEY ([LogId])
);

DROP PROCEDURE IF EXISTS [SP_SYS_LOGGING_ON];
CREATE PROCEDURE [SP_SYS_LOGGING_ON](IN p_UserCode VARCHAR(30), IN p_Time DATETIME(3))
  INSERT INTO [SYSLogging] ([UserCode], [Action], [LogTime]) VALUES (p_UserCode, 'ON', p_Time);

DROP PROCEDURE IF EXISTS [SP_SYS_LOGGING_OFF];
CREATE PROCEDURE [SP_SYS_LOGGING_OFF](IN p_UserCode VARCHAR(30), IN p_Time DATETIME(3))
  INSERT INTO [SYSLogging] ([UserCode], [Action], [LogTime]) VALUES (p_UserCode, 'OFF', p_Time);

DROP PROCEDURE IF EXISTS [SP_USER_WAREHOUSE];
CREATE PROCEDURE [SP_USER_WAREHOUSE](IN p_UserCode VARCHAR(30))
  SELECT [CompanyCode] AS [ControlCompany], [OfficeCode] AS [OUID]
  FROM [SAUser] WHERE [UserCode] = p_UserCode AND [OfficeCode] IS NOT NULL;

DROP PROCEDURE IF EXISTS [SP_USER_SALE_COMPANY];
CREATE PROCEDURE [SP_USER_SALE_COMPANY](IN p_UserCode VARCHAR(30))
  SELECT c.[CompanyCode]
  FROM [SAUser] u JOIN [OGCompany] c ON c.[CompanyCode] = u.[CompanyCode] OR c.[ParentCompany] = u.[CompanyCode]
  WHERE u.[UserCode] = p_UserCode
  ORDER BY c.[CompanyCode];

DROP PROCEDURE IF EXISTS [SP_USER_SERVICE_COMPANY];
CREATE PROCEDURE [SP_USER_SERVICE_COMPANY](IN p_UserCode VARCHAR(30))
  SELECT [ServiceCompanyCode] AS [CompanyCode]
  FROM [SAUser] WHERE [UserCode] = p_UserCode AND [ServiceCompanyCode] IS NOT NULL;
