/*
 * Loads the leave records through ControleFerias.Lista into a read-only grid and sends the same
 * list to the report viewer. RefreshGrid runs once, from the constructor. It keeps the loaded list
 * in lista, hides the key and user columns, and gives the rest translated headers and date or
 * number formats. Print passes lista exactly as it was loaded, so the report matches what the grid
 * last showed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CaresoftDevelopment2010;
using CliBase;

namespace ObneTix
{
    /// <summary>The leave register of all employees, and its print in the report viewer.</summary>
    public class frmLeaveControle : Office2007Form
    {
        CaresoftDevelopment cd = new CaresoftDevelopment();
        System_Users cUser;
        /// <summary>
        /// Starts empty, so Print still has a list to pass if RefreshGrid throws before assigning
        /// it.
        /// </summary>
        List<ControleFerias> lista = new List<ControleFerias>();

        DataGridViewX dgvFerias;
        ButtonX btnPrint;
        ButtonX btnClose;

        public frmLeaveControle(System_Users hUser)
        {
            InitializeComponent();
            cUser = hUser;
            cd.DisplayLanguage(this);
            RefreshGrid();
        }

        void InitializeComponent()
        {
            dgvFerias = new DataGridViewX { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(720, 320), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Name = "dgvFerias" };
            btnPrint = new ButtonX { Text = "&Imprimir@@&Print", Location = new System.Drawing.Point(522, 345), Size = new System.Drawing.Size(100, 30), Name = "btnPrint" };
            btnClose = new ButtonX { Text = "&Fechar@@Close", Location = new System.Drawing.Point(632, 345), Size = new System.Drawing.Size(100, 30), Name = "btnClose" };
            btnPrint.Click += btnPrint_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { dgvFerias, btnPrint, btnClose });
            ClientSize = new System.Drawing.Size(744, 387);
            Text = "Controle de férias@@Leave control";
            Name = "frmLeaveControle";
        }

        void RefreshGrid()
        {
            try
            {
                // The data object is disposed once the list has been read; the list itself
                // outlives it and backs the grid.
                using (ControleFerias ferias = new ControleFerias(cUser))
                {
                    lista = ferias.Lista();
                }
                dgvFerias.DataSource = lista;
                // Columns are looked up by ControleFerias property names. A name that is not there
                // gives a null column and the error box, and the columns after it are left
                // unformatted.
                dgvFerias.Columns["cUser"].Visible = false;
                dgvFerias.Columns["dbm"].Visible = false;
                dgvFerias.Columns["ID"].Visible = false;
                dgvFerias.Columns["PersID"].Visible = false;
                dgvFerias.Columns["TipoID"].Visible = false;
                dgvFerias.Columns["Tipo"].HeaderText = cd.Translate("Tipo@@Type");
                dgvFerias.Columns["Nome"].HeaderText = cd.Translate("Nome@@Name");
                dgvFerias.Columns["DataInicio"].HeaderText = cd.Translate("Primeiro dia@@First day");
                // "d" is the current culture's short date pattern; "N" below is a number with
                // group separators and the culture's default decimal count.
                dgvFerias.Columns["DataInicio"].DefaultCellStyle.Format = "d";
                dgvFerias.Columns["DataFim"].HeaderText = cd.Translate("Último dia@@Last day");
                dgvFerias.Columns["DataFim"].DefaultCellStyle.Format = "d";
                dgvFerias.Columns["Dias"].HeaderText = cd.Translate("Dias@@Days");
                dgvFerias.Columns["Valor"].HeaderText = cd.Translate("Valor@@Amount");
                dgvFerias.Columns["Valor"].DefaultCellStyle.Format = "N";
                dgvFerias.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvFerias.Columns["Moeda"].HeaderText = cd.Translate("Moeda@@Currency");
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            CRViewer vw = new CRViewer(cUser);
            vw.EmployeeLeave(lista);
            vw.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
