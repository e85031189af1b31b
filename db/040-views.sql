-- Views of 040 MC.Entity that 039's IOAService (MC.Common.OAService) reads, and the notice scope (MariaDB, see
-- scripts/db.sh). A contacter (MCContacter.Contacter) is the employee of a user (SAUser.EmployeeID, the session's
-- EmployeeId that MCMessage.XSender loads). A list row's Contacter is the mailbox owner: the receipter of received
-- messages, the sender of sent ones and of notices.
USE BMS;

-- The mailboxes: received internal mail/short messages (one row per receipter not deleted), sent ones (one row per
-- message, with the counts of its receipters who have read it and who have not).
DROP TABLE IF EXISTS [VWReceiptedMail];
DROP TABLE IF EXISTS [VWReceiptedSMS];
DROP TABLE IF EXISTS [VWSendedMail];
DROP TABLE IF EXISTS [VWSendedSMS];
CREATE OR REPLACE VIEW [VWReceipted] AS
  SELECT m.[MessageID], m.[MessageType], EXISTS (SELECT 1 FROM [MCAttachment] a WHERE a.[MessageID] = m.[MessageID]) AS [WithAttachment],
         CASE m.[Priority] WHEN '重要' THEN 1 WHEN '一般' THEN 2 ELSE 0 END AS [Priority],
         r.[Receipter] AS [Contacter], r.[ReceipterName] AS [ContacterName], c.[CompanyName] AS [CompanyShortName],
         m.[Subject], m.[SubmitTime] AS [MessageTime], m.[Status] AS [SendStatus], r.[ReceiptStatus],
         m.[Sender], m.[SenderName], r.[ReceipterName], 0 AS [ReceiptedCount], 0 AS [UnOpenCount]
  FROM [MCMessage] m
  JOIN [MCReceipter] r ON r.[MessageID] = m.[MessageID] AND COALESCE(r.[IsDeleted], 0) = 0
  LEFT JOIN [MCCompany] c ON c.[CompanyCode] = m.[SendCompany]
  WHERE m.[Status] = '发送' AND COALESCE(m.[IsDeleted], 0) = 0;
CREATE OR REPLACE VIEW [VWReceiptedMail] AS SELECT * FROM [VWReceipted] WHERE [MessageType] = '内部邮件';
CREATE OR REPLACE VIEW [VWReceiptedSMS] AS SELECT * FROM [VWReceipted] WHERE [MessageType] = '内部短信';

CREATE OR REPLACE VIEW [VWSended] AS
  SELECT m.[MessageID], m.[MessageType], EXISTS (SELECT 1 FROM [MCAttachment] a WHERE a.[MessageID] = m.[MessageID]) AS [WithAttachment],
         CASE m.[Priority] WHEN '重要' THEN 1 WHEN '一般' THEN 2 ELSE 0 END AS [Priority],
         m.[Sender] AS [Contacter], m.[SenderName] AS [ContacterName], c.[CompanyName] AS [CompanyShortName],
         m.[Subject], m.[SubmitTime] AS [MessageTime], m.[Status] AS [SendStatus], NULL AS [ReceiptStatus],
         m.[Sender], m.[SenderName], m.[ToAddress] AS [ReceipterName],
         (SELECT COUNT(*) FROM [MCReceipter] r WHERE r.[MessageID] = m.[MessageID] AND r.[ReceiptStatus] = '已阅读') AS [ReceiptedCount],
         (SELECT COUNT(*) FROM [MCReceipter] r WHERE r.[MessageID] = m.[MessageID] AND r.[ReceiptStatus] = '未阅读') AS [UnOpenCount]
  FROM [MCMessage] m
  LEFT JOIN [MCCompany] c ON c.[CompanyCode] = m.[SendCompany]
  WHERE m.[Status] = '发送' AND COALESCE(m.[IsDeleted], 0) = 0;
CREATE OR REPLACE VIEW [VWSendedMail] AS SELECT * FROM [VWSended] WHERE [MessageType] = '内部邮件';
CREATE OR REPLACE VIEW [VWSendedSMS] AS SELECT * FROM [VWSended] WHERE [MessageType] = '内部短信';

-- Notices and new-motorcycle promotions as sent, with their validity (SP_OA_LIST_NOTICES picks those in scope).
DROP TABLE IF EXISTS [VWNotices];
CREATE OR REPLACE VIEW [VWNotices] AS
  SELECT s.*, m.[DisabledTime], m.[EfficientTime], m.[SendCompany], m.[SendDepartment], m.[IsValidity]
  FROM [VWSended] s JOIN [MCMessage] m ON m.[MessageID] = s.[MessageID]
  WHERE s.[MessageType] IN ('电子公告', '新车推广');

-- The unread internal short messages of each receipter (IOAService.GetMyNewSMS).
DROP TABLE IF EXISTS [VWNewSMS];
CREATE OR REPLACE VIEW [VWNewSMS] AS
  SELECT m.*, r.[Receipter]
  FROM [MCMessage] m JOIN [MCReceipter] r ON r.[MessageID] = m.[MessageID]
  WHERE m.[MessageType] = '内部短信' AND m.[Status] = '发送' AND COALESCE(m.[IsDeleted], 0) = 0
    AND r.[ReceiptStatus] = '未阅读' AND COALESCE(r.[IsDeleted], 0) = 0;

-- The organisation tree (CYNOVIA.Entity.OrgTreeView, IOAService.LoadContacterList/GetCompanyList): one Home root,
-- the regions, the companies (under their parent company, else their region), their departments and contacters
-- (under their department, else their company); CompanyCode tells whose unit a row is.
DROP TABLE IF EXISTS [VWContacter];
CREATE OR REPLACE VIEW [VWContacter] AS
  SELECT 'HOME' AS [Unit], '组织机构' AS [UnitName], NULL AS [Parent], 'Home' AS [UnitType], NULL AS [Mobile], NULL AS [Mail], NULL AS [CompanyCode]
  UNION ALL SELECT [Region], [RegionName], 'HOME', 'Region', NULL, NULL, NULL FROM [MCRegion]
  UNION ALL SELECT [CompanyCode], [CompanyName], COALESCE([ParentCompany], [Region], 'HOME'), 'Company', NULL, NULL, [CompanyCode] FROM [MCCompany]
  UNION ALL SELECT [OUID], [DepartmentName], [CompanyCode], 'Office', NULL, NULL, [CompanyCode] FROM [MCDepartment]
  UNION ALL SELECT c.[Contacter], c.[UserName], COALESCE(d.[OUID], c.[CompanyCode]), 'Employees', NULL, u.[EmailAddress], c.[CompanyCode]
    FROM [MCContacter] c
    LEFT JOIN [MCDepartment] d ON d.[CompanyCode] = c.[CompanyCode] AND d.[DepartmentCode] = c.[DepartmentCode]
    LEFT JOIN [TORLALIO].[SAUser] u ON u.[EmployeeID] = c.[Contacter];
DROP TABLE IF EXISTS [VWCompany];
CREATE OR REPLACE VIEW [VWCompany] AS SELECT * FROM [VWContacter] WHERE [UnitType] = 'Company';

-- Whether a contacter is inside a notice's scope (MCMessage.CompanyScope/OfficeScope/RoleScope/OrganizeScope, one
-- MCReceiptRange row each): every range row must take him in, by its value list or its "all" value: the companies,
-- the department types, the roles of his user (TORLALIO SAUserRole), the organisation levels (MCCompany.OrganizeType).
DROP FUNCTION IF EXISTS [FN_OA_IN_SCOPE];
DELIMITER //
CREATE FUNCTION [FN_OA_IN_SCOPE](p_MessageID VARCHAR(50), p_Contacter VARCHAR(30)) RETURNS INT READS SQL DATA
BEGIN
  RETURN NOT EXISTS (
    SELECT 1 FROM [MCReceiptRange] r
    LEFT JOIN [MCContacter] c ON c.[Contacter] = p_Contacter
    LEFT JOIN [MCCompany] mc ON mc.[CompanyCode] = c.[CompanyCode]
    LEFT JOIN [MCDepartment] d ON d.[CompanyCode] = c.[CompanyCode] AND d.[DepartmentCode] = c.[DepartmentCode]
    WHERE r.[MessageID] = p_MessageID AND NOT COALESCE(CASE
      WHEN r.[RangeType] LIKE '公司范围%' THEN r.[RangeValue] = 'All' OR FIND_IN_SET(c.[CompanyCode], r.[RangeValue]) > 0
      WHEN r.[RangeType] LIKE '部门类型%' THEN r.[RangeValue] = '所有部门' OR FIND_IN_SET(d.[DepartmentType], r.[RangeValue]) > 0
      WHEN r.[RangeType] LIKE '角色类型%' THEN r.[RangeValue] = '所有员工' OR EXISTS (
        SELECT 1 FROM [TORLALIO].[SAUser] u JOIN [TORLALIO].[SAUserRole] ur ON ur.[UserCode] = u.[UserCode]
        WHERE u.[EmployeeID] = p_Contacter AND FIND_IN_SET(ur.[RoleCode], r.[RangeValue]) > 0)
      WHEN r.[RangeType] LIKE '组织层次%' THEN r.[RangeValue] = '各级单位' OR FIND_IN_SET(mc.[OrganizeType], r.[RangeValue]) > 0
      ELSE 1 END, 0));
END //
DELIMITER ;

-- IOAService.GetNotices/GetNewTorlalioModelsPopularize: the valid notices of a type whose scope takes the contacter in.
DROP PROCEDURE IF EXISTS [SP_OA_LIST_NOTICES];
DELIMITER //
CREATE PROCEDURE [SP_OA_LIST_NOTICES](IN p_Contacter VARCHAR(30), IN p_MessageType VARCHAR(20))
BEGIN
  SELECT * FROM [VWNotices]
  WHERE [MessageType] = p_MessageType AND COALESCE([IsValidity], 1) = 1
    AND NOW(3) BETWEEN COALESCE([EfficientTime], NOW(3)) AND COALESCE([DisabledTime], NOW(3))
    AND [FN_OA_IN_SCOPE]([MessageID], p_Contacter) = 1
  ORDER BY [MessageTime] DESC;
END //
DELIMITER ;

-- MCMessage.Submit(notify) of a notice or promotion: as NotiesWithSMS does for mail, an internal short message linked
-- to it ("您有新的<type>:<subject>,请查收。") goes to every contacter in its scope.
DROP PROCEDURE IF EXISTS [SP_OA_NOTICES_NOTIFY];
DELIMITER //
CREATE PROCEDURE [SP_OA_NOTICES_NOTIFY](IN p_MessageID VARCHAR(50))
BEGIN
  DECLARE v_MessageID VARCHAR(50) DEFAULT UUID();
  INSERT INTO [MCMessage] ([MessageID], [RelationMessageID], [RelationMessageType], [SendCompany], [SendDepartment], [Sender], [SenderName],
                           [MessageType], [Subject], [Status], [SubmitTime], [EfficientTime], [DisabledTime], [IsSended], [IsValidity], [IsDeleted],
                           [CreateUser], [CreateDatetime], [LastUpdateUser], [LastUpdateDatetime])
    SELECT v_MessageID, [MessageID], [MessageType], [SendCompany], [SendDepartment], [Sender], [SenderName],
           '内部短信', CONCAT('您有新的', [MessageType], ':', [Subject], ',请查收。'), '发送', NOW(3), NOW(3), NOW(3) + INTERVAL 1 YEAR, 1, 1, 0,
           [Sender], NOW(3), [Sender], NOW(3)
    FROM [MCMessage] WHERE [MessageID] = p_MessageID;
  INSERT INTO [MCReceipter] ([MessageID], [Receipter], [ReceipterName], [ReceiptType], [ReceiptStatus], [IsDeleted])
    SELECT v_MessageID, [Contacter], [UserName], 'To', '未阅读', 0
    FROM [MCContacter] WHERE [FN_OA_IN_SCOPE](p_MessageID, [Contacter]) = 1;
END //
DELIMITER ;
