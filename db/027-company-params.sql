-- Company parameters (027 ALLATRO.Configuration.EnterpriseParamsManager): one value per company and parameter
-- name (the names of EnterpriseParamsNames); SP_SYS_GET_COMPANY_PARAM_VALUE(company, name) gives the value.
USE TORLALIO;

CREATE TABLE IF NOT EXISTS [SYSCompanyParam] (
  [CompanyCode] VARCHAR(30) NOT NULL,
  [ParamName] VARCHAR(100) NOT NULL,
  [ParamValue] VARCHAR(255) NULL,
  PRIMARY KEY ([CompanyCode],[ParamName])
);

DROP PROCEDURE IF EXISTS [SP_SYS_GET_COMPANY_PARAM_VALUE];
CREATE PROCEDURE [SP_SYS_GET_COMPANY_PARAM_VALUE](IN p_CompanyCode VARCHAR(30), IN p_ParamName VARCHAR(100))
  SELECT [ParamValue] FROM [SYSCompanyParam] WHERE [CompanyCode] = p_CompanyCode AND [ParamName] = p_ParamName;
