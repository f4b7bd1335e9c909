/*
 * Windows Forms dialog that shows and edits the employment contract of one employee (Pessoal). The
 * constructor binds every lookup combo box to its list, then loads the employee's active contract,
 * if there is one, into the controls. The cMode field sets which buttons are enabled: Null while
 * browsing, Add after New, Edit after Edit. Save checks each selection in turn, then inserts or
 * updates the contract according to cMode and returns to Null. The payment and period combos hold
 * fixed texts; Extract turns the letter between angle brackets into a code. Choosing the entry
 * with ID 9999 in the function or bank list opens an editor and reloads that list.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CliBase;
using CGTabelas;

namespace ObneTix
{
    public partial class frmContrato : Office2007Form
    {
        /// <summary>
        /// One instance serves every DisplayLanguage, Translate and ChangeCtrlStatus call on the
        /// form, so all captions and messages go through the same object.
        /// </summary>
        CaresoftDevelopment2010.CaresoftDevelopment cd = new CaresoftDevelopment2010.CaresoftDevelopment();
        /// <summary>
        /// Passed to the constructor of every data object the form creates (lists, lookups,
        /// contract insert and update), so it must be set before any of them run.
        /// </summary>
        private System_Users cUser = null;
        /// <summary>
        /// The employee whose contract is shown: PersID limits the bank list and is written on
        /// save, and TipoQuadro picks the contract type that LoadData displays.
        /// </summary>
        private Pessoal thisPessoal;
        /// <summary>
        /// The contract shown in the controls. It is set by the constructor, by LoadData(int) and
        /// after a successful insert. The update path in btnSave_Click writes to its ContratoID.
        /// </summary>
        private PessoalContrato activeContract;
        /// <summary>
        /// Null means browsing. Add and Edit mean data entry. ChangeCtrlStatus, btnClose_Click and
        /// btnSave_Click all branch on this value.
        /// </summary>
        private xMode cMode = xMode.Null;

        /// <summary>
        /// Builds the form for one employee. hPessoal must not be null, because its NomeCompleto is
        /// read for the caption before anything else uses it.
        /// </summary>
        public frmContrato(CliBase.System_Users hUser, Pessoal hPessoal)
        {
            InitializeComponent();
            cd.DisplayLanguage(this);

            this.Text = cd.Translate("Contrato -@@Contract -") + hPessoal.NomeCompleto;


            // thisPessoal must be assigned before LoadPessoalBanco, which lists banks by
            // thisPessoal.PersID. cUser must be assigned before any list is loaded.
            thisPessoal = hPessoal;
            cUser = hUser;

            // Every combo is bound to its list before LoadData runs, so the selections LoadData
            // makes have items to match.
            GetDepartamento();
            GetCategoria();

            GetAreaINSS();
            GetAreaFiscal();

            GetDepartamento();
            GetMoeda();
            GetNivel();
            GetTipoContrato();
            GetFuncao();
            LoadPessoalBanco();
            LoadEquipa();

            // Item order matters: LoadData selects payment by index (TipoPagamento 1, 2, 3 give
            // indexes 0, 1, 2). btnSave_Click reads only the letter in angle brackets, and both
            // language forms of each text carry the same letter.
            cboPayment.Items.Add(cd.Translate("Caixa-<C>@@Cash-<C>"));
            cboPayment.Items.Add(cd.Translate("Cheque-<Q>"));
            cboPayment.Items.Add(cd.Translate("Transferencia-<T>@@Bank Transfer-<T>"));


            // The order is Monthly 0, Yearly 1, Daily 2, Hourly 3, which is the index mapping the
            // period switch in LoadData uses.
            cboPeriodo.Items.Add(cd.Translate("Mensal-<M>@@Monthly-<M>"));
            cboPeriodo.Items.Add(cd.Translate("Anual-<A>@@Yearly-<A>"));
            cboPeriodo.Items.Add(cd.Translate("Diariamente-<D>@@Daily-<D>"));
            cboPeriodo.Items.Add(cd.Translate("Por Hora-<H>@@Hourly-<H>"));

            using (PessoalContrato Cnt = new PessoalContrato(cUser))
            {
                // When this returns null, LoadData is skipped, the controls keep their empty state
                // and activeContract stays null.
                activeContract = Cnt.ActiveContrato(thisPessoal);
                if (activeContract != null)
                {
                    LoadData(activeContract);

                }
            }

            // The form always opens in browse mode. ChangeCtrlStatus then enables Edit only if
            // LoadData put a value in the salary box.
            cMode = xMode.Null;
            this.ChangeCtrlStatus();
        }
        /// <summary>
        /// Returns the single character after the first '&lt;'. For example, "Cheque-&lt;Q&gt;" has
        /// '&lt;' at position 7, so Substring(8, 1) gives "Q". A null or empty string comes back
        /// unchanged, and so does a string that starts with '&lt;'.
        /// </summary>
        private string Extract(string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;
            else
            {
                int pos = s.IndexOf("<");
                if (pos != 0)
                    return s.Substring(pos + 1,1);
                else
                    return s;
            }
        }
        /// <summary>
        /// Lista de equipa
        /// </summary>
        public void LoadEquipa()
        {
            try
            {
                // The Equipa object is disposed as soon as its list is bound. btnSave_Click later
                // casts the bound items back to CGTabelas.Equipa. On failure the error is shown
                // and the combo keeps whatever it held.
                using (CGTabelas.Equipa hEquipa = new Equipa(cUser))
                {
                    cboEquipa.DataSource = hEquipa.Lista();
                }
            }
            catch (Exception e)
            {
                string error = "Erro@@Error";
                System.Windows.Forms.MessageBox.Show(cd.Translate(error) + " " + e.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Binds only the banks of the current employee. cboBank_SelectionChangeCommitted calls
        /// this again after the bank editor closes, so newly added accounts appear.
        /// </summary>
        public void LoadPessoalBanco()
        {
            try
            {
                using (PessoalBanco Banco = new PessoalBanco(cUser))
                {
                    cboBank.DataSource = Banco.Lista(thisPessoal.PersID);
                }
            }
            catch (Exception e)
            {
                string error = "Erro@@Error";
                System.Windows.Forms.MessageBox.Show(cd.Translate(error) + " " + e.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Public entry that loads a contract by its ID, which is passed to
        /// PessoalContrato.Retrieve. If Retrieve gives null, neither the controls nor
        /// activeContract change. On success the contract becomes the one an Edit and Save will
        /// update.
        /// </summary>
        public void LoadData(int catID)
        {
            PessoalContrato ac = new PessoalContrato (cUser).Retrieve(catID);
            {
                if (ac != null)
                {
                    LoadData(ac);
                    activeContract = ac;
                }
            }
        }

        /// <summary>
        /// Copies every field of the contract into the controls. A null contract does nothing.
        /// Lookup fields are stored as IDs and are resolved one by one into records before being
        /// selected.
        /// </summary>
        private void LoadData(PessoalContrato ac)
        {
            try
            {
                if (ac != null)
                {
                    txtSalary.Value = ac.Salario;
                    txtDiasTrabalho.Value = ac.DiasTrab;
                    dtDataInicio.Value = ac.DtStartContrato;
                    dtDataFim.Value = ac.DtEndContrato;
                    chkINSS.Checked = ac.DeductINSS;
                    chkIRPS.Checked = ac.DeductIRPS;
                    chkActivo.Checked = ac.Activo;
                    chkUseTimeSheet.Checked = ac.UseTimeSheet;
                    chkUseTimeSheetRate.Checked = ac.UseTimeSheetRate;
                    // Stored payment values 1, 2, 3 map to the Cash, Cheque and Transfer items.
                    // Any other value leaves the previous selection in place.
                    switch (ac.TipoPagamento)
                    {
                        case 1:
                            cboPayment.SelectedIndex = 0;
                            break;
                        case 2:
                            cboPayment.SelectedIndex = 1;
                            break;
                        case 3:
                            cboPayment.SelectedIndex = 2;
                            break;
                    }
                    // An unknown period sets index -1, which clears the selection. Save then
                    // rejects it until a period is chosen.
                    switch (ac.Periodo)
                    {
                        case PERIODO_TRABALHO.ANUAL:
                            cboPeriodo.SelectedIndex = 1;
                            break;
                        case PERIODO_TRABALHO.DIARIO:
                            cboPeriodo.SelectedIndex = 2;
                            break;
                        case PERIODO_TRABALHO.HORA:
                            cboPeriodo.SelectedIndex = 3;
                            break;
                        case PERIODO_TRABALHO.MENSAL:
                            cboPeriodo.SelectedIndex = 0;
                            break;
                        default:
                            cboPeriodo.SelectedIndex = -1;
                            break;
                    }
                    txtHoursPerMonth.Value = (double)ac.HorasTrab;
                    txtDiasTrabalho.Value = ac.DiasTrab;
                    txtComentatio.Text = ac.Comentario;

                    // Each lookup below follows the same pattern: fetch the record by the ID
                    // stored on the contract, then select it and show its name. If Retrieve gives
                    // null, that combo keeps its current selection. SelectedItem only matches a
                    // bound item the combo considers equal, so the name is also written to Text.
                    using (CGTabelas.Equipa Eqp = new CGTabelas.Equipa(cUser).Retrieve(ac.EquipaID))
                    {
                        if (Eqp != null)
                        {
                            cboEquipa.SelectedItem = Eqp;
                            cboEquipa.Text = Eqp.sEquipa;
                        }
                    }
                    using (PessoalBanco Banco = new PessoalBanco (cUser).Retrieve(ac.BancoID))
                    {
                        if (Banco!=null)
                        {
                            cboBank.SelectedItem = Banco;
                            cboBank.Text = Banco.ToString();
                        }
                    }
                    using (CGTabelas.Departamento depto = new CGTabelas.Departamento(cUser).Retrieve(ac.DeptID))
                    {
                        if (depto != null)
                        {
                            cboDepartment.SelectedItem = depto;
                            cboDepartment.Text = depto.Departament;
                        }
                    }
                    using (CGTabelas.Categoria cat = new CGTabelas.Categoria(cUser).Retrieve(ac.CategoriaID))
                    {
                        if (cat != null)
                        {
                            cboCategoria.SelectedItem = cat;
                            cboCategoria.Text = cat.sCategoria;
                        }
                    }
                    using (CGTabelas.Nivel nivel = new CGTabelas.Nivel(cUser).Retrieve(ac.NivelID))
                    {
                        if (nivel != null)
                        {
                            cboNivel.SelectedItem = nivel;
                            cboNivel.Text = nivel.sNivel;
                        }
                    }
                    using (CGTabelas.AreaFiscal area = new CGTabelas.AreaFiscal(cUser).Retrieve(ac.AreaID))
                    {
                        if (area != null)
                        {
                            cboAreaFiscal.SelectedItem = area;
                            cboAreaFiscal.Text = area.Area;
                        }
                    }
                    using (CGTabelas.AreaINSS inss = new CGTabelas.AreaINSS(cUser).Retrieve(ac.AreaINSSID))
                    {
                        if (inss != null)
                        {
                            cboINSS.SelectedItem = inss;
                            cboINSS.Text = inss.Localidade;
                        }
                    }
                    using (CGTabelas.Funcao funca = new CGTabelas.Funcao(cUser).Retrieve(ac.FuncaoID))
                    {
                        if (funca != null)
                        {
                            cboFuncao.SelectedItem = funca;
                            cboFuncao.Text = funca.sfuncao;
                        }
                    }
                    // The contract type shown comes from the employee's TipoQuadro, not from a
                    // field of the contract.
                    using (CGTabelas.TipoContrato con = new CGTabelas.TipoContrato(cUser).Retrieve(thisPessoal.TipoQuadro))
                    {
                        if (con != null)
                        {
                            cboContractType.SelectedItem = con;
                            cboContractType.Text = con.Contrato;
                        }
                    }
                    // Moeda is held on the contract as an object, so no lookup is needed; its
                    // Codigo becomes the shown text.
                    cboMoeda.SelectedItem = ac.Moeda;
                    cboMoeda.Text = ac.Moeda.Codigo;

                }
            }
            catch (Exception e)
            {
                // A failure shows the message, but controls filled before the failing step keep
                // their new values.
                string error = "Erro@@Error";
                System.Windows.Forms.MessageBox.Show(cd.Translate(error) + " " + e.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sets which buttons are usable for the current cMode. It must be called after every
        /// change of cMode, as all handlers here do.
        /// </summary>
        public void ChangeCtrlStatus()
        {
            try
            {
                cd.ChangeCtrlStatus(this, cMode);

                // In browse mode New and Search are on and Save is off. In Add or Edit mode the
                // reverse holds.
                btnNovo.Enabled = (cMode == xMode.Null ? true : false);
                // Edit also needs text in the salary box, which in practice means a contract has
                // been loaded.
                btnEdit.Enabled = (cMode == xMode.Null && !String.IsNullOrEmpty(txtSalary.Text) ? true : false);
                btnSave.Enabled = (cMode == xMode.Null ? false : true);
                btnSearch.Enabled = (cMode == xMode.Null ? true : false);
                btnClose.Text = (cMode == xMode.Null ? "&Fechar" : "&Cancelar");
                // The @@ caption is the one that remains. It reads close in browse mode and cancel
                // otherwise, matching what btnClose_Click does in each mode.
                btnClose.Text = (cMode == xMode.Null ? "&Fechar@@Close" : "&Cancelar@@Cancel");
                
                // Called again after the captions above change, so the new @@ caption goes through
                // the same display call as the rest of the form.
                cd.DisplayLanguage(this);

            }
            catch (Exception e)
            {
                string error = "Erro@@Error";
                System.Windows.Forms.MessageBox.Show(cd.Translate(error) + " " + e.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Lista de Funcoes
        /// </summary>
        public void GetFuncao()
        {
            try
            {
                // The wait cursor is restored in finally, so it returns to default even when the
                // list fails to load. cboFuncao_SelectionChangeCommitted also calls this after the
                // function editor closes.
                this.Cursor = Cursors.WaitCursor;
                using (CGTabelas.Funcao lst = new CGTabelas.Funcao(cUser))
                {
                    cboFuncao.DataSource = lst.Lista();
                }
            }
            catch (Exception e)
            {
                string error = "Erro@@Error";
                System.Windows.Forms.MessageBox.Show(cd.Translate(error) + " " + e.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        public void GetAreaFiscal()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Bound items are CGTabelas.AreaFiscal records; btnSave_Click saves their AreaID.
                using (CGTabelas.AreaFiscal lst = new CGTabelas.AreaFiscal(cUser))
                {
                    cboAreaFiscal.DataSource = lst.Lista();
                }
            }
            catch (Exception e)
            {
                string error = "Erro@@Error";
                System.Windows.Forms.MessageBox.Show(cd.Translate(error) + " " + e.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        public void GetTipoContrato()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Bound items are CGTabelas.TipoContrato records; btnSave_Click saves their
                // TipoID.
                using (CGTabelas.TipoContrato lst = new CGTabelas.TipoContrato(cUser))
                {
                    cboContractType.DataSource = lst.Lista();
                }
            }
            catch (Exception e)
            {
                string error = "Erro@@Error";
                System.Windows.Forms.MessageBox.Show(cd.Translate(error) + " " + e.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Lista de nivel
        /// </summary>
        public void GetNivel()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Bound items are CGTabelas.Nivel records; btnSave_Click saves their NivelID.
                using (CGTabelas.Nivel lst = new CGTabelas.Nivel(cUser))
                {
                    cboNivel.DataSource = lst.Lista();
                }
            }
            catch (Exception e)
            {
                string error = "Erro@@Error";
                System.Windows.Forms.MessageBox.Show(cd.Translate(error) + " " + e.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Lista de moedas
        /// </summary>
        public void GetMoeda()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Unlike the other lists, this one comes from CliBase.moeda.List. Save passes the
                // selected moeda object itself, not an ID.
                using (CliBase.moeda lstMoeda = new moeda(cUser))
                {
                    cboMoeda.DataSource = lstMoeda.List(); 
                }
            }
            catch (Exception e)
            {
                string error = "Erro@@Error";
                System.Windows.Forms.MessageBox.Show(cd.Translate(error) + " " + e.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Lista de departamento
        /// </summary>
        public void GetDepartamento()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Bound items are CGTabelas.Departamento records; btnSave_Click saves their
                // DeptID.
                using (CGTabelas.Departamento lst = new Departamento(cUser))
                {
                    cboDepartment.DataSource = lst.Lista();
                }
            }
            catch (Exception e)
            {
                string error = "Erro@@Error";
                System.Windows.Forms.MessageBox.Show(cd.Translate(error) + " " + e.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        public void GetAreaINSS()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Bound items are CGTabelas.AreaINSS records; btnSave_Click saves their AreaID as
                // the INSS area.
                using (CGTabelas.AreaINSS lst = new AreaINSS(cUser))
                {
                    cboINSS.DataSource = lst.Lista();
                }
            }
            catch (Exception e)
            {
                string error = "Erro@@Error";
                System.Windows.Forms.MessageBox.Show(cd.Translate(error) + " " + e.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        public void GetCategoria()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Bound items are CGTabelas.Categoria records; btnSave_Click saves their
                // CategoriaID.
                using (CGTabelas.Categoria lst = new CGTabelas.Categoria(cUser))
                {
                    cboCategoria.DataSource = lst.Lista();
                 }
            }
            catch (Exception e)
            {
                string error = "Erro@@Error";
                System.Windows.Forms.MessageBox.Show(cd.Translate(error) + " " + e.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Sair do form... todos os cuidados têm de ser tomados...
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // In browse mode the button closes the form. During Add or Edit it acts as cancel.
            if (cMode == xMode.Null)
                this.Close();
            else
            {
                // Answering No keeps the current mode and all entered values.
                if (DialogResult.Yes == System.Windows.Forms.MessageBox.Show(cd.Translate("Cancelar este processo@@Cancel this process"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
                {
                    // Cancelling only returns to browse mode. Nothing is reloaded, so the controls
                    // keep the values typed during the edit.
                    cMode = xMode.Null;
                    ChangeCtrlStatus();
                }
            }
        }
        private void btnNovo_Click(object sender, EventArgs e)
        {
            // The controls are not cleared. After Yes, the values already on screen, usually the
            // loaded contract, are the starting point for the new contract.
            if (DialogResult.Yes == System.Windows.Forms.MessageBox.Show(cd.Translate("Criar novo contrato@@Create new employee contract") , Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                cMode = xMode.Add;
                this.ChangeCtrlStatus();
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The list form receives this form along with the user and employee. Dispose is called
            // because a form shown with ShowDialog is not disposed when it closes.
            frmContractList lProfession = new frmContractList(cUser,this,thisPessoal);
            lProfession.ShowDialog();
            lProfession.Dispose();
        }
        /// <summary>
        /// Checks run in a fixed order: contract type, dates, category, currency, level,
        /// department, fiscal area, INSS area, function, team, payment and period. The first
        /// failure shows a message and returns with cMode unchanged, so the user can correct it and
        /// save again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //Verificações...
            if (cboContractType.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(cd.Translate("Favor de seleccionar o tipo de contrato@@Please select the contract type"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            CGTabelas.TipoContrato hipContr = cboContractType.SelectedItem as CGTabelas.TipoContrato;
            // The end must be strictly after the start. For example, equal values give
            // TimeSpan.Zero and are rejected. The time of day of both pickers counts too.
            if (dtDataFim.Value.Subtract(dtDataInicio.Value) <= TimeSpan.Zero)
            {
                System.Windows.Forms.MessageBox.Show(cd.Translate("Favor de verificar a data de contrato@@Please check the contract date"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            if (cboCategoria.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(cd.Translate("Favor de seleccionar a categoria@@Please select the category"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            CGTabelas.Categoria hcateg = cboCategoria.SelectedItem as CGTabelas.Categoria;

            if (cboMoeda.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(cd.Translate("Favor de seleccionar o moeda@@Please select the currency"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            moeda hMoeda = cboMoeda.SelectedItem as moeda;

            if (cboNivel.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(cd.Translate("Favor de seleccionar o nivel@@Please select the level"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            CGTabelas.Nivel nivel = cboNivel.SelectedItem as CGTabelas.Nivel;
            if (cboDepartment.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(cd.Translate("Favor de seleccionar o departamento@@Please select the employee department"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            CGTabelas.Departamento depto = cboDepartment.SelectedItem as CGTabelas.Departamento;
            if (cboAreaFiscal.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(cd.Translate("Favor de seleccionar a area fiscal@@Please select the fiscal area"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            CGTabelas.AreaFiscal area = cboAreaFiscal.SelectedItem as CGTabelas.AreaFiscal;
            if (cboINSS.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(cd.Translate("Favor de seleccionar o centro de INSS@@Please select the INSS centre"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            CGTabelas.AreaINSS inss = cboINSS.SelectedItem as CGTabelas.AreaINSS;
            if (cboFuncao.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(cd.Translate("Favor de seleccionar o função de funcionário@@Please select the employee function"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            CGTabelas.Funcao funca = cboFuncao.SelectedItem as CGTabelas.Funcao;
            if (cboEquipa.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(cd.Translate("Favor de seleccionar o equipa de funcionário@@Please select the employee team"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            CGTabelas.Equipa equip = cboEquipa.SelectedItem as CGTabelas.Equipa;

            // Cash is the default. bank stays null unless the transfer branch sets it, and a null
            // bank is saved as BancoID 0.
            CliBase.TIPO_PAGAMENTO transfer = CliBase.TIPO_PAGAMENTO.CAIXA;
            PessoalBanco bank = null;
            if (string.IsNullOrEmpty(cboPayment.Text))
            {
                System.Windows.Forms.MessageBox.Show(cd.Translate("Favor de seleccionar o modulo de pagamento@@Please select payment method"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            else
            {
                // Extract reduces the item text to its letter. For example, "Bank Transfer-<T>"
                // gives "T".
                switch (Extract(cboPayment.Text))
                {
                    case "C":
                        transfer = CliBase.TIPO_PAGAMENTO.CAIXA;
                        break;
                    case "T":
                        // Transfer is the only method that needs a bank. Three checks apply: a
                        // selection exists, it is a PessoalBanco, and it is not the 9999 entry.
                        if (cboBank.SelectedItem == null)
                        {
                            System.Windows.Forms.MessageBox.Show(cd.Translate("Favor de seleccionar o banco para transferência@@Please bank details for transfer"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                        transfer = CliBase.TIPO_PAGAMENTO.TRANSFERENCIA;
                        bank = cboBank.SelectedItem as PessoalBanco;
                        if (bank == null)
                        {
                            System.Windows.Forms.MessageBox.Show(cd.Translate("Favor de seleccionar o banco para transferência@@Please bank details for transfer"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                        // 9999 is the bank entry that opens the bank editor in
                        // cboBank_SelectionChangeCommitted, so it cannot be saved as a real bank.
                        if (bank.BancoID == 9999)
                        {
                            System.Windows.Forms.MessageBox.Show(cd.Translate("Favor de seleccionar o banco para transferência@@Please bank details for transfer"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                        break;
                    case "Q":
                        transfer = CliBase.TIPO_PAGAMENTO.CHEQUE;
                        break;
                    // Any letter other than C, T or Q is saved as cash.
                    default:
                        transfer = CliBase.TIPO_PAGAMENTO.CAIXA;
                        break;
                }
            }
            if (string.IsNullOrEmpty(cboPeriodo.Text))
            {
                System.Windows.Forms.MessageBox.Show(cd.Translate("Favor de seleccionar o periodo de trabalho@@Please select work period"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            else
            {
                PERIODO_TRABALHO period;
                // The period letter maps to PERIODO_TRABALHO in the same way. For example,
                // "Daily-<D>" gives DIARIO.
                switch (Extract(cboPeriodo.Text))
                {
                    case "M":
                        period = PERIODO_TRABALHO.MENSAL;
                        break;
                    case "D":
                        period = PERIODO_TRABALHO.DIARIO;
                        break;
                    case "H":
                        period = PERIODO_TRABALHO.HORA;
                        break;
                    case "A":
                        period = PERIODO_TRABALHO.ANUAL;
                        break;
                    // Any unrecognised letter is saved as monthly.
                    default:
                        period = PERIODO_TRABALHO.MENSAL;
                        break;
                }
                

                try
                {
                    using (PessoalContrato Contrato = new PessoalContrato(cUser))
                    {
                        // Filled by Insert through its out parameter with the new contract's ID.
                        int iID = 0;
                        // Any mode other than Add takes the update path, which writes to the
                        // contract held in activeContract (the one shown).
                        if (cMode == xMode.Add)
                        {
                            // Arguments are positional and must keep this order. The fixed 0 and
                            // false values are passed as they stand for those positions. The same
                            // list, with the contract ID in place of the out parameter, goes to
                            // Update below.
                            if (Contrato.Insert(
                                    hipContr.TipoID,
                                    thisPessoal.PersID,
                                    hcateg.CategoriaID,
                                    dtDataInicio.Value,
                                    dtDataFim.Value,
                                    txtSalary.Value,
                                    period,
                                    chkINSS.Checked,
                                    chkIRPS.Checked,
                                    hMoeda,
                                    nivel.NivelID,
                                    0,
                                    area.AreaID,
                                    inss.AreaID,
                                    depto.DeptID,
                                    0,
                                    0,
                                    funca.funcaoID,
                                    equip.EquipaID,
                                    false,
                                    0,
                                    0,
                                    transfer,
                                    (bank == null ? 0 : bank.BancoID),
                                    txtDiasTrabalho.Value,
                                    txtHoursPerMonth.Value,
                                    chkUseTimeSheet.Checked,
                                    chkUseTimeSheetRate.Checked,
                                    chkActivo.Checked,
                                    txtComentatio.Text,
                                    out iID))
                            {
                                // Reloading by the new ID makes the new contract the active one,
                                // so a later Edit and Save updates it rather than the one shown
                                // before.
                                activeContract = Contrato.Retrieve(iID);

                                // Only an active contract passes its end date on to the employee,
                                // through UpdateContractEndDate with the employee's PersID.
                                if (chkActivo.Checked)
                                    Contrato.UpdateContractEndDate(thisPessoal.PersID, dtDataFim.Value);
                                
                                // The form returns to browse mode only on success. After a failed
                                // insert cMode stays Add, so Save can be tried again.
                                cMode = xMode.Null;
                                this.ChangeCtrlStatus();
                                System.Windows.Forms.MessageBox.Show(cd.Translate("Operação bem sucedida@@Operation Successful"),System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            }
                            else
                            {
                                // Insert returned false, so nothing below ran: activeContract and
                                // cMode are unchanged.
                                System.Windows.Forms.MessageBox.Show(cd.Translate("Operação de inserir o contrato falhou@@Operation to insert employee contract failed"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }

                        }
                        else
                        {
                            // Edit mode reaches this path. It rewrites every field of
                            // activeContract with the values now in the controls.
                            if (Contrato.Update(
                                hipContr.TipoID,
                                thisPessoal.PersID,
                                hcateg.CategoriaID,
                                dtDataInicio.Value,
                                dtDataFim.Value,
                                txtSalary.Value,
                                period,
                                chkINSS.Checked,
                                chkIRPS.Checked,
                                hMoeda,
                                nivel.NivelID,
                                0,
                                area.AreaID,
                                inss.AreaID,
                                depto.DeptID,
                                0,
                                0,
                                funca.funcaoID,
                                equip.EquipaID,
                                false,
                                0,
                                0,
                                transfer,
                                (bank == null ? 0 : bank.BancoID),
                                txtDiasTrabalho.Value,
                                txtHoursPerMonth.Value,
                                chkUseTimeSheet.Checked,
                                chkUseTimeSheetRate.Checked,
                                chkActivo.Checked,
                                txtComentatio.Text,
                                activeContract.ContratoID))
                            {
                                // Same rule as after insert: the end date goes to the employee
                                // only when the contract is marked active.
                                if (chkActivo.Checked)
                                    Contrato.UpdateContractEndDate(thisPessoal.PersID, dtDataFim.Value);

                                cMode = xMode.Null;
                                this.ChangeCtrlStatus();
                                System.Windows.Forms.MessageBox.Show(cd.Translate("Operação bem sucedida@@Operation Successful"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                            }
                            else
                            {
                                // Update returned false: cMode stays Edit and the values remain on
                                // screen for another attempt.
                                System.Windows.Forms.MessageBox.Show(cd.Translate("Operação de actualizar o contrato falhou@@Operation to update employee contract failed"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }

                        }

                    }

                }
                catch (Exception exp)
                {
                    // Any exception from the data calls lands here. The message is shown and cMode
                    // is left as it was.
                    string error = "Erro@@Error";
                    System.Windows.Forms.MessageBox.Show(cd.Translate(error) + " " + exp.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                }

            }

        }
        private void chkINSS_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Shows the letter Extract yields for the current period text. For example,
            // "Hourly-<H>" shows "H".
            System.Windows.Forms.MessageBox.Show(Extract(cboPeriodo.Text));
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // No confirmation is asked. A following Save takes the update path for activeContract.
            cMode = xMode.Edit;
            this.ChangeCtrlStatus();
        }
        /// <summary>
        /// When the function with ID 9999 is chosen, the function table editor opens. The function
        /// list is then reloaded so that newly added functions appear.
        /// </summary>
        private void cboFuncao_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only when the user picks an item. Rebinding the list
            // in GetFuncao below does not fire it again.
            CGTabelas.Funcao func = cboFuncao.SelectedItem as CGTabelas.Funcao;
            if (func.funcaoID == 9999)
            {
                frmTabela formModal = new frmTabela(cUser, "caresoft", "funcao", "funcao", "Função", "funID", "", "", "");
                formModal.ShowDialog();
                formModal.Dispose();
                // Rebinding reloads the list from the table, so functions added in the editor can
                // be chosen.
                GetFuncao();

            }

        }
        private void cboBank_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The 9999 entry opens the bank editor for this employee. btnSave_Click refuses it as
            // a transfer bank.
            PessoalBanco bank = cboBank.SelectedItem as PessoalBanco;
            if (bank.BancoID == 9999)
            {
                frmPessoalBank formModal = new frmPessoalBank(cUser, thisPessoal);
                formModal.ShowDialog();
                formModal.Dispose();
                // Reloads only this employee's banks, so accounts added in the editor appear in
                // the list.
                LoadPessoalBanco();

            }

        }
    }
}
