-- Procedures and views of 007 SYSATIX.Client and its pick lists (003, 009) and service (CD.Service.CDService), for
-- MariaDB (see scripts/db.sh). A company's parent in a business scope is its OGCompanyChart row of that scope
-- (DealerType 销售 or 服务), else OGCompany.ParentCompany.
USE TORLALIO;

-- SP_CD_USER_COMPANY(user, parent, business type, range): the OGCompany rows of the range (CompanyRangeType's
-- names, and those of 003/009) around the user's company in the scope of the business type (Service, 服务站: 服务;
-- else 销售), narrowed to the children of p_Parent when one is given. The Chinese ranges are the outlets of that
-- PointType under the user's company.
DROP PROCEDURE IF EXISTS [SP_CD_USER_COMPANY];
DELIMITER //
CREATE PROCEDURE [SP_CD_USER_COMPANY](IN p_UserCode VARCHAR(30), IN p_Parent VARCHAR(30), IN p_BizType VARCHAR(20), IN p_Range VARCHAR(30))
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT (SELECT [CompanyCode] FROM [SAUser] WHERE [UserCode] = p_UserCode);
  DECLARE v_Scope VARCHAR(10) DEFAULT IF(p_BizType IN ('Service', '服务站'), '服务', '销售');
  DECLARE v_Parent VARCHAR(30);
  CREATE TEMPORARY TABLE [t_Tree] ([CompanyCode] VARCHAR(30) PRIMARY KEY, [ParentCompany] VARCHAR(30), [Level] INT);
  INSERT INTO [t_Tree]
    SELECT [CompanyCode], [ParentCompany], [Level] FROM (
      WITH RECURSIVE [tree] AS (
        SELECT c.[CompanyCode], COALESCE(ch.[ParentCompany], c.[ParentCompany]) AS [ParentCompany]
        FROM [OGCompany] c LEFT JOIN [OGCompanyChart] ch ON ch.[CompanyCode] = c.[CompanyCode] AND ch.[DealerType] = v_Scope),
      [lv] AS (
        SELECT [CompanyCode], [ParentCompany], 0 AS [Level] FROM [tree]
          WHERE [ParentCompany] IS NULL OR [ParentCompany] = '' OR [ParentCompany] = [CompanyCode]
        UNION
        SELECT t.[CompanyCode], t.[ParentCompany], lv.[Level] + 1 FROM [tree] t JOIN [lv] ON t.[ParentCompany] = lv.[CompanyCode]
          WHERE t.[ParentCompany] <> t.[CompanyCode] AND lv.[Level] < 20)
      SELECT [CompanyCode], [ParentCompany], MIN([Level]) AS [Level] FROM [lv] GROUP BY [CompanyCode], [ParentCompany]) x;
  SET v_Parent = (SELECT [ParentCompany] FROM [t_Tree] WHERE [CompanyCode] = v_Company);
  -- the user's company and every company under it
  CREATE TEMPORARY TABLE [t_Under] ([CompanyCode] VARCHAR(30) PRIMARY KEY, [Depth] INT);
  INSERT INTO [t_Under]
    SELECT [CompanyCode], MIN([Depth]) FROM (
      WITH RECURSIVE [tree] AS (
        SELECT c.[CompanyCode], COALESCE(ch.[ParentCompany], c.[ParentCompany]) AS [ParentCompany]
        FROM [OGCompany] c LEFT JOIN [OGCompanyChart] ch ON ch.[CompanyCode] = c.[CompanyCode] AND ch.[DealerType] = v_Scope),
      [u] AS (
        SELECT v_Company AS [CompanyCode], 0 AS [Depth]
        UNION
        SELECT t.[CompanyCode], u.[Depth] + 1 FROM [tree] t JOIN [u] ON t.[ParentCompany] = u.[CompanyCode]
          WHERE t.[CompanyCode] <> t.[ParentCompany] AND u.[Depth] < 20)
      SELECT [CompanyCode], [Depth] FROM [u]) x
    WHERE [CompanyCode] IS NOT NULL
    GROUP BY [CompanyCode];
  CREATE TEMPORARY TABLE [t_Sel] ([CompanyCode] VARCHAR(30) PRIMARY KEY);
  IF p_Range = 'All' THEN
    INSERT INTO [t_Sel] SELECT [CompanyCode] FROM [t_Tree];
  ELSEIF p_Range IN ('OnlyMe', 'My') THEN
    INSERT INTO [t_Sel] SELECT [CompanyCode] FROM [t_Under] WHERE [Depth] = 0;
  ELSEIF p_Range IN ('OnlyMeAndSub', 'MyAndSub', 'SelfAndJustSubordinate') THEN
    INSERT INTO [t_Sel] SELECT [CompanyCode] FROM [t_Under] WHERE [Depth] <= 1;
  ELSEIF p_Range IN ('OnlySub', 'Sub', 'JustSubordinate') THEN
    INSERT INTO [t_Sel] SELECT [CompanyCode] FROM [t_Under] WHERE [Depth] = 1;
  ELSEIF p_Range IN ('OnlyUnder', 'MyAndUnder') THEN
    INSERT INTO [t_Sel] SELECT [CompanyCode] FROM [t_Under];
  ELSEIF p_Range IN ('UnderMe', 'Under') THEN
    INSERT INTO [t_Sel] SELECT [CompanyCode] FROM [t_Under] WHERE [Depth] > 0;
  ELSEIF p_Range = 'SiblingAndUnder' THEN
    INSERT INTO [t_Sel]
      SELECT [CompanyCode] FROM (
        WITH RECURSIVE [s] AS (
          SELECT [CompanyCode] FROM [OGCompany] WHERE [ParentCompany] = v_Parent AND [CompanyCode] NOT IN (v_Company, v_Parent)
          UNION
          SELECT c.[CompanyCode] FROM [OGCompany] c JOIN [s] ON c.[ParentCompany] = s.[CompanyCode] AND c.[CompanyCode] <> c.[ParentCompany])
        SELECT [CompanyCode] FROM [s]) x;
  ELSEIF p_Range = 'ForService' THEN
    INSERT INTO [t_Sel] SELECT [CompanyCode] FROM [OGCompany] WHERE [IsServiceCompany] = 1;
  ELSEIF p_Range = 'Level1' THEN
    INSERT INTO [t_Sel] SELECT [CompanyCode] FROM [t_Tree] WHERE [Level] = 1;
  ELSEIF p_Range = 'Level2' THEN
    INSERT INTO [t_Sel] SELECT [CompanyCode] FROM [t_Tree] WHERE [Level] = 2;
  ELSE
    INSERT INTO [t_Sel] SELECT u.[CompanyCode] FROM [t_Under] u JOIN [OGCompany] c ON c.[CompanyCode] = u.[CompanyCode]
      WHERE u.[Depth] > 0 AND c.[PointType] = p_Range;
  END IF;
  SELECT c.* FROM [OGCompany] c
    JOIN [t_Sel] s ON s.[CompanyCode] = c.[CompanyCode]
    JOIN [t_Tree] t ON t.[CompanyCode] = c.[CompanyCode]
    WHERE p_Parent IS NULL OR t.[ParentCompany] = p_Parent
    ORDER BY c.[CompanyCode];
  DROP TEMPORARY TABLE [t_Tree];
  DROP TEMPORARY TABLE [t_Under];
  DROP TEMPORARY TABLE [t_Sel];
END //
DELIMITER ;

-- SP_CD_COMPANY_WAREHOUSE(user, company): the vehicle warehouses of the company; a user whose data range is his
-- own office (SAUser.DataRangeType SALE_BY_STORE, G2's DataRangeTypes.分配网点) sees only the warehouse of his office
-- (OUID = SAUser.OfficeCode).
DROP PROCEDURE IF EXISTS [SP_CD_COMPANY_WAREHOUSE];
DELIMITER //
CREATE PROCEDURE [SP_CD_COMPANY_WAREHOUSE](IN p_UserCode VARCHAR(30), IN p_Company VARCHAR(30))
BEGIN
  SELECT w.* FROM [WHWarehouse] w
    LEFT JOIN [SAUser] u ON u.[UserCode] = p_UserCode
    WHERE w.[Company] = p_Company
      AND (u.[DataRangeType] IS NULL OR u.[DataRangeType] NOT IN ('SALE_BY_STORE', '分配网点') OR w.[OUID] = u.[OfficeCode])
    ORDER BY w.[WarehouseCode];
END //
DELIMITER ;

-- SP_SYS_REPLACE_COMPANY_CODE(old, new, parent, DAP code, user): gives a company a new code (and its parent and
-- DAP code) in its own rows and in every row that names it; the user is recorded as the company's last updater.
DROP PROCEDURE IF EXISTS [SP_SYS_REPLACE_COMPANY_CODE];
DELIMITER //
CREATE PROCEDURE [SP_SYS_REPLACE_COMPANY_CODE](IN p_OldCode VARCHAR(30), IN p_NewCode VARCHAR(30), IN p_ParentCode VARCHAR(30), IN p_DAPCode VARCHAR(30), IN p_UserCode VARCHAR(30))
BEGIN
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  START TRANSACTION;
  UPDATE [OGCompany] SET [CompanyCode] = p_NewCode, [ParentCompany] = p_ParentCode, [DAPCode] = p_DAPCode,
    [LastUpdateUser] = p_UserCode, [LastUpdateDatetime] = NOW(3) WHERE [CompanyCode] = p_OldCode;
  UPDATE [OGCompany] SET [ParentCompany] = p_NewCode WHERE [ParentCompany] = p_OldCode;
  UPDATE [OGCompanyAccountInfo] SET [CompanyCode] = p_NewCode WHERE [CompanyCode] = p_OldCode;
  UPDATE [OGCompanyContactInfo] SET [CompanyCode] = p_NewCode WHERE [CompanyCode] = p_OldCode;
  UPDATE [OGCompanyCorporateInfo] SET [CompanyCode] = p_NewCode WHERE [CompanyCode] = p_OldCode;
  UPDATE [OGCompanyVehicle] SET [CompanyCode] = p_NewCode WHERE [CompanyCode] = p_OldCode;
  UPDATE [OGCompanyChart] SET [CompanyCode] = p_NewCode WHERE [CompanyCode] = p_OldCode;
  UPDATE [OGCompanyChart] SET [ParentCompany] = p_ParentCode WHERE [CompanyCode] = p_NewCode AND [DealerType] = '销售';
  UPDATE [OGCompanyChart] SET [ParentCompany] = p_NewCode WHERE [ParentCompany] = p_OldCode;
  UPDATE [OGOffice] SET [CompanyCode] = p_NewCode WHERE [CompanyCode] = p_OldCode;
  UPDATE [OGEmployees] SET [CompanyCode] = p_NewCode WHERE [CompanyCode] = p_OldCode;
  UPDATE [WHWarehouse] SET [Company] = p_NewCode WHERE [Company] = p_OldCode;
  UPDATE [WHSlots] SET [CompanyCode] = p_NewCode WHERE [CompanyCode] = p_OldCode;
  UPDATE [SAUser] SET [CompanyCode] = p_NewCode WHERE [CompanyCode] = p_OldCode;
  COMMIT;
END //
DELIMITER ;

-- SP_SYS_REPLACE_OUID(new, old): gives an office a new OUID in the offices, warehouses, employees and users.
DROP PROCEDURE IF EXISTS [SP_SYS_REPLACE_OUID];
DELIMITER //
CREATE PROCEDURE [SP_SYS_REPLACE_OUID](IN p_NewCode VARCHAR(30), IN p_OldCode VARCHAR(30))
BEGIN
  UPDATE [OGOffice] SET [OUID] = p_NewCode WHERE [OUID] = p_OldCode;
  UPDATE [WHWarehouse] SET [OUID] = p_NewCode WHERE [OUID] = p_OldCode;
  UPDATE [OGEmployees] SET [OUID] = p_NewCode WHERE [OUID] = p_OldCode;
  UPDATE [SAUser] SET [OfficeCode] = p_NewCode WHERE [OfficeCode] = p_OldCode;
END //
DELIMITER ;

-- The franchise (专营) marks of the companies under a company can be locked (CRMFranchiseLock): while they are,
-- SP_CRM_SET_FRANCHISE changes none of them; SP_CRM_RESET_FRANCHISE clears the marks and the lock.
CREATE TABLE IF NOT EXISTS [CRMFranchiseLock] (
  [CompanyCode] VARCHAR(30) NOT NULL,
  [LockUser] VARCHAR(30) NULL,
  [LockDatetime] DATETIME(3) NULL,
  PRIMARY KEY ([CompanyCode])
);

-- SP_CRM_SET_FRANCHISE(user, company): turns the company's franchise mark over; one row: 成功 and the company's
-- new timestamp, or the reason it was not changed and no bytes (the caller reads column 1 as bytes either way).
DROP PROCEDURE IF EXISTS [SP_CRM_SET_FRANCHISE];
DELIMITER //
CREATE PROCEDURE [SP_CRM_SET_FRANCHISE](IN p_UserCode VARCHAR(30), IN p_CompanyCode VARCHAR(30))
BEGIN
  DECLARE v_Parent VARCHAR(30) DEFAULT (SELECT [ParentCompany] FROM [OGCompany] WHERE [CompanyCode] = p_CompanyCode);
  IF NOT EXISTS (SELECT 1 FROM [OGCompany] WHERE [CompanyCode] = p_CompanyCode) THEN
    SELECT '公司资料不存在' AS [Result], X'' AS [DataTimeStamp];
  ELSEIF EXISTS (SELECT 1 FROM [CRMFranchiseLock] WHERE [CompanyCode] = v_Parent) THEN
    SELECT '专营属性已锁定，不能修改' AS [Result], X'' AS [DataTimeStamp];
  ELSE
    UPDATE [OGCompany] SET [IsFranchise] = 1 - COALESCE([IsFranchise], 0), [LastUpdateUser] = p_UserCode, [LastUpdateDatetime] = NOW(3)
      WHERE [CompanyCode] = p_CompanyCode;
    SELECT '成功' AS [Result], [DataTimeStamp] FROM [OGCompany] WHERE [CompanyCode] = p_CompanyCode;
  END IF;
END //
DELIMITER ;

-- SP_CRM_LOCK_FRANCHISE(user): locks the franchise marks of the companies under the user's company; a bit.
DROP PROCEDURE IF EXISTS [SP_CRM_LOCK_FRANCHISE];
DELIMITER //
CREATE PROCEDURE [SP_CRM_LOCK_FRANCHISE](IN p_UserCode VARCHAR(30))
BEGIN
  DECLARE v_Done TINYINT(1) DEFAULT 0;
  DECLARE v_Company VARCHAR(30) DEFAULT (SELECT [CompanyCode] FROM [SAUser] WHERE [UserCode] = p_UserCode);
  IF v_Company IS NOT NULL THEN
    REPLACE INTO [CRMFranchiseLock] ([CompanyCode], [LockUser], [LockDatetime]) VALUES (v_Company, p_UserCode, NOW(3));
    SET v_Done = 1;
  END IF;
  SELECT v_Done AS [Result];
END //
DELIMITER ;

-- SP_CRM_RESET_FRANCHISE(user): clears the franchise marks of the companies under the user's company and their
-- lock; a bit.
DROP PROCEDURE IF EXISTS [SP_CRM_RESET_FRANCHISE];
DELIMITER //
CREATE PROCEDURE [SP_CRM_RESET_FRANCHISE](IN p_UserCode VARCHAR(30))
BEGIN
  DECLARE v_Done TINYINT(1) DEFAULT 0;
  DECLARE v_Company VARCHAR(30) DEFAULT (SELECT [CompanyCode] FROM [SAUser] WHERE [UserCode] = p_UserCode);
  IF v_Company IS NOT NULL THEN
    UPDATE [OGCompany] SET [IsFranchise] = 0, [LastUpdateUser] = p_UserCode, [LastUpdateDatetime] = NOW(3)
      WHERE [ParentCompany] = v_Company AND [CompanyCode] <> v_Company AND [IsFranchise] = 1;
    DELETE FROM [CRMFranchiseLock] WHERE [CompanyCode] = v_Company;
    SET v_Done = 1;
  END IF;
  SELECT v_Done AS [Result];
END //
DELIMITER ;

-- SP_CD_CLASS_PROD_EXISTS(model): how many classes hold the model (an INT, as the caller casts it).
DROP PROCEDURE IF EXISTS [SP_CD_CLASS_PROD_EXISTS];
DELIMITER //
CREATE PROCEDURE [SP_CD_CLASS_PROD_EXISTS](IN p_ProdNo VARCHAR(30))
BEGIN
  DECLARE v_Count INT DEFAULT (SELECT COUNT(*) FROM [MTClassProd] WHERE [ProdNo] = p_ProdNo);
  SELECT v_Count AS [Count];
END //
DELIMITER ;

-- SP_CD_BATCH_ADD_CLASSPROD(class, <L><I>model</I>...</L>): files the models under the class; table 0: the
-- MTClassProd rows added; table 1: the models already in another class with that class's name, or the one row
-- 分类数据不存在 when the class is not there.
DROP PROCEDURE IF EXISTS [SP_CD_BATCH_ADD_CLASSPROD];
DELIMITER //
CREATE PROCEDURE [SP_CD_BATCH_ADD_CLASSPROD](IN p_ClassID INT, IN p_Xml TEXT)
BEGIN
  DECLARE v_Count INT DEFAULT ExtractValue(p_Xml, 'count(/L/I)');
  DECLARE v_I INT DEFAULT 1;
  DECLARE v_ProdNo VARCHAR(30);
  CREATE TEMPORARY TABLE [t_Added] ([ProdId] INT PRIMARY KEY);
  CREATE TEMPORARY TABLE [t_Rejected] ([ProdNo] VARCHAR(30), [ClassName] VARCHAR(100));
  IF NOT EXISTS (SELECT 1 FROM [MTClass] WHERE [ClassID] = p_ClassID) THEN
    INSERT INTO [t_Rejected] VALUES ('分类数据不存在', NULL);
  ELSE
    WHILE v_I <= v_Count DO
      SET v_ProdNo = ExtractValue(p_Xml, CONCAT('/L/I[', v_I, ']'));
      IF EXISTS (SELECT 1 FROM [MTClassProd] WHERE [ProdNo] = v_ProdNo) THEN
        INSERT INTO [t_Rejected] SELECT p.[ProdNo], c.[ClassName] FROM [MTClassProd] p JOIN [MTClass] c ON c.[ClassID] = p.[ClassID]
          WHERE p.[ProdNo] = v_ProdNo AND p.[ClassID] <> p_ClassID;
      ELSE
        INSERT INTO [MTClassProd] ([ClassID], [ProdNo], [ProdName])
          VALUES (p_ClassID, v_ProdNo, (SELECT [ModelsName] FROM [MTTorlalioModels] WHERE [TorlalioModels] = v_ProdNo));
        INSERT INTO [t_Added] VALUES (LAST_INSERT_ID());
      END IF;
      SET v_I = v_I + 1;
    END WHILE;
  END IF;
  SELECT p.* FROM [MTClassProd] p JOIN [t_Added] a ON a.[ProdId] = p.[ProdId] ORDER BY p.[ProdId];
  SELECT [ProdNo], [ClassName] FROM [t_Rejected];
  DROP TEMPORARY TABLE [t_Added];
  DROP TEMPORARY TABLE [t_Rejected];
END //
DELIMITER ;

-- SP_CD_BATCH_DEL_CLASSPROD(<L><I>ProdId</I>...</L>): takes those models out of their classes; the number of rows
-- deleted (an INT).
DROP PROCEDURE IF EXISTS [SP_CD_BATCH_DEL_CLASSPROD];
DELIMITER //
CREATE PROCEDURE [SP_CD_BATCH_DEL_CLASSPROD](IN p_Xml TEXT)
BEGIN
  DECLARE v_Count INT DEFAULT ExtractValue(p_Xml, 'count(/L/I)');
  DECLARE v_I INT DEFAULT 1;
  DECLARE v_Deleted INT DEFAULT 0;
  WHILE v_I <= v_Count DO
    DELETE FROM [MTClassProd] WHERE [ProdId] = CAST(ExtractValue(p_Xml, CONCAT('/L/I[', v_I, ']')) AS INT);
    SET v_Deleted = v_Deleted + ROW_COUNT();
    SET v_I = v_I + 1;
  END WHILE;
  SELECT v_Deleted AS [Deleted];
END //
DELIMITER ;

-- Views read by the entities of the same names (SYSATIX.Entity); the schema makes them tables, replaced here.
DROP TABLE IF EXISTS [VWGroupTree];
CREATE OR REPLACE VIEW [VWGroupTree] AS
  SELECT CONCAT('T', [GroupTypeID]) AS [Code], [GroupTypeID] AS [ID], NULL AS [Parent], [GroupTypeName] AS [Name], '组别' AS [Category], 1 AS [Level] FROM [MTGroupType]
  UNION ALL
  SELECT CONCAT('G', [GroupID]), [GroupID], CONCAT('T', [GroupTypeID]), [GroupName], '分组', 2 FROM [MTGroup]
  UNION ALL
  SELECT CONCAT('C', [ClassID]), [ClassID], CONCAT('G', [GroupID]), [ClassName], '类别', 3 FROM [MTClass]
  UNION ALL
  SELECT CONCAT('P', [ProdId]), [ProdId], CONCAT('C', [ClassID]), [ProdName], '产品', 4 FROM [MTClassProd];

DROP TABLE IF EXISTS [VWProdTree];
CREATE OR REPLACE VIEW [VWProdTree] AS
  SELECT CONCAT('B:', [TorlalioBrand]) AS [Code], NULL AS [Parent], COALESCE([Description], [TorlalioBrand]) AS [Name], '品牌' AS [Category], 1 AS [Level] FROM [MTTorlalioBrand]
  UNION ALL
  SELECT CONCAT('S:', [TorlalioSeries]), CONCAT('B:', [TorlalioBrand]), COALESCE([Description], [TorlalioSeries]), '系列', 2 FROM [MTTorlalioSeries]
  UNION ALL
  SELECT [TorlalioModels], CONCAT('S:', [TorlalioSeries]), [ModelsName], '产品', 3 FROM [MTTorlalioModels] WHERE [IsActivity] = 1;

DROP TABLE IF EXISTS [VWSalesManager];
CREATE OR REPLACE VIEW [VWSalesManager] AS
  SELECT DISTINCT TRIM([SalesManager]) AS [Name] FROM [OGCompany] WHERE TRIM([SalesManager]) <> '';

DROP TABLE IF EXISTS [VWServiceManager];
CREATE OR REPLACE VIEW [VWServiceManager] AS
  SELECT DISTINCT TRIM([ServiceManager]) AS [Name] FROM [OGCompany] WHERE TRIM([ServiceManager]) <> '';

DROP TABLE IF EXISTS [VWExchangeCompany];
CREATE OR REPLACE VIEW [VWExchangeCompany] AS
  SELECT a.[CompanyCode], b.[CompanyCode] AS [ExchangeCompany], b.[ShortName]
  FROM [OGCompany] a JOIN [OGCompany] b ON b.[ParentCompany] = a.[ParentCompany] AND b.[CompanyCode] <> a.[CompanyCode]
  WHERE b.[IsActivity] = 1;

-- OGCompanySale and OGCompanyService are the sales and service views of the companies: OGCompany.Convert2Company
-- takes their rows for stored OGCompany rows, so they read OGCompany (the schema's tables of those names are
-- replaced by views here).
DROP TABLE IF EXISTS [OGCompanySale];
CREATE OR REPLACE VIEW [OGCompanySale] AS
  SELECT * FROM [OGCompany];

DROP TABLE IF EXISTS [OGCompanyService];
CREATE OR REPLACE VIEW [OGCompanyService] AS
  SELECT [CompanyCode], [ShortName], [CompanyName], [DAPCode], [QMSCode], [Address], [Telephone], [ParentCompany],
    [OrganizationType], [DefaultWarehouse], [Province], [Area], [City], [District], [Contacter], [RetrievalCode],
    [BusinessType], [IsActivity], [ServiceManager], [SalesManager], [IsRegionOffice], [JoinTime], [PointType],
    [ApprovalUser], [ApprovalDatetime], [Remark], [CreateUser], [CreateDatetime], [LastUpdateUser],
    [LastUpdateDatetime], [DataTimeStamp], [SalesRegion], [IsSaleCompany], [ServiceCompany], [IsServiceCompany],
    [SaleCompany], [OfficalName]
  FROM [OGCompany];
