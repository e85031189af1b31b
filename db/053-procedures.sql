-- Procedures of 053 SMS.Entity (MariaDB, see scripts/db.sh): the customer lists that the SMS rule builders turn into
-- pending messages. The customers are the motorcycle user documents (MTS MTUserDocument: ChassisNumber, CustomerName,
-- MobilePhone, BuyDate, Birthday, CreateDatetime) of the company that sold or maintains the motorcycle. Day counts
-- come as text (the rule codes' fields) and count from today.
USE TORLALIO;

-- UserBirthdaySenderDefine: the customers whose birthday falls on the trigger date's month and day.
DROP PROCEDURE IF EXISTS [SP_SMS_EXTRACT_FOR_USER_BIRTHDAY];
DELIMITER //
CREATE PROCEDURE [SP_SMS_EXTRACT_FOR_USER_BIRTHDAY](IN p_CompanyCode VARCHAR(30), IN p_TriggerDate DATETIME)
BEGIN
  SELECT [ChassisNumber], [CustomerName], [MobilePhone], [BuyDate], [Birthday]
  FROM [MTS].[MTUserDocument]
  WHERE (p_CompanyCode IN ([SaleCompany], [MaintainCompany]))
    AND MONTH([Birthday]) = MONTH(p_TriggerDate) AND DAYOFMONTH([Birthday]) = DAYOFMONTH(p_TriggerDate)
  ORDER BY [ChassisNumber];
END //
DELIMITER ;

-- UserDocCreatedSenderDefine: the customers whose document was created the given number of days ago.
DROP PROCEDURE IF EXISTS [SP_SMS_EXTRACT_FOR_USER_DOC_CREATED];
DELIMITER //
CREATE PROCEDURE [SP_SMS_EXTRACT_FOR_USER_DOC_CREATED](IN p_CompanyCode VARCHAR(30), IN p_SpanDays INT)
BEGIN
  SELECT [ChassisNumber], [CustomerName], [MobilePhone], [BuyDate]
  FROM [MTS].[MTUserDocument]
  WHERE (p_CompanyCode IN ([SaleCompany], [MaintainCompany]))
    AND CAST([CreateDatetime] AS DATE) = CURRENT_DATE - INTERVAL p_SpanDays DAY
  ORDER BY [ChassisNumber];
END //
DELIMITER ;

-- UserNewTorlalioSenderDefine: the customers who bought between buyDaysTo and buyDaysFrom days ago (both included).
DROP PROCEDURE IF EXISTS [SP_SMS_EXTRACT_FOR_NEWMOTO_USER];
DELIMITER //
CREATE PROCEDURE [SP_SMS_EXTRACT_FOR_NEWMOTO_USER](IN p_CompanyCode VARCHAR(30), IN p_BuyDaysFrom VARCHAR(10), IN p_BuyDaysTo VARCHAR(10))
BEGIN
  SELECT [ChassisNumber], [CustomerName], [MobilePhone], [BuyDate]
  FROM [MTS].[MTUserDocument]
  WHERE (p_CompanyCode IN ([SaleCompany], [MaintainCompany]))
    AND CAST([BuyDate] AS DATE) BETWEEN CURRENT_DATE - INTERVAL CAST(COALESCE(NULLIF(p_BuyDaysTo, ''), '0') AS INT) DAY
                                    AND CURRENT_DATE - INTERVAL CAST(COALESCE(NULLIF(p_BuyDaysFrom, ''), '0') AS INT) DAY
  ORDER BY [ChassisNumber];
END //
DELIMITER ;

-- UserMaintainExpireSenderDefine: the customers whose warranty (warrantyYear years from the buy date) ends
-- advanceDays days from today.
DROP PROCEDURE IF EXISTS [SP_SMS_EXTRACT_FOR_MAINTAIN_EXPIRE];
DELIMITER //
CREATE PROCEDURE [SP_SMS_EXTRACT_FOR_MAINTAIN_EXPIRE](IN p_CompanyCode VARCHAR(30), IN p_WarrantyYear VARCHAR(10), IN p_AdvanceDays VARCHAR(10))
BEGIN
  SELECT [ChassisNumber], [CustomerName], [MobilePhone], [BuyDate]
  FROM [MTS].[MTUserDocument]
  WHERE (p_CompanyCode IN ([SaleCompany], [MaintainCompany]))
    AND CAST([BuyDate] AS DATE) + INTERVAL CAST(p_WarrantyYear AS INT) YEAR = CURRENT_DATE + INTERVAL CAST(p_AdvanceDays AS INT) DAY
  ORDER BY [ChassisNumber];
END //
DELIMITER ;

-- UserAssureMaintainSenderDefine: from offsetBuyDays days after the buy date, a reminder every spanDays days; the
-- customers due today, with the number of that reminder (Cycle, 1 for the first).
DROP PROCEDURE IF EXISTS [SP_SMS_EXTRACT_FOR_ASSURE_MAINTAIN];
DELIMITER //
CREATE PROCEDURE [SP_SMS_EXTRACT_FOR_ASSURE_MAINTAIN](IN p_CompanyCode VARCHAR(30), IN p_OffsetBuyDays VARCHAR(10), IN p_SpanDays VARCHAR(10))
BEGIN
  DECLARE v_Offset INT DEFAULT CAST(p_OffsetBuyDays AS INT);
  DECLARE v_Span INT DEFAULT CAST(p_SpanDays AS INT);
  SELECT [ChassisNumber], [CustomerName], [MobilePhone], [BuyDate],
         (DATEDIFF(CURRENT_DATE, CAST([BuyDate] AS DATE)) - v_Offset) DIV v_Span + 1 AS [Cycle]
  FROM [MTS].[MTUserDocument]
  WHERE (p_CompanyCode IN ([SaleCompany], [MaintainCompany]))
    AND v_Span > 0 AND DATEDIFF(CURRENT_DATE, CAST([BuyDate] AS DATE)) >= v_Offset
    AND (DATEDIFF(CURRENT_DATE, CAST([BuyDate] AS DATE)) - v_Offset) MOD v_Span = 0
  ORDER BY [ChassisNumber];
END //
DELIMITER ;

-- ShortItemSenderDefine: the company's short items (it is their Vendor) still waiting for their parts
-- (Waitorder, PartReorderFinished) whose order was placed alertDays or more days ago; MobilePhone holds the mobile
-- of the company's sales manager when flag1 is 1 and of its service manager when flag2 is 2 (their OGEmployees rows),
-- RefNo1/RefNo2 the short item and its order, MsgContent the warning.
DROP PROCEDURE IF EXISTS [SP_SMS_EXTRACT_FOR_PT_SHORT_ITEM_WARNING];
DELIMITER //
CREATE PROCEDURE [SP_SMS_EXTRACT_FOR_PT_SHORT_ITEM_WARNING](IN p_CompanyCode VARCHAR(30), IN p_AlertDays VARCHAR(10), IN p_Flag1 INT, IN p_Flag2 INT)
BEGIN
  SELECT s.[ShortItemID] AS [RefNo1], s.[OrderNo] AS [RefNo2],
         CONCAT_WS(',', CASE WHEN p_Flag1 = 1 THEN NULLIF(m1.[Mobile], '') END,
                        CASE WHEN p_Flag2 = 2 THEN NULLIF(m2.[Mobile], '') END) AS [MobilePhone],
         CONCAT('缺件预警：', s.[CustomerName], '订单', s.[OrderNo], '的配件', s.[PartNo], s.[PartName], '缺', s.[ShortItemQuantity],
                s.[Unit], '，已等待', DATEDIFF(CURRENT_DATE, CAST(s.[PurchaseDate] AS DATE)), '天。') AS [MsgContent]
  FROM [PTShortItem] s
  LEFT JOIN [OGCompany] c ON c.[CompanyCode] = s.[Vendor]
  LEFT JOIN [OGEmployees] m1 ON m1.[EmployeeID] = c.[SalesManager]
  LEFT JOIN [OGEmployees] m2 ON m2.[EmployeeID] = c.[ServiceManager]
  WHERE s.[Vendor] = p_CompanyCode AND s.[ProcessStatus] IN ('Waitorder', 'PartReorderFinished')
    AND CAST(s.[PurchaseDate] AS DATE) <= CURRENT_DATE - INTERVAL CAST(COALESCE(NULLIF(p_AlertDays, ''), '0') AS INT) DAY
  ORDER BY s.[ShortItemID];
END //
DELIMITER ;
