-- G2.Serial.SerialFactory: the last number drawn per kind, company and day.
USE TORLALIO;

CREATE TABLE IF NOT EXISTS [G2Serial] (
  [SerialType] VARCHAR(50) NOT NULL,
  [CompanyCode] VARCHAR(30) NOT NULL,
  [SerialDate] CHAR(6) NOT NULL,
  [SerialNo] INT NOT NULL,
  PRIMARY KEY ([SerialType], [CompanyCode], [SerialDate])
);

DROP PROCEDURE IF EXISTS [SP_G2_GENERATE_SERIAL];
DELIMITER //
CREATE PROCEDURE [SP_G2_GENERATE_SERIAL](IN p_SerialType VARCHAR(50), IN p_CompanyCode VARCHAR(30), IN p_Date CHAR(6))
BEGIN
  INSERT INTO [G2Serial] ([SerialType], [CompanyCode], [SerialDate], [SerialNo]) VALUES (p_SerialType, p_CompanyCode, p_Date, 1)
    ON DUPLICATE KEY UPDATE [SerialNo] = [SerialNo] + 1;
  SELECT [SerialNo] FROM [G2Serial] WHERE [SerialType] = p_SerialType AND [CompanyCode] = p_CompanyCode AND [SerialDate] = p_Date;
END //
DELIMITER ;
