-- Usuario
DROP PROCEDURE IF EXISTS UsuarioInsert;
DROP PROCEDURE IF EXISTS UsuarioSelect;
DELIMITER //
CREATE PROCEDURE UsuarioInsert(IN usrUserName VARCHAR(50), IN usrPassword VARCHAR(100), IN usrComentario VARCHAR(100))
BEGIN
  INSERT INTO Usuario (usrUserName, usrPassword, usrComentario) VALUES (usrUserName, usrPassword, usrComentario);
END //
CREATE PROCEDURE UsuarioSelect(IN usrUserName VARCHAR(50))
BEGIN
  SELECT u.usrUserName, u.usrPassword, u.usrComentario FROM Usuario u WHERE u.usrUserName = usrUserName;
END //
DELIMITER ;
