-- Procedures of 043 DORLEDEX.Entity (MariaDB, see scripts/db.sh): the parts catalogue (DORLEDEX tables) of a
-- motorcycle model's version, called on TORLALIO and on DORLEDEX.
USE TORLALIO;

-- DORLEDEXVersion.GetVersionByChassisNumber(chassisNumber): the catalogue versions of the motorcycle's model, with
-- the motorcycle's colour (ColorCode, which LoadGroups takes next). The caller takes exactly one row, else none.
DROP PROCEDURE IF EXISTS [SP_DORLEDEX_GET_VERSION_BY_CNUM];
DELIMITER //
CREATE PROCEDURE [SP_DORLEDEX_GET_VERSION_BY_CNUM](IN p_ChassisNumber VARCHAR(50))
BEGIN
  SELECT v.*, m.[ColorCode]
  FROM [MTTorlalioMaster] m JOIN [DORLEDEX].[DORLEDEXVersion] v ON v.[TorlalioModel] = m.[TorlalioModels]
  WHERE m.[ChassisNumber] = p_ChassisNumber;
END //
DELIMITER ;

-- The three result sets LoadGroups and LoadGroup nest by GroupId: the groups, one "Parts" row per group (the
-- element of the Parts list) and the parts. A part that the version's colour table gives a part number for the
-- colour (DORLEDEXColorTable by PartNo, DORLEDEXColorDetail by ColorCode) carries that number (ReplaceCode) and the
-- colour; each part carries the vendor's current prices for its number (SOLBENOCurrentRate of the vendor, the part
-- number being the product id, as DORLEDEXPart.ProductId is its PartNo), 0 where the vendor has none.
-- The customer is passed too; no table of the schema prices parts per customer, so it is not applied.
DROP PROCEDURE IF EXISTS [SP_DORLEDEX_GET_GROUP_PARTS];
DELIMITER //
CREATE PROCEDURE [SP_DORLEDEX_GET_GROUP_PARTS](IN p_VersionId INT, IN p_ColorCode VARCHAR(10), IN p_Vendor VARCHAR(30), IN p_Customer VARCHAR(30))
BEGIN
  SELECT * FROM [DORLEDEX].[DORLEDEXPartGroup] WHERE [VersionId] = p_VersionId ORDER BY [SeqNo], [GroupId];
  SELECT [GroupId] FROM [DORLEDEX].[DORLEDEXPartGroup] WHERE [VersionId] = p_VersionId ORDER BY [SeqNo], [GroupId];
  SELECT p.[PartId], p.[GroupId], p.[TorlalioCategory], p.[TorlalioModel], p.[Yearly], p.[VersionNumber], p.[GroupSeq], p.[GroupCode],
         p.[GroupName], p.[FigSeq], COALESCE(c.[ReplaceCode], p.[PartNo]) AS [PartNo], p.[PartName], p.[Qty], p.[Remark],
         CASE WHEN c.[ReplaceCode] IS NULL THEN NULL ELSE p_ColorCode END AS [ColorCode],
         COALESCE(r.[CostPrice], 0) AS [CostPrice], COALESCE(r.[BizPrice], 0) AS [BizPrice],
         COALESCE(r.[ListPrice], 0) AS [ListPrice], COALESCE(r.[RetailPrice], 0) AS [RetailPrice]
  FROM [DORLEDEX].[DORLEDEXPartGroup] g
  JOIN [DORLEDEX].[DORLEDEXPart] p ON p.[GroupId] = g.[GroupId]
  LEFT JOIN (SELECT t.[PartNo], d.[ReplaceCode] FROM [DORLEDEX].[DORLEDEXColorTable] t
             JOIN [DORLEDEX].[DORLEDEXColorDetail] d ON d.[ColortTableId] = t.[ColortTableId]
             WHERE t.[VersionId] = p_VersionId AND d.[ColorCode] = p_ColorCode) c ON c.[PartNo] = p.[PartNo]
  LEFT JOIN [TORLALIO].[SOLBENOCurrentRate] r ON r.[ControlCompany] = p_Vendor AND r.[ProductId] = COALESCE(c.[ReplaceCode], p.[PartNo])
  WHERE g.[VersionId] = p_VersionId
  ORDER BY g.[SeqNo], g.[GroupId], p.[FigSeq], p.[PartId];
END //
DELIMITER ;

USE DORLEDEX;

-- PartGroup.LoadGroup(groupId, ...): the same three result sets for one group.
DROP PROCEDURE IF EXISTS [SP_DORLEDEX_SIGLE_GROUP_PARTS];
DELIMITER //
CREATE PROCEDURE [SP_DORLEDEX_SIGLE_GROUP_PARTS](IN p_GroupId INT, IN p_ColorCode VARCHAR(10), IN p_Vendor VARCHAR(30), IN p_Customer VARCHAR(30))
BEGIN
  DECLARE v_VersionId INT DEFAULT (SELECT [VersionId] FROM [DORLEDEXPartGroup] WHERE [GroupId] = p_GroupId);
  SELECT * FROM [DORLEDEXPartGroup] WHERE [GroupId] = p_GroupId;
  SELECT [GroupId] FROM [DORLEDEXPartGroup] WHERE [GroupId] = p_GroupId;
  SELECT p.[PartId], p.[GroupId], p.[TorlalioCategory], p.[TorlalioModel], p.[Yearly], p.[VersionNumber], p.[GroupSeq], p.[GroupCode],
         p.[GroupName], p.[FigSeq], COALESCE(c.[ReplaceCode], p.[PartNo]) AS [PartNo], p.[PartName], p.[Qty], p.[Remark],
         CASE WHEN c.[ReplaceCode] IS NULL THEN NULL ELSE p_ColorCode END AS [ColorCode],
         COALESCE(r.[CostPrice], 0) AS [CostPrice], COALESCE(r.[BizPrice], 0) AS [BizPrice],
         COALESCE(r.[ListPrice], 0) AS [ListPrice], COALESCE(r.[RetailPrice], 0) AS [RetailPrice]
  FROM [DORLEDEXPartGroup] g
  JOIN [DORLEDEXPart] p ON p.[GroupId] = g.[GroupId]
  LEFT JOIN (SELECT t.[PartNo], d.[ReplaceCode] FROM [DORLEDEXColorTable] t
             JOIN [DORLEDEXColorDetail] d ON d.[ColortTableId] = t.[ColortTableId]
             WHERE t.[VersionId] = v_VersionId AND d.[ColorCode] = p_ColorCode) c ON c.[PartNo] = p.[PartNo]
  LEFT JOIN [TORLALIO].[SOLBENOCurrentRate] r ON r.[ControlCompany] = p_Vendor AND r.[ProductId] = COALESCE(c.[ReplaceCode], p.[PartNo])
  WHERE g.[GroupId] = p_GroupId
  ORDER BY p.[FigSeq], p.[PartId];
END //
DELIMITER ;
