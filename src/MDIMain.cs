/*
 * The main window of a human resources and payroll application: a ribbon-topped MDI container
 * whose buttons open child windows and report viewers. Each handler passes the current user in
 * cUser to the form it builds, and employee-specific handlers also pass the activePessoal record.
 * SetCurrentUser refreshes cUser from the user id stored in the registry, and most handlers call
 * it before opening a window. Several employee buttons start disabled, and the public Button*
 * setters are the way to enable them. The constructor must run InitializeComponent before it sets
 * any captions. Closing this window ends the whole application.
 */
using System;
	using System.Windows.Forms;
	using CaresoftDevelopment2010;
	using System.Collections.Generic;
	using CliBase;

	namespace ObneTix
	{
	    /// <summary>
	    /// Ribbon form from DotNetBar used as the MDI parent. Every window opened from the ribbon
	    /// sets MdiParent to this instance, so it shows inside this frame and appears in
	    /// MdiChildren.
	    /// </summary>
	    public class MDIMain : DevComponents.DotNetBar.Office2007RibbonForm
	    {
            /// <summary>
            /// The employee that employee-specific actions work on. Handlers read it without
            /// changing it. While it is null, the absence, discount, leave and individual bonus
            /// handlers open nothing, and the bonus button falls back to the bonus list.
            /// </summary>
            public Pessoal activePessoal;
            /// <summary>
            /// The user whose identity is passed to every child form and data object. SetUser or
            /// SetCurrentUser replaces it; it is null until one of them has run.
            /// </summary>
            private System_Users cUser;
            /// <summary>
            /// Helper that applies the display language to this form and translates the
            /// two-language caption strings in the constructor.
            /// </summary>
            private CaresoftDevelopment cd = new CaresoftDevelopment();
            private ToolTip toolTip;
            private StatusStrip statusStrip;
            private ToolStripStatusLabel toolStripStatusLabel;
            private global::DevComponents.DotNetBar.ItemContainer itemContainer1;
            private global::DevComponents.DotNetBar.ItemContainer itemContainer2;
            private global::DevComponents.DotNetBar.ItemContainer itemContainer3;
            private DevComponents.DotNetBar.ButtonItem buttonItem22;
            private DevComponents.DotNetBar.ButtonItem buttonItem23;
            private DevComponents.DotNetBar.GalleryContainer galleryContainer1;
            private DevComponents.DotNetBar.ItemContainer itemContainer4;
            private DevComponents.DotNetBar.ButtonItem buttonItem24;
            private DevComponents.DotNetBar.Office2007StartButton office2007StartButton1;
            private DevComponents.DotNetBar.RibbonTabItem rbTab;
            private DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
            private DevComponents.DotNetBar.RibbonControl rbCPOS;
            private DevComponents.DotNetBar.ButtonItem buttonItem25;
            private DevComponents.DotNetBar.ButtonItem btnSair;
            private ToolTip toolTip1;
            private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
            private DevComponents.DotNetBar.RibbonTabItem rbSalario;
            private DevComponents.DotNetBar.RibbonBar rbProcSalario;
            private DevComponents.DotNetBar.ButtonItem btnProcessarSalario;
            private DevComponents.DotNetBar.RibbonBar rbReport;
            private DevComponents.DotNetBar.ButtonItem btnFichaIndividual;
            private DevComponents.DotNetBar.RibbonBar rbInsert;
            private DevComponents.DotNetBar.ButtonItem btnProcessoInidividual;
            private DevComponents.DotNetBar.ButtonItem btnContrato;
            private DevComponents.DotNetBar.ButtonItem btnFalta;
            private DevComponents.DotNetBar.ButtonItem btnBonus;
            private DevComponents.DotNetBar.ButtonItem btnDesconto;
            private DevComponents.DotNetBar.ButtonItem btnFerias;
            private DevComponents.DotNetBar.ButtonItem btnVendaFerias;
            private DevComponents.DotNetBar.ButtonItem btnLoan;
            private DevComponents.DotNetBar.ButtonItem btnHorasExtra;
            private DevComponents.DotNetBar.ButtonItem btnAssitenciaMedica;
            private DevComponents.DotNetBar.ButtonItem btnBanco;
            private DevComponents.DotNetBar.RibbonPanel ribbonPanel3;
            private DevComponents.DotNetBar.RibbonBar rbTabelas;
            private DevComponents.DotNetBar.ButtonItem btnTipoFuncionario;
            private DevComponents.DotNetBar.ButtonItem btnTipoContrato;
            private DevComponents.DotNetBar.ButtonItem btnCategoria;
            private DevComponents.DotNetBar.ButtonItem btnINSS;
            private DevComponents.DotNetBar.ButtonItem btnPaisNascimento;
            private DevComponents.DotNetBar.ButtonItem btnPaisMorada;
            private DevComponents.DotNetBar.ButtonItem btnCidadeMorada;
            private DevComponents.DotNetBar.RibbonTabItem rbTabela;
            private DevComponents.DotNetBar.RibbonBar ribbonBar1;
            private DevComponents.DotNetBar.ButtonItem buttonItem1;
            private DevComponents.DotNetBar.ButtonItem buttonItem2;
            private DevComponents.DotNetBar.ButtonItem btnFeriasControle;
            private DevComponents.DotNetBar.ButtonItem btnFeriasList;
            private DevComponents.DotNetBar.ButtonItem btnCompararSalario;
            private DevComponents.DotNetBar.ButtonItem btnFolhaSalario;
            private DevComponents.DotNetBar.ButtonItem btnListaSalarios;
            private DevComponents.DotNetBar.ButtonItem btnReciboSalario;
            private DevComponents.DotNetBar.ButtonItem btnResumoSalario;
            private DevComponents.DotNetBar.ButtonItem btnFormaPagamento;
            private DevComponents.DotNetBar.ButtonItem btnResumoINSS;
            private DevComponents.DotNetBar.ButtonItem btnResumoIRPS;
            private DevComponents.DotNetBar.ButtonItem btnFolhaINSS;
            private DevComponents.DotNetBar.ButtonItem btnAssistenciaMedica;
            private DevComponents.DotNetBar.ButtonItem btnDescontos;
            private DevComponents.DotNetBar.ButtonItem btnRelacaoBonus;
            private DevComponents.DotNetBar.ButtonItem btnRelacaoFaltas;
            private DevComponents.DotNetBar.ButtonItem btnEmprestimos;
            private DevComponents.DotNetBar.RibbonPanel ribbonPanel4;
            private DevComponents.DotNetBar.RibbonTabItem rbAvaliacao;
            private DevComponents.DotNetBar.RibbonBar ribbonBar2;
            private DevComponents.DotNetBar.ButtonItem btnAvaliacaoParametros;
            protected DevComponents.DotNetBar.ButtonItem btnFolhaAvaliacao;
            protected DevComponents.DotNetBar.ButtonItem btnRegistoAvaliacao;
            protected DevComponents.DotNetBar.ButtonItem btnRelatorioAvaliacao;
            private DevComponents.DotNetBar.ButtonItem btnContasBancarias;
            private DevComponents.DotNetBar.ButtonItem btnMudarSenha;
            private DevComponents.DotNetBar.ButtonItem btnPagamentos;
            private DevComponents.DotNetBar.ButtonItem btnTimeSheet;
            private DevComponents.DotNetBar.ButtonItem btnSubsidios;
            private DevComponents.DotNetBar.ButtonItem btnListaBonus;
            private DevComponents.DotNetBar.ButtonItem buttonItem3;
            private DevComponents.DotNetBar.ButtonItem btnIndividual;
            private DevComponents.DotNetBar.ButtonItem btnLista;
            private DevComponents.DotNetBar.ButtonItem btnTipoFerias;
            private DevComponents.DotNetBar.ButtonItem btnOrganograma;
		    private DevComponents.DotNetBar.ButtonItem btnUsers;
		    private DevComponents.DotNetBar.ButtonItem btnDocuments;
			/// <summary>
			/// Counter for the generic windows made by ShowNewForm; the post-increment there gives
			/// the first window 0 and the next one 1.
			/// </summary>
			int childFormNumber = 0;
            /// <summary>
            /// Designer container that owns the two ToolTips; Dispose releases it.
            /// </summary>
            private System.ComponentModel.IContainer components = null;

            /// <summary>
            /// InitializeComponent has to come first, because every caption set below writes to a
            /// ribbon field it creates. Each literal holds a Portuguese and an English text joined
            /// by @@, and Translate receives the whole pair. These assignments replace the
            /// untranslated texts set by the designer code.
            /// </summary>
            public MDIMain(Conn db)
	        {
                InitializeComponent();
                cd.DisplayLanguage(this);
                this.Text = cd.Translate("Gestão de Recursos Humanos e Salários@@Human Resource Management and Payroll");
                this.rbProcSalario.Text = cd.Translate("Processamento Salarial@@Salary Processing");
                this.rbReport.Text = cd.Translate("Relatórios@@Reports");
                this.rbAvaliacao.Text = cd.Translate("Avaliação@@Evaluation");
                this.rbTabela.Text = cd.Translate("Tabelas@@Tables");
                this.buttonItem25.Text = cd.Translate("Sistema de Recursos Humansos e Salários@@Human Resource Management and Payroll System");

                this.rbTab.Text = cd.Translate("Recursos Humanos@@Human Resource Management");
                this.rbSalario.Text = cd.Translate("Processamento Salarial@@Salary Processing");

                this.btnProcessoInidividual.Text = cd.Translate("Processo Individual@@Individual Process");
                this.btnContrato.Text = cd.Translate("Contrato Individual@@Individual Contract");
                this.btnFichaIndividual.Text = cd.Translate("Ficha Individual@@Employee File");
                this.btnSair.Text = cd.Translate("Sair do Sistema@@Exit the System");
            }

            /// <summary>
            /// Stores the caller's user object as the current user. Later calls to SetCurrentUser
            /// can replace it with the record for the stored registry id.
            /// </summary>
            public void SetUser(ref System_Users hUser)
            {
                cUser = hUser;
            }

            /// <summary>
            /// Reads "UserId" from the registry, with "0" as the default when it is absent,
            /// converts it to an int and retrieves that user. A value such as "abc" makes
            /// Convert.ToInt32 throw a FormatException. If Retrieve returns null, for example for
            /// id 0 with no matching user, cUser keeps its previous value.
            /// </summary>
            private void SetCurrentUser()
            {
                System_Users user = new System_Users().Retrieve(Convert.ToInt32(RegistryAccess.GetStringRegistryValue("UserId", "0")));
                {
                    if (user != null)
                    {
                        this.cUser = user;
                    }
                }
            }

            /// <summary>
            /// Refreshes the user before opening the employee window. This is the same window that
            /// btnProcessoInidividual_Click opens, but that handler uses cUser as it stands.
            /// </summary>
            public void LoadPessoal()
            {
                this.SetCurrentUser();
                frmPessoal childForm = new frmPessoal(cUser, this);
                childForm.MdiParent = this;
                childForm.Show();
            }

            /// <summary>
            /// ButtonContract and the setters that follow are public. Code outside this class uses
            /// them to enable or disable each employee button. Most of these buttons are created
            /// with Enabled = false, so these setters are the only code here that turns them on.
            /// </summary>
            public void ButtonContract(Boolean status)
            {
                this.btnContrato.Enabled = status;
            }

            public void ButtonFalta(Boolean status)
            {
                this.btnFalta.Enabled = status;
            }

            public void ButtonBonus(Boolean status)
            {
                this.btnBonus.Enabled = status;
            }

            /// <summary>
            /// Controls the "Individual" sub-item under the Bonus button. The "Lista" sub-item has
            /// no setter and stays enabled.
            /// </summary>
            public void ButtonBonusIndividual(Boolean status)
            {
                this.btnIndividual.Enabled = status;
            }


            public void ButtonDesconto(Boolean status)
            {
                this.btnDesconto.Enabled = status;
            }

            public void ButtonFerias(Boolean status)
            {
                this.btnFerias.Enabled = status;
            }


            public void ButtonVendaFerias(Boolean status)
            {
                this.btnVendaFerias.Enabled = status;
            }

            public void ButtonHorasExtra(Boolean status)
            {
                this.btnHorasExtra.Enabled = status;
            }

            public void ButtonLoan(Boolean status)
            {
                this.btnLoan.Enabled = status;
            }

            public void ButtonAssitenciaMedica(Boolean status)
            {
                this.btnAssitenciaMedica.Enabled = status;
            }

            public void ButtonBank(Boolean status)
            {
                this.btnBanco.Enabled = status;
            }


            /// <summary>
            /// Opens an empty child window titled with the counter value, then advances the
            /// counter.
            /// </summary>
            private void ShowNewForm(object sender, EventArgs e)
	        {
	            Form childForm = new Form();
	            childForm.MdiParent = this;
	            childForm.Text = "Window " + childFormNumber++;
	            childForm.Show();
	        }

	        /// <summary>
	        /// Shows an open dialog that starts in the user's Personal folder and filters for .txt
	        /// files or all files. The chosen name is stored only in a local variable.
	        /// </summary>
	        private void OpenFile(object sender, EventArgs e)
	        {
	            OpenFileDialog openFileDialog = new OpenFileDialog();
	            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
	            openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
	            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
	            {
	                string FileName = openFileDialog.FileName;
	            }
	        }

	        /// <summary>
	        /// Same dialog setup as OpenFile, but for saving. The chosen name is stored only in a
	        /// local variable.
	        /// </summary>
	        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
	        {
	            SaveFileDialog saveFileDialog = new SaveFileDialog();
	            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
	            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
	            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
	            {
	                string FileName = saveFileDialog.FileName;
	            }
	        }

	        /// <summary>
	        /// Closing this form raises FormClosed, and MDIMain_FormClosed then exits the
	        /// application.
	        /// </summary>
	        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
	        {
	            this.Close();
	        }

	        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
	        {
	        }

	        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
	        {
	        }

	        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
	        {
	        }

	        /// <summary>
	        /// This handler and the next three rearrange the open child windows with the standard
	        /// MdiLayout modes.
	        /// </summary>
	        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
	        {
	            this.LayoutMdi(MdiLayout.Cascade);
	        }

	        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
	        {
	            this.LayoutMdi(MdiLayout.TileVertical);
	        }

	        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
	        {
	            this.LayoutMdi(MdiLayout.TileHorizontal);
	        }

	        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
	        {
	            this.LayoutMdi(MdiLayout.ArrangeIcons);
	        }

	        /// <summary>
	        /// Iterates the MdiChildren array. Form.MdiChildren returns a new array on each call,
	        /// so closing children during the loop leaves the collection being enumerated
	        /// unchanged.
	        /// </summary>
	        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
	        {
	            foreach (Form childForm in MdiChildren)
	            {
	                childForm.Close();
	            }
	        }

           // Start of Pessoal Menu

            private void btnProcessoInidividual_Click(object sender, EventArgs e)
            {
                // Passes this form to the employee window along with cUser. The user is not
                // refreshed from the registry first.
                frmPessoal childForm = new frmPessoal(cUser, this);
                childForm.MdiParent = this;
                childForm.Show();
            }

	        /// <summary>
	        /// Wired to the "Sair do Sistema" button in ribbonBar1. It closes each child window,
	        /// giving each a chance to run its closing handlers, and then ends the message loops
	        /// with Application.Exit.
	        /// </summary>
	        private void btnExit_Click(object sender, EventArgs e)
	        {
	            foreach (Form childForm in MdiChildren)
	            {
	                childForm.Close();
	            }

	            System.Windows.Forms.Application.Exit();

	        }

	        /// <summary>
	        /// Opens the contract window even when activePessoal is null. The button starts
	        /// disabled until ButtonContract(true) is called.
	        /// </summary>
	        private void btnContrato_Click(object sender, EventArgs e)
	        {
	            SetCurrentUser();
	            frmContrato childForm = new frmContrato(cUser, this.activePessoal);
	            childForm.MdiParent = this;
	            childForm.Show();
	        }


	        private void MDIMain_Load(object sender, EventArgs e)
	        {

	        }

	        private void rbSalario_Click(object sender, EventArgs e)
	        {

	        }


           //Start of Salary Module Menu
            private void btnProcessarSalario_Click(object sender, EventArgs e)
            {
                // Opens the pre-processing payroll window with the current user and a reference to
                // this form. The user is not refreshed first.
                frmPreSalaryProcessing childItem = new frmPreSalaryProcessing(cUser, this);
                childItem.MdiParent = this;
                childItem.Show();
            }


            /// <summary>
            /// Loads the active employees and four lookup lists: city of residence, country of
            /// birth, province and district. These are handed to the report viewer. Pessoal is
            /// disposed when the using block ends, after the viewer has been given the lists.
            /// </summary>
            private void btnFichaIndividual_Click(object sender, EventArgs e)
            {
                using (Pessoal per = new Pessoal(cUser))
                {
                    CRViewer vw = new CRViewer();
                    vw.FichaIndividual(per.ListaActivo(), new global::CGTabelas.CidadeMorada(cUser).Lista(), new global::CGTabelas.PaisNascimento(cUser).Lista(),
                        new global::CGTabelas.Provincia(cUser).Lista(), new global::CGTabelas.Distrito(cUser).Lista());
                    vw.Show();
                }
            }

            /// <summary>
            /// Wired to "Lista de Bonus" in the operations bar. It opens the bonus change window
            /// for the refreshed user.
            /// </summary>
            private void btnListaBonus_Click(object sender, EventArgs e)
            {
                SetCurrentUser();
                frmSalaryBonusChange childForm = new frmSalaryBonusChange(cUser);
                childForm.MdiParent = this;
                childForm.Show();
            }

            /// <summary>
            /// Opens the salary receipt printing window.
            /// </summary>
            private void btnReciboSalario_Click(object sender, EventArgs e)
            {
                frmPrintRecibo childForm = new frmPrintRecibo(cUser);
                childForm.MdiParent = this;
                childForm.Show();
            }

            /// <summary>
            /// Absence entry: it only opens when an employee is active, so a click with no employee
            /// selected does nothing.
            /// </summary>
            private void btnFalta_Click(object sender, EventArgs e)
            {
                this.SetCurrentUser();
                if (this.activePessoal != null)
                {
                    frmPessoalFalta childForm = new frmPessoalFalta(cUser, this.activePessoal);
                    childForm.MdiParent = this;
                    childForm.Show();
                }
            }

            /// <summary>
            /// Runs whenever this form closes, so closing the main window by any route ends the
            /// whole application, including any other top-level forms.
            /// </summary>
            private void MDIMain_FormClosed(object sender, FormClosedEventArgs e)
            {
                Application.Exit();
            }

            /// <summary>
            /// Discount entry. Like the absence entry, it opens nothing while activePessoal is
            /// null.
            /// </summary>
            private void btnDesconto_Click(object sender, EventArgs e)
            {
                this.SetCurrentUser();
                if (this.activePessoal != null)
                {
                    frmPessoalDesconto childForm = new frmPessoalDesconto(cUser, this.activePessoal);
                    childForm.MdiParent = this;
                    childForm.Show();
                }
            }

            /// <summary>
            /// The same button leads to two different windows. With an active employee it opens
            /// that person's bonus form; without one it opens the general bonus list. For example,
            /// a null activePessoal opens frmBonusList.
            /// </summary>
            private void btnBonus_Click(object sender, EventArgs e)
            {
                this.SetCurrentUser();
                if (this.activePessoal != null)
                {
                    frmPessoalBonus childForm = new frmPessoalBonus(cUser, this.activePessoal);
                    childForm.MdiParent = this;
                    childForm.Show();
                }
                else
                {
                    frmBonusList frm = new frmBonusList(cUser);
                    frm.MdiParent = this;
                    frm.Show();
                }
            }

            /// <summary>
            /// Leave movement for the active employee. It opens nothing when no employee is set.
            /// </summary>
            private void btnFerias_Click(object sender, EventArgs e)
            {
                this.SetCurrentUser();
                if (this.activePessoal != null)
                {
                    frmPessoalFerias_Bad childForm = new frmPessoalFerias_Bad(cUser, this.activePessoal);
                    childForm.MdiParent = this;
                    childForm.Show();
                }
            }

            /// <summary>
            /// Builds the staff list report. A wait cursor is shown while active employees and
            /// employee types are loaded. The types object is disposed as soon as its list is read,
            /// and the cursor is restored before the viewer opens.
            /// </summary>
            private void buttonItem2_Click(object sender, EventArgs e)
            {
                List<global::CGTabelas.TipoFuncionario> tipo = new List<global::CGTabelas.TipoFuncionario>();
                using (Pessoal per = new Pessoal(cUser))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    List<Pessoal> pessoal = per.ListaActivo();
                    using (global::CGTabelas.TipoFuncionario tf = new global::CGTabelas.TipoFuncionario(cUser))
                    {
                        tipo = tf.Lista(false);
                    }
                    Cursor.Current = Cursors.Default;
                    CRViewer vw = new CRViewer();
                    vw.ListaPessoal(pessoal,tipo);
                    vw.Show();
                }
               

            }

            /// <summary>
            /// The "Individual" bonus sub-item. It opens the same per-employee form as
            /// btnBonus_Click, but it has no list fallback.
            /// </summary>
            private void btnIndividual_Click(object sender, EventArgs e)
            {
                this.SetCurrentUser();
                if (this.activePessoal != null)
                {
                    frmPessoalBonus childForm = new frmPessoalBonus(cUser, this.activePessoal);
                    childForm.MdiParent = this;
                    childForm.Show();
                }
            }

            /// <summary>
            /// The "Lista" bonus sub-item. It always opens the bonus list, whether or not an
            /// employee is active.
            /// </summary>
            private void btnLista_Click(object sender, EventArgs e)
            {
                this.SetCurrentUser();
                    frmBonusList frm = new frmBonusList(cUser);
                    frm.MdiParent = this;
                    frm.Show();
          
            }

            /// <summary>
            /// Opens the evaluation categories window used by the evaluation tab.
            /// </summary>
            private void btnAvaliacaoParametros_Click(object sender, EventArgs e)
            {
                this.SetCurrentUser();
                frmEvaluationCategory childForm = new frmEvaluationCategory(cUser);
                childForm.MdiParent = this;
                childForm.Show();
            }

            /// <summary>
            /// Opens the window for registering evaluations.
            /// </summary>
            private void btnRegistoAvaliacao_Click(object sender, EventArgs e)
            {
                this.SetCurrentUser();
                frmRegistoEvaluation childForm = new frmRegistoEvaluation(cUser);
                childForm.MdiParent = this;
                childForm.Show();
            }

            /// <summary>
            /// Opens the leave type table editor from the Tabelas tab.
            /// </summary>
            private void btnTipoFerias_Click(object sender, EventArgs e)
            {
                this.SetCurrentUser();
                frmTipoFerias childForm = new frmTipoFerias(cUser);
                childForm.MdiParent = this;
                childForm.Show();
            }

            /// <summary>
            /// Opens the bank details window with activePessoal as it stands, without a null check.
            /// The button starts disabled until ButtonBank(true) is called.
            /// </summary>
            private void btnBanco_Click(object sender, EventArgs e)
            {
                this.SetCurrentUser();
                frmPessoalBank frm = new frmPessoalBank(cUser, this.activePessoal);
                frm.MdiParent = this;
                frm.Show();
            }

			/// <summary>
			/// Opens the organisation chart window with cUser as it stands.
			/// </summary>
			private void btnOrganograma_Click(object sender, EventArgs e)
            {

                frmPessoal_Organograma frm = new frmPessoal_Organograma(cUser);
                frm.MdiParent = this;
                frm.Show();
            }

            /// <summary>
            /// Wired to the "Controle de Ferias" report button, despite its name. It opens the
            /// leave control window.
            /// </summary>
            private void btnLoanStatus_Click(object sender, EventArgs e)
            {
                frmLeaveControle frm = new frmLeaveControle(cUser);
                frm.MdiParent = this;
                frm.Show();
            }

            /// <summary>
            /// Collects evaluation sub-keys, active employees and all evaluation records, then
            /// passes the three lists to the evaluation report viewer. Only the Pessoal object is
            /// in a using block.
            /// </summary>
            private void btnRelatorioAvaliacao_Click(object sender, EventArgs e)
            {
                CGTabelas.EvaluationSubKey subkey = new CGTabelas.EvaluationSubKey(cUser);
                List<CGTabelas.EvaluationSubKey> lstSubkey = subkey.Lista();
                using (Pessoal per = new Pessoal(cUser))
                {
                    List<Pessoal> pessoal = per.ListaActivo();
                    PessoalAvaliacao eval = new PessoalAvaliacao(cUser);
                    List<PessoalAvaliacao> lstEval = eval.Lista();

                    CRViewer vw = new CRViewer();
                    vw.Pessoal_Evaluation(lstSubkey, pessoal, lstEval);
                    vw.Show();
                }
            }

		
		  /// <summary>
		  /// Refreshes the user, then opens user management only when that user is an
		  /// administrator. Anyone else gets an "access denied" error box and no window. The check
		  /// reads cUser, so it relies on a user having been set by SetUser or found in the
		  /// registry.
		  /// </summary>
		  private void btnUsers_Click(object sender, EventArgs e)
            {
                SetCurrentUser();
                if (cUser.IsAdministrator)
                {
                    frmUserManager frm = new frmUserManager(cUser);
                    frm.MdiParent = this;
                    frm.Show();
                }
                else 
                {
                    MessageBox.Show("Apenas o Administrador do Sistema pode aceder a esta opção", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    
                }
            }
		   /// <summary>
		   /// Opens the mandatory documents window with the current user.
		   /// </summary>
		   private void btnDocuments_Click(object sender, EventArgs e)
            {
                frmMandatory_Documents frm = new frmMandatory_Documents(cUser);
                frm.MdiParent = this;
                frm.Show();
            }

            /// <summary>
            /// Standard designer disposal: it releases the components container only during
            /// explicit disposal, then lets the base form dispose its controls.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Builds the ribbon with four tabs, each bound to one panel. HR operations and reports
            /// are in ribbonPanel1, which starts checked. Salary processing is in ribbonPanel2,
            /// tables in ribbonPanel3 and evaluation in ribbonPanel4; these three start hidden.
            /// Layout is suspended while properties are set and resumed at the end. Only the
            /// buttons given a Click handler here do anything; the others have no handler attached
            /// in this form. The form itself starts maximised as an MDI container, and the
            /// FormClosed and Load handlers are attached here.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIMain));
                this.toolTip = new ToolTip(this.components);
                this.statusStrip = new StatusStrip();
                this.toolStripStatusLabel = new ToolStripStatusLabel();
                this.rbTab = new DevComponents.DotNetBar.RibbonTabItem();
                this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
                this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
                this.btnContasBancarias = new DevComponents.DotNetBar.ButtonItem();
                this.btnMudarSenha = new DevComponents.DotNetBar.ButtonItem();
                this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
                this.rbReport = new DevComponents.DotNetBar.RibbonBar();
                this.btnFichaIndividual = new DevComponents.DotNetBar.ButtonItem();
                this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
                this.btnFeriasControle = new DevComponents.DotNetBar.ButtonItem();
                this.btnFeriasList = new DevComponents.DotNetBar.ButtonItem();
                this.btnPagamentos = new DevComponents.DotNetBar.ButtonItem();
                this.rbInsert = new DevComponents.DotNetBar.RibbonBar();
                this.btnProcessoInidividual = new DevComponents.DotNetBar.ButtonItem();
                this.btnContrato = new DevComponents.DotNetBar.ButtonItem();
                this.btnFalta = new DevComponents.DotNetBar.ButtonItem();
                this.btnBonus = new DevComponents.DotNetBar.ButtonItem();
                this.btnIndividual = new DevComponents.DotNetBar.ButtonItem();
                this.btnLista = new DevComponents.DotNetBar.ButtonItem();
                this.btnDesconto = new DevComponents.DotNetBar.ButtonItem();
                this.btnFerias = new DevComponents.DotNetBar.ButtonItem();
                this.btnVendaFerias = new DevComponents.DotNetBar.ButtonItem();
                this.btnLoan = new DevComponents.DotNetBar.ButtonItem();
                this.btnHorasExtra = new DevComponents.DotNetBar.ButtonItem();
                this.btnAssitenciaMedica = new DevComponents.DotNetBar.ButtonItem();
                this.btnBanco = new DevComponents.DotNetBar.ButtonItem();
                this.btnTimeSheet = new DevComponents.DotNetBar.ButtonItem();
                this.btnListaBonus = new DevComponents.DotNetBar.ButtonItem();
                this.btnSubsidios = new DevComponents.DotNetBar.ButtonItem();
                this.rbCPOS = new DevComponents.DotNetBar.RibbonControl();
                this.ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
                this.rbProcSalario = new DevComponents.DotNetBar.RibbonBar();
                this.btnProcessarSalario = new DevComponents.DotNetBar.ButtonItem();
                this.btnCompararSalario = new DevComponents.DotNetBar.ButtonItem();
                this.btnFolhaSalario = new DevComponents.DotNetBar.ButtonItem();
                this.btnListaSalarios = new DevComponents.DotNetBar.ButtonItem();
                this.btnReciboSalario = new DevComponents.DotNetBar.ButtonItem();
                this.btnResumoSalario = new DevComponents.DotNetBar.ButtonItem();
                this.btnFormaPagamento = new DevComponents.DotNetBar.ButtonItem();
                this.btnResumoINSS = new DevComponents.DotNetBar.ButtonItem();
                this.btnFolhaINSS = new DevComponents.DotNetBar.ButtonItem();
                this.btnResumoIRPS = new DevComponents.DotNetBar.ButtonItem();
                this.btnAssistenciaMedica = new DevComponents.DotNetBar.ButtonItem();
                this.btnDescontos = new DevComponents.DotNetBar.ButtonItem();
                this.btnRelacaoBonus = new DevComponents.DotNetBar.ButtonItem();
                this.btnRelacaoFaltas = new DevComponents.DotNetBar.ButtonItem();
                this.btnEmprestimos = new DevComponents.DotNetBar.ButtonItem();
                this.ribbonPanel3 = new DevComponents.DotNetBar.RibbonPanel();
                this.rbTabelas = new DevComponents.DotNetBar.RibbonBar();
                this.btnTipoFuncionario = new DevComponents.DotNetBar.ButtonItem();
                this.btnTipoContrato = new DevComponents.DotNetBar.ButtonItem();
                this.btnCategoria = new DevComponents.DotNetBar.ButtonItem();
                this.btnINSS = new DevComponents.DotNetBar.ButtonItem();
                this.btnPaisNascimento = new DevComponents.DotNetBar.ButtonItem();
                this.btnPaisMorada = new DevComponents.DotNetBar.ButtonItem();
                this.btnTipoFerias = new DevComponents.DotNetBar.ButtonItem();
                this.btnDocuments = new DevComponents.DotNetBar.ButtonItem();
                this.btnUsers = new DevComponents.DotNetBar.ButtonItem();
                this.ribbonPanel4 = new DevComponents.DotNetBar.RibbonPanel();
                this.ribbonBar2 = new DevComponents.DotNetBar.RibbonBar();
                this.btnAvaliacaoParametros = new DevComponents.DotNetBar.ButtonItem();
                this.btnFolhaAvaliacao = new DevComponents.DotNetBar.ButtonItem();
                this.btnRegistoAvaliacao = new DevComponents.DotNetBar.ButtonItem();
                this.btnRelatorioAvaliacao = new DevComponents.DotNetBar.ButtonItem();
                this.btnOrganograma = new DevComponents.DotNetBar.ButtonItem();
                this.rbSalario = new DevComponents.DotNetBar.RibbonTabItem();
                this.rbAvaliacao = new DevComponents.DotNetBar.RibbonTabItem();
                this.rbTabela = new DevComponents.DotNetBar.RibbonTabItem();
                this.office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
                this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
                this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
                this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
                this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
                this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
                this.galleryContainer1 = new DevComponents.DotNetBar.GalleryContainer();
                this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
                this.buttonItem24 = new DevComponents.DotNetBar.ButtonItem();
                this.buttonItem25 = new DevComponents.DotNetBar.ButtonItem();
                this.btnCidadeMorada = new DevComponents.DotNetBar.ButtonItem();
                this.btnSair = new DevComponents.DotNetBar.ButtonItem();
                this.toolTip1 = new ToolTip(this.components);
                this.statusStrip.SuspendLayout();
                this.ribbonPanel1.SuspendLayout();
                this.rbCPOS.SuspendLayout();
                this.ribbonPanel2.SuspendLayout();
                this.ribbonPanel3.SuspendLayout();
                this.ribbonPanel4.SuspendLayout();
                this.SuspendLayout();
                // 
                // statusStrip
                // 
                this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
                this.statusStrip.Items.AddRange(new ToolStripItem[] {
                this.toolStripStatusLabel});
                this.statusStrip.Location = new System.Drawing.Point(5, 465);
                this.statusStrip.Name = "statusStrip";
                this.statusStrip.Padding = new Padding(1, 0, 19, 0);
                this.statusStrip.Size = new System.Drawing.Size(1932, 26);
                this.statusStrip.TabIndex = 20;
                this.statusStrip.Text = "StatusStrip";
                // 
                // toolStripStatusLabel
                // 
                this.toolStripStatusLabel.Name = "toolStripStatusLabel";
                this.toolStripStatusLabel.Size = new System.Drawing.Size(49, 20);
                this.toolStripStatusLabel.Text = "Status";
                // 
                // rbTab
                // 
                this.rbTab.Checked = true;
                this.rbTab.Name = "rbTab";
                this.rbTab.Panel = this.ribbonPanel1;
                this.rbTab.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnSubsidios});
                this.rbTab.Text = "Recursos Humanos@@Human Resource Management";
                // 
                // ribbonPanel1
                // 
                this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.ribbonPanel1.Controls.Add(this.ribbonBar1);
                this.ribbonPanel1.Controls.Add(this.rbReport);
                this.ribbonPanel1.Controls.Add(this.rbInsert);
                this.ribbonPanel1.Dock = DockStyle.Fill;
                this.ribbonPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.ribbonPanel1.Location = new System.Drawing.Point(0, 56);
                this.ribbonPanel1.Margin = new Padding(4);
                this.ribbonPanel1.Name = "ribbonPanel1";
                this.ribbonPanel1.Padding = new Padding(4, 0, 4, 4);
                this.ribbonPanel1.Size = new System.Drawing.Size(1932, 132);
                this.ribbonPanel1.Style.Class = "";
                this.ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonPanel1.StyleMouseDown.Class = "";
                this.ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonPanel1.StyleMouseOver.Class = "";
                this.ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonPanel1.TabIndex = 1;
                // 
                // ribbonBar1
                // 
                this.ribbonBar1.AutoOverflowEnabled = true;
                this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
                this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonBar1.BackgroundStyle.Class = "";
                this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonBar1.ContainerControlProcessDialogKey = true;
                this.ribbonBar1.Dock = DockStyle.Left;
                this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnContasBancarias,
                this.btnMudarSenha,
                this.buttonItem1});
                this.ribbonBar1.ItemSpacing = 18;
                this.ribbonBar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
                this.ribbonBar1.Location = new System.Drawing.Point(1692, 0);
                this.ribbonBar1.Margin = new Padding(4);
                this.ribbonBar1.Name = "ribbonBar1";
                this.ribbonBar1.Size = new System.Drawing.Size(471, 128);
                this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.ribbonBar1.TabIndex = 8;
                this.ribbonBar1.Text = "Application";
                this.ribbonBar1.TitleStyle.Class = "";
                this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonBar1.TitleStyleMouseOver.Class = "";
                this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                // 
                // btnContasBancarias
                // 
                this.btnContasBancarias.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnContasBancarias.Image = global::ObneTix.Properties.Resources.contas1;
                this.btnContasBancarias.ImagePaddingHorizontal = 18;
                this.btnContasBancarias.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnContasBancarias.Name = "btnContasBancarias";
                this.btnContasBancarias.Stretch = true;
                this.btnContasBancarias.SubItemsExpandWidth = 14;
                this.btnContasBancarias.Text = "Contas Bancárias";
                // 
                // btnMudarSenha
                // 
                this.btnMudarSenha.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnMudarSenha.Image = global::ObneTix.Properties.Resources.UserEditGreen;
                this.btnMudarSenha.ImagePaddingHorizontal = 18;
                this.btnMudarSenha.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnMudarSenha.Name = "btnMudarSenha";
                this.btnMudarSenha.Stretch = true;
                this.btnMudarSenha.SubItemsExpandWidth = 14;
                this.btnMudarSenha.Text = "Mudar Senha";
                // 
                // buttonItem1
                // 
                this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.buttonItem1.Image = global::ObneTix.Properties.Resources.Exit;
                this.buttonItem1.ImagePaddingHorizontal = 18;
                this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.buttonItem1.Name = "buttonItem1";
                this.buttonItem1.Stretch = true;
                this.buttonItem1.SubItemsExpandWidth = 14;
                this.buttonItem1.Text = "Sair do Sistema";
                this.buttonItem1.Click += new EventHandler(this.btnExit_Click);
                // 
                // rbReport
                // 
                this.rbReport.AutoOverflowEnabled = true;
                this.rbReport.BackgroundMouseOverStyle.Class = "";
                this.rbReport.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbReport.BackgroundStyle.Class = "";
                this.rbReport.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbReport.ContainerControlProcessDialogKey = true;
                this.rbReport.Dock = DockStyle.Left;
                this.rbReport.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnFichaIndividual,
                this.buttonItem2,
                this.btnFeriasControle,
                this.btnFeriasList,
                this.btnPagamentos});
                this.rbReport.ItemSpacing = 18;
                this.rbReport.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
                this.rbReport.Location = new System.Drawing.Point(1132, 0);
                this.rbReport.Margin = new Padding(4);
                this.rbReport.Name = "rbReport";
                this.rbReport.Size = new System.Drawing.Size(560, 128);
                this.rbReport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.rbReport.TabIndex = 7;
                this.rbReport.Text = "Relatórios";
                this.rbReport.TitleStyle.Class = "";
                this.rbReport.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbReport.TitleStyleMouseOver.Class = "";
                this.rbReport.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                // 
                // btnFichaIndividual
                // 
                this.btnFichaIndividual.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnFichaIndividual.Image = global::ObneTix.Properties.Resources.PersonalDocuments1;
                this.btnFichaIndividual.ImagePaddingHorizontal = 18;
                this.btnFichaIndividual.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnFichaIndividual.Name = "btnFichaIndividual";
                this.btnFichaIndividual.Stretch = true;
                this.btnFichaIndividual.SubItemsExpandWidth = 14;
                this.btnFichaIndividual.Text = "Ficha Individual";
                this.btnFichaIndividual.Click += new EventHandler(this.btnFichaIndividual_Click);
                // 
                // buttonItem2
                // 
                this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.buttonItem2.Image = global::ObneTix.Properties.Resources.FolderCard;
                this.buttonItem2.ImagePaddingHorizontal = 18;
                this.buttonItem2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.buttonItem2.Name = "buttonItem2";
                this.buttonItem2.Stretch = true;
                this.buttonItem2.SubItemsExpandWidth = 14;
                this.buttonItem2.Text = "Lista do Pessoal";
                this.buttonItem2.Click += new EventHandler(this.buttonItem2_Click);
                // 
                // btnFeriasControle
                // 
                this.btnFeriasControle.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnFeriasControle.Image = global::ObneTix.Properties.Resources.Piechart;
                this.btnFeriasControle.ImagePaddingHorizontal = 18;
                this.btnFeriasControle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnFeriasControle.Name = "btnFeriasControle";
                this.btnFeriasControle.Stretch = true;
                this.btnFeriasControle.SubItemsExpandWidth = 14;
                this.btnFeriasControle.Text = "Controle de Ferias";
                this.btnFeriasControle.Click += new EventHandler(this.btnLoanStatus_Click);
                // 
                // btnFeriasList
                // 
                this.btnFeriasList.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnFeriasList.Image = global::ObneTix.Properties.Resources.Home;
                this.btnFeriasList.ImagePaddingHorizontal = 18;
                this.btnFeriasList.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnFeriasList.Name = "btnFeriasList";
                this.btnFeriasList.Stretch = true;
                this.btnFeriasList.SubItemsExpandWidth = 14;
                this.btnFeriasList.Text = "Plano de Ferias";
                // 
                // btnPagamentos
                // 
                this.btnPagamentos.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnPagamentos.Image = global::ObneTix.Properties.Resources.FinReport;
                this.btnPagamentos.ImagePaddingHorizontal = 18;
                this.btnPagamentos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnPagamentos.Name = "btnPagamentos";
                this.btnPagamentos.Stretch = true;
                this.btnPagamentos.SubItemsExpandWidth = 14;
                this.btnPagamentos.Text = "Relatorio Salarial";
                // 
                // rbInsert
                // 
                this.rbInsert.AutoOverflowEnabled = true;
                this.rbInsert.BackgroundMouseOverStyle.Class = "";
                this.rbInsert.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbInsert.BackgroundStyle.Class = "";
                this.rbInsert.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbInsert.ContainerControlProcessDialogKey = true;
                this.rbInsert.Dock = DockStyle.Left;
                this.rbInsert.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
                this.rbInsert.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnProcessoInidividual,
                this.btnContrato,
                this.btnFalta,
                this.btnBonus,
                this.btnDesconto,
                this.btnFerias,
                this.btnVendaFerias,
                this.btnLoan,
                this.btnHorasExtra,
                this.btnAssitenciaMedica,
                this.btnBanco,
                this.btnTimeSheet,
                this.btnListaBonus});
                this.rbInsert.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
                this.rbInsert.Location = new System.Drawing.Point(4, 0);
                this.rbInsert.Margin = new Padding(4);
                this.rbInsert.Name = "rbInsert";
                this.rbInsert.Size = new System.Drawing.Size(1128, 128);
                this.rbInsert.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.rbInsert.TabIndex = 6;
                this.rbInsert.Text = "Operations";
                this.rbInsert.TitleStyle.Class = "";
                this.rbInsert.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbInsert.TitleStyleMouseOver.Class = "";
                this.rbInsert.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                // 
                // btnProcessoInidividual
                // 
                this.btnProcessoInidividual.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnProcessoInidividual.Image = global::ObneTix.Properties.Resources.PersonalDocuments;
                this.btnProcessoInidividual.ImagePaddingHorizontal = 18;
                this.btnProcessoInidividual.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnProcessoInidividual.Name = "btnProcessoInidividual";
                this.btnProcessoInidividual.Stretch = true;
                this.btnProcessoInidividual.SubItemsExpandWidth = 14;
                this.btnProcessoInidividual.Text = "Processo Individual";
                this.btnProcessoInidividual.Click += new EventHandler(this.btnProcessoInidividual_Click);
                // 
                // btnContrato
                // 
                this.btnContrato.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnContrato.Enabled = false;
                this.btnContrato.Image = global::ObneTix.Properties.Resources.DocumentEdit;
                this.btnContrato.ImagePaddingHorizontal = 18;
                this.btnContrato.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnContrato.Name = "btnContrato";
                this.btnContrato.Stretch = true;
                this.btnContrato.SubItemsExpandWidth = 14;
                this.btnContrato.Text = "Contrato Individual";
                this.btnContrato.Click += new EventHandler(this.btnContrato_Click);
                // 
                // btnFalta
                // 
                this.btnFalta.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnFalta.Enabled = false;
                this.btnFalta.Image = global::ObneTix.Properties.Resources.AppointmentDelete;
                this.btnFalta.ImagePaddingHorizontal = 18;
                this.btnFalta.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnFalta.Name = "btnFalta";
                this.btnFalta.Stretch = true;
                this.btnFalta.SubItemsExpandWidth = 14;
                this.btnFalta.Text = "Falta";
                this.btnFalta.Click += new EventHandler(this.btnFalta_Click);
                // 
                // btnBonus
                // 
                this.btnBonus.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnBonus.Image = global::ObneTix.Properties.Resources.AccountOpen;
                this.btnBonus.ImagePaddingHorizontal = 18;
                this.btnBonus.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnBonus.Name = "btnBonus";
                this.btnBonus.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.DisplayOnClick;
                this.btnBonus.Stretch = true;
                this.btnBonus.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnIndividual,
                this.btnLista});
                this.btnBonus.SubItemsExpandWidth = 14;
                this.btnBonus.Text = "Bonus";
                this.btnBonus.Click += new EventHandler(this.btnBonus_Click);
                // 
                // btnIndividual
                // 
                this.btnIndividual.Enabled = false;
                this.btnIndividual.Name = "btnIndividual";
                this.btnIndividual.Text = "Individual";
                this.btnIndividual.Click += new EventHandler(this.btnIndividual_Click);
                // 
                // btnLista
                // 
                this.btnLista.Name = "btnLista";
                this.btnLista.Text = "Lista";
                this.btnLista.Click += new EventHandler(this.btnLista_Click);
                // 
                // btnDesconto
                // 
                this.btnDesconto.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnDesconto.Enabled = false;
                this.btnDesconto.Image = global::ObneTix.Properties.Resources.AccountSuspendClose;
                this.btnDesconto.ImagePaddingHorizontal = 18;
                this.btnDesconto.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnDesconto.Name = "btnDesconto";
                this.btnDesconto.Stretch = true;
                this.btnDesconto.SubItemsExpandWidth = 14;
                this.btnDesconto.Text = "Desconto";
                this.btnDesconto.Click += new EventHandler(this.btnDesconto_Click);
                // 
                // btnFerias
                // 
                this.btnFerias.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnFerias.Enabled = false;
                this.btnFerias.Image = global::ObneTix.Properties.Resources.Airplane2;
                this.btnFerias.ImagePaddingHorizontal = 18;
                this.btnFerias.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnFerias.Name = "btnFerias";
                this.btnFerias.Stretch = true;
                this.btnFerias.SubItemsExpandWidth = 14;
                this.btnFerias.Text = "Movimento de Férias";
                this.btnFerias.Click += new EventHandler(this.btnFerias_Click);
                // 
                // btnVendaFerias
                // 
                this.btnVendaFerias.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnVendaFerias.Enabled = false;
                this.btnVendaFerias.Image = global::ObneTix.Properties.Resources.AccountBalance;
                this.btnVendaFerias.ImagePaddingHorizontal = 18;
                this.btnVendaFerias.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnVendaFerias.Name = "btnVendaFerias";
                this.btnVendaFerias.Stretch = true;
                this.btnVendaFerias.SubItemsExpandWidth = 14;
                this.btnVendaFerias.Text = "Venda de Férias";
                // 
                // btnLoan
                // 
                this.btnLoan.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnLoan.Enabled = false;
                this.btnLoan.Image = global::ObneTix.Properties.Resources.Account;
                this.btnLoan.ImagePaddingHorizontal = 18;
                this.btnLoan.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnLoan.Name = "btnLoan";
                this.btnLoan.Stretch = true;
                this.btnLoan.SubItemsExpandWidth = 14;
                this.btnLoan.Text = "Emprestimo";
                // 
                // btnHorasExtra
                // 
                this.btnHorasExtra.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnHorasExtra.Enabled = false;
                this.btnHorasExtra.Image = global::ObneTix.Properties.Resources.CalendarMonth;
                this.btnHorasExtra.ImagePaddingHorizontal = 18;
                this.btnHorasExtra.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnHorasExtra.Name = "btnHorasExtra";
                this.btnHorasExtra.Stretch = true;
                this.btnHorasExtra.SubItemsExpandWidth = 14;
                this.btnHorasExtra.Text = "Horas Extra";
                // 
                // btnAssitenciaMedica
                // 
                this.btnAssitenciaMedica.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnAssitenciaMedica.Enabled = false;
                this.btnAssitenciaMedica.Image = global::ObneTix.Properties.Resources.Accesibility;
                this.btnAssitenciaMedica.ImagePaddingHorizontal = 18;
                this.btnAssitenciaMedica.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnAssitenciaMedica.Name = "btnAssitenciaMedica";
                this.btnAssitenciaMedica.Stretch = true;
                this.btnAssitenciaMedica.SubItemsExpandWidth = 14;
                this.btnAssitenciaMedica.Text = "Assitência Médica";
                // 
                // btnBanco
                // 
                this.btnBanco.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnBanco.Enabled = false;
                this.btnBanco.Image = global::ObneTix.Properties.Resources.cashBank4;
                this.btnBanco.ImagePaddingHorizontal = 18;
                this.btnBanco.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnBanco.Name = "btnBanco";
                this.btnBanco.Stretch = true;
                this.btnBanco.SubItemsExpandWidth = 14;
                this.btnBanco.Text = "Banco";
                this.btnBanco.Click += new EventHandler(this.btnBanco_Click);
                // 
                // btnTimeSheet
                // 
                this.btnTimeSheet.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnTimeSheet.Enabled = false;
                this.btnTimeSheet.Image = global::ObneTix.Properties.Resources.Hourglass;
                this.btnTimeSheet.ImagePaddingHorizontal = 18;
                this.btnTimeSheet.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnTimeSheet.Name = "btnTimeSheet";
                this.btnTimeSheet.Stretch = true;
                this.btnTimeSheet.SubItemsExpandWidth = 14;
                this.btnTimeSheet.Text = "Time Sheet";
                // 
                // btnListaBonus
                // 
                this.btnListaBonus.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnListaBonus.Image = global::ObneTix.Properties.Resources.Categories;
                this.btnListaBonus.ImagePaddingHorizontal = 18;
                this.btnListaBonus.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnListaBonus.Name = "btnListaBonus";
                this.btnListaBonus.Stretch = true;
                this.btnListaBonus.SubItemsExpandWidth = 14;
                this.btnListaBonus.Text = "Lista de Bonus";
                this.btnListaBonus.Click += new EventHandler(this.btnListaBonus_Click);
                // 
                // btnSubsidios
                // 
                this.btnSubsidios.Image = global::ObneTix.Properties.Resources.FundsApprove;
                this.btnSubsidios.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnSubsidios.Name = "btnSubsidios";
                this.btnSubsidios.SubItemsExpandWidth = 14;
                this.btnSubsidios.Text = "Subsidios e Salários";
                // 
                // rbCPOS
                // 
                this.rbCPOS.BackgroundStyle.Class = "";
                this.rbCPOS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbCPOS.CaptionVisible = true;
                this.rbCPOS.Controls.Add(this.ribbonPanel1);
                this.rbCPOS.Controls.Add(this.ribbonPanel3);
                this.rbCPOS.Controls.Add(this.ribbonPanel4);
                this.rbCPOS.Controls.Add(this.ribbonPanel2);
                this.rbCPOS.Dock = DockStyle.Top;
                this.rbCPOS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.rbCPOS.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.rbTab,
                this.rbSalario,
                this.rbAvaliacao,
                this.rbTabela});
                this.rbCPOS.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
                this.rbCPOS.Location = new System.Drawing.Point(5, 1);
                this.rbCPOS.Margin = new Padding(4);
                this.rbCPOS.Name = "rbCPOS";
                this.rbCPOS.Office2007ColorTable = DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.VistaGlass;
                this.rbCPOS.Padding = new Padding(0, 0, 0, 2);
                this.rbCPOS.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.office2007StartButton1,
                this.buttonItem25});
                this.rbCPOS.Size = new System.Drawing.Size(1932, 190);
                this.rbCPOS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.rbCPOS.TabGroupHeight = 14;
                this.rbCPOS.TabIndex = 21;
                this.rbCPOS.Text = "ribbonControl1";
                // 
                // ribbonPanel2
                // 
                this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.ribbonPanel2.Controls.Add(this.rbProcSalario);
                this.ribbonPanel2.Dock = DockStyle.Fill;
                this.ribbonPanel2.Location = new System.Drawing.Point(0, 56);
                this.ribbonPanel2.Margin = new Padding(4);
                this.ribbonPanel2.Name = "ribbonPanel2";
                this.ribbonPanel2.Padding = new Padding(4, 0, 4, 4);
                this.ribbonPanel2.Size = new System.Drawing.Size(1932, 132);
                this.ribbonPanel2.Style.Class = "";
                this.ribbonPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonPanel2.StyleMouseDown.Class = "";
                this.ribbonPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonPanel2.StyleMouseOver.Class = "";
                this.ribbonPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonPanel2.TabIndex = 2;
                this.ribbonPanel2.Visible = false;
                // 
                // rbProcSalario
                // 
                this.rbProcSalario.AutoOverflowEnabled = true;
                this.rbProcSalario.BackgroundMouseOverStyle.Class = "";
                this.rbProcSalario.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbProcSalario.BackgroundStyle.Class = "";
                this.rbProcSalario.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbProcSalario.ContainerControlProcessDialogKey = true;
                this.rbProcSalario.Dock = DockStyle.Left;
                this.rbProcSalario.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnProcessarSalario,
                this.btnCompararSalario,
                this.btnFolhaSalario,
                this.btnListaSalarios,
                this.btnReciboSalario,
                this.btnResumoSalario,
                this.btnFormaPagamento,
                this.btnResumoINSS,
                this.btnFolhaINSS,
                this.btnResumoIRPS,
                this.btnAssistenciaMedica,
                this.btnDescontos,
                this.btnRelacaoBonus,
                this.btnRelacaoFaltas,
                this.btnEmprestimos});
                this.rbProcSalario.ItemSpacing = 18;
                this.rbProcSalario.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
                this.rbProcSalario.Location = new System.Drawing.Point(4, 0);
                this.rbProcSalario.Margin = new Padding(4);
                this.rbProcSalario.Name = "rbProcSalario";
                this.rbProcSalario.Size = new System.Drawing.Size(1699, 128);
                this.rbProcSalario.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.rbProcSalario.TabIndex = 6;
                this.rbProcSalario.Text = "Application";
                this.rbProcSalario.TitleStyle.Class = "";
                this.rbProcSalario.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbProcSalario.TitleStyleMouseOver.Class = "";
                this.rbProcSalario.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                // 
                // btnProcessarSalario
                // 
                this.btnProcessarSalario.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnProcessarSalario.Image = global::ObneTix.Properties.Resources.Salary;
                this.btnProcessarSalario.ImagePaddingHorizontal = 18;
                this.btnProcessarSalario.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnProcessarSalario.Name = "btnProcessarSalario";
                this.btnProcessarSalario.Stretch = true;
                this.btnProcessarSalario.SubItemsExpandWidth = 14;
                this.btnProcessarSalario.Text = "Processar Salário";
                this.btnProcessarSalario.Click += new EventHandler(this.btnProcessarSalario_Click);
                // 
                // btnCompararSalario
                // 
                this.btnCompararSalario.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnCompararSalario.Image = global::ObneTix.Properties.Resources.CheckMark;
                this.btnCompararSalario.ImagePaddingHorizontal = 18;
                this.btnCompararSalario.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnCompararSalario.Name = "btnCompararSalario";
                this.btnCompararSalario.Stretch = true;
                this.btnCompararSalario.SubItemsExpandWidth = 14;
                this.btnCompararSalario.Text = "Comparar Salários";
                // 
                // btnFolhaSalario
                // 
                this.btnFolhaSalario.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnFolhaSalario.Image = global::ObneTix.Properties.Resources.Table;
                this.btnFolhaSalario.ImagePaddingHorizontal = 18;
                this.btnFolhaSalario.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnFolhaSalario.Name = "btnFolhaSalario";
                this.btnFolhaSalario.Stretch = true;
                this.btnFolhaSalario.SubItemsExpandWidth = 14;
                this.btnFolhaSalario.Text = "Folha de Salários";
                // 
                // btnListaSalarios
                // 
                this.btnListaSalarios.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnListaSalarios.Image = global::ObneTix.Properties.Resources.TableSelectColumn;
                this.btnListaSalarios.ImagePaddingHorizontal = 18;
                this.btnListaSalarios.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnListaSalarios.Name = "btnListaSalarios";
                this.btnListaSalarios.Stretch = true;
                this.btnListaSalarios.SubItemsExpandWidth = 14;
                this.btnListaSalarios.Text = "Lista de Salários";
                // 
                // btnReciboSalario
                // 
                this.btnReciboSalario.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnReciboSalario.Image = global::ObneTix.Properties.Resources.Reportbook;
                this.btnReciboSalario.ImagePaddingHorizontal = 18;
                this.btnReciboSalario.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnReciboSalario.Name = "btnReciboSalario";
                this.btnReciboSalario.Stretch = true;
                this.btnReciboSalario.SubItemsExpandWidth = 14;
                this.btnReciboSalario.Text = "Recibos de Salários";
                this.btnReciboSalario.Click += new EventHandler(this.btnReciboSalario_Click);
                // 
                // btnResumoSalario
                // 
                this.btnResumoSalario.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnResumoSalario.Image = global::ObneTix.Properties.Resources.Report;
                this.btnResumoSalario.ImagePaddingHorizontal = 18;
                this.btnResumoSalario.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnResumoSalario.Name = "btnResumoSalario";
                this.btnResumoSalario.Stretch = true;
                this.btnResumoSalario.SubItemsExpandWidth = 14;
                this.btnResumoSalario.Text = "Resumo de Salários";
                // 
                // btnFormaPagamento
                // 
                this.btnFormaPagamento.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnFormaPagamento.Image = global::ObneTix.Properties.Resources.ProjectTracking;
                this.btnFormaPagamento.ImagePaddingHorizontal = 18;
                this.btnFormaPagamento.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnFormaPagamento.Name = "btnFormaPagamento";
                this.btnFormaPagamento.Stretch = true;
                this.btnFormaPagamento.SubItemsExpandWidth = 14;
                this.btnFormaPagamento.Text = "Forma de Pagamento";
                // 
                // btnResumoINSS
                // 
                this.btnResumoINSS.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnResumoINSS.Image = global::ObneTix.Properties.Resources.Notepage;
                this.btnResumoINSS.ImagePaddingHorizontal = 18;
                this.btnResumoINSS.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnResumoINSS.Name = "btnResumoINSS";
                this.btnResumoINSS.Stretch = true;
                this.btnResumoINSS.SubItemsExpandWidth = 14;
                this.btnResumoINSS.Text = "Resumo de INSS";
                // 
                // btnFolhaINSS
                // 
                this.btnFolhaINSS.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnFolhaINSS.Image = global::ObneTix.Properties.Resources.Paste;
                this.btnFolhaINSS.ImagePaddingHorizontal = 18;
                this.btnFolhaINSS.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnFolhaINSS.Name = "btnFolhaINSS";
                this.btnFolhaINSS.Stretch = true;
                this.btnFolhaINSS.SubItemsExpandWidth = 14;
                this.btnFolhaINSS.Text = "Folha de INSS";
                // 
                // btnResumoIRPS
                // 
                this.btnResumoIRPS.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnResumoIRPS.Image = global::ObneTix.Properties.Resources.Document21;
                this.btnResumoIRPS.ImagePaddingHorizontal = 18;
                this.btnResumoIRPS.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnResumoIRPS.Name = "btnResumoIRPS";
                this.btnResumoIRPS.Stretch = true;
                this.btnResumoIRPS.SubItemsExpandWidth = 14;
                this.btnResumoIRPS.Text = "Resumo de IRPS";
                // 
                // btnAssistenciaMedica
                // 
                this.btnAssistenciaMedica.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnAssistenciaMedica.Image = global::ObneTix.Properties.Resources.Accesibility1;
                this.btnAssistenciaMedica.ImagePaddingHorizontal = 18;
                this.btnAssistenciaMedica.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnAssistenciaMedica.Name = "btnAssistenciaMedica";
                this.btnAssistenciaMedica.Stretch = true;
                this.btnAssistenciaMedica.SubItemsExpandWidth = 14;
                this.btnAssistenciaMedica.Text = "Relatório de Assistência Medica";
                // 
                // btnDescontos
                // 
                this.btnDescontos.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnDescontos.Image = global::ObneTix.Properties.Resources.AccountSuspendClose1;
                this.btnDescontos.ImagePaddingHorizontal = 18;
                this.btnDescontos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnDescontos.Name = "btnDescontos";
                this.btnDescontos.Stretch = true;
                this.btnDescontos.SubItemsExpandWidth = 14;
                this.btnDescontos.Text = "Relação dos Descontos";
                // 
                // btnRelacaoBonus
                // 
                this.btnRelacaoBonus.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnRelacaoBonus.Image = global::ObneTix.Properties.Resources.AccountOpen1;
                this.btnRelacaoBonus.ImagePaddingHorizontal = 18;
                this.btnRelacaoBonus.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnRelacaoBonus.Name = "btnRelacaoBonus";
                this.btnRelacaoBonus.Stretch = true;
                this.btnRelacaoBonus.SubItemsExpandWidth = 14;
                this.btnRelacaoBonus.Text = "Relação dos Subsidios";
                // 
                // btnRelacaoFaltas
                // 
                this.btnRelacaoFaltas.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnRelacaoFaltas.Image = global::ObneTix.Properties.Resources.AppointmentDelete1;
                this.btnRelacaoFaltas.ImagePaddingHorizontal = 18;
                this.btnRelacaoFaltas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnRelacaoFaltas.Name = "btnRelacaoFaltas";
                this.btnRelacaoFaltas.Stretch = true;
                this.btnRelacaoFaltas.SubItemsExpandWidth = 14;
                this.btnRelacaoFaltas.Text = "Relação dos Faltas";
                // 
                // btnEmprestimos
                // 
                this.btnEmprestimos.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnEmprestimos.Image = global::ObneTix.Properties.Resources.Linegraph;
                this.btnEmprestimos.ImagePaddingHorizontal = 18;
                this.btnEmprestimos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnEmprestimos.Name = "btnEmprestimos";
                this.btnEmprestimos.Stretch = true;
                this.btnEmprestimos.SubItemsExpandWidth = 14;
                this.btnEmprestimos.Text = "Relação dos  Emprestimos";
                // 
                // ribbonPanel3
                // 
                this.ribbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.ribbonPanel3.Controls.Add(this.rbTabelas);
                this.ribbonPanel3.Dock = DockStyle.Fill;
                this.ribbonPanel3.Location = new System.Drawing.Point(0, 56);
                this.ribbonPanel3.Margin = new Padding(4);
                this.ribbonPanel3.Name = "ribbonPanel3";
                this.ribbonPanel3.Padding = new Padding(4, 0, 4, 4);
                this.ribbonPanel3.Size = new System.Drawing.Size(1932, 132);
                this.ribbonPanel3.Style.Class = "";
                this.ribbonPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonPanel3.StyleMouseDown.Class = "";
                this.ribbonPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonPanel3.StyleMouseOver.Class = "";
                this.ribbonPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonPanel3.TabIndex = 3;
                this.ribbonPanel3.Visible = false;
                // 
                // rbTabelas
                // 
                this.rbTabelas.AutoOverflowEnabled = true;
                this.rbTabelas.BackgroundMouseOverStyle.Class = "";
                this.rbTabelas.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbTabelas.BackgroundStyle.Class = "";
                this.rbTabelas.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbTabelas.ContainerControlProcessDialogKey = true;
                this.rbTabelas.Dock = DockStyle.Left;
                this.rbTabelas.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnTipoFuncionario,
                this.btnTipoContrato,
                this.btnCategoria,
                this.btnINSS,
                this.btnPaisNascimento,
                this.btnPaisMorada,
                this.btnTipoFerias,
                this.btnDocuments,
                this.btnUsers});
                this.rbTabelas.ItemSpacing = 18;
                this.rbTabelas.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
                this.rbTabelas.Location = new System.Drawing.Point(4, 0);
                this.rbTabelas.Margin = new Padding(4);
                this.rbTabelas.Name = "rbTabelas";
                this.rbTabelas.Size = new System.Drawing.Size(945, 128);
                this.rbTabelas.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.rbTabelas.TabIndex = 6;
                this.rbTabelas.Text = "Tabelas";
                this.rbTabelas.TitleStyle.Class = "";
                this.rbTabelas.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbTabelas.TitleStyleMouseOver.Class = "";
                this.rbTabelas.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                // 
                // btnTipoFuncionario
                // 
                this.btnTipoFuncionario.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnTipoFuncionario.Image = global::ObneTix.Properties.Resources.DocumentEdit;
                this.btnTipoFuncionario.ImagePaddingHorizontal = 18;
                this.btnTipoFuncionario.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnTipoFuncionario.Name = "btnTipoFuncionario";
                this.btnTipoFuncionario.Stretch = true;
                this.btnTipoFuncionario.SubItemsExpandWidth = 14;
                this.btnTipoFuncionario.Text = "Tipo de Funcionário";
                // 
                // btnTipoContrato
                // 
                this.btnTipoContrato.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnTipoContrato.Image = global::ObneTix.Properties.Resources.DocumentEdit;
                this.btnTipoContrato.ImagePaddingHorizontal = 18;
                this.btnTipoContrato.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnTipoContrato.Name = "btnTipoContrato";
                this.btnTipoContrato.Stretch = true;
                this.btnTipoContrato.SubItemsExpandWidth = 14;
                this.btnTipoContrato.Text = "Tipo de Contrato";
                // 
                // btnCategoria
                // 
                this.btnCategoria.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnCategoria.Image = global::ObneTix.Properties.Resources.DocumentEdit;
                this.btnCategoria.ImagePaddingHorizontal = 18;
                this.btnCategoria.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnCategoria.Name = "btnCategoria";
                this.btnCategoria.Stretch = true;
                this.btnCategoria.SubItemsExpandWidth = 14;
                this.btnCategoria.Text = "Categoria";
                // 
                // btnINSS
                // 
                this.btnINSS.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnINSS.Image = global::ObneTix.Properties.Resources.DocumentEdit;
                this.btnINSS.ImagePaddingHorizontal = 18;
                this.btnINSS.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnINSS.Name = "btnINSS";
                this.btnINSS.Stretch = true;
                this.btnINSS.SubItemsExpandWidth = 14;
                this.btnINSS.Text = "INSS";
                // 
                // btnPaisNascimento
                // 
                this.btnPaisNascimento.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnPaisNascimento.Image = global::ObneTix.Properties.Resources.DocumentEdit;
                this.btnPaisNascimento.ImagePaddingHorizontal = 18;
                this.btnPaisNascimento.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnPaisNascimento.Name = "btnPaisNascimento";
                this.btnPaisNascimento.Stretch = true;
                this.btnPaisNascimento.SubItemsExpandWidth = 14;
                this.btnPaisNascimento.Text = "Pais Nascimento";
                // 
                // btnPaisMorada
                // 
                this.btnPaisMorada.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnPaisMorada.Image = global::ObneTix.Properties.Resources.DocumentEdit;
                this.btnPaisMorada.ImagePaddingHorizontal = 18;
                this.btnPaisMorada.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnPaisMorada.Name = "btnPaisMorada";
                this.btnPaisMorada.Stretch = true;
                this.btnPaisMorada.SubItemsExpandWidth = 14;
                this.btnPaisMorada.Text = "Pais Morada";
                // 
                // btnTipoFerias
                // 
                this.btnTipoFerias.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnTipoFerias.Image = global::ObneTix.Properties.Resources.DocumentEdit;
                this.btnTipoFerias.ImagePaddingHorizontal = 18;
                this.btnTipoFerias.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnTipoFerias.Name = "btnTipoFerias";
                this.btnTipoFerias.Stretch = true;
                this.btnTipoFerias.SubItemsExpandWidth = 14;
                this.btnTipoFerias.Text = "Tipo de Ferias";
                this.btnTipoFerias.Click += new EventHandler(this.btnTipoFerias_Click);
                // 
                // btnDocuments
                // 
                this.btnDocuments.Image = global::ObneTix.Properties.Resources.Reportbook;
                this.btnDocuments.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnDocuments.Name = "btnDocuments";
                this.btnDocuments.SubItemsExpandWidth = 14;
                this.btnDocuments.Text = "Mandatory Documents";
                this.btnDocuments.Click += new EventHandler(this.btnDocuments_Click);
                // 
                // btnUsers
                // 
                this.btnUsers.Image = global::ObneTix.Properties.Resources.Execute;
                this.btnUsers.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnUsers.Name = "btnUsers";
                this.btnUsers.SubItemsExpandWidth = 14;
                this.btnUsers.Text = "System Users";
                this.btnUsers.Click += new EventHandler(this.btnUsers_Click);
                // 
                // ribbonPanel4
                // 
                this.ribbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.ribbonPanel4.Controls.Add(this.ribbonBar2);
                this.ribbonPanel4.Dock = DockStyle.Fill;
                this.ribbonPanel4.Location = new System.Drawing.Point(0, 56);
                this.ribbonPanel4.Margin = new Padding(4);
                this.ribbonPanel4.Name = "ribbonPanel4";
                this.ribbonPanel4.Padding = new Padding(4, 0, 4, 4);
                this.ribbonPanel4.Size = new System.Drawing.Size(1932, 132);
                this.ribbonPanel4.Style.Class = "";
                this.ribbonPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonPanel4.StyleMouseDown.Class = "";
                this.ribbonPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonPanel4.StyleMouseOver.Class = "";
                this.ribbonPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonPanel4.TabIndex = 4;
                this.ribbonPanel4.Visible = false;
                // 
                // ribbonBar2
                // 
                this.ribbonBar2.AutoOverflowEnabled = true;
                this.ribbonBar2.BackgroundMouseOverStyle.Class = "";
                this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonBar2.BackgroundStyle.Class = "";
                this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonBar2.ContainerControlProcessDialogKey = true;
                this.ribbonBar2.Dock = DockStyle.Left;
                this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnAvaliacaoParametros,
                this.btnFolhaAvaliacao,
                this.btnRegistoAvaliacao,
                this.btnRelatorioAvaliacao,
                this.btnOrganograma});
                this.ribbonBar2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
                this.ribbonBar2.Location = new System.Drawing.Point(4, 0);
                this.ribbonBar2.Margin = new Padding(4);
                this.ribbonBar2.Name = "ribbonBar2";
                this.ribbonBar2.Size = new System.Drawing.Size(1381, 128);
                this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.ribbonBar2.TabIndex = 0;
                this.ribbonBar2.Text = "ribbonBar2";
                this.ribbonBar2.TitleStyle.Class = "";
                this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.ribbonBar2.TitleStyleMouseOver.Class = "";
                this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                // 
                // btnAvaliacaoParametros
                // 
                this.btnAvaliacaoParametros.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnAvaliacaoParametros.Image = global::ObneTix.Properties.Resources.DatabaseTableEdit;
                this.btnAvaliacaoParametros.ImagePaddingHorizontal = 18;
                this.btnAvaliacaoParametros.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnAvaliacaoParametros.Name = "btnAvaliacaoParametros";
                this.btnAvaliacaoParametros.Stretch = true;
                this.btnAvaliacaoParametros.SubItemsExpandWidth = 14;
                this.btnAvaliacaoParametros.Text = "Parametros de Avaliação";
                this.btnAvaliacaoParametros.Click += new EventHandler(this.btnAvaliacaoParametros_Click);
                // 
                // btnFolhaAvaliacao
                // 
                this.btnFolhaAvaliacao.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnFolhaAvaliacao.Image = global::ObneTix.Properties.Resources.DocumentEdit1;
                this.btnFolhaAvaliacao.ImagePaddingHorizontal = 18;
                this.btnFolhaAvaliacao.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnFolhaAvaliacao.Name = "btnFolhaAvaliacao";
                this.btnFolhaAvaliacao.Stretch = true;
                this.btnFolhaAvaliacao.SubItemsExpandWidth = 14;
                this.btnFolhaAvaliacao.Text = "Folha de Avaliação";
                this.btnFolhaAvaliacao.Visible = false;
                // 
                // btnRegistoAvaliacao
                // 
                this.btnRegistoAvaliacao.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnRegistoAvaliacao.Image = global::ObneTix.Properties.Resources.DocumentAttach;
                this.btnRegistoAvaliacao.ImagePaddingHorizontal = 18;
                this.btnRegistoAvaliacao.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnRegistoAvaliacao.Name = "btnRegistoAvaliacao";
                this.btnRegistoAvaliacao.Stretch = true;
                this.btnRegistoAvaliacao.SubItemsExpandWidth = 14;
                this.btnRegistoAvaliacao.Text = "Registo de Avaliação";
                this.btnRegistoAvaliacao.Click += new EventHandler(this.btnRegistoAvaliacao_Click);
                // 
                // btnRelatorioAvaliacao
                // 
                this.btnRelatorioAvaliacao.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnRelatorioAvaliacao.Image = global::ObneTix.Properties.Resources.Linegraph1;
                this.btnRelatorioAvaliacao.ImagePaddingHorizontal = 18;
                this.btnRelatorioAvaliacao.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnRelatorioAvaliacao.Name = "btnRelatorioAvaliacao";
                this.btnRelatorioAvaliacao.Stretch = true;
                this.btnRelatorioAvaliacao.SubItemsExpandWidth = 14;
                this.btnRelatorioAvaliacao.Text = "Relatório de Avaliação";
                this.btnRelatorioAvaliacao.Click += new EventHandler(this.btnRelatorioAvaliacao_Click);
                // 
                // btnOrganograma
                // 
                this.btnOrganograma.Image = global::ObneTix.Properties.Resources.Org_Chart_4;
                this.btnOrganograma.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnOrganograma.Name = "btnOrganograma";
                this.btnOrganograma.SubItemsExpandWidth = 14;
                this.btnOrganograma.Text = "Organograma";
                this.btnOrganograma.Click += new EventHandler(this.btnOrganograma_Click);
                // 
                // rbSalario
                // 
                this.rbSalario.Name = "rbSalario";
                this.rbSalario.Panel = this.ribbonPanel2;
                this.rbSalario.Text = "Processamento Salarial@@Salary Processing";
                this.rbSalario.Click += new EventHandler(this.rbSalario_Click);
                // 
                // rbAvaliacao
                // 
                this.rbAvaliacao.Name = "rbAvaliacao";
                this.rbAvaliacao.Panel = this.ribbonPanel4;
                this.rbAvaliacao.Text = "Avaliação@@Evaluation";
                // 
                // rbTabela
                // 
                this.rbTabela.Name = "rbTabela";
                this.rbTabela.Panel = this.ribbonPanel3;
                this.rbTabela.Text = "Tabelas@@Tables";
                // 
                // office2007StartButton1
                // 
                this.office2007StartButton1.AutoExpandOnClick = true;
                this.office2007StartButton1.CanCustomize = false;
                this.office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                this.office2007StartButton1.Image = ((System.Drawing.Image)(resources.GetObject("office2007StartButton1.Image")));
                this.office2007StartButton1.ImagePaddingHorizontal = 2;
                this.office2007StartButton1.ImagePaddingVertical = 2;
                this.office2007StartButton1.Name = "office2007StartButton1";
                this.office2007StartButton1.ShowSubItems = false;
                this.office2007StartButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.itemContainer1});
                this.office2007StartButton1.Text = "&File";
                // 
                // itemContainer1
                // 
                this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
                this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
                this.itemContainer1.Name = "itemContainer1";
                this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.itemContainer2,
                this.itemContainer4});
                // 
                // itemContainer2
                // 
                this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
                this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.itemContainer2.ItemSpacing = 0;
                this.itemContainer2.Name = "itemContainer2";
                this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.itemContainer3,
                this.galleryContainer1});
                // 
                // itemContainer3
                // 
                this.itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
                this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
                this.itemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
                this.itemContainer3.Name = "itemContainer3";
                this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.buttonItem22,
                this.buttonItem23});
                // 
                // buttonItem22
                // 
                this.buttonItem22.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.buttonItem22.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem22.Image")));
                this.buttonItem22.Name = "buttonItem22";
                this.buttonItem22.SubItemsExpandWidth = 24;
                this.buttonItem22.Text = "&New";
                // 
                // buttonItem23
                // 
                this.buttonItem23.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.buttonItem23.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem23.Image")));
                this.buttonItem23.Name = "buttonItem23";
                this.buttonItem23.SubItemsExpandWidth = 24;
                this.buttonItem23.Text = "&Print...";
                // 
                // galleryContainer1
                // 
                this.galleryContainer1.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
                this.galleryContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.galleryContainer1.EnableGalleryPopup = false;
                this.galleryContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
                this.galleryContainer1.MinimumSize = new System.Drawing.Size(180, 240);
                this.galleryContainer1.MultiLine = false;
                this.galleryContainer1.Name = "galleryContainer1";
                this.galleryContainer1.PopupUsesStandardScrollbars = false;
                // 
                // itemContainer4
                // 
                this.itemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
                this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.itemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
                this.itemContainer4.Name = "itemContainer4";
                this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.buttonItem24});
                // 
                // buttonItem24
                // 
                this.buttonItem24.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.buttonItem24.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                this.buttonItem24.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem24.Image")));
                this.buttonItem24.Name = "buttonItem24";
                this.buttonItem24.SubItemsExpandWidth = 24;
                this.buttonItem24.Text = "E&xit";
                // 
                // buttonItem25
                // 
                this.buttonItem25.Name = "buttonItem25";
                this.buttonItem25.Text = "Project Financial Management System";
                // 
                // btnCidadeMorada
                // 
                this.btnCidadeMorada.Name = "btnCidadeMorada";
                // 
                // btnSair
                // 
                this.btnSair.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                this.btnSair.ImagePaddingHorizontal = 18;
                this.btnSair.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                this.btnSair.Name = "btnSair";
                this.btnSair.Stretch = true;
                this.btnSair.SubItemsExpandWidth = 14;
                this.btnSair.Text = "Sair do Sistema";
                // 
                // MDIMain
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
                this.AutoScaleMode = AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(1942, 493);
                this.Controls.Add(this.statusStrip);
                this.Controls.Add(this.rbCPOS);
                this.IsMdiContainer = true;
                this.Margin = new Padding(4);
                this.Name = "MDIMain";
                this.Text = "MDIMain";
                this.WindowState = FormWindowState.Maximized;
                this.FormClosed += new FormClosedEventHandler(this.MDIMain_FormClosed);
                this.Load += new EventHandler(this.MDIMain_Load);
                this.statusStrip.ResumeLayout(false);
                this.statusStrip.PerformLayout();
                this.ribbonPanel1.ResumeLayout(false);
                this.rbCPOS.ResumeLayout(false);
                this.rbCPOS.PerformLayout();
                this.ribbonPanel2.ResumeLayout(false);
                this.ribbonPanel3.ResumeLayout(false);
                this.ribbonPanel4.ResumeLayout(false);
                this.ResumeLayout(false);
                this.PerformLayout();
            }
	
	    }
	}
