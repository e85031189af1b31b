-- Procedures of 010 BRAMENEX.Entity (MariaDB, see scripts/db.sh).
USE TORLALIO;

-- OGCompany.GetTechnician(company): the company's technicians, i.e. its employees who hold a technical level and
-- have not left, as OGEmployees rows (the caller deserializes them into OGEmployees).
DROP PROCEDURE IF EXISTS [SP_ORG_GET_MAINTAINER];
DELIMITER //
CREATE PROCEDURE [SP_ORG_GET_MAINTAINER](IN p_CompanyCode VARCHAR(30))
BEGIN
  SELECT * FROM [OGEmployees]
  WHERE [CompanyCode] = p_CompanyCode AND COALESCE([TechnicalLevel], '') <> '' AND COALESCE([PostsStatus], '') <> '离职'
  ORDER BY [EmployeeID];
END //
DELIMITER ;
