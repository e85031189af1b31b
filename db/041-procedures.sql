-- Procedures of 041 MS.Client (MariaDB, see scripts/db.sh) on MS: the paged member and owner-document searches of
-- MemberShipController and the owner-document sync of MS.Service.SyncDataService; on TORLALIO: the card keys and card
-- issues of CALNERO.Service.ECService (014's card-key loader).
USE MS;

-- The search procedures take the condition object's XML (QueryCondition.GetXml: one element per set value, CurrentPage
-- from 1, PageSize) and return the page's rows, then one row of RecordCount and PageCount. A PageSize of 0 is one page.
-- MSMemberShipSimpleCondition: text values match anywhere in the column, MemberCategory and CardID exactly, MobilePhone
-- any of the three phones, CardDateFrom/CardDateTo bound the card date; IsMember true keeps members only.
DROP PROCEDURE IF EXISTS [SP_MS_LIST_MEMBERSHIP];
DELIMITER //
CREATE PROCEDURE [SP_MS_LIST_MEMBERSHIP](IN p_Xml TEXT)
BEGIN
  DECLARE v_Id VARCHAR(30) DEFAULT NULLIF(ExtractValue(p_Xml, '/*/MemberShipId'), '');
  DECLARE v_No VARCHAR(30) DEFAULT NULLIF(ExtractValue(p_Xml, '/*/MemberShipNo'), '');
  DECLARE v_Category VARCHAR(10) DEFAULT NULLIF(ExtractValue(p_Xml, '/*/MemberCategory'), '');
  DECLARE v_IsMember VARCHAR(5) DEFAULT ExtractValue(p_Xml, '/*/IsMember');
  DECLARE v_CardID VARCHAR(50) DEFAULT NULLIF(ExtractValue(p_Xml, '/*/CardID'), '');
  DECLARE v_License VARCHAR(20) DEFAULT NULLIF(ExtractValue(p_Xml, '/*/LicenseNumber'), '');
  DECLARE v_Name VARCHAR(20) DEFAULT NULLIF(ExtractValue(p_Xml, '/*/MemberName'), '');
  DECLARE v_Chassis VARCHAR(50) DEFAULT NULLIF(ExtractValue(p_Xml, '/*/ChassisNumber'), '');
  DECLARE v_IDCard VARCHAR(18) DEFAULT NULLIF(ExtractValue(p_Xml, '/*/IDCardNumber'), '');
  DECLARE v_Phone VARCHAR(20) DEFAULT NULLIF(ExtractValue(p_Xml, '/*/MobilePhone'), '');
  DECLARE v_From DATETIME DEFAULT NULLIF(ExtractValue(p_Xml, '/*/CardDateFrom'), '');
  DECLARE v_To DATETIME DEFAULT NULLIF(ExtractValue(p_Xml, '/*/CardDateTo'), '');
  DROP TEMPORARY TABLE IF EXISTS [ms_found];
  CREATE TEMPORARY TABLE [ms_found] AS
    SELECT * FROM [MSMemberShip]
    WHERE (v_Id IS NULL OR [MemberShipId] = v_Id)
      AND (v_No IS NULL OR [MemberShipNo] LIKE CONCAT('%', v_No, '%'))
      AND (v_Category IS NULL OR [MemberCategory] = v_Category)
      AND (v_IsMember <> 'true' OR [IsMember] = 1)
      AND (v_CardID IS NULL OR [CardID] = v_CardID)
      AND (v_License IS NULL OR [LicenseNumber] LIKE CONCAT('%', v_License, '%'))
      AND (v_Name IS NULL OR [MemberName] LIKE CONCAT('%', v_Name, '%'))
      AND (v_Chassis IS NULL OR [ChassisNumber] LIKE CONCAT('%', v_Chassis, '%'))
      AND (v_IDCard IS NULL OR [IDCardNumber] LIKE CONCAT('%', v_IDCard, '%'))
      AND (v_Phone IS NULL OR [MobilePhone] LIKE CONCAT('%', v_Phone, '%') OR [HomePhone] LIKE CONCAT('%', v_Phone, '%') OR [SmallPhone] LIKE CONCAT('%', v_Phone, '%'))
      AND (v_From IS NULL OR [CardDate] >= v_From)
      AND (v_To IS NULL OR [CardDate] <= v_To);
  CALL [SP_MS_PAGE](p_Xml, '[MemberShipId]');
END //
DELIMITER ;

-- MSUserDocumentCondition: as above; HandleTimeFrom/HandleTimeTo bound the record date (建档日期).
DROP PROCEDURE IF EXISTS [SP_MS_LIST_USERDOCUMENT];
DELIMITER //
CREATE PROCEDURE [SP_MS_LIST_USERDOCUMENT](IN p_Xml TEXT)
BEGIN
  DECLARE v_CardID VARCHAR(50) DEFAULT NULLIF(ExtractValue(p_Xml, '/*/CardID'), '');
  DECLARE v_License VARCHAR(20) DEFAULT NULLIF(ExtractValue(p_Xml, '/*/LicenseNumber'), '');
  DECLARE v_Name VARCHAR(20) DEFAULT NULLIF(ExtractValue(p_Xml, '/*/CustomerName'), '');
  DECLARE v_Chassis VARCHAR(50) DEFAULT NULLIF(ExtractValue(p_Xml, '/*/ChassisNumber'), '');
  DECLARE v_IDCard VARCHAR(18) DEFAULT NULLIF(ExtractValue(p_Xml, '/*/IDCardNumber'), '');
  DECLARE v_Phone VARCHAR(20) DEFAULT NULLIF(ExtractValue(p_Xml, '/*/MobilePhone'), '');
  DECLARE v_CardFrom DATETIME DEFAULT NULLIF(ExtractValue(p_Xml, '/*/CardDateFrom'), '');
  DECLARE v_CardTo DATETIME DEFAULT NULLIF(ExtractValue(p_Xml, '/*/CardDateTo'), '');
  DECLARE v_HandleFrom DATETIME DEFAULT NULLIF(ExtractValue(p_Xml, '/*/HandleTimeFrom'), '');
  DECLARE v_HandleTo DATETIME DEFAULT NULLIF(ExtractValue(p_Xml, '/*/HandleTimeTo'), '');
  DROP TEMPORARY TABLE IF EXISTS [ms_found];
  CREATE TEMPORARY TABLE [ms_found] AS
    SELECT * FROM [MSUserDocument]
    WHERE (v_CardID IS NULL OR [CardID] = v_CardID)
      AND (v_License IS NULL OR [LicenseNumber] LIKE CONCAT('%', v_License, '%'))
      AND (v_Name IS NULL OR [CustomerName] LIKE CONCAT('%', v_Name, '%'))
      AND (v_Chassis IS NULL OR [ChassisNumber] LIKE CONCAT('%', v_Chassis, '%'))
      AND (v_IDCard IS NULL OR [IDCardNumber] LIKE CONCAT('%', v_IDCard, '%'))
      AND (v_Phone IS NULL OR [MobilePhone] LIKE CONCAT('%', v_Phone, '%') OR [HomePhone] LIKE CONCAT('%', v_Phone, '%') OR [SmallPhone] LIKE CONCAT('%', v_Phone, '%'))
      AND (v_CardFrom IS NULL OR [CardDate] >= v_CardFrom)
      AND (v_CardTo IS NULL OR [CardDate] <= v_CardTo)
      AND (v_HandleFrom IS NULL OR [HandleTime] >= v_HandleFrom)
      AND (v_HandleTo IS NULL OR [HandleTime] <= v_HandleTo);
  CALL [SP_MS_PAGE](p_Xml, '[ChassisNumber]');
END //
DELIMITER ;

-- The page of the rows found (temporary table ms_found) in the given order, then RecordCount and PageCount.
DROP PROCEDURE IF EXISTS [SP_MS_PAGE];
DELIMITER //
CREATE PROCEDURE [SP_MS_PAGE](IN p_Xml TEXT, IN p_OrderBy VARCHAR(64))
BEGIN
  DECLARE v_Size INT DEFAULT CAST(NULLIF(ExtractValue(p_Xml, '/*/PageSize'), '') AS SIGNED);
  DECLARE v_Page INT DEFAULT GREATEST(COALESCE(CAST(NULLIF(ExtractValue(p_Xml, '/*/CurrentPage'), '') AS SIGNED), 1), 1);
  DECLARE v_Count INT;
  SELECT COUNT(*) INTO v_Count FROM [ms_found];
  IF v_Size IS NULL OR v_Size <= 0 THEN
    SET v_Size = GREATEST(v_Count, 1), v_Page = 1;
  END IF;
  SET @ms_page = CONCAT('SELECT * FROM [ms_found] ORDER BY ', p_OrderBy, ' LIMIT ?, ?'), @ms_skip = (v_Page - 1) * v_Size, @ms_size = v_Size;
  PREPARE ms_page FROM @ms_page;
  EXECUTE ms_page USING @ms_skip, @ms_size;
  DEALLOCATE PREPARE ms_page;
  SELECT v_Count AS [RecordCount], CEIL(v_Count / v_Size) AS [PageCount];
  DROP TEMPORARY TABLE [ms_found];
END //
DELIMITER ;

-- ISyncDataService.SyncUserDocument: the owner documents handed over in MSUserDocumentSync replace those of the same
-- chassis in MSUserDocument (new ones are added) and leave the hand-over table; one MSSyncLog row records the run.
DROP PROCEDURE IF EXISTS [SP_MS_SYNC_USER_DOCUMENT];
DELIMITER //
CREATE PROCEDURE [SP_MS_SYNC_USER_DOCUMENT](IN p_User VARCHAR(20))
BEGIN
  REPLACE INTO [MSUserDocument] (
    [ChassisNumber], [CardID], [EngineNumber], [TorlalioSeries], [TorlalioCategory], [TorlalioModels],
    [ModelsName], [ProductId], [ProductName], [OutgoingDate], [SalesDate], [CustomerName], [Gender], [Birthday],
    [IDCardNumber], [HomePhone], [MobilePhone], [SmallPhone], [Province], [City], [Address], [ResidenceType],
    [PostZip], [EMail], [Occupation], [SaleCompany], [SaleCompanyName], [QMSSalesCompanyCode],
    [QMSSalesCompanyName], [SalesTel], [MaintainCompany], [MaintainCompanyName], [QMSMaintainCompanyCode],
    [QMSMaintainCompanyName], [MaintainTel], [WarrantyNo], [OilCardId], [LicenseNumber], [BuyDate], [SalePrice],
    [InvoiceNumber], [WarrantyDate], [HandleTime], [IsPrinted], [PrintedTime], [IsBilled], [BillTime],
    [IsUpload], [UploadTime], [CardDate], [IsHaltCard], [Account], [PartIntegral], [OilIntegral], [BuyStatus],
    [FirstMaintainDate], [FirstMaintainMileage], [IsMobileReported], [Remark], [DocumentStatus],
    [CreateDatetime], [CreateUser], [LastUpdateDatetime], [LastUpdateUser])
  SELECT
    [ChassisNumber], [CardID], [EngineNumber], [TorlalioSeries], [TorlalioCategory], [TorlalioModels],
    [ModelsName], [ProductId], [ProductName], [OutgoingDate], [SalesDate], [CustomerName], [Gender], [Birthday],
    [IDCardNumber], [HomePhone], [MobilePhone], [SmallPhone], [Province], [City], [Address], [ResidenceType],
    [PostZip], [EMail], [Occupation], [SaleCompany], [SaleCompanyName], [QMSSalesCompanyCode],
    [QMSSalesCompanyName], [SalesTel], [MaintainCompany], [MaintainCompanyName], [QMSMaintainCompanyCode],
    [QMSMaintainCompanyName], [MaintainTel], [WarrantyNo], [OilCardId], [LicenseNumber], [BuyDate], [SalePrice],
    [InvoiceNumber], [WarrantyDate], [HandleTime], [IsPrinted], [PrintedTime], [IsBilled], [BillTime],
    [IsUpload], [UploadTime], [CardDate], [IsHaltCard], [Account], [PartIntegral], [OilIntegral], [BuyStatus],
    [FirstMaintainDate], [FirstMaintainMileage], [IsMobileReported], [Remark], [DocumentStatus],
    [CreateDatetime], [CreateUser], [LastUpdateDatetime], [LastUpdateUser]
  FROM [MSUserDocumentSync];
  DELETE FROM [MSUserDocumentSync];
  INSERT INTO [MSSyncLog] ([TableName], [ExecuteTime], [CreateDatetime], [CreateUser], [LastUpdateDatetime], [LastUpdateUser])
    VALUES ('MSUserDocument', NOW(3), NOW(3), p_User, NOW(3), p_User);
END //
DELIMITER ;

USE TORLALIO;

-- The card keys (IECService.LoadPublicKey, LoadFactoryKey): one 16-byte SectorKey block per key type, as 32 hex digits
-- (key A, control, sector, key B). Rows in db/041-seed.sql.
CREATE TABLE [ECSectorKey] (
  [KeyType] VARCHAR(20) NOT NULL,
  [KeyData] CHAR(32) NOT NULL,
  PRIMARY KEY ([KeyType])
);

-- The vehicle cards issued (IECService.InitCardInfo): each chassis's cards numbered from 1.
CREATE TABLE [ECCardIssue] (
  [ChassisNo] VARCHAR(50) NOT NULL,
  [Version] INT NOT NULL,
  [CardId] VARCHAR(32) NULL,
  [IssueTime] DATETIME(3) NOT NULL,
  PRIMARY KEY ([ChassisNo], [Version])
);

DROP PROCEDURE IF EXISTS [SP_EC_LOAD_SECTOR_KEY];
DELIMITER //
CREATE PROCEDURE [SP_EC_LOAD_SECTOR_KEY](IN p_KeyType VARCHAR(20))
BEGIN
  SELECT [KeyData] FROM [ECSectorKey] WHERE [KeyType] = p_KeyType;
END //
DELIMITER ;

-- Records the card as the chassis's next card and returns its version.
DROP PROCEDURE IF EXISTS [SP_EC_INIT_CARD_INFO];
DELIMITER //
CREATE PROCEDURE [SP_EC_INIT_CARD_INFO](IN p_ChassisNo VARCHAR(50), IN p_CardId VARCHAR(32))
BEGIN
  DECLARE v_Version INT;
  SELECT COALESCE(MAX([Version]), 0) + 1 INTO v_Version FROM [ECCardIssue] WHERE [ChassisNo] = p_ChassisNo;
  INSERT INTO [ECCardIssue] ([ChassisNo], [Version], [CardId], [IssueTime]) VALUES (p_ChassisNo, v_Version, p_CardId, NOW(3));
  SELECT v_Version;
END //
DELIMITER ;
