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

-- Employees. xxcod is the fiscal area (area.xxcod) of the active contract; Salario, Moeda,
-- Subsidio and AssistenciaMedica of an employee come from the active contract.
DROP TABLE IF EXISTS pessoal;
CREATE TABLE pessoal (
  Pers_ID INT AUTO_INCREMENT PRIMARY KEY,
  Codigo VARCHAR(20) NOT NULL,
  Nome VARCHAR(100) NOT NULL,
  Apelido VARCHAR(100) NOT NULL DEFAULT '',
  DataNascimento DATE NULL,
  Sexo INT NOT NULL DEFAULT 0,
  EstadoCivil INT NOT NULL DEFAULT 1,
  TipoDoc INT NOT NULL DEFAULT 0,
  DocumentoIdentificacao VARCHAR(50) NULL,
  NoDocumento VARCHAR(50) NULL,
  LocalBI VARCHAR(100) NULL,
  NUIT VARCHAR(30) NULL,
  SSN VARCHAR(30) NULL,
  DataInicio DATE NULL,
  dataTermino DATE NULL,
  motivoTermino VARCHAR(200) NULL,
  TipoQuadro INT NOT NULL DEFAULT 0,
  TipoFuncionario INT NOT NULL DEFAULT 0,
  Activo CHAR(1) NOT NULL DEFAULT 'S',
  xxcod INT NULL,
  CodigoFP VARCHAR(30) NULL,
  ACCCOD VARCHAR(30) NULL,
  SACCOD VARCHAR(30) NULL,
  Picture VARCHAR(255) NULL,
  CVLoc VARCHAR(255) NULL,
  Arquivo VARCHAR(100) NULL,
  Filiacao_Pai VARCHAR(150) NULL,
  Filiacao_Mae VARCHAR(150) NULL,
  Naturalidade VARCHAR(100) NULL,
  Nacionalidade INT NOT NULL DEFAULT 0,
  PaisNascimento INT NOT NULL DEFAULT 0,
  ProvinciaNascimento INT NOT NULL DEFAULT 0,
  DistritoNascimento INT NOT NULL DEFAULT 0,
  Localidade VARCHAR(100) NULL,
  CasaNo VARCHAR(20) NULL,
  FlatNo VARCHAR(20) NULL,
  Rua VARCHAR(150) NULL,
  cidadeMorada INT NOT NULL DEFAULT 0,
  paisMorada INT NOT NULL DEFAULT 0,
  Provincia INT NOT NULL DEFAULT 0,
  Distrito INT NOT NULL DEFAULT 0
);

-- Contracts (Activo 'S'/'N', one active contract per employee). Periodo: 1 monthly, 2 yearly,
-- 3 daily, 4 hourly, 5 weekly. TipoPagamento: 1 cash, 2 cheque, 3 transfer. Moeda: moeda.Codigo.
DROP TABLE IF EXISTS pessoal_categorias;
CREATE TABLE pessoal_categorias (
  ContratoID INT AUTO_INCREMENT PRIMARY KEY,
  Pers_ID INT NOT NULL,
  TipoContrato INT NOT NULL DEFAULT 0,
  CategoriaID INT NOT NULL DEFAULT 0,
  DtStartContrato DATE NOT NULL,
  DtEndContrato DATE NOT NULL,
  Salario DOUBLE NOT NULL DEFAULT 0,
  Periodo INT NOT NULL DEFAULT 1,
  DeductINSS TINYINT(1) NOT NULL DEFAULT 1,
  DeductIRPS TINYINT(1) NOT NULL DEFAULT 1,
  Moeda VARCHAR(10) NULL,
  NivelID INT NOT NULL DEFAULT 0,
  orcID INT NOT NULL DEFAULT 0,
  AreaID INT NOT NULL DEFAULT 0,
  areaINSS INT NOT NULL DEFAULT 0,
  deptID INT NOT NULL DEFAULT 0,
  SectorID INT NOT NULL DEFAULT 0,
  ChefeEquipaID INT NOT NULL DEFAULT 0,
  funcaoID INT NOT NULL DEFAULT 0,
  EquipaID INT NOT NULL DEFAULT 0,
  Expatriado TINYINT(1) NOT NULL DEFAULT 0,
  Subsidio DOUBLE NOT NULL DEFAULT 0,
  AssistenciaMedica DOUBLE NOT NULL DEFAULT 0,
  TipoPagamento INT NOT NULL DEFAULT 1,
  BancoID INT NOT NULL DEFAULT 0,
  DiasTrab INT NOT NULL DEFAULT 0,
  HorasTrab DOUBLE NOT NULL DEFAULT 0,
  UseTimeSheet TINYINT(1) NOT NULL DEFAULT 0,
  UseTimeSheetRate TINYINT(1) NOT NULL DEFAULT 0,
  Activo CHAR(1) NOT NULL DEFAULT 'S',
  Comentario VARCHAR(500) NULL,
  KEY (Pers_ID)
);




-- Lookup tables (CGTabelas). frmTabela inserts only the text column: the rest have defaults.
DROP TABLE IF EXISTS area;
CREATE TABLE area (xxcod INT AUTO_INCREMENT PRIMARY KEY, Area VARCHAR(100) NOT NULL);
DROP TABLE IF EXISTS areainss;
CREATE TABLE areainss (areaID INT AUTO_INCREMENT PRIMARY KEY, areaINSS VARCHAR(100) NOT NULL);
DROP TABLE IF EXISTS categorias;
CREATE TABLE categorias (CategoriaId INT AUTO_INCREMENT PRIMARY KEY, Categoria VARCHAR(100) NOT NULL);
DROP TABLE IF EXISTS departamento;
CREATE TABLE departamento (deptID INT AUTO_INCREMENT PRIMARY KEY, departamento VARCHAR(100) NOT NULL);
DROP TABLE IF EXISTS equipa;
CREATE TABLE equipa (EquipaID INT AUTO_INCREMENT PRIMARY KEY, Equipa VARCHAR(100) NOT NULL);
DROP TABLE IF EXISTS funcao;
CREATE TABLE funcao (funID INT AUTO_INCREMENT PRIMARY KEY, funcao VARCHAR(100) NOT NULL);
DROP TABLE IF EXISTS nivel;
CREATE TABLE nivel (NivelID INT AUTO_INCREMENT PRIMARY KEY, Nivel VARCHAR(100) NOT NULL);
DROP TABLE IF EXISTS orcamento;
CREATE TABLE orcamento (orcID INT PRIMARY KEY, Orcamento VARCHAR(100) NOT NULL);
DROP TABLE IF EXISTS tipo_contrato;
CREATE TABLE tipo_contrato (TipoID INT AUTO_INCREMENT PRIMARY KEY, Contrato VARCHAR(100) NOT NULL);
DROP TABLE IF EXISTS tipo_funcionario;
CREATE TABLE tipo_funcionario (TipoID INT AUTO_INCREMENT PRIMARY KEY, Tipo VARCHAR(100) NOT NULL);
DROP TABLE IF EXISTS tipo_bonus;
CREATE TABLE tipo_bonus (TipoID INT AUTO_INCREMENT PRIMARY KEY, Tipo VARCHAR(100) NOT NULL);
DROP TABLE IF EXISTS cidade;
CREATE TABLE cidade (CidadeID INT AUTO_INCREMENT PRIMARY KEY, Cidade VARCHAR(100) NOT NULL);
DROP TABLE IF EXISTS paises;
CREATE TABLE paises (PaisID INT AUTO_INCREMENT PRIMARY KEY, Pais VARCHAR(100) NOT NULL);
DROP TABLE IF EXISTS provincia;
CREATE TABLE provincia (ProvinciaID INT AUTO_INCREMENT PRIMARY KEY, Provincia VARCHAR(100) NOT NULL);
DROP TABLE IF EXISTS distrito;
CREATE TABLE distrito (DistritoID INT AUTO_INCREMENT PRIMARY KEY, Distrito VARCHAR(100) NOT NULL);

-- One row in each table that frmContrato requires and no window edits (funcao has its editor).
-- frmContrato always saves orcID 0: row 0 lets Calculate_Salary's UPDATE join orcamento.
INSERT INTO tipo_contrato (Contrato) VALUES ('Prazo certo');
INSERT INTO categorias (Categoria) VALUES ('Geral');
INSERT INTO nivel (Nivel) VALUES ('Nível 1');
INSERT INTO departamento (departamento) VALUES ('Administração');
INSERT INTO area (Area) VALUES ('Maputo Cidade');
INSERT INTO areainss (areaINSS) VALUES ('Maputo');
INSERT INTO equipa (Equipa) VALUES ('Geral');
INSERT INTO orcamento (orcID, Orcamento) VALUES (0, 'Geral');

-- Employees' bank accounts; pessoal_categorias.BancoID names the one a contract pays to.
DROP TABLE IF EXISTS pessoal_banco;
CREATE TABLE pessoal_banco (
  BancoID INT AUTO_INCREMENT PRIMARY KEY,
  Pers_ID INT NOT NULL,
  Banco VARCHAR(100) NOT NULL,
  Conta VARCHAR(50) NOT NULL DEFAULT '',
  KEY (Pers_ID)
);

-- Evaluation KPIs and their sub-KPIs (evaluation_subkpi.subId = evaluation.Id; Activo 'S'/'N').
DROP TABLE IF EXISTS evaluation;
CREATE TABLE evaluation (Id INT AUTO_INCREMENT PRIMARY KEY, Descricao VARCHAR(200) NOT NULL);
DROP TABLE IF EXISTS evaluation_subkpi;
CREATE TABLE evaluation_subkpi (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  subId INT NOT NULL,
  code VARCHAR(30) NOT NULL DEFAULT '',
  critical_success_factor VARCHAR(500) NULL,
  objective VARCHAR(500) NULL,
  action VARCHAR(500) NULL,
  weight DOUBLE NOT NULL DEFAULT 0,
  deadline DATE NULL,
  measurement VARCHAR(500) NULL,
  comments VARCHAR(1000) NULL,
  Activo CHAR(1) NOT NULL DEFAULT 'S',
  DataInt DATETIME NULL,
  Operador VARCHAR(50) NULL,
  EdtData DATETIME NULL,
  EdtOperador VARCHAR(50) NULL,
  KEY (subId)
);

-- ==== Payroll and movements ====



-- ==== Windows: evaluation, documents, leave types ====



SET FOREIGN_KEY_CHECKS = 1;
