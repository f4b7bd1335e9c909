-- ObneTix database (MariaDB, lower_case_table_names=1): every table the program's SQL names.
-- Loading this file again recreates the tables empty, with the seed rows below.
SET NAMES utf8mb4;
SET FOREIGN_KEY_CHECKS = 0;

-- Users; the administrator below passes the first login (user admin, password admin).
DROP TABLE IF EXISTS users;
CREATE TABLE users (
  UserID INT AUTO_INCREMENT PRIMARY KEY,
  operadorID VARCHAR(50) NOT NULL UNIQUE,
  Senha VARCHAR(100) NOT NULL,
  IsAdministrator TINYINT(1) NOT NULL DEFAULT 0
);
INSERT INTO users (operadorID, Senha, IsAdministrator) VALUES ('admin', 'admin', 1);

DROP TABLE IF EXISTS moeda;
CREATE TABLE moeda (
  MoedaID INT AUTO_INCREMENT PRIMARY KEY,
  Codigo VARCHAR(10) NOT NULL UNIQUE,
  Descricao VARCHAR(50) NOT NULL
);
INSERT INTO moeda (Codigo, Descricao) VALUES ('MZN', 'Metical'), ('USD', 'Dólar americano');

-- ==== Master data: lookup tables, employees, contracts, bank accounts ====



-- ==== Payroll and movements ====



-- ==== Windows: evaluation, documents, leave types ====



SET FOREIGN_KEY_CHECKS = 1;
