-- CatRemuneraciones: concepts of the annex-1 grids.
DROP PROCEDURE IF EXISTS CatRemuneracionesSelectAll;
DROP PROCEDURE IF EXISTS CatRemuneracionesSelectOrden;
DELIMITER //
-- Clave is the grid ("G1" or "G2").
CREATE PROCEDURE CatRemuneracionesSelectAll(IN EjercicioFiscal INT, IN Clave VARCHAR(50), IN TipoDeSujeto VARCHAR(3))
BEGIN
  SELECT r.crClave AS Clave, r.crDescripcion AS Descripcion, r.crOrden AS Orden
    FROM CatRemuneraciones r
    WHERE r.crEjercicioFiscal = EjercicioFiscal AND r.crGrid = Clave AND r.crTipoSujeto = TipoDeSujeto
    ORDER BY r.crOrden;
END //
-- Clave is a concept key; the order comes first (read as Rows[0][0]).
CREATE PROCEDURE CatRemuneracionesSelectOrden(IN EjercicioFiscal INT, IN Clave VARCHAR(50), IN TipoDeSujeto VARCHAR(3))
BEGIN
  SELECT r.crOrden AS Orden, r.crClave AS Clave, r.crDescripcion AS Descripcion
    FROM CatRemuneraciones r
    WHERE r.crEjercicioFiscal = EjercicioFiscal AND r.crClave = Clave AND r.crTipoSujeto = TipoDeSujeto;
END //
DELIMITER ;
