-- ConfiguracionSistema: the program's settings (login password, secret question and answer).
DROP PROCEDURE IF EXISTS ConfiguracionSistemaInsert;
DROP PROCEDURE IF EXISTS ConfiguracionSistemaUpdate;
DROP PROCEDURE IF EXISTS ConfiguracionSistemaSelect;
DELIMITER //
CREATE PROCEDURE ConfiguracionSistemaInsert(IN csVariable VARCHAR(10), IN csValor VARCHAR(1000))
BEGIN
  INSERT INTO ConfiguracionSistema (csVariable, csValor) VALUES (csVariable, csValor);
END //
CREATE PROCEDURE ConfiguracionSistemaUpdate(IN csVariable VARCHAR(10), IN csValor VARCHAR(1000))
BEGIN
  UPDATE ConfiguracionSistema c SET c.csValor = csValor WHERE c.csVariable = csVariable;
END //
CREATE PROCEDURE ConfiguracionSistemaSelect(IN csVariable VARCHAR(10))
BEGIN
  SELECT c.csVariable, c.csValor FROM ConfiguracionSistema c WHERE c.csVariable = csVariable;
END //
DELIMITER ;
