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
  Dependentes INT NOT NULL DEFAULT 0,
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
-- The bonus types, which no window edits either.
INSERT INTO tipo_bonus (Tipo) VALUES ('Transporte'), ('Alimentação'), ('Produtividade');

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

-- Absences: whole days and hours on a date.
DROP TABLE IF EXISTS pessoal_faltas;
CREATE TABLE pessoal_faltas (
  FaltaID INT AUTO_INCREMENT PRIMARY KEY,
  Pers_ID INT NOT NULL,
  Data DATE NOT NULL,
  Dias INT NOT NULL DEFAULT 0,
  Horas INT NOT NULL DEFAULT 0,
  Motivo VARCHAR(200) NOT NULL DEFAULT '',
  Operador VARCHAR(50) NOT NULL DEFAULT '',
  DataInt TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (Pers_ID, Data)
);

-- Bonuses (TipoID: tipo de bonus). ComTaxa: taxed, enters both tax bases; RelFalta: paid in
-- proportion to the days worked in a month with absences.
DROP TABLE IF EXISTS pessoal_bonus;
CREATE TABLE pessoal_bonus (
  BonusID INT AUTO_INCREMENT PRIMARY KEY,
  Pers_ID INT NOT NULL,
  TipoID INT NOT NULL,
  Data DATE NOT NULL,
  Valor DOUBLE NOT NULL DEFAULT 0,
  SujINSS TINYINT(1) NOT NULL DEFAULT 0,
  SujIRPS TINYINT(1) NOT NULL DEFAULT 0,
  ComTaxa TINYINT(1) NOT NULL DEFAULT 0,
  RelFalta TINYINT(1) NOT NULL DEFAULT 0,
  Operador VARCHAR(50) NOT NULL DEFAULT '',
  DataInt TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (Pers_ID, Data)
);

-- The bonuses of a salary batch, stored under the batch's end date.
DROP TABLE IF EXISTS talaobonus;
CREATE TABLE talaobonus (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  batchNo VARCHAR(50) NOT NULL,
  Pers_ID INT NOT NULL,
  Data DATE NOT NULL,
  BonusID INT NOT NULL,
  TipoID INT NOT NULL,
  Valor DOUBLE NOT NULL,
  SujINSS TINYINT(1) NOT NULL,
  SujIRPS TINYINT(1) NOT NULL,
  ComTaxa TINYINT(1) NOT NULL,
  RelFalta TINYINT(1) NOT NULL,
  KEY (Pers_ID, Data)
);

-- Discounts. Deduct: the payslip line, 0 Descontos, 1 to 4 Deduct1 to Deduct4.
DROP TABLE IF EXISTS pessoal_desconto;
CREATE TABLE pessoal_desconto (
  DescontoID INT AUTO_INCREMENT PRIMARY KEY,
  Pers_ID INT NOT NULL,
  Data DATE NOT NULL,
  Descricao VARCHAR(200) NOT NULL DEFAULT '',
  Valor DOUBLE NOT NULL DEFAULT 0,
  NaoSujIRPS TINYINT(1) NOT NULL DEFAULT 0,
  NaoSujINSS TINYINT(1) NOT NULL DEFAULT 0,
  FPT TINYINT(1) NOT NULL DEFAULT 0,
  Deduct INT NOT NULL DEFAULT 0,
  Operador VARCHAR(50) NOT NULL DEFAULT '',
  DataInt TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (Pers_ID, Data)
);

-- The discounts of a salary batch, by month.
DROP TABLE IF EXISTS talaodesconto;
CREATE TABLE talaodesconto (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  batchNo VARCHAR(50) NOT NULL,
  Pers_ID INT NOT NULL,
  Mes INT NOT NULL,
  Ano INT NOT NULL,
  DescontoID INT NOT NULL,
  Descricao VARCHAR(200) NOT NULL,
  Valor DOUBLE NOT NULL,
  NaoSujIRPS TINYINT(1) NOT NULL,
  NaoSujINSS TINYINT(1) NOT NULL,
  FPT TINYINT(1) NOT NULL,
  Deduct INT NOT NULL,
  KEY (Pers_ID, Ano, Mes)
);

-- Overtime. Tipo: 0 at 50%, 1 at 100%.
DROP TABLE IF EXISTS pessoal_horas_extra;
CREATE TABLE pessoal_horas_extra (
  HoraID INT AUTO_INCREMENT PRIMARY KEY,
  Pers_ID INT NOT NULL,
  Data DATE NOT NULL,
  Tipo INT NOT NULL DEFAULT 0,
  Horas DOUBLE NOT NULL DEFAULT 0,
  Valor DOUBLE NOT NULL DEFAULT 0,
  Operador VARCHAR(50) NOT NULL DEFAULT '',
  DataInt TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (Pers_ID, Data)
);

-- The overtime lines of a salary batch.
DROP TABLE IF EXISTS talaohoras;
CREATE TABLE talaohoras (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Ano INT NOT NULL,
  Pers_ID INT NOT NULL,
  batchNo VARCHAR(50) NOT NULL,
  Descricao VARCHAR(50) NOT NULL,
  Valor DOUBLE NOT NULL,
  Quantidade DOUBLE NOT NULL,
  Moeda VARCHAR(10) NOT NULL,
  KEY (batchNo)
);

-- Hours worked by date.
DROP TABLE IF EXISTS pessoal_timesheet;
CREATE TABLE pessoal_timesheet (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Pers_ID INT NOT NULL,
  Data DATE NOT NULL,
  Horas DOUBLE NOT NULL DEFAULT 0,
  KEY (Pers_ID, Data)
);

-- Leave register (TipoID: leave type); Valor is the amount paid for the leave, in Moeda.
DROP TABLE IF EXISTS controle_ferias;
CREATE TABLE controle_ferias (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Pers_ID INT NOT NULL,
  TipoID INT NOT NULL,
  DataInicio DATE NOT NULL,
  DataFim DATE NOT NULL,
  Dias INT NOT NULL DEFAULT 0,
  Valor DOUBLE NOT NULL DEFAULT 0,
  Moeda VARCHAR(10) NOT NULL DEFAULT '',
  Operador VARCHAR(50) NOT NULL DEFAULT '',
  DataInt TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (Pers_ID, DataInicio)
);

-- Income-tax brackets, kept by the user. Tabela: IRPS (years 2003 to 2020), IRPS2019 (from
-- 2021), IRT (up to 2002). A bracket holds amounts above LimiteInferior up to LimiteSuperior
-- (NULL: no upper limit); tax = ParcelaFixa + (amount - LimiteInferior) * Taxa / 100.
-- Dependentes: the row applies to employees with at least that many dependants (the largest
-- such number is used).
DROP TABLE IF EXISTS irps_escaloes;
CREATE TABLE irps_escaloes (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Tabela VARCHAR(20) NOT NULL,
  Dependentes INT NOT NULL DEFAULT 0,
  LimiteInferior DOUBLE NOT NULL,
  LimiteSuperior DOUBLE NULL,
  Taxa DOUBLE NOT NULL,
  ParcelaFixa DOUBLE NOT NULL DEFAULT 0
);
INSERT INTO irps_escaloes (Tabela, Dependentes, LimiteInferior, LimiteSuperior, Taxa, ParcelaFixa) VALUES
  ('IRPS', 0, 0, 20250, 0, 0),
  ('IRPS', 0, 20250, 20750, 10, 0),
  ('IRPS', 0, 20750, 50000, 15, 50),
  ('IRPS', 0, 50000, 100000, 20, 4437.5),
  ('IRPS', 0, 100000, 250000, 25, 14437.5),
  ('IRPS', 0, 250000, NULL, 32, 51937.5),
  ('IRPS', 1, 0, 20250, 0, 0),
  ('IRPS', 1, 20250, 20750, 10, 0),
  ('IRPS', 1, 20750, 50000, 15, 0),
  ('IRPS', 1, 50000, 100000, 20, 4387.5),
  ('IRPS', 1, 100000, 250000, 25, 14387.5),
  ('IRPS', 1, 250000, NULL, 32, 51887.5),
  ('IRPS2019', 0, 0, 22500, 0, 0),
  ('IRPS2019', 0, 22500, 50000, 15, 0),
  ('IRPS2019', 0, 50000, 100000, 20, 4125),
  ('IRPS2019', 0, 100000, 250000, 25, 14125),
  ('IRPS2019', 0, 250000, NULL, 32, 51625),
  ('IRT', 0, 0, 1000000, 0, 0),
  ('IRT', 0, 1000000, 5000000, 10, 0),
  ('IRT', 0, 5000000, NULL, 20, 400000);

-- Payslips of the month being processed (one row per employee and batch).
DROP TABLE IF EXISTS talaovencmzm;
CREATE TABLE talaovencmzm (
  talID INT AUTO_INCREMENT PRIMARY KEY,
  batchNo VARCHAR(50) NOT NULL,
  Pers_ID INT NOT NULL,
  Nome VARCHAR(200) NULL,
  EstadoCivil VARCHAR(50) NULL,
  Codigo VARCHAR(20) NULL,
  Funcoes VARCHAR(100) NULL,
  Funcao VARCHAR(100) NULL,
  Equipa VARCHAR(100) NULL,
  Departamento VARCHAR(100) NULL,
  Quadro VARCHAR(100) NULL,
  ChefeEquipa VARCHAR(200) NULL,
  Bruto DOUBLE NOT NULL DEFAULT 0,
  Salary13 DOUBLE NOT NULL DEFAULT 0,
  Moeda VARCHAR(10) NULL,
  Cambio DOUBLE NOT NULL DEFAULT 1,
  Mes INT NOT NULL,
  Ano INT NOT NULL,
  Categoria VARCHAR(100) NULL,
  Nivel VARCHAR(100) NULL,
  Sector VARCHAR(100) NULL,
  NoFaltas DOUBLE NOT NULL DEFAULT 0,
  Presencas DOUBLE NOT NULL DEFAULT 0,
  HorasTrab DOUBLE NOT NULL DEFAULT 0,
  Horas_A DOUBLE NOT NULL DEFAULT 0,
  Horas_B DOUBLE NOT NULL DEFAULT 0,
  HorasExtra DOUBLE NOT NULL DEFAULT 0,
  Ferias DOUBLE NOT NULL DEFAULT 0,
  Premios DOUBLE NOT NULL DEFAULT 0,
  BonusSujINSS DOUBLE NOT NULL DEFAULT 0,
  BonusSujIRPS DOUBLE NOT NULL DEFAULT 0,
  Faltas DOUBLE NOT NULL DEFAULT 0,
  Subsidios DOUBLE NOT NULL DEFAULT 0,
  FPT DOUBLE NOT NULL DEFAULT 0,
  Descontos DOUBLE NOT NULL DEFAULT 0,
  IRPS DOUBLE NOT NULL DEFAULT 0,
  Tbl_IRPS VARCHAR(20) NULL,
  Indx_IRPS DOUBLE NOT NULL DEFAULT 0,
  INSS DOUBLE NOT NULL DEFAULT 0,
  INSS4 DOUBLE NOT NULL DEFAULT 0,
  Liquido DOUBLE NOT NULL DEFAULT 0,
  LiquidoRnd DOUBLE NOT NULL DEFAULT 0,
  TipoPagamento VARCHAR(20) NULL,
  DataTrans DATE NULL,
  NoCheque VARCHAR(50) NULL,
  Banco VARCHAR(100) NULL,
  Conta VARCHAR(50) NULL,
  Responsavel VARCHAR(50) NULL,
  Data DATE NULL,
  AreaFiscal VARCHAR(100) NULL,
  AreaINSS VARCHAR(100) NULL,
  Orcamento VARCHAR(100) NULL,
  Empresa VARCHAR(200) NULL,
  TS TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Deduct1 DOUBLE NOT NULL DEFAULT 0,
  Deduct2 DOUBLE NOT NULL DEFAULT 0,
  Deduct3 DOUBLE NOT NULL DEFAULT 0,
  Deduct4 DOUBLE NOT NULL DEFAULT 0,
  Deduct5 DOUBLE NOT NULL DEFAULT 0,
  DeductSujINSS DOUBLE NOT NULL DEFAULT 0,
  DeductSujIRPS DOUBLE NOT NULL DEFAULT 0,
  SalSujINSS DOUBLE NOT NULL DEFAULT 0,
  SalSujIRPS DOUBLE NOT NULL DEFAULT 0,
  KEY (Ano, Mes),
  KEY (batchNo)
);

-- Closed payslips (Finalize_Salary copies talaovencmzm here); the payslip report reads them.
DROP TABLE IF EXISTS talaovencfinal;
CREATE TABLE talaovencfinal LIKE talaovencmzm;

-- Salary history (Finalize_Salary). MoedaID holds the currency code.
DROP TABLE IF EXISTS pessoal_salario;
CREATE TABLE pessoal_salario (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  BatchCode VARCHAR(50) NOT NULL,
  Pers_ID INT NOT NULL,
  Vencimento_Base DOUBLE NOT NULL DEFAULT 0,
  MoedaID VARCHAR(10) NULL,
  Cambio DOUBLE NOT NULL DEFAULT 1,
  Mes INT NOT NULL,
  ano INT NOT NULL,
  Dias_Presenca DOUBLE NOT NULL DEFAULT 0,
  Dias_Falta DOUBLE NOT NULL DEFAULT 0,
  Horas_150 DOUBLE NOT NULL DEFAULT 0,
  Horas_200 DOUBLE NOT NULL DEFAULT 0,
  Horas_Extra DOUBLE NOT NULL DEFAULT 0,
  Bonus DOUBLE NOT NULL DEFAULT 0,
  Medicamentos DOUBLE NOT NULL DEFAULT 0,
  Subsidio DOUBLE NOT NULL DEFAULT 0,
  Desconto DOUBLE NOT NULL DEFAULT 0,
  Seguranca_Social DOUBLE NOT NULL DEFAULT 0,
  Seguranca_Social_Empresa DOUBLE NOT NULL DEFAULT 0,
  IRT DOUBLE NOT NULL DEFAULT 0,
  Liquido DOUBLE NOT NULL DEFAULT 0,
  Authorisador VARCHAR(50) NULL,
  Data DATE NULL,
  DataInt TIMESTAMP NULL,
  KEY (BatchCode),
  KEY (Pers_ID)
);

-- Standing bonuses of each employee (up to four types and amounts) and their currency.
DROP TABLE IF EXISTS pessoal_salary_bonus;
CREATE TABLE pessoal_salary_bonus (
  Pers_ID INT PRIMARY KEY,
  TipoBonus INT NULL,
  ValorBonus DOUBLE NOT NULL DEFAULT 0,
  TipoBonus_1 INT NULL,
  ValorBonus_1 DOUBLE NOT NULL DEFAULT 0,
  TipoBonus_2 INT NULL,
  ValorBonus_2 DOUBLE NOT NULL DEFAULT 0,
  TipoBonus_3 INT NULL,
  ValorBonus_3 DOUBLE NOT NULL DEFAULT 0,
  Moeda VARCHAR(10) NULL
);

-- Appraisals: KPIId is the sub-KPI (evaluation_subkpi) appraised.
DROP TABLE IF EXISTS pessoal_appraisal;
CREATE TABLE pessoal_appraisal (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  PersId INT NOT NULL,
  KPIId INT NOT NULL,
  Data DATE NOT NULL,
  Appraisee DOUBLE NOT NULL DEFAULT 0,
  Appraisor DOUBLE NOT NULL DEFAULT 0,
  Final_Score DOUBLE NOT NULL DEFAULT 0,
  Comments_Appraisee VARCHAR(1000) NOT NULL DEFAULT '',
  Comments_Appraisor VARCHAR(1000) NOT NULL DEFAULT '',
  Operador VARCHAR(50) NOT NULL DEFAULT '',
  DataInt TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  EdtOperador VARCHAR(50) NOT NULL DEFAULT '',
  KEY (KPIId)
);

-- Organogram: who manages whom, by department.
DROP TABLE IF EXISTS pessoal_organograma;
CREATE TABLE pessoal_organograma (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  DeptID INT NOT NULL,
  ManagerID INT NOT NULL,
  Pers_ID INT NOT NULL
);


-- ==== Windows: evaluation, documents, leave types ====

-- leave types
DROP TABLE IF EXISTS tipo_ferias;
CREATE TABLE tipo_ferias (TipoID INT AUTO_INCREMENT PRIMARY KEY, Tipo VARCHAR(100) NOT NULL);



-- mandatory documents
DROP TABLE IF EXISTS mandatory_documents;
CREATE TABLE mandatory_documents (DocID INT AUTO_INCREMENT PRIMARY KEY, Documento VARCHAR(100) NOT NULL);

SET FOREIGN_KEY_CHECKS = 1;
