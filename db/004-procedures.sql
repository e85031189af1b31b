-- Procedures of 004 PRIROLOR.Entity (MariaDB, see scripts/db.sh).
USE TORLALIO;

-- WHSlotsFixStock.FixStock(company, warehouse): each slot of the warehouse (Slot) with the number of
-- motorcycles whose current activity places them in it (Inventory, an INT as the caller casts it).
DROP PROCEDURE IF EXISTS [SP_WMS_SLOT_INVENTORY];
DELIMITER //
CREATE PROCEDURE [SP_WMS_SLOT_INVENTORY](IN p_CompanyCode VARCHAR(30), IN p_WarehouseCode VARCHAR(20))
BEGIN
  CREATE TEMPORARY TABLE [t_SlotInventory] ([Slot] VARCHAR(125) NOT NULL, [Inventory] INT NOT NULL);
  INSERT INTO [t_SlotInventory] ([Slot], [Inventory])
    SELECT s.[Slot], COUNT(a.[ChassisNumber])
    FROM [WHSlots] s
    LEFT JOIN [WHCurrentActivity] a ON a.[ControlCompany] = s.[CompanyCode] AND a.[ControlWarehouse] = s.[WarehouseCode] AND a.[Slot] = s.[Slot]
    WHERE s.[CompanyCode] = p_CompanyCode AND s.[WarehouseCode] = p_WarehouseCode
    GROUP BY s.[Slot];
  SELECT [Slot], [Inventory] FROM [t_SlotInventory] ORDER BY [Slot];
  DROP TEMPORARY TABLE [t_SlotInventory];
END //
DELIMITER ;

-- OGCompany.GetSubCompanyCode(parent, includeSelf): the parent's code (when it is stored) and the codes of the
-- companies whose ParentCompany it is, in column CompanyCode, from OGCompanySale: the table of PRIROLOR.Entity.OGCompany,
-- whose lists GetSubList's codes filter (as SA.Entity.OGCompany.GetSubList reads them from OGCompany).
DROP PROCEDURE IF EXISTS [SP_CRM_SUB_COMPANY_CODE];
DELIMITER //
CREATE PROCEDURE [SP_CRM_SUB_COMPANY_CODE](IN p_ParentCompany VARCHAR(30))
BEGIN
  SELECT [CompanyCode] FROM [OGCompanySale] WHERE [CompanyCode] = p_ParentCompany
  UNION ALL
  SELECT [CompanyCode] FROM [OGCompanySale] WHERE [ParentCompany] = p_ParentCompany AND [CompanyCode] <> p_ParentCompany;
END //
DELIMITER ;
