-- Procedures and views of 046 PT.Service (MariaDB, see scripts/db.sh), on the PT tables of TORLALIO. The query procedures
-- take the condition object's XML (QueryCondition.GetXml: root element = the class name, one element per property) and,
-- when paged, return the page of rows and then one row RecordCount/PageCount (DataAccessHelper.QueryBySP); a PageSize of 0
-- returns every row.
USE TORLALIO;

-- The text of an element of a condition document (the caller XML-escapes it).
DROP FUNCTION IF EXISTS [PT_XML_TEXT];
DELIMITER //
CREATE FUNCTION [PT_XML_TEXT](p_Xml LONGTEXT, p_Path VARCHAR(200)) RETURNS VARCHAR(4000) DETERMINISTIC
BEGIN
  RETURN REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(ExtractValue(p_Xml, p_Path), '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&amp;', '&');
END //
DELIMITER ;

-- A date element (XmlSerializer's form, e.g. 2019-02-26T23:59:59.123+08:00); NULL when empty or unset (before 1900).
DROP FUNCTION IF EXISTS [PT_XML_DATE];
DELIMITER //
CREATE FUNCTION [PT_XML_DATE](p_Xml LONGTEXT, p_Path VARCHAR(200)) RETURNS DATETIME DETERMINISTIC
BEGIN
  DECLARE v VARCHAR(40) DEFAULT ExtractValue(p_Xml, p_Path);
  DECLARE d DATETIME;
  IF v = '' THEN RETURN NULL; END IF;
  SET d = CAST(REPLACE(LEFT(v, 19), 'T', ' ') AS DATETIME);
  IF d < '1900-01-01' THEN RETURN NULL; END IF;
  RETURN d;
END //
DELIMITER ;

-- A number element (0 when empty).
DROP FUNCTION IF EXISTS [PT_XML_INT];
DELIMITER //
CREATE FUNCTION [PT_XML_INT](p_Xml LONGTEXT, p_Path VARCHAR(200)) RETURNS INT DETERMINISTIC
BEGIN
  DECLARE v VARCHAR(40) DEFAULT ExtractValue(p_Xml, p_Path);
  RETURN IF(v = '', 0, CAST(v AS INT));
END //
DELIMITER ;

-- Whether a value is in a comma-separated list; an empty list holds every value.
DROP FUNCTION IF EXISTS [PT_IN_LIST];
DELIMITER //
CREATE FUNCTION [PT_IN_LIST](p_Value VARCHAR(200), p_List VARCHAR(4000)) RETURNS TINYINT(1) DETERMINISTIC
BEGIN
  RETURN p_List IS NULL OR p_List = '' OR FIND_IN_SET(p_Value, REPLACE(p_List, ' ', '')) > 0;
END //
DELIMITER ;

-- An outbound order's status by its primary name: PTOutboundOrderStatus writes some states under another name of the same
-- member (未出库 = CREATED, 已审核/AUDITED = APPROVAL, 出库完成/已完成/OutboundCompleted = FINISH, 已作废 = INVALID).
DROP FUNCTION IF EXISTS [PT_OUTBOUND_STATE];
DELIMITER //
CREATE FUNCTION [PT_OUTBOUND_STATE](p_Status VARCHAR(20)) RETURNS VARCHAR(20) DETERMINISTIC
BEGIN
  RETURN CASE
    WHEN p_Status = '未出库' THEN 'CREATED'
    WHEN p_Status IN ('已审核', 'AUDITED') THEN 'APPROVAL'
    WHEN p_Status IN ('出库完成', '已完成', 'OutboundCompleted') THEN 'FINISH'
    WHEN p_Status = '已作废' THEN 'INVALID'
    ELSE p_Status END;
END //
DELIMITER ;

-- The page asked for by the condition (CurrentPage from 1, PageSize; 0 = all rows) of the temporary table PT_PAGE (its
-- rows numbered in PT_ROW), then RecordCount and PageCount. Drops PT_PAGE.
DROP PROCEDURE IF EXISTS [PT_PAGE_OF];
DELIMITER //
CREATE PROCEDURE [PT_PAGE_OF](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Size INT DEFAULT PT_XML_INT(p_Condition, '/*/PageSize');
  DECLARE v_Page INT DEFAULT GREATEST(PT_XML_INT(p_Condition, '/*/CurrentPage'), 1);
  DECLARE v_Count INT;
  SELECT COUNT(*) INTO v_Count FROM PT_PAGE;
  IF v_Size <= 0 THEN
    SELECT * FROM PT_PAGE ORDER BY PT_ROW;
    SELECT v_Count AS RecordCount, IF(v_Count = 0, 0, 1) AS PageCount;
  ELSE
    SELECT * FROM PT_PAGE WHERE PT_ROW > (v_Page - 1) * v_Size AND PT_ROW <= v_Page * v_Size ORDER BY PT_ROW;
    SELECT v_Count AS RecordCount, CEILING(v_Count / v_Size) AS PageCount;
  END IF;
  DROP TEMPORARY TABLE PT_PAGE;
END //
DELIMITER ;

-- PTPartInventorySumView (ValidateBeforeApproval): a part's stock over its batches in a company's warehouse.
DROP TABLE IF EXISTS [PTPartInventorySumView];
CREATE OR REPLACE VIEW [PTPartInventorySumView] AS
  SELECT [ControlCompany], [WarehouseCode], [PartNo], SUM([StoreQuantity]) AS [StoreQuantityTotal], SUM([TradingStockQuantity]) AS [TradingStockQuantityTotal]
  FROM [PTInventory] GROUP BY [ControlCompany], [WarehouseCode], [PartNo];

-- PartServiceCache: every part definition, then every refill, both ordered by PartNo (the cache walks both at once).
DROP PROCEDURE IF EXISTS [SP_PT_LIST_PART_DEFINE_ALL_WITH_REFILL];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_PART_DEFINE_ALL_WITH_REFILL](IN p_Unused VARCHAR(10))
BEGIN
  SELECT * FROM [PTPartDefine] ORDER BY [PartNo];
  SELECT r.* FROM [PTRefill] r JOIN [PTPartDefine] d ON d.[PartNo] = r.[PartNo] ORDER BY r.[PartNo], r.[RefillPartNo];
END //
DELIMITER ;

-- OutboundOrderService.FillInventoryListForOutbound (pre-stowage): the vendor's batches in the pickup warehouse that entered
-- by the query date and are free to sell, of the parts asked and, with IncludeRefillParts, of the parts that replace them,
-- oldest entry first (first in, first out); then the refills of the parts asked.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_INVENTORY_FOR_OUTBOUND_BY_CUSTOMER];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_INVENTORY_FOR_OUTBOUND_BY_CUSTOMER](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ControlCompany');
  DECLARE v_Warehouse VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/PickupWarehouse');
  DECLARE v_Parts VARCHAR(4000) DEFAULT PT_XML_TEXT(p_Condition, '/*/MultiPartNos');
  DECLARE v_Date DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/QueryDatetime');
  DECLARE v_Refill TINYINT(1) DEFAULT PT_XML_TEXT(p_Condition, '/*/IncludeRefillParts') = 'true';
  SELECT i.* FROM [PTInventory] i
  WHERE i.[ControlCompany] = v_Company AND (v_Warehouse = '' OR i.[WarehouseCode] = v_Warehouse)
    AND i.[TradingStockQuantity] > 0 AND (v_Date IS NULL OR i.[EntryDate] <= v_Date)
    AND (FIND_IN_SET(i.[PartNo], v_Parts) > 0
         OR (v_Refill AND EXISTS (SELECT 1 FROM [PTRefill] r WHERE r.[RefillPartNo] = i.[PartNo] AND FIND_IN_SET(r.[PartNo], v_Parts) > 0)))
  ORDER BY i.[EntryDate], i.[BatchNo], i.[InventoryID];
  SELECT r.* FROM [PTRefill] r WHERE v_Refill AND FIND_IN_SET(r.[PartNo], v_Parts) > 0 ORDER BY r.[PartNo], r.[IssueDate];
END //
DELIMITER ;

-- A part with its current prices in a company (the latest price in force today), its reference slot and its stock in a
-- warehouse: the rows of the part queries (PTPartDefineView).
DROP PROCEDURE IF EXISTS [PT_PART_VIEW];
DELIMITER //
CREATE PROCEDURE [PT_PART_VIEW](IN p_Condition LONGTEXT, IN p_OnlyEnabled TINYINT(1))
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ControlCompany');
  DECLARE v_Warehouse VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/WarehouseCode');
  DECLARE v_PartNo VARCHAR(4000) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  DECLARE v_PartName VARCHAR(100) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartName');
  DECLARE v_Mnemonic VARCHAR(100) DEFAULT PT_XML_TEXT(p_Condition, '/*/MnemonicSymbol');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY d.[PartNo]) AS PT_ROW,
         d.[PartNo], d.[PartName], d.[MnemonicSymbol], d.[Unit], d.[TorlalioSeries], d.[MainModels], d.[TorlalioSpec],
         IF(v_Company = '', d.[ControlCompany], v_Company) AS [ControlCompany], s.[ReferSlot],
         COALESCE(r.[PurchasePrice], 0) AS [PurchasePrice], COALESCE(r.[TradePrice], 0) AS [TradePrice], COALESCE(r.[RetailPrice], 0) AS [RetailPrice],
         COALESCE(r.[GuaranteedPrice], 0) AS [GuaranteedPrice], COALESCE(r.[MFGGuaranteedPrice], 0) AS [MFGGuaranteedPrice],
         COALESCE((SELECT SUM(i.[StoreQuantity]) FROM [PTInventory] i WHERE i.[PartNo] = d.[PartNo] AND i.[ControlCompany] = v_Company AND (v_Warehouse = '' OR i.[WarehouseCode] = v_Warehouse)), 0) AS [StoreQuantity],
         COALESCE((SELECT SUM(i.[TradingStockQuantity]) FROM [PTInventory] i WHERE i.[PartNo] = d.[PartNo] AND i.[ControlCompany] = v_Company AND (v_Warehouse = '' OR i.[WarehouseCode] = v_Warehouse)), 0) AS [TradingStockQuantity]
  FROM [PTPartDefine] d
  LEFT JOIN [PTStockDefine] s ON s.[PartNo] = d.[PartNo] AND s.[WarehouseCode] = v_Warehouse
  LEFT JOIN [PTChargeRate] r ON r.[ChargeRateID] = (
      SELECT c.[ChargeRateID] FROM [PTChargeRate] c
      WHERE c.[PartNo] = d.[PartNo] AND c.[ControlCompany] = v_Company AND c.[EffectiveDate] <= NOW()
        AND (c.[ExpiredDate] IS NULL OR c.[ExpiredDate] < '1900-01-01' OR c.[ExpiredDate] > NOW())
      ORDER BY c.[EffectiveDate] DESC, c.[ModifiedDate] DESC LIMIT 1)
  WHERE (v_PartNo = '' OR FIND_IN_SET(d.[PartNo], v_PartNo) > 0 OR d.[PartNo] LIKE CONCAT(v_PartNo, '%'))
    AND (v_PartName = '' OR d.[PartName] LIKE CONCAT('%', v_PartName, '%'))
    AND (v_Mnemonic = '' OR d.[MnemonicSymbol] LIKE CONCAT(v_Mnemonic, '%'))
    AND (NOT p_OnlyEnabled OR d.[IsEnable] = 1);
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS [SP_PT_LIST_PART_DEFINE_VIEW];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_PART_DEFINE_VIEW](IN p_Condition LONGTEXT)
BEGIN
  CALL PT_PART_VIEW(p_Condition, 0);
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS [SP_PT_LIST_PART_DEFINE];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_PART_DEFINE](IN p_Condition LONGTEXT)
BEGIN
  CALL PT_PART_VIEW(p_Condition, 0);
END //
DELIMITER ;

-- The parts that can be ordered: enabled ones only.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_PART_DEFINE_FOR_PURCHASE];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_PART_DEFINE_FOR_PURCHASE](IN p_Condition LONGTEXT)
BEGIN
  CALL PT_PART_VIEW(p_Condition, 1);
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS [SP_PT_LIST_PART_DEFINE_SIMPLE];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_PART_DEFINE_SIMPLE](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_PartNo VARCHAR(4000) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  DECLARE v_PartName VARCHAR(100) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartName');
  DECLARE v_Mnemonic VARCHAR(100) DEFAULT PT_XML_TEXT(p_Condition, '/*/MnemonicSymbol');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY d.[PartNo]) AS PT_ROW, d.[PartNo], d.[PartName], d.[Unit], d.[TorlalioSpec], d.[ControlCompany]
  FROM [PTPartDefine] d
  WHERE (v_PartNo = '' OR d.[PartNo] LIKE CONCAT(v_PartNo, '%'))
    AND (v_PartName = '' OR d.[PartName] LIKE CONCAT('%', v_PartName, '%'))
    AND (v_Mnemonic = '' OR d.[MnemonicSymbol] LIKE CONCAT(v_Mnemonic, '%'));
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- The price of each part (comma-separated, empty = all) of a company in force at a date (effective by then, not expired
-- by then), as known at a second date (modified by then): the latest effective date, then the latest modification.
-- Fills the temporary table PT_RATE.
DROP PROCEDURE IF EXISTS [PT_RATES_IN_FORCE];
DELIMITER //
CREATE PROCEDURE [PT_RATES_IN_FORCE](IN p_Company VARCHAR(30), IN p_Parts VARCHAR(4000), IN p_At DATETIME, IN p_Known DATETIME)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS PT_RATE;
  CREATE TEMPORARY TABLE PT_RATE AS
  SELECT c.* FROM [PTChargeRate] c
  WHERE c.[ChargeRateID] = (
      SELECT x.[ChargeRateID] FROM [PTChargeRate] x
      WHERE x.[ControlCompany] = c.[ControlCompany] AND x.[PartNo] = c.[PartNo]
        AND x.[EffectiveDate] <= COALESCE(p_At, NOW())
        AND (x.[ExpiredDate] IS NULL OR x.[ExpiredDate] < '1900-01-01' OR x.[ExpiredDate] > COALESCE(p_At, NOW()))
        AND (p_Known IS NULL OR x.[ModifiedDate] IS NULL OR x.[ModifiedDate] <= p_Known)
      ORDER BY x.[EffectiveDate] DESC, x.[ModifiedDate] DESC LIMIT 1)
    AND c.[ControlCompany] = p_Company AND PT_IN_LIST(c.[PartNo], p_Parts);
END //
DELIMITER ;

-- ChargeRateService.QueryChargeRate (ChargeRateCondition): the parts are PartNo and MultiPartNos.
DROP PROCEDURE IF EXISTS [SP_PT_CHARGE_RATE_CUT_OFF];
DELIMITER //
CREATE PROCEDURE [SP_PT_CHARGE_RATE_CUT_OFF](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Parts VARCHAR(4000) DEFAULT CONCAT_WS(',', NULLIF(PT_XML_TEXT(p_Condition, '/*/PartNo'), ''), NULLIF(PT_XML_TEXT(p_Condition, '/*/MultiPartNos'), ''));
  CALL PT_RATES_IN_FORCE(PT_XML_TEXT(p_Condition, '/*/ControlCompany'), v_Parts, PT_XML_DATE(p_Condition, '/*/CutOffDatetime'), PT_XML_DATE(p_Condition, '/*/QueryDatetime'));
  CREATE TEMPORARY TABLE PT_PAGE AS SELECT ROW_NUMBER() OVER (ORDER BY [PartNo]) AS PT_ROW, PT_RATE.* FROM PT_RATE;
  DROP TEMPORARY TABLE PT_RATE;
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- The latest price of each part, whatever its dates.
DROP PROCEDURE IF EXISTS [SP_PT_CHARGE_RATE_LAST];
DELIMITER //
CREATE PROCEDURE [SP_PT_CHARGE_RATE_LAST](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ControlCompany');
  DECLARE v_Parts VARCHAR(4000) DEFAULT CONCAT_WS(',', NULLIF(PT_XML_TEXT(p_Condition, '/*/PartNo'), ''), NULLIF(PT_XML_TEXT(p_Condition, '/*/MultiPartNos'), ''));
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY c.[PartNo]) AS PT_ROW, c.* FROM [PTChargeRate] c
  WHERE c.[ControlCompany] = v_Company AND PT_IN_LIST(c.[PartNo], v_Parts)
    AND c.[ChargeRateID] = (SELECT x.[ChargeRateID] FROM [PTChargeRate] x WHERE x.[ControlCompany] = c.[ControlCompany] AND x.[PartNo] = c.[PartNo]
                            ORDER BY x.[EffectiveDate] DESC, x.[ModifiedDate] DESC LIMIT 1);
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- The latest price of each part that has a retail price.
DROP PROCEDURE IF EXISTS [SP_PT_CHARGE_RATE_LAST_RETAIL];
DELIMITER //
CREATE PROCEDURE [SP_PT_CHARGE_RATE_LAST_RETAIL](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ControlCompany');
  DECLARE v_Parts VARCHAR(4000) DEFAULT CONCAT_WS(',', NULLIF(PT_XML_TEXT(p_Condition, '/*/PartNo'), ''), NULLIF(PT_XML_TEXT(p_Condition, '/*/MultiPartNos'), ''));
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY c.[PartNo]) AS PT_ROW, c.* FROM [PTChargeRate] c
  WHERE c.[ControlCompany] = v_Company AND PT_IN_LIST(c.[PartNo], v_Parts)
    AND c.[ChargeRateID] = (SELECT x.[ChargeRateID] FROM [PTChargeRate] x WHERE x.[ControlCompany] = c.[ControlCompany] AND x.[PartNo] = c.[PartNo] AND x.[RetailPrice] > 0
                            ORDER BY x.[EffectiveDate] DESC, x.[ModifiedDate] DESC LIMIT 1);
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- Every price of the parts, oldest first (with CutOffDatetime: those effective by then).
DROP PROCEDURE IF EXISTS [SP_PT_CHARGE_RATE_HISTORY];
DELIMITER //
CREATE PROCEDURE [SP_PT_CHARGE_RATE_HISTORY](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ControlCompany');
  DECLARE v_Parts VARCHAR(4000) DEFAULT CONCAT_WS(',', NULLIF(PT_XML_TEXT(p_Condition, '/*/PartNo'), ''), NULLIF(PT_XML_TEXT(p_Condition, '/*/MultiPartNos'), ''));
  DECLARE v_CutOff DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/CutOffDatetime');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY c.[PartNo], c.[EffectiveDate], c.[ModifiedDate]) AS PT_ROW, c.* FROM [PTChargeRate] c
  WHERE c.[ControlCompany] = v_Company AND PT_IN_LIST(c.[PartNo], v_Parts) AND (v_CutOff IS NULL OR c.[EffectiveDate] <= v_CutOff);
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- ChargeRateService.GetQuotePrice: the vendor's trade price of each part in force at the query date.
DROP PROCEDURE IF EXISTS [SP_PT_CHARGE_RATE_FOR_QUOTE];
DELIMITER //
CREATE PROCEDURE [SP_PT_CHARGE_RATE_FOR_QUOTE](IN p_Condition LONGTEXT)
BEGIN
  CALL PT_RATES_IN_FORCE(PT_XML_TEXT(p_Condition, '/*/Vendor'), PT_XML_TEXT(p_Condition, '/*/MultiPartNos'), PT_XML_DATE(p_Condition, '/*/QueryDatetime'), NULL);
  SELECT * FROM PT_RATE ORDER BY [PartNo];
  DROP TEMPORARY TABLE PT_RATE;
END //
DELIMITER ;

-- ChargeRateService.GetRetailRate: the company's retail price of each part in force at the query date.
DROP PROCEDURE IF EXISTS [SP_PT_CHARGE_RATE_FOR_RETAIL];
DELIMITER //
CREATE PROCEDURE [SP_PT_CHARGE_RATE_FOR_RETAIL](IN p_Condition LONGTEXT)
BEGIN
  CALL PT_RATES_IN_FORCE(PT_XML_TEXT(p_Condition, '/*/ControlCompany'), PT_XML_TEXT(p_Condition, '/*/MultiPartNos'), PT_XML_DATE(p_Condition, '/*/QueryDatetime'), NULL);
  SELECT * FROM PT_RATE ORDER BY [PartNo];
  DROP TEMPORARY TABLE PT_RATE;
END //
DELIMITER ;

-- A new price of a part from today's price in force of another company (or of the same at another date): copied with the
-- new company, effective date and modification, the copy's predecessor of the same effective date expiring.
DROP PROCEDURE IF EXISTS [PT_COPY_RATES];
DELIMITER //
CREATE PROCEDURE [PT_COPY_RATES](IN p_From VARCHAR(30), IN p_To VARCHAR(30), IN p_Parts VARCHAR(4000), IN p_At DATETIME, IN p_Effective DATETIME, IN p_Modified DATETIME, IN p_User VARCHAR(30), IN p_Remarks VARCHAR(255))
BEGIN
  CALL PT_RATES_IN_FORCE(p_From, p_Parts, p_At, NULL);
  UPDATE [PTChargeRate] c JOIN PT_RATE r ON r.[PartNo] = c.[PartNo]
    SET c.[ExpiredDate] = p_Modified, c.[LastUpdateUser] = p_User, c.[LastUpdateDatetime] = NOW()
    WHERE c.[ControlCompany] = p_To AND c.[EffectiveDate] = p_Effective AND (c.[ExpiredDate] IS NULL OR c.[ExpiredDate] < '1900-01-01');
  INSERT INTO [PTChargeRate] ([ChargeRateID], [ControlCompany], [CompanyName], [PartNo], [PartName], [TorlalioSpec], [PurchasePrice], [TradePrice], [RetailPrice],
      [GuaranteedPrice], [MFGGuaranteedPrice], [EffectiveDate], [ModifiedDate], [Remarks], [CreateUser], [CreateDatetime], [LastUpdateUser], [LastUpdateDatetime])
  SELECT UUID(), p_To, (SELECT o.[CompanyName] FROM [OGCompany] o WHERE o.[CompanyCode] = p_To), r.[PartNo], r.[PartName], r.[TorlalioSpec], r.[PurchasePrice], r.[TradePrice], r.[RetailPrice],
      r.[GuaranteedPrice], r.[MFGGuaranteedPrice], p_Effective, p_Modified, p_Remarks, p_User, NOW(), p_User, NOW()
  FROM PT_RATE r;
  DROP TEMPORARY TABLE PT_RATE;
END //
DELIMITER ;

-- ChargeRateService.SyncChargeRate2SubCompanies: the company's prices in force today become the sub-company's from today.
DROP PROCEDURE IF EXISTS [SP_PT_CHARGE_RATE_SYNC_SUB_SINGLE_COMPANY];
DELIMITER //
CREATE PROCEDURE [SP_PT_CHARGE_RATE_SYNC_SUB_SINGLE_COMPANY](IN p_Company VARCHAR(30), IN p_SubCompany VARCHAR(30), IN p_Parts VARCHAR(4000), IN p_User VARCHAR(30))
BEGIN
  CALL PT_COPY_RATES(p_Company, p_SubCompany, p_Parts, NOW(), CURDATE(), NOW(), p_User, CONCAT('同步自', p_Company));
END //
DELIMITER ;

-- The same for every active company directly below.
DROP PROCEDURE IF EXISTS [SP_PT_CHARGE_RATE_SYNC_SUB_COMPANY];
DELIMITER //
CREATE PROCEDURE [SP_PT_CHARGE_RATE_SYNC_SUB_COMPANY](IN p_Company VARCHAR(30), IN p_Parts VARCHAR(4000), IN p_User VARCHAR(30))
BEGIN
  DECLARE v_Done INT DEFAULT 0;
  DECLARE v_Sub VARCHAR(30);
  DECLARE subs CURSOR FOR SELECT [CompanyCode] FROM [OGCompany] WHERE [ParentCompany] = p_Company AND [IsActivity] = 1;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_Done = 1;
  OPEN subs;
  next_sub: LOOP
    FETCH subs INTO v_Sub;
    IF v_Done THEN LEAVE next_sub; END IF;
    CALL PT_COPY_RATES(p_Company, v_Sub, p_Parts, NOW(), CURDATE(), NOW(), p_User, CONCAT('同步自', p_Company));
  END LOOP;
  CLOSE subs;
END //
DELIMITER ;

-- ChargeRateService.BatchUpdateChargeRate: the company's prices in force at the reference date become new prices
-- effective at the effective date.
DROP PROCEDURE IF EXISTS [SP_PT_CHARGE_RATE_BATCH_UPDATE];
DELIMITER //
CREATE PROCEDURE [SP_PT_CHARGE_RATE_BATCH_UPDATE](IN p_Company VARCHAR(30), IN p_Parts VARCHAR(4000), IN p_User VARCHAR(30), IN p_Reference DATETIME, IN p_Effective DATETIME, IN p_Modified DATETIME)
BEGIN
  CALL PT_COPY_RATES(p_Company, p_Company, p_Parts, p_Reference, p_Effective, p_Modified, p_User, '批量更新');
END //
DELIMITER ;

-- The batches of a PTInventoryCondition into PT_PAGE: company, warehouse, parts (comma-separated; with IsQuick a prefix of
-- the part number), name, batch, slot (with IncludeSubSlots the slots under it too); batches with no stock only when
-- IsContainZeroStoreQuantity says so (else as the caller asks).
DROP PROCEDURE IF EXISTS [PT_INVENTORY_OF];
DELIMITER //
CREATE PROCEDURE [PT_INVENTORY_OF](IN p_Condition LONGTEXT, IN p_OnlyInStore TINYINT(1))
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ControlCompany');
  DECLARE v_Warehouse VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/WarehouseCode');
  DECLARE v_PartNo VARCHAR(4000) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  DECLARE v_PartName VARCHAR(100) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartName');
  DECLARE v_BatchNo VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/BatchNo');
  DECLARE v_Slot VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Slot');
  DECLARE v_Quick TINYINT(1) DEFAULT PT_XML_TEXT(p_Condition, '/*/IsQuick') = 'true';
  DECLARE v_SubSlots TINYINT(1) DEFAULT PT_XML_TEXT(p_Condition, '/*/IncludeSubSlots') = 'true';
  DECLARE v_Zero VARCHAR(5) DEFAULT PT_XML_TEXT(p_Condition, '/*/IsContainZeroStoreQuantity');
  IF v_Zero <> '' THEN SET p_OnlyInStore = v_Zero <> 'true'; END IF;
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY i.[WarehouseCode], i.[PartNo], i.[EntryDate], i.[BatchNo]) AS PT_ROW, i.* FROM [PTInventory] i
  WHERE (v_Company = '' OR i.[ControlCompany] = v_Company) AND (v_Warehouse = '' OR i.[WarehouseCode] = v_Warehouse)
    AND (v_PartNo = '' OR FIND_IN_SET(i.[PartNo], v_PartNo) > 0 OR (v_Quick AND i.[PartNo] LIKE CONCAT(v_PartNo, '%')))
    AND (v_PartName = '' OR i.[PartName] LIKE CONCAT('%', v_PartName, '%'))
    AND (v_BatchNo = '' OR i.[BatchNo] = v_BatchNo) AND (v_Slot = '' OR i.[Slot] = v_Slot OR (v_SubSlots AND i.[Slot] LIKE CONCAT(v_Slot, '%')))
    AND (NOT p_OnlyInStore OR i.[StoreQuantity] <> 0);
END //
DELIMITER ;

-- InventoryService.QueryInventory: the batches in store.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_INVENTORY];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_INVENTORY](IN p_Condition LONGTEXT)
BEGIN
  CALL PT_INVENTORY_OF(p_Condition, 1);
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- InventoryService.QueryInventorySlob: batches in store that nothing took from for 180 days.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_INVENTORY_SLOB];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_INVENTORY_SLOB](IN p_Condition LONGTEXT)
BEGIN
  CALL PT_INVENTORY_OF(p_Condition, 1);
  DELETE FROM PT_PAGE WHERE COALESCE(GREATEST([LastSaledDate], [EntryDate]), [EntryDate]) > NOW() - INTERVAL 180 DAY;
  SET @pt_row = 0;
  UPDATE PT_PAGE SET PT_ROW = (@pt_row := @pt_row + 1) ORDER BY PT_ROW;
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- InventoryService.QueryInventorySummary: per company, warehouse and part, the summed quantities.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_INVENTORY_SUMMARY];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_INVENTORY_SUMMARY](IN p_Condition LONGTEXT)
BEGIN
  CALL PT_INVENTORY_OF(p_Condition, 0);
  CREATE TEMPORARY TABLE PT_SUM AS
  SELECT ROW_NUMBER() OVER (ORDER BY [ControlCompany], [WarehouseCode], [PartNo]) AS PT_ROW, [ControlCompany], [WarehouseCode], [PartNo],
         MAX([PartName]) AS [PartName], MAX([Unit]) AS [Unit], SUM([EntryQuantity]) AS [EntryQuantity], SUM([StoreQuantity]) AS [StoreQuantity],
         SUM([TradingStockQuantity]) AS [TradingStockQuantity]
  FROM PT_PAGE GROUP BY [ControlCompany], [WarehouseCode], [PartNo];
  DROP TEMPORARY TABLE PT_PAGE;
  CREATE TEMPORARY TABLE PT_PAGE AS SELECT * FROM PT_SUM;
  DROP TEMPORARY TABLE PT_SUM;
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- WarehouseEntryService.QueryInventoryQuantityAndSlot: per part (comma-separated) of a company's warehouse, its quantities
-- and the slot of its newest batch.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_INVENTORY_QUANTITY_AND_SLOT];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_INVENTORY_QUANTITY_AND_SLOT](IN p_Condition LONGTEXT)
BEGIN
  CALL PT_INVENTORY_OF(p_Condition, 0);
  SELECT p.[PartNo], MAX(p.[PartName]) AS [PartName], MAX(p.[Unit]) AS [Unit],
         (SELECT x.[Slot] FROM PT_PAGE x WHERE x.[PartNo] = p.[PartNo] ORDER BY x.[EntryDate] DESC LIMIT 1) AS [Slot],
         SUM(p.[StoreQuantity]) AS [StoreQuantity], SUM(p.[TradingStockQuantity]) AS [TradingStockQuantity]
  FROM PT_PAGE p GROUP BY p.[PartNo] ORDER BY p.[PartNo];
  DROP TEMPORARY TABLE PT_PAGE;
END //
DELIMITER ;

-- StocktakeService.DoStocktake4Inventory: the batches in store to count, with their recorded slot and quantity.
DROP PROCEDURE IF EXISTS [SP_PT_INVENTORY_FOR_STOCKTAKE];
DELIMITER //
CREATE PROCEDURE [SP_PT_INVENTORY_FOR_STOCKTAKE](IN p_Condition LONGTEXT)
BEGIN
  CALL PT_INVENTORY_OF(p_Condition, 1);
  CREATE TEMPORARY TABLE PT_TAKE AS
  SELECT PT_ROW, [InventoryID], [BatchNo], [WarehouseCode], [PartNo], [PartName], [TorlalioModels], [Slot] AS [SystemSlot],
         [StoreQuantity] AS [SystemQuantity], [PurchasePrice], [ControlCompany]
  FROM PT_PAGE;
  DROP TEMPORARY TABLE PT_PAGE;
  CREATE TEMPORARY TABLE PT_PAGE AS SELECT * FROM PT_TAKE;
  DROP TEMPORARY TABLE PT_TAKE;
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- PTService.DoListPartInfo: the parts in store of a PTInventoryCondition with their summed quantities.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_PART_WITH_INVENTORY];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_PART_WITH_INVENTORY](IN p_Condition LONGTEXT)
BEGIN
  CALL SP_PT_LIST_INVENTORY_SUMMARY(p_Condition);
END //
DELIMITER ;

-- PTService.DoListTransitQuantity: what purchase orders into the warehouse still carry of the part.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_PART_TRANSIT_QUANTITY];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_PART_TRANSIT_QUANTITY](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Warehouse VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/WarehouseCode');
  DECLARE v_PartNo VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  SELECT o.[OrderNo], o.[Vendor], o.[VendorName], o.[PurchaseDate], o.[Status], d.[PartNo], d.[PartName], d.[TransitQuantity]
  FROM [PTPurchaseOrder] o JOIN [PTPurchaseOrderDetails] d ON d.[OrderNo] = o.[OrderNo]
  WHERE o.[DeliveryWarehouse] = v_Warehouse AND d.[PartNo] = v_PartNo AND d.[TransitQuantity] > 0
  ORDER BY o.[PurchaseDate];
END //
DELIMITER ;

-- InventoryService.QueryInventoryOutboundHistory: the outbound lines that took from the batch (InventoryID; else the part of
-- the company): of finished orders, then of orders not finished yet.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_INVENTORY_OUTBOUND_HISOTRY];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_INVENTORY_OUTBOUND_HISOTRY](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Inventory INT DEFAULT PT_XML_INT(p_Condition, '/*/InventoryID');
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ControlCompany');
  DECLARE v_PartNo VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  CREATE TEMPORARY TABLE PT_HISTORY AS
  SELECT o.[OutboundOrderNo], o.[OutboundDate], o.[Status], o.[Customer], o.[CustomerName], d.[PartNo], d.[BatchNo], d.[ActualQuantity] AS [Quantity], d.[SalePrice]
  FROM [PTInventoryOutboundOrderDetails] d JOIN [PTOutboundOrder] o ON o.[OutboundOrderNo] = d.[OutboundOrderNo]
  WHERE (v_Inventory <> 0 AND d.[InventoryID] = v_Inventory) OR (v_Inventory = 0 AND d.[PartNo] = v_PartNo AND o.[Vendor] = v_Company);
  SELECT * FROM PT_HISTORY WHERE PT_OUTBOUND_STATE([Status]) IN ('FINISH', 'WaitForReceive') ORDER BY [OutboundDate];
  SELECT * FROM PT_HISTORY WHERE PT_OUTBOUND_STATE([Status]) NOT IN ('FINISH', 'WaitForReceive', 'CANCEL', 'INVALID', 'REJECT') ORDER BY [OutboundOrderNo];
  DROP TEMPORARY TABLE PT_HISTORY;
END //
DELIMITER ;

-- PurchaseOrderService.QueryPurchaseOder: orders by number, vendor, customer, status, type and purchase date.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_PURCHASE_ORDER];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_PURCHASE_ORDER](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_OrderNo VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/OrderNo');
  DECLARE v_Vendor VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Vendor');
  DECLARE v_Customer VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Customer');
  DECLARE v_Status VARCHAR(200) DEFAULT PT_XML_TEXT(p_Condition, '/*/Status');
  DECLARE v_Type VARCHAR(20) DEFAULT PT_XML_TEXT(p_Condition, '/*/PurchaseType');
  DECLARE v_From DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateFrom');
  DECLARE v_To DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateTo');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY o.[PurchaseDate] DESC, o.[OrderNo] DESC) AS PT_ROW, o.* FROM [PTPurchaseOrder] o
  WHERE (v_OrderNo = '' OR o.[OrderNo] LIKE CONCAT(v_OrderNo, '%')) AND (v_Vendor = '' OR o.[Vendor] = v_Vendor)
    AND (v_Customer = '' OR o.[Customer] = v_Customer) AND PT_IN_LIST(o.[Status], v_Status) AND (v_Type = '' OR o.[PurchaseType] = v_Type)
    AND (v_From IS NULL OR o.[PurchaseDate] >= v_From) AND (v_To IS NULL OR o.[PurchaseDate] <= v_To);
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- ReturnedPurchaseService.QueryReturnedPurchase: returns by number, returning and receiving company, status and apply date.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_RETURNED_PURCHASE];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_RETURNED_PURCHASE](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_No VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ReturnedPurchaseFormNo');
  DECLARE v_Customer VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Customer');
  DECLARE v_Vendor VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Vendor');
  DECLARE v_Status VARCHAR(200) DEFAULT PT_XML_TEXT(p_Condition, '/*/Status');
  DECLARE v_From DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateFrom');
  DECLARE v_To DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateTo');
  DECLARE v_Pickup VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/PickupWarehouse');
  DECLARE v_Delivery VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/DeliveryWarehouse');
  DECLARE v_Approver VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Approver');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY f.[ReturnedPurchaseFormNo] DESC) AS PT_ROW, f.* FROM [PTReturnedPurchaseForm] f
  WHERE (v_No = '' OR f.[ReturnedPurchaseFormNo] LIKE CONCAT(v_No, '%')) AND (v_Customer = '' OR f.[Customer] = v_Customer)
    AND (v_Vendor = '' OR f.[Vendor] = v_Vendor) AND PT_IN_LIST(f.[Status], v_Status)
    AND (v_From IS NULL OR f.[ApplyDate] >= v_From) AND (v_To IS NULL OR f.[ApplyDate] <= v_To)
    AND (v_Pickup = '' OR f.[PickupWarehouse] = v_Pickup) AND (v_Delivery = '' OR f.[DeliveryWarehouse] = v_Delivery)
    AND (v_Approver = '' OR f.[Approver] = v_Approver);
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- LossDeclareService.QueryLossDeclare.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_LOSS_DECLARE];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_LOSS_DECLARE](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ControlCompany');
  DECLARE v_Warehouse VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/WarehouseCode');
  DECLARE v_PartNo VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  DECLARE v_Status VARCHAR(200) DEFAULT PT_XML_TEXT(p_Condition, '/*/Status');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY l.[LossDeclareID] DESC) AS PT_ROW, l.* FROM [PTLossDeclare] l
  WHERE (v_Company = '' OR l.[ControlCompany] = v_Company) AND (v_Warehouse = '' OR l.[WarehouseCode] = v_Warehouse)
    AND (v_PartNo = '' OR l.[PartNo] LIKE CONCAT(v_PartNo, '%')) AND PT_IN_LIST(l.[Status], v_Status);
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- ShortItemService.QueryShortItem (PTShortItemCondition): short items of the parts (comma-separated), order, vendor, customer
-- and status; with ReplenishSatisfiability 部分满足, those still short that the vendor's free stock of the part can now (at
-- least partly) satisfy.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_SHORT_ITEM];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_SHORT_ITEM](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Parts VARCHAR(4000) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  DECLARE v_OrderNo VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/OrderNo');
  DECLARE v_Vendor VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Vendor');
  DECLARE v_Customer VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Customer');
  DECLARE v_Status VARCHAR(200) DEFAULT PT_XML_TEXT(p_Condition, '/*/Status');
  DECLARE v_Satisfiable VARCHAR(20) DEFAULT PT_XML_TEXT(p_Condition, '/*/ReplenishSatisfiability');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY s.[PurchaseDate], s.[ShortItemID]) AS PT_ROW, s.* FROM [PTShortItem] s
  WHERE PT_IN_LIST(s.[PartNo], v_Parts) AND (v_OrderNo = '' OR s.[OrderNo] = v_OrderNo) AND (v_Vendor = '' OR s.[Vendor] = v_Vendor)
    AND (v_Customer = '' OR s.[Customer] = v_Customer) AND PT_IN_LIST(s.[ProcessStatus], v_Status)
    AND (v_Satisfiable = '' OR (s.[ShortItemQuantity] > s.[TransitQuantity]
         AND s.[ProcessStatus] IN ('WP', 'PTE', 'Waitorder', 'PartReorderFinished')
         AND EXISTS (SELECT 1 FROM [PTInventory] i WHERE i.[ControlCompany] = s.[Vendor] AND i.[PartNo] = s.[PartNo] AND i.[TradingStockQuantity] > 0)));
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- UrgentPartRegistorService.QueryUrgentPartRegistor.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_URGENT_PART_REGISTOR];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_URGENT_PART_REGISTOR](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Vendor VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Vendor');
  DECLARE v_Maintain VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/MaintainCompany');
  DECLARE v_PartNo VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  DECLARE v_Status VARCHAR(200) DEFAULT PT_XML_TEXT(p_Condition, '/*/Status');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY u.[UrgentPartRegistorId] DESC) AS PT_ROW, u.* FROM [PTUrgentPartRegistor] u
  WHERE (v_Vendor = '' OR u.[Vendor] = v_Vendor) AND (v_Maintain = '' OR u.[MaintainCompany] = v_Maintain)
    AND (v_PartNo = '' OR u.[PartNo] = v_PartNo) AND PT_IN_LIST(u.[Status], v_Status);
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- WarehouseEntryService.QueryWarehouseEntry: entries by number, vendor, customer, warehouse, status, a part on them and
-- arrival date.
DROP PROCEDURE IF EXISTS [PT_WAREHOUSE_ENTRY_OF];
DELIMITER //
CREATE PROCEDURE [PT_WAREHOUSE_ENTRY_OF](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_No VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/WarehouseEntryNo');
  DECLARE v_Vendor VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Vendor');
  DECLARE v_Customer VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Customer');
  DECLARE v_Warehouse VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/DeliveryWarehouse');
  DECLARE v_Status VARCHAR(200) DEFAULT PT_XML_TEXT(p_Condition, '/*/Status');
  DECLARE v_PartNo VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  DECLARE v_From DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateFrom');
  DECLARE v_To DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateTo');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY e.[WarehouseEntryNo] DESC) AS PT_ROW, e.* FROM [PTWarehouseEntry] e
  WHERE (v_No = '' OR e.[WarehouseEntryNo] LIKE CONCAT(v_No, '%')) AND (v_Vendor = '' OR e.[Vendor] = v_Vendor)
    AND (v_Customer = '' OR e.[Customer] = v_Customer) AND (v_Warehouse = '' OR e.[DeliveryWarehouse] = v_Warehouse)
    AND PT_IN_LIST(e.[Status], v_Status) AND (v_From IS NULL OR e.[ArrivalDate] >= v_From) AND (v_To IS NULL OR e.[ArrivalDate] <= v_To)
    AND (v_PartNo = '' OR EXISTS (SELECT 1 FROM [PTWarehouseEntryDetails] d WHERE d.[WarehouseEntryNo] = e.[WarehouseEntryNo] AND d.[PartNo] = v_PartNo));
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS [SP_PT_LIST_WAREHOUSE_ENTRY];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_WAREHOUSE_ENTRY](IN p_Condition LONGTEXT)
BEGIN
  CALL PT_WAREHOUSE_ENTRY_OF(p_Condition);
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- WarehouseEntryService.QueryWarehouseEntryDetails: the lines of those entries with their entry's head.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_WAREHOUSE_ENTRY_DETAILS];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_WAREHOUSE_ENTRY_DETAILS](IN p_Condition LONGTEXT)
BEGIN
  CALL PT_WAREHOUSE_ENTRY_OF(p_Condition);
  SELECT e.[Vendor], e.[VendorName], e.[Customer], e.[CustomerName], e.[DeliveryWarehouse], e.[ArrivalDate], e.[Status], d.*
  FROM PT_PAGE e JOIN [PTWarehouseEntryDetails] d ON d.[WarehouseEntryNo] = e.[WarehouseEntryNo]
  ORDER BY e.PT_ROW, d.[PartNo];
  DROP TEMPORARY TABLE PT_PAGE;
END //
DELIMITER ;

-- WarehouseEntryService.QueryEntryException.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_ENTRY_EXCEPTION];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_ENTRY_EXCEPTION](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_No VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/WarehouseEntryNo');
  DECLARE v_Customer VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Customer');
  DECLARE v_PartNo VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  DECLARE v_Status VARCHAR(200) DEFAULT PT_XML_TEXT(p_Condition, '/*/ProcessStatus');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY x.[WarehouseEntryNo], x.[PartNo]) AS PT_ROW, x.* FROM [PTWarehouseEntryException] x
  JOIN [PTWarehouseEntry] e ON e.[WarehouseEntryNo] = x.[WarehouseEntryNo]
  WHERE (v_No = '' OR x.[WarehouseEntryNo] = v_No) AND (v_Customer = '' OR e.[Customer] = v_Customer)
    AND (v_PartNo = '' OR x.[PartNo] = v_PartNo) AND PT_IN_LIST(x.[ProcessStatus], v_Status);
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- WarehouseEntryService.LoadEntryStatement: the lines the company's warehouse entered between two dates (either may be
-- NULL), of the entries named (comma-separated; empty = all).
DROP PROCEDURE IF EXISTS [SP_PT_WAREHOUSE_ENTRY_STATEMENT];
DELIMITER //
CREATE PROCEDURE [SP_PT_WAREHOUSE_ENTRY_STATEMENT](IN p_Company VARCHAR(30), IN p_EntryNos VARCHAR(4000), IN p_From DATETIME, IN p_To DATETIME, IN p_Warehouse VARCHAR(30))
BEGIN
  SELECT e.[WarehouseEntryNo], e.[Vendor], e.[VendorName], e.[ArrivalDate], d.[PartNo], d.[PartName], d.[Unit], d.[ActualQuantity], d.[PurchasePrice], d.[PurphaseAmount]
  FROM [PTWarehouseEntry] e JOIN [PTWarehouseEntryDetails] d ON d.[WarehouseEntryNo] = e.[WarehouseEntryNo]
  WHERE e.[Customer] = p_Company AND e.[Status] = 'Executed' AND PT_IN_LIST(e.[WarehouseEntryNo], p_EntryNos)
    AND (p_From IS NULL OR e.[ArrivalDate] >= p_From) AND (p_To IS NULL OR e.[ArrivalDate] <= p_To)
    AND (p_Warehouse IS NULL OR p_Warehouse = '' OR e.[DeliveryWarehouse] = p_Warehouse)
  ORDER BY e.[ArrivalDate], e.[WarehouseEntryNo], d.[PartNo];
END //
DELIMITER ;

-- PTService.QueryCatalogChangeList.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_CATALOG_CHANGE];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_CATALOG_CHANGE](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_No VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/CatalogChangeNo');
  DECLARE v_From DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateFrom');
  DECLARE v_To DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateTo');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY c.[IssueDate] DESC, c.[CatalogChangeNo]) AS PT_ROW, c.* FROM [PTCatalogChange] c
  WHERE (v_No = '' OR c.[CatalogChangeNo] LIKE CONCAT(v_No, '%')) AND (v_From IS NULL OR c.[IssueDate] >= v_From) AND (v_To IS NULL OR c.[IssueDate] <= v_To);
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- PTService.DeletePartCatalogAll / DeletePartComponentAll: a catalogue version, and a component's item list.
DROP PROCEDURE IF EXISTS [SP_PT_DELETE_PART_CATALOG_ALL];
DELIMITER //
CREATE PROCEDURE [SP_PT_DELETE_PART_CATALOG_ALL](IN p_PartCatalogId INT)
BEGIN
  DELETE FROM [PTPartCatalog] WHERE [PartCatalogId] = p_PartCatalogId;
  SELECT ROW_COUNT() AS [Deleted];
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS [SP_PT_DELETE_PART_COMPONENT_ALL];
DELIMITER //
CREATE PROCEDURE [SP_PT_DELETE_PART_COMPONENT_ALL](IN p_PartComponentId INT)
BEGIN
  DELETE FROM [PTPartItem] WHERE [PartComponentId] = p_PartComponentId;
  SELECT ROW_COUNT() AS [Deleted];
END //
DELIMITER ;

-- StockGuardTemplateService.DoApplyByProc: for the parts whose purchase price in the company lies in the band, the lower
-- and upper stock limits from the average monthly sale of the last RefSalesMonthes months out of the warehouse (or, without
-- sales, RadixWhenNonSales) times the weights; stored in PTStockDefine and returned.
DROP PROCEDURE IF EXISTS [SP_PT_STOCK_GUARD_TEMPLATE_APPLY];
DELIMITER //
CREATE PROCEDURE [SP_PT_STOCK_GUARD_TEMPLATE_APPLY](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/CompanyCode');
  DECLARE v_Warehouse VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/WarehouseCode');
  DECLARE v_From DECIMAL(18,4) DEFAULT CAST(NULLIF(ExtractValue(p_Condition, '/*/FromPrice'), '') AS DECIMAL(18,4));
  DECLARE v_To DECIMAL(18,4) DEFAULT CAST(NULLIF(ExtractValue(p_Condition, '/*/ToPrice'), '') AS DECIMAL(18,4));
  DECLARE v_Months INT DEFAULT PT_XML_INT(p_Condition, '/*/RefSalesMonthes');
  DECLARE v_Radix DECIMAL(18,4) DEFAULT COALESCE(CAST(NULLIF(ExtractValue(p_Condition, '/*/RadixWhenNonSales'), '') AS DECIMAL(18,4)), 0);
  DECLARE v_Least DECIMAL(18,4) DEFAULT COALESCE(CAST(NULLIF(ExtractValue(p_Condition, '/*/LeastStoreWeight'), '') AS DECIMAL(18,4)), 0);
  DECLARE v_Highest DECIMAL(18,4) DEFAULT COALESCE(CAST(NULLIF(ExtractValue(p_Condition, '/*/HighestStoreWeight'), '') AS DECIMAL(18,4)), 0);
  CALL PT_RATES_IN_FORCE(v_Company, '', NOW(), NULL);
  CREATE TEMPORARY TABLE PT_GUARD AS
  SELECT r.[PartNo],
         COALESCE(NULLIF(ROUND((SELECT SUM(d.[ActualQuantity]) FROM [PTInventoryOutboundOrderDetails] d JOIN [PTOutboundOrder] o ON o.[OutboundOrderNo] = d.[OutboundOrderNo]
                                WHERE o.[Vendor] = v_Company AND o.[PickupWarehouse] = v_Warehouse AND PT_OUTBOUND_STATE(o.[Status]) IN ('FINISH', 'WaitForReceive') AND d.[PartNo] = r.[PartNo]
                                  AND o.[OutboundDate] >= NOW() - INTERVAL (30 * v_Months) DAY) / NULLIF(v_Months, 0), 0), 0), v_Radix) AS [Radix]
  FROM PT_RATE r WHERE r.[PurchasePrice] >= COALESCE(v_From, 0) AND (v_To IS NULL OR r.[PurchasePrice] <= v_To);
  DROP TEMPORARY TABLE PT_RATE;
  INSERT INTO [PTStockDefine] ([WarehouseCode], [PartNo], [ControlCompany], [MinStock], [MaxStock])
  SELECT v_Warehouse, g.[PartNo], v_Company, ROUND(g.[Radix] * v_Least, 0), ROUND(g.[Radix] * v_Highest, 0) FROM PT_GUARD g
  ON DUPLICATE KEY UPDATE [MinStock] = VALUES([MinStock]), [MaxStock] = VALUES([MaxStock]);
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY s.[PartNo]) AS PT_ROW, s.* FROM [PTStockDefine] s JOIN PT_GUARD g ON g.[PartNo] = s.[PartNo] WHERE s.[WarehouseCode] = v_Warehouse;
  DROP TEMPORARY TABLE PT_GUARD;
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- PurchaseDecisionService: per part defined in the warehouse, its stock, what purchase orders carry into the warehouse, its
-- limits and average monthly sale (last three months); the quantity to order tops the stock and transit up to the upper
-- limit when they fell below the lower one.
DROP PROCEDURE IF EXISTS [SP_PT_PURCHASE_ORDER_DECISION_REPORT];
DELIMITER //
CREATE PROCEDURE [SP_PT_PURCHASE_ORDER_DECISION_REPORT](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ControlCompany');
  DECLARE v_Warehouse VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/WarehouseCode');
  DECLARE v_PartNo VARCHAR(4000) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY x.[PartNo]) AS PT_ROW, x.*,
         IF(x.[StoreQuantity] + x.[TransitQuantity] < x.[MinStock], GREATEST(CAST(x.[MaxStock] AS INT) - x.[StoreQuantity] - x.[TransitQuantity], 0), 0) AS [SuggestQuantity]
  FROM (SELECT s.[ControlCompany], s.[WarehouseCode], s.[PartNo], d.[PartName],
               COALESCE((SELECT SUM(i.[StoreQuantity]) FROM [PTInventory] i WHERE i.[WarehouseCode] = s.[WarehouseCode] AND i.[PartNo] = s.[PartNo]), 0) AS [StoreQuantity],
               COALESCE((SELECT SUM(pd.[TransitQuantity]) FROM [PTPurchaseOrderDetails] pd JOIN [PTPurchaseOrder] po ON po.[OrderNo] = pd.[OrderNo]
                         WHERE po.[DeliveryWarehouse] = s.[WarehouseCode] AND pd.[PartNo] = s.[PartNo]), 0) AS [TransitQuantity],
               s.[MinStock], s.[MaxStock],
               COALESCE(ROUND((SELECT SUM(od.[ActualQuantity]) FROM [PTInventoryOutboundOrderDetails] od JOIN [PTOutboundOrder] o ON o.[OutboundOrderNo] = od.[OutboundOrderNo]
                         WHERE o.[PickupWarehouse] = s.[WarehouseCode] AND od.[PartNo] = s.[PartNo] AND PT_OUTBOUND_STATE(o.[Status]) IN ('FINISH', 'WaitForReceive')
                           AND o.[OutboundDate] >= NOW() - INTERVAL 90 DAY) / 3, 0), 0) AS [MonthSaleQuantity]
        FROM [PTStockDefine] s LEFT JOIN [PTPartDefine] d ON d.[PartNo] = s.[PartNo]
        WHERE (v_Company = '' OR s.[ControlCompany] = v_Company) AND (v_Warehouse = '' OR s.[WarehouseCode] = v_Warehouse) AND PT_IN_LIST(s.[PartNo], v_PartNo)) x;
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- OutboundOrder4SaleService.DoValidatePrice: the batches of the order sold below their purchase price.
DROP PROCEDURE IF EXISTS [SP_PT_OUTBOUND_PRICE_VALIDATE];
DELIMITER //
CREATE PROCEDURE [SP_PT_OUTBOUND_PRICE_VALIDATE](IN p_OutboundOrderNo VARCHAR(30), IN p_User VARCHAR(30))
BEGIN
  SELECT d.[PartNo], d.[PartName], d.[SalePrice] FROM [PTInventoryOutboundOrderDetails] d
  WHERE d.[OutboundOrderNo] = p_OutboundOrderNo AND d.[SalePrice] < d.[PurchasePrice] ORDER BY d.[PartNo];
END //
DELIMITER ;

-- OutboundOrder4SaleService.DoInvalid: voids an order that has not gone out; the stock it held is free to sell again.
DROP PROCEDURE IF EXISTS [SP_PT_OUTBOUND_ORDER_INVALID];
DELIMITER //
CREATE PROCEDURE [SP_PT_OUTBOUND_ORDER_INVALID](IN p_OutboundOrderNo VARCHAR(30), IN p_User VARCHAR(30))
BEGIN
  DECLARE v_Status VARCHAR(20);
  SELECT PT_OUTBOUND_STATE([Status]) INTO v_Status FROM [PTOutboundOrder] WHERE [OutboundOrderNo] = p_OutboundOrderNo;
  IF v_Status IN ('FINISH', 'WaitForReceive', 'INVALID') THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '出库单已出库或已作废，不能作废';
  END IF;
  IF v_Status IN ('DONE', 'Confirmed', 'APPROVAL', 'MODIFY', 'DeliveryReady') THEN
    UPDATE [PTInventory] i JOIN (SELECT [InventoryID], SUM([ActualQuantity]) AS [Quantity] FROM [PTInventoryOutboundOrderDetails]
                                 WHERE [OutboundOrderNo] = p_OutboundOrderNo GROUP BY [InventoryID]) d ON d.[InventoryID] = i.[InventoryID]
      SET i.[TradingStockQuantity] = i.[TradingStockQuantity] + d.[Quantity];
  END IF;
  UPDATE [PTOutboundOrder] SET [Status] = 'INVALID', [LastUpdateUser] = p_User, [LastUpdateDatetime] = NOW() WHERE [OutboundOrderNo] = p_OutboundOrderNo;
END //
DELIMITER ;

-- PartDefineService.DoChangeChargeRate: the prices of the form (PTChargeRateChangeForm XML) become the company's price of
-- the part from its effective date; the price in force then expires. The owner's and each sub-company's change are alike.
DROP PROCEDURE IF EXISTS [PT_CHANGE_CHARGE_RATE];
DELIMITER //
CREATE PROCEDURE [PT_CHANGE_CHARGE_RATE](IN p_Form LONGTEXT, IN p_Remarks VARCHAR(255))
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Form, '/*/ControlCompany');
  DECLARE v_PartNo VARCHAR(30) DEFAULT PT_XML_TEXT(p_Form, '/*/PartNo');
  DECLARE v_Effective DATETIME DEFAULT COALESCE(DATE(PT_XML_DATE(p_Form, '/*/EffectiveDate')), CURDATE());
  DECLARE v_User VARCHAR(30) DEFAULT PT_XML_TEXT(p_Form, '/*/Updator');
  CALL PT_RATES_IN_FORCE(v_Company, v_PartNo, v_Effective, NULL);
  UPDATE [PTChargeRate] c JOIN PT_RATE r ON r.[ChargeRateID] = c.[ChargeRateID] SET c.[ExpiredDate] = v_Effective, c.[LastUpdateUser] = v_User, c.[LastUpdateDatetime] = NOW();
  INSERT INTO [PTChargeRate] ([ChargeRateID], [ControlCompany], [CompanyName], [PartNo], [PartName], [TorlalioSpec], [PurchasePrice], [TradePrice], [RetailPrice],
      [GuaranteedPrice], [MFGGuaranteedPrice], [EffectiveDate], [ModifiedDate], [Remarks], [CreateUser], [CreateDatetime], [LastUpdateUser], [LastUpdateDatetime])
  SELECT UUID(), v_Company, (SELECT o.[CompanyName] FROM [OGCompany] o WHERE o.[CompanyCode] = v_Company), v_PartNo, d.[PartName], d.[TorlalioSpec],
      CAST(ExtractValue(p_Form, '/*/PurchasePrice') AS DECIMAL(18,4)), CAST(ExtractValue(p_Form, '/*/TradePrice') AS DECIMAL(18,4)), CAST(ExtractValue(p_Form, '/*/RetailPrice') AS DECIMAL(18,4)),
      CAST(ExtractValue(p_Form, '/*/TradePrice') AS DECIMAL(18,4)), CAST(ExtractValue(p_Form, '/*/PurchasePrice') AS DECIMAL(18,4)), v_Effective, NOW(), p_Remarks, v_User, NOW(), v_User, NOW()
  FROM [PTPartDefine] d WHERE d.[PartNo] = v_PartNo;
  DROP TEMPORARY TABLE PT_RATE;
  SELECT ROW_COUNT() AS [Changed];
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS [SP_PT_CHANGE_OWNER_PART_CHARGE_RATE];
DELIMITER //
CREATE PROCEDURE [SP_PT_CHANGE_OWNER_PART_CHARGE_RATE](IN p_Form LONGTEXT)
BEGIN
  CALL PT_CHANGE_CHARGE_RATE(p_Form, '价格变更');
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS [SP_PT_CHANGE_LOW_LEVEL_CHARGE_RATE];
DELIMITER //
CREATE PROCEDURE [SP_PT_CHANGE_LOW_LEVEL_CHARGE_RATE](IN p_Form LONGTEXT)
BEGIN
  CALL PT_CHANGE_CHARGE_RATE(p_Form, '上级价格变更');
END //
DELIMITER ;

-- ChangeRateService.QueryInventory (QueryInventoryChangeRateCondition): per part (comma-separated), the stock and the prices
-- of its newest batch.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_INVENTORY_FOR_CHANGE_RATE];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_INVENTORY_FOR_CHANGE_RATE](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Parts VARCHAR(4000) DEFAULT PT_XML_TEXT(p_Condition, '/*/MultiPartNos');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY i.[PartNo]) AS PT_ROW, i.[PartNo], SUM(i.[StoreQuantity]) AS [StoreQuantity],
         (SELECT n.[PurchasePrice] FROM [PTInventory] n WHERE n.[PartNo] = i.[PartNo] ORDER BY n.[EntryDate] DESC LIMIT 1) AS [PurchasePrice],
         (SELECT n.[TradePrice] FROM [PTInventory] n WHERE n.[PartNo] = i.[PartNo] ORDER BY n.[EntryDate] DESC LIMIT 1) AS [TradePrice],
         (SELECT n.[RetailPrice] FROM [PTInventory] n WHERE n.[PartNo] = i.[PartNo] ORDER BY n.[EntryDate] DESC LIMIT 1) AS [RetailPrice]
  FROM [PTInventory] i WHERE FIND_IN_SET(i.[PartNo], v_Parts) > 0 GROUP BY i.[PartNo];
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- ChangeRateService.DoGenerateSuppValencyDetails: for each part of the bill whose trade price falls, what each company
-- directly below the vendor holds of it, compensated by the fall.
DROP PROCEDURE IF EXISTS [SP_PT_GENERATE_SUPP_VALENCY_DETAILS];
DELIMITER //
CREATE PROCEDURE [SP_PT_GENERATE_SUPP_VALENCY_DETAILS](IN p_ChangeRateNo VARCHAR(30))
BEGIN
  SELECT UUID() AS [SupplementaryValencyDetailID], p_ChangeRateNo AS [ChangeRateNo], o.[CompanyCode] AS [Customer], o.[CompanyName] AS [CustomerName],
         d.[PartNo], d.[PartName], SUM(i.[StoreQuantity]) AS [Quantity], d.[OldTradePrice] AS [OldPrice], d.[NewTradePrice] AS [NewPrice],
         SUM(i.[StoreQuantity]) * (d.[OldTradePrice] - d.[NewTradePrice]) AS [Amount]
  FROM [PTChangeRate] c JOIN [PTChangeRateDetails] d ON d.[ChangeRateNo] = c.[ChangeRateNo]
  JOIN [OGCompany] o ON o.[ParentCompany] = c.[Vendor]
  JOIN [PTInventory] i ON i.[ControlCompany] = o.[CompanyCode] AND i.[PartNo] = d.[PartNo] AND i.[StoreQuantity] > 0
  WHERE c.[ChangeRateNo] = p_ChangeRateNo AND d.[NewTradePrice] < d.[OldTradePrice]
  GROUP BY o.[CompanyCode], o.[CompanyName], d.[PartNo], d.[PartName], d.[OldTradePrice], d.[NewTradePrice]
  ORDER BY o.[CompanyCode], d.[PartNo];
END //
DELIMITER ;

-- ChangeRateService.DoExecute: the bill's new prices become the vendor's prices from the effective date (the prices in
-- force then expire); with p_IncludeCurrStore the vendor's batches in store take the new prices too.
DROP PROCEDURE IF EXISTS [SP_PT_CHARGE_RATE_ADJUST];
DELIMITER //
CREATE PROCEDURE [SP_PT_CHARGE_RATE_ADJUST](IN p_ChangeRateNo VARCHAR(30), IN p_User VARCHAR(30), IN p_Effective DATETIME, IN p_IncludeCurrStore TINYINT(1), IN p_Remarks VARCHAR(255))
BEGIN
  DECLARE v_Vendor VARCHAR(30);
  DECLARE v_Parts VARCHAR(4000);
  SELECT [Vendor] INTO v_Vendor FROM [PTChangeRate] WHERE [ChangeRateNo] = p_ChangeRateNo;
  SELECT GROUP_CONCAT([PartNo]) INTO v_Parts FROM [PTChangeRateDetails] WHERE [ChangeRateNo] = p_ChangeRateNo;
  IF v_Parts IS NOT NULL THEN
    CALL PT_RATES_IN_FORCE(v_Vendor, v_Parts, p_Effective, NULL);
    UPDATE [PTChargeRate] c JOIN PT_RATE r ON r.[ChargeRateID] = c.[ChargeRateID] SET c.[ExpiredDate] = p_Effective, c.[LastUpdateUser] = p_User, c.[LastUpdateDatetime] = NOW();
    INSERT INTO [PTChargeRate] ([ChargeRateID], [ControlCompany], [CompanyName], [PartNo], [PartName], [TorlalioSpec], [PurchasePrice], [TradePrice], [RetailPrice],
        [GuaranteedPrice], [MFGGuaranteedPrice], [EffectiveDate], [ModifiedDate], [Remarks], [CreateUser], [CreateDatetime], [LastUpdateUser], [LastUpdateDatetime])
    SELECT UUID(), v_Vendor, (SELECT o.[CompanyName] FROM [OGCompany] o WHERE o.[CompanyCode] = v_Vendor), d.[PartNo], d.[PartName], r.[TorlalioSpec],
        d.[NewPurchasePrice], d.[NewTradePrice], d.[NewRetailPrice], d.[NewTradePrice], d.[NewPurchasePrice], p_Effective, NOW(),
        CONCAT('变价单', p_ChangeRateNo, IF(p_Remarks IS NULL OR p_Remarks = '', '', CONCAT(':', p_Remarks))), p_User, NOW(), p_User, NOW()
    FROM [PTChangeRateDetails] d LEFT JOIN PT_RATE r ON r.[PartNo] = d.[PartNo] WHERE d.[ChangeRateNo] = p_ChangeRateNo;
    DROP TEMPORARY TABLE PT_RATE;
    IF p_IncludeCurrStore THEN
      UPDATE [PTInventory] i JOIN [PTChangeRateDetails] d ON d.[PartNo] = i.[PartNo] AND d.[ChangeRateNo] = p_ChangeRateNo
        SET i.[PurchasePrice] = d.[NewPurchasePrice], i.[TradePrice] = d.[NewTradePrice], i.[RetailPrice] = d.[NewRetailPrice], i.[PriceDate] = p_Effective
        WHERE i.[ControlCompany] = v_Vendor AND i.[StoreQuantity] > 0;
    END IF;
  END IF;
END //
DELIMITER ;

-- ThreeGuaranteesReturnEntryService.LoadReturnEntry: the returns holding the service card (to the factory or not), in the
-- states named (comma-separated), then all their lines.
DROP PROCEDURE IF EXISTS [SP_PT_GET_THREE_GUARANTEES_RETURN_ENTRY_BY_THREE_NO];
DELIMITER //
CREATE PROCEDURE [SP_PT_GET_THREE_GUARANTEES_RETURN_ENTRY_BY_THREE_NO](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_ServiceNo VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ServiceNo');
  DECLARE v_Factory TINYINT(1) DEFAULT PT_XML_TEXT(p_Condition, '/*/IsToFactory') = 'true';
  DECLARE v_Status VARCHAR(400) DEFAULT PT_XML_TEXT(p_Condition, '/*/Status');
  CREATE TEMPORARY TABLE PT_RETURN AS
  SELECT e.* FROM [PTThreeGuaranteesReturnEntry] e
  WHERE PT_IN_LIST(e.[Status], v_Status)
    AND (v_Factory = EXISTS (SELECT 1 FROM [OGCompany] o WHERE o.[CompanyCode] = e.[Vendor] AND (o.[ParentCompany] IS NULL OR o.[ParentCompany] = '')))
    AND EXISTS (SELECT 1 FROM [PTThreeGuaranteesReturnEntryDetails] d WHERE d.[ThreeGuaranteeReturnEntryNo] = e.[ThreeGuaranteeReturnEntryNo] AND d.[ServiceNo] = v_ServiceNo);
  SELECT * FROM PT_RETURN ORDER BY [ThreeGuaranteeReturnEntryNo];
  SELECT d.* FROM [PTThreeGuaranteesReturnEntryDetails] d JOIN PT_RETURN e ON e.[ThreeGuaranteeReturnEntryNo] = d.[ThreeGuaranteeReturnEntryNo] ORDER BY d.[ThreeGuaranteeReturnEntryNo];
  DROP TEMPORARY TABLE PT_RETURN;
END //
DELIMITER ;

-- ThreeGuaranteesReturnEntryService.ListQualityInfo (QualityInfoCondition).
DROP PROCEDURE IF EXISTS [SP_PT_LIST_QMS_QUALITY_INFO];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_QMS_QUALITY_INFO](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_ThreeNo VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ThreeNo');
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/MaintainCompany');
  DECLARE v_Status VARCHAR(200) DEFAULT PT_XML_TEXT(p_Condition, '/*/DocumentStatus');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY q.[ThreeNo]) AS PT_ROW, q.* FROM [QMSQualityInfo] q
  WHERE (v_ThreeNo = '' OR q.[ThreeNo] = v_ThreeNo) AND (v_Company = '' OR q.[MaintainCompany] = v_Company) AND PT_IN_LIST(q.[DocumentStatus], v_Status);
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- ServiceChargeService.QueryDealerServcieCharge: the settled periods of the company (PTServiceChargeCondition) with their lines.
DROP PROCEDURE IF EXISTS [SP_PT_LIST_SERVICE_CHARGE_FOR_DEALER];
DELIMITER //
CREATE PROCEDURE [SP_PT_LIST_SERVICE_CHARGE_FOR_DEALER](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ControlCompany');
  DECLARE v_Year VARCHAR(4) DEFAULT PT_XML_TEXT(p_Condition, '/*/ChargeYear');
  SELECT c.[ChargeYear], c.[PhaseNo], c.[BeginMonth], c.[EndMonth], c.[Status], d.*
  FROM [PTServiceCharge] c JOIN [PTServiceChargeDetail] d ON d.[ServiceChargeID] = c.[ServiceChargeID]
  WHERE c.[ControlCompany] = v_Company AND (v_Year = '' OR c.[ChargeYear] = v_Year)
  ORDER BY c.[ChargeYear], c.[PhaseNo], d.[Customer];
END //
DELIMITER ;

-- The business query reports (BusinessQueryService, the condition's ProcedureName), all paged.

-- A part's stock movement in a month of a company's warehouse: stock at its start and end from the batches' entries and the
-- finished outbound lines.
DROP PROCEDURE IF EXISTS [PT_ACTIVE_INVENTORY_MONTH];
DELIMITER //
CREATE PROCEDURE [PT_ACTIVE_INVENTORY_MONTH](IN p_Condition LONGTEXT, IN p_Companies VARCHAR(4000))
BEGIN
  DECLARE v_Warehouse VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/WarehouseCode');
  DECLARE v_PartNo VARCHAR(4000) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  DECLARE v_Month VARCHAR(7) DEFAULT COALESCE(NULLIF(PT_XML_TEXT(p_Condition, '/*/YearMonth'), ''), DATE_FORMAT(NOW(), '%Y-%m'));
  DECLARE v_Begin DATETIME DEFAULT CAST(CONCAT(v_Month, '-01') AS DATETIME);
  DECLARE v_End DATETIME DEFAULT v_Begin + INTERVAL 1 MONTH;
  CREATE TEMPORARY TABLE PT_MOVE AS
  SELECT i.[ControlCompany], i.[WarehouseCode], i.[PartNo], MAX(i.[PartName]) AS [PartName],
         SUM(IF(i.[EntryDate] < v_Begin, i.[EntryQuantity], 0)) AS [InBefore], SUM(IF(i.[EntryDate] >= v_Begin AND i.[EntryDate] < v_End, i.[EntryQuantity], 0)) AS [EntryQuantity],
         MAX(i.[PurchasePrice]) AS [Price]
  FROM [PTInventory] i
  WHERE FIND_IN_SET(i.[ControlCompany], p_Companies) > 0 AND (v_Warehouse = '' OR i.[WarehouseCode] = v_Warehouse) AND PT_IN_LIST(i.[PartNo], v_PartNo) AND i.[EntryDate] < v_End
  GROUP BY i.[ControlCompany], i.[WarehouseCode], i.[PartNo];
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY m.[ControlCompany], m.[WarehouseCode], m.[PartNo]) AS PT_ROW, m.[ControlCompany], m.[WarehouseCode], m.[PartNo], m.[PartName], v_Month AS [YearMonth],
         m.[InBefore] - COALESCE(o.[OutBefore], 0) AS [BeginQuantity], m.[EntryQuantity], COALESCE(o.[OutQuantity], 0) AS [OutboundQuantity],
         m.[InBefore] + m.[EntryQuantity] - COALESCE(o.[OutBefore], 0) - COALESCE(o.[OutQuantity], 0) AS [EndQuantity],
         (m.[InBefore] + m.[EntryQuantity] - COALESCE(o.[OutBefore], 0) - COALESCE(o.[OutQuantity], 0)) * m.[Price] AS [EndAmount]
  FROM PT_MOVE m LEFT JOIN (
      SELECT ob.[Vendor], ob.[PickupWarehouse], d.[PartNo], SUM(IF(ob.[OutboundDate] < v_Begin, d.[ActualQuantity], 0)) AS [OutBefore],
             SUM(IF(ob.[OutboundDate] >= v_Begin, d.[ActualQuantity], 0)) AS [OutQuantity]
      FROM [PTOutboundOrder] ob JOIN [PTInventoryOutboundOrderDetails] d ON d.[OutboundOrderNo] = ob.[OutboundOrderNo]
      WHERE PT_OUTBOUND_STATE(ob.[Status]) IN ('FINISH', 'WaitForReceive') AND ob.[OutboundDate] < v_End
      GROUP BY ob.[Vendor], ob.[PickupWarehouse], d.[PartNo]) o
    ON o.[Vendor] = m.[ControlCompany] AND o.[PickupWarehouse] = m.[WarehouseCode] AND o.[PartNo] = m.[PartNo];
  DROP TEMPORARY TABLE PT_MOVE;
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS [SP_PT_ACTIVE_INVENTORY_MONTH_REPORT];
DELIMITER //
CREATE PROCEDURE [SP_PT_ACTIVE_INVENTORY_MONTH_REPORT](IN p_Condition LONGTEXT)
BEGIN
  CALL PT_ACTIVE_INVENTORY_MONTH(p_Condition, PT_XML_TEXT(p_Condition, '/*/ControlCompany'));
END //
DELIMITER ;

-- The same for each company directly below the condition's company.
DROP PROCEDURE IF EXISTS [SP_PT_DEALER_ACTIVE_INVENTORY_MONTH_REPORT];
DELIMITER //
CREATE PROCEDURE [SP_PT_DEALER_ACTIVE_INVENTORY_MONTH_REPORT](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Subs VARCHAR(4000);
  SELECT COALESCE(GROUP_CONCAT([CompanyCode]), '') INTO v_Subs FROM [OGCompany] WHERE [ParentCompany] = PT_XML_TEXT(p_Condition, '/*/ControlCompany');
  CALL PT_ACTIVE_INVENTORY_MONTH(p_Condition, v_Subs);
END //
DELIMITER ;

-- A part's entries and outbound lines in a company's warehouse between two dates, with the balance after each.
DROP PROCEDURE IF EXISTS [SP_PT_DETAIL_ACCOUNT_REPORT];
DELIMITER //
CREATE PROCEDURE [SP_PT_DETAIL_ACCOUNT_REPORT](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ControlCompany');
  DECLARE v_Warehouse VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/WarehouseCode');
  DECLARE v_PartNo VARCHAR(4000) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  DECLARE v_From DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateFrom');
  DECLARE v_To DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateTo');
  CREATE TEMPORARY TABLE PT_MOVE AS
  SELECT i.[ControlCompany], i.[WarehouseCode], i.[PartNo], i.[PartName], i.[EntryDate] AS [BizDate], '入库' AS [BizType], i.[WarehouseEntryNo] AS [BillNo],
         i.[EntryQuantity] AS [InQuantity], 0 AS [OutQuantity], i.[PurchasePrice] AS [Price]
  FROM [PTInventory] i WHERE i.[ControlCompany] = v_Company AND (v_Warehouse = '' OR i.[WarehouseCode] = v_Warehouse) AND PT_IN_LIST(i.[PartNo], v_PartNo)
  UNION ALL
  SELECT o.[Vendor], o.[PickupWarehouse], d.[PartNo], d.[PartName], o.[OutboundDate], '出库', o.[OutboundOrderNo], 0, d.[ActualQuantity], d.[SalePrice]
  FROM [PTOutboundOrder] o JOIN [PTInventoryOutboundOrderDetails] d ON d.[OutboundOrderNo] = o.[OutboundOrderNo]
  WHERE o.[Vendor] = v_Company AND PT_OUTBOUND_STATE(o.[Status]) IN ('FINISH', 'WaitForReceive') AND (v_Warehouse = '' OR o.[PickupWarehouse] = v_Warehouse) AND PT_IN_LIST(d.[PartNo], v_PartNo);
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT * FROM (
    SELECT ROW_NUMBER() OVER (ORDER BY [PartNo], [BizDate], [BillNo]) AS PT_ROW, PT_MOVE.*,
           SUM([InQuantity] - [OutQuantity]) OVER (PARTITION BY [WarehouseCode], [PartNo] ORDER BY [BizDate], [BillNo] ROWS UNBOUNDED PRECEDING) AS [BalanceQuantity]
    FROM PT_MOVE) x
  WHERE (v_From IS NULL OR x.[BizDate] >= v_From) AND (v_To IS NULL OR x.[BizDate] <= v_To);
  DROP TEMPORARY TABLE PT_MOVE;
  SET @pt_row = 0;
  UPDATE PT_PAGE SET PT_ROW = (@pt_row := @pt_row + 1) ORDER BY PT_ROW;
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- The finished outbound lines of a vendor (to a customer, of a part, between two dates).
DROP PROCEDURE IF EXISTS [SP_PT_SALE_TRACK_REPORT];
DELIMITER //
CREATE PROCEDURE [SP_PT_SALE_TRACK_REPORT](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Vendor VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Vendor');
  DECLARE v_Customer VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Customer');
  DECLARE v_PartNo VARCHAR(4000) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  DECLARE v_From DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateFrom');
  DECLARE v_To DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateTo');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY o.[OutboundDate], o.[OutboundOrderNo], d.[PartNo]) AS PT_ROW, o.[OutboundOrderNo], o.[OutboundDate], o.[Customer], o.[CustomerName],
         d.[PartNo], d.[PartName], d.[ActualQuantity] AS [Quantity], d.[SalePrice], d.[ActualQuantity] * d.[SalePrice] AS [Amount]
  FROM [PTOutboundOrder] o JOIN [PTInventoryOutboundOrderDetails] d ON d.[OutboundOrderNo] = o.[OutboundOrderNo]
  WHERE PT_OUTBOUND_STATE(o.[Status]) IN ('FINISH', 'WaitForReceive') AND (v_Vendor = '' OR o.[Vendor] = v_Vendor) AND (v_Customer = '' OR o.[Customer] = v_Customer)
    AND PT_IN_LIST(d.[PartNo], v_PartNo) AND (v_From IS NULL OR o.[OutboundDate] >= v_From) AND (v_To IS NULL OR o.[OutboundDate] <= v_To);
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- Per customer of a vendor, the finished outbound orders between two dates: count, quantity and amount.
DROP PROCEDURE IF EXISTS [SP_PT_CUSTOMER_SALED_STATISTICS_REPORT];
DELIMITER //
CREATE PROCEDURE [SP_PT_CUSTOMER_SALED_STATISTICS_REPORT](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Vendor VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Vendor');
  DECLARE v_From DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateFrom');
  DECLARE v_To DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateTo');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY SUM(o.[OutboundAmount]) DESC, o.[Customer]) AS PT_ROW, o.[Customer], MAX(o.[CustomerName]) AS [CustomerName],
         COUNT(*) AS [OrderCount], SUM(o.[OutboundQuantity]) AS [Quantity], SUM(o.[OutboundAmount]) AS [Amount]
  FROM [PTOutboundOrder] o
  WHERE PT_OUTBOUND_STATE(o.[Status]) IN ('FINISH', 'WaitForReceive') AND (v_Vendor = '' OR o.[Vendor] = v_Vendor)
    AND (v_From IS NULL OR o.[OutboundDate] >= v_From) AND (v_To IS NULL OR o.[OutboundDate] <= v_To)
  GROUP BY o.[Customer];
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- Per customer of a vendor, the year's finished outbound quantity and amount; then the year's totals.
DROP PROCEDURE IF EXISTS [SP_PT_CUSTOMER_ANNUAL_SALES_REPORT];
DELIMITER //
CREATE PROCEDURE [SP_PT_CUSTOMER_ANNUAL_SALES_REPORT](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Vendor VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Vendor');
  DECLARE v_Year VARCHAR(4) DEFAULT COALESCE(NULLIF(PT_XML_TEXT(p_Condition, '/*/SaleYear'), ''), YEAR(NOW()));
  CREATE TEMPORARY TABLE PT_YEAR AS
  SELECT o.[Customer], MAX(o.[CustomerName]) AS [CustomerName], v_Year AS [SaleYear], SUM(o.[OutboundQuantity]) AS [Quantity], SUM(o.[OutboundAmount]) AS [Amount]
  FROM [PTOutboundOrder] o
  WHERE PT_OUTBOUND_STATE(o.[Status]) IN ('FINISH', 'WaitForReceive') AND (v_Vendor = '' OR o.[Vendor] = v_Vendor) AND YEAR(o.[OutboundDate]) = v_Year
  GROUP BY o.[Customer];
  SELECT * FROM PT_YEAR ORDER BY [Amount] DESC, [Customer];
  SELECT COALESCE(SUM([Quantity]), 0) AS [Quantity], COALESCE(SUM([Amount]), 0) AS [Amount] FROM PT_YEAR;
  DROP TEMPORARY TABLE PT_YEAR;
END //
DELIMITER ;

-- Per customer of a vendor, how much of the quantity its outbound lines asked between two dates went out; then the totals.
DROP PROCEDURE IF EXISTS [SP_PT_CUSTOMER_CONTENTED_RATE_REPORT];
DELIMITER //
CREATE PROCEDURE [SP_PT_CUSTOMER_CONTENTED_RATE_REPORT](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Vendor VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/Vendor');
  DECLARE v_From DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateFrom');
  DECLARE v_To DATETIME DEFAULT PT_XML_DATE(p_Condition, '/*/DateTo');
  CREATE TEMPORARY TABLE PT_RATE_OF AS
  SELECT o.[Customer], MAX(o.[CustomerName]) AS [CustomerName], SUM(d.[PurchaseQuantity]) AS [OrderQuantity], SUM(d.[ActualContentedQuantity]) AS [ContentedQuantity]
  FROM [PTOutboundOrder] o JOIN [PTOutboundOrderDetails] d ON d.[OutboundOrderNo] = o.[OutboundOrderNo]
  WHERE PT_OUTBOUND_STATE(o.[Status]) IN ('FINISH', 'WaitForReceive') AND (v_Vendor = '' OR o.[Vendor] = v_Vendor)
    AND (v_From IS NULL OR o.[OutboundDate] >= v_From) AND (v_To IS NULL OR o.[OutboundDate] <= v_To)
  GROUP BY o.[Customer];
  SELECT r.*, ROUND(100 * r.[ContentedQuantity] / NULLIF(r.[OrderQuantity], 0), 2) AS [ContentedRate] FROM PT_RATE_OF r ORDER BY r.[Customer];
  SELECT COALESCE(SUM([OrderQuantity]), 0) AS [OrderQuantity], COALESCE(SUM([ContentedQuantity]), 0) AS [ContentedQuantity],
         COALESCE(ROUND(100 * SUM([ContentedQuantity]) / NULLIF(SUM([OrderQuantity]), 0), 2), 0) AS [ContentedRate] FROM PT_RATE_OF;
  DROP TEMPORARY TABLE PT_RATE_OF;
END //
DELIMITER ;

-- A part's stock in a company's warehouse at a date: what entered by then less what the finished outbound lines took by then.
DROP PROCEDURE IF EXISTS [PT_CUT_OFF_INVENTORY];
DELIMITER //
CREATE PROCEDURE [PT_CUT_OFF_INVENTORY](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ControlCompany');
  DECLARE v_Warehouse VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/WarehouseCode');
  DECLARE v_PartNo VARCHAR(4000) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  DECLARE v_Date DATETIME DEFAULT COALESCE(PT_XML_DATE(p_Condition, '/*/CutOffDate'), NOW());
  CREATE TEMPORARY TABLE PT_CUT AS
  SELECT i.[ControlCompany], i.[WarehouseCode], i.[PartNo], MAX(i.[PartName]) AS [PartName],
         SUM(i.[EntryQuantity]) - COALESCE((SELECT SUM(d.[ActualQuantity]) FROM [PTInventoryOutboundOrderDetails] d JOIN [PTOutboundOrder] o ON o.[OutboundOrderNo] = d.[OutboundOrderNo]
                                            WHERE o.[Vendor] = i.[ControlCompany] AND o.[PickupWarehouse] = i.[WarehouseCode] AND d.[PartNo] = i.[PartNo]
                                              AND PT_OUTBOUND_STATE(o.[Status]) IN ('FINISH', 'WaitForReceive') AND o.[OutboundDate] <= v_Date), 0) AS [StoreQuantity],
         MAX(i.[PurchasePrice]) AS [Price]
  FROM [PTInventory] i
  WHERE i.[ControlCompany] = v_Company AND (v_Warehouse = '' OR i.[WarehouseCode] = v_Warehouse) AND PT_IN_LIST(i.[PartNo], v_PartNo) AND i.[EntryDate] <= v_Date
  GROUP BY i.[ControlCompany], i.[WarehouseCode], i.[PartNo];
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS [SP_PT_CUT_OFF_INVENTORY_REPORT];
DELIMITER //
CREATE PROCEDURE [SP_PT_CUT_OFF_INVENTORY_REPORT](IN p_Condition LONGTEXT)
BEGIN
  CALL PT_CUT_OFF_INVENTORY(p_Condition);
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY [WarehouseCode], [PartNo]) AS PT_ROW, [ControlCompany], [WarehouseCode], [PartNo], [PartName], [StoreQuantity], [StoreQuantity] * [Price] AS [StoreAmount]
  FROM PT_CUT WHERE [StoreQuantity] <> 0;
  DROP TEMPORARY TABLE PT_CUT;
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- The part flow rate at the date: what went out in the last 90 days against the stock then.
DROP PROCEDURE IF EXISTS [SP_PT_PART_FLOWABILITY_REPORT];
DELIMITER //
CREATE PROCEDURE [SP_PT_PART_FLOWABILITY_REPORT](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Date DATETIME DEFAULT COALESCE(PT_XML_DATE(p_Condition, '/*/CutOffDate'), NOW());
  CALL PT_CUT_OFF_INVENTORY(p_Condition);
  SELECT c.[WarehouseCode], c.[PartNo], c.[PartName], c.[StoreQuantity], COALESCE(x.[OutQuantity], 0) AS [OutQuantity],
         ROUND(COALESCE(x.[OutQuantity], 0) / NULLIF(c.[StoreQuantity] + COALESCE(x.[OutQuantity], 0), 0), 4) AS [FlowRate]
  FROM PT_CUT c LEFT JOIN (
      SELECT o.[PickupWarehouse], d.[PartNo], SUM(d.[ActualQuantity]) AS [OutQuantity]
      FROM [PTOutboundOrder] o JOIN [PTInventoryOutboundOrderDetails] d ON d.[OutboundOrderNo] = o.[OutboundOrderNo]
      WHERE PT_OUTBOUND_STATE(o.[Status]) IN ('FINISH', 'WaitForReceive') AND o.[OutboundDate] <= v_Date AND o.[OutboundDate] > v_Date - INTERVAL 90 DAY
      GROUP BY o.[PickupWarehouse], d.[PartNo]) x ON x.[PickupWarehouse] = c.[WarehouseCode] AND x.[PartNo] = c.[PartNo]
  ORDER BY c.[WarehouseCode], c.[PartNo];
  DROP TEMPORARY TABLE PT_CUT;
END //
DELIMITER ;

-- The batches in store of a company's warehouse that nothing took from for DeadMonthes months (default 12); then the
-- totals per warehouse.
DROP PROCEDURE IF EXISTS [SP_PT_DEAD_PART_INVENTORY_REPORT];
DELIMITER //
CREATE PROCEDURE [SP_PT_DEAD_PART_INVENTORY_REPORT](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ControlCompany');
  DECLARE v_Warehouse VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/WarehouseCode');
  DECLARE v_Months INT DEFAULT PT_XML_INT(p_Condition, '/*/DeadMonthes');
  IF v_Months <= 0 THEN SET v_Months = 12; END IF;
  CREATE TEMPORARY TABLE PT_DEAD AS
  SELECT i.[ControlCompany], i.[WarehouseCode], i.[PartNo], i.[PartName], i.[StoreQuantity], i.[StoreQuantity] * i.[PurchasePrice] AS [StoreAmount], i.[LastSaledDate]
  FROM [PTInventory] i
  WHERE i.[ControlCompany] = v_Company AND (v_Warehouse = '' OR i.[WarehouseCode] = v_Warehouse) AND i.[StoreQuantity] > 0
    AND COALESCE(GREATEST(i.[LastSaledDate], i.[EntryDate]), i.[EntryDate]) < NOW() - INTERVAL v_Months MONTH;
  SELECT * FROM PT_DEAD ORDER BY [WarehouseCode], [PartNo];
  SELECT [ControlCompany], [WarehouseCode], NULL AS [PartNo], NULL AS [PartName], SUM([StoreQuantity]) AS [StoreQuantity], SUM([StoreAmount]) AS [StoreAmount], MAX([LastSaledDate]) AS [LastSaledDate]
  FROM PT_DEAD GROUP BY [ControlCompany], [WarehouseCode] ORDER BY [WarehouseCode];
  DROP TEMPORARY TABLE PT_DEAD;
END //
DELIMITER ;

-- A part's stock in each company directly below the condition's company.
DROP PROCEDURE IF EXISTS [SP_PT_DEALER_INVENTORY_BY_COMPANY_REPORT];
DELIMITER //
CREATE PROCEDURE [SP_PT_DEALER_INVENTORY_BY_COMPANY_REPORT](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Parent VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ParentCompany');
  DECLARE v_PartNo VARCHAR(4000) DEFAULT PT_XML_TEXT(p_Condition, '/*/PartNo');
  CREATE TEMPORARY TABLE PT_PAGE AS
  SELECT ROW_NUMBER() OVER (ORDER BY o.[CompanyCode], i.[PartNo]) AS PT_ROW, o.[CompanyCode] AS [ControlCompany], o.[CompanyName], i.[PartNo], MAX(i.[PartName]) AS [PartName],
         SUM(i.[StoreQuantity]) AS [StoreQuantity], SUM(i.[TradingStockQuantity]) AS [TradingStockQuantity], SUM(i.[StoreQuantity] * i.[PurchasePrice]) AS [StoreAmount]
  FROM [OGCompany] o JOIN [PTInventory] i ON i.[ControlCompany] = o.[CompanyCode]
  WHERE o.[ParentCompany] = v_Parent AND PT_IN_LIST(i.[PartNo], v_PartNo)
  GROUP BY o.[CompanyCode], o.[CompanyName], i.[PartNo];
  CALL PT_PAGE_OF(p_Condition);
END //
DELIMITER ;

-- The batches in store of a company's warehouse whose slot the warehouse does not define (or that have none).
DROP PROCEDURE IF EXISTS [SP_PT_INVENTORY_EXCEPTION_SLOT_REPORT];
DELIMITER //
CREATE PROCEDURE [SP_PT_INVENTORY_EXCEPTION_SLOT_REPORT](IN p_Condition LONGTEXT)
BEGIN
  DECLARE v_Company VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/ControlCompany');
  DECLARE v_Warehouse VARCHAR(30) DEFAULT PT_XML_TEXT(p_Condition, '/*/WarehouseCode');
  SELECT i.[WarehouseCode], i.[PartNo], i.[PartName], i.[BatchNo], i.[Slot], i.[StoreQuantity]
  FROM [PTInventory] i
  WHERE i.[ControlCompany] = v_Company AND (v_Warehouse = '' OR i.[WarehouseCode] = v_Warehouse) AND i.[StoreQuantity] > 0
    AND (i.[Slot] IS NULL OR i.[Slot] = '' OR NOT EXISTS (SELECT 1 FROM [PTSlots] s WHERE s.[WarehouseCode] = i.[WarehouseCode] AND s.[Slot] = i.[Slot]))
  ORDER BY i.[WarehouseCode], i.[Slot], i.[PartNo];
END //
DELIMITER ;
