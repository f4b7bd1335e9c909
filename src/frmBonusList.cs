/*
 * Shows a dialog with a grid of staff records, where the user enters an amount and picks a bonus
 * type on each row, then saves one bonus per filled row, dated by dtBonus. The constructor first
 * binds the staff list to the grid, then gives the designer's combo column its list of bonus
 * types, then styles the grid. The designer adds the Montante and cboTipoBonus columns before any
 * data is bound, so they sit beside the bound columns, and GetList hides every other column.
 * RowEnter keeps the current row's id in a field, while the save reads ids straight from each row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CliBase;
using CGTabelas;
using DevComponents.DotNetBar;

namespace ObneTix
{
  public class frmBonusList : Office2007Form
  {
    #region Variaveis

    CaresoftDevelopment2010.CaresoftDevelopment cd = new CaresoftDevelopment2010.CaresoftDevelopment(); 
    private frmPessoal fPessoal;
    private List<Pessoal> lista;

    /// <summary>
    /// Passed to every data object built here (Pessoal, TipoBonus, PessoalBonus).
    /// </summary>
    private System_Users cUser;
    /// <summary>
    /// Set by RowEnter from the hidden PersID cell, and kept as it was when that cell is null.
    /// </summary>
    Int32 PersID = 0;
    #endregion Variaveis


    #region Construtores

    public frmBonusList(System_Users hUser)
    {
      InitializeComponent();

      Cursor.Current = Cursors.WaitCursor;

      this.cUser = hUser;

      cd.DisplayLanguage(this);

      GetList();
      GetBonusTypeList();
      FormatGrid();

      // Holds the same list object that GetList bound to the grid.
      lista = (List<Pessoal>)dGVPessoal.DataSource;

      Cursor.Current = Cursors.Default;

    }//frmBonusList

    #endregion Construtores

    #region Metodos

    /// <summary>
    /// Alternating rows get an azure background and Arial 9, and a click selects the whole row.
    /// </summary>
    private void FormatGrid()
    {
      DataGridViewCellStyle styleGrid;

      styleGrid = new DataGridViewCellStyle();
      styleGrid.BackColor = Color.Azure;
      styleGrid.ForeColor = System.Drawing.Color.Black;
      styleGrid.Font = new Font("Arial", 9);

      dGVPessoal.AlternatingRowsDefaultCellStyle = styleGrid;
      dGVPessoal.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

    }//FormatGrid

    /// <summary>
    /// Binds the bonus types to the combo column, which shows Tipo and stores TipoID as the cell
    /// value; on failure it shows a message and leaves the form open.
    /// </summary>
    private void GetBonusTypeList()
    {
      try
      {
        using (TipoBonus tb = new TipoBonus(cUser))
        {
          cboTipoBonus.DataSource = tb.Lista();
        }
      }
      catch (Exception ex)
      {
        string emsg = "Erro@@Error";
        MessageBox.Show(cd.Translate(emsg) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

    }
    private void GetList()
    {
      try
      {
        Cursor = Cursors.WaitCursor;

        using (Pessoal p = new Pessoal(cUser))
        {
          dGVPessoal.DataSource = p.Lista(); 
          // The row count comes from the bound list, so 12 staff records give the translated label
          // followed by 12.
          grpResult.Text = cd.Translate("Resultado - @@Result - ") + ((List<Pessoal>)dGVPessoal.DataSource).Count.ToString();

          foreach (DataGridViewColumn column in dGVPessoal.Columns)
          {
            // All other bound properties, PersID among them, are hidden but still hold values that
            // RowEnter and the save read.
            if (column.Name == "NomeCompleto" || column.Name=="Montante" || column.Name == "cboTipoBonus")
              column.Visible = true;
            else
              column.Visible = false;
          }

          // Sets the display order to name, bonus type, then amount.
          dGVPessoal.Columns["NomeCompleto"].DisplayIndex = 0;
          dGVPessoal.Columns["NomeCompleto"].Width = 380;
          dGVPessoal.Columns["cboTipoBonus"].Width = 150;
          dGVPessoal.Columns["cboTipoBonus"].DisplayIndex = 1;
          dGVPessoal.Columns["Montante"].DisplayIndex = 2;

        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

      }
      finally
      {
        Cursor = Cursors.Default;
      }

    }//GetList

    #endregion Metodos

    #region Eventos

    //Cancelar
    private void btnCancelar_Click(object sender, EventArgs e)
    {
      this.Close();
    
    }//btnCancelar_Click

    private void dGVPessoal_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        DataGridViewRow r = dGVPessoal.Rows[e.RowIndex];
        // Reads the id from the hidden PersID column by its index.
        DataGridViewCell PersID = r.Cells[dGVPessoal.Columns["PersID"].Index];
        
        if (PersID.Value == null) return;

        if (!string.IsNullOrEmpty(PersID.Value.ToString()))
        {
          this.PersID = Convert.ToInt32(PersID.Value.ToString());
        }
        else
        {
          // An empty id also disables the save button, and nothing in this form enables it again.
          this.PersID = 0;
          btnSalvar.Enabled = false;
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);

      }

    }//dGVPessoal_RowEnter

    /// <summary>
    /// Walks every grid row and saves only rows where the amount, id and type cells are all
    /// non-null and the amount and id text are not empty.
    /// </summary>
    private void btnSalvar_Click(object sender, EventArgs e)
    {
      Decimal Valor = new decimal();
      Int32   PersID = 0;
      Int32   TipoBonusID = 0;

      //Irá percorrer a datagridview 
      //e indetifica os valores preenchidos pelo utilizador, e não o preenchido pelo sistema.

      foreach (DataGridViewRow r in dGVPessoal.Rows)
      {
        DataGridViewCell cellValor = r.Cells[dGVPessoal.Columns["Montante"].Index];
        DataGridViewCell cellPersID = r.Cells[dGVPessoal.Columns["PersID"].Index];
        DataGridViewCell cellTipoBonus = r.Cells["cboTipoBonus"];

        TipoBonus T = r.Cells["cboTipoBonus"].Value as TipoBonus;

        if (cellValor.Value != null && cellPersID.Value != null && cellTipoBonus.Value != null)
        {
          if (!string.IsNullOrEmpty(cellValor.Value.ToString()) && !string.IsNullOrEmpty(cellPersID.Value.ToString()))
          {
            PersID = Convert.ToInt32(cellPersID.Value.ToString());
            Valor = Convert.ToDecimal(cellValor.Value.ToString());
            // The combo cell holds the TipoID value because of ValueMember, so it converts to an
            // int.
            TipoBonusID = Convert.ToInt32(cellTipoBonus.Value.ToString());
            // Each qualifying row gets its own insert with the same dtBonus date, so amount 150,
            // type 2 and person 7 become Insert(7, 2, date, 150.0, true, true, false, false).
            new PessoalBonus(cUser).Insert(PersID, TipoBonusID, dtBonus.Value, (double)Valor, true, true, false, false);
          }
          else
          {
            Valor =  new decimal();
            PersID = 0;
          }

        }

      }
    }//btnSalvar_Click

    #endregion Eventos

    #region Arrastar a DataGridView

    private void dGVPessoal_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {

    }//dGVPessoal_CellContentClick

    private void dGVPessoal_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      
    }//dGVPessoal_EditingControlShowing

    private void dGVPessoal_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      

    }//dGVPessoal_CellValueChanged


    
    #endregion Arrastar a DataGridView

    #region Windows Form Designer generated code

    private DevComponents.DotNetBar.Controls.GroupPanel grpResult;
    private DevComponents.DotNetBar.Controls.DataGridViewX dGVPessoal;
    private DevComponents.DotNetBar.ButtonX btnCancelar;
    private DevComponents.DotNetBar.ButtonX btnSalvar;
    private DevComponents.Editors.DateTimeAdv.DateTimeInput dtBonus;
    private DevComponents.DotNetBar.LabelX labelX3;
    private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Montante;
    private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn cboTipoBonus;

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Adds the two unbound columns to the grid before the constructor binds data, so they stay
    /// next to the generated columns.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.grpResult = new DevComponents.DotNetBar.Controls.GroupPanel();
      this.dGVPessoal = new DevComponents.DotNetBar.Controls.DataGridViewX();
      this.Montante = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
      this.cboTipoBonus = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
      this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
      this.btnSalvar = new DevComponents.DotNetBar.ButtonX();
      this.dtBonus = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
      this.labelX3 = new DevComponents.DotNetBar.LabelX();
      this.grpResult.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dGVPessoal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtBonus)).BeginInit();
      this.SuspendLayout();
      // 
      // grpResult
      // 
      this.grpResult.CanvasColor = System.Drawing.SystemColors.Control;
      this.grpResult.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.grpResult.Controls.Add(this.dGVPessoal);
      this.grpResult.Location = new System.Drawing.Point(6, 69);
      this.grpResult.Margin = new System.Windows.Forms.Padding(4);
      this.grpResult.Name = "grpResult";
      this.grpResult.Size = new System.Drawing.Size(1017, 547);
      this.grpResult.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.grpResult.Style.BackColorGradientAngle = 90;
      this.grpResult.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.grpResult.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.grpResult.Style.BorderBottomWidth = 1;
      this.grpResult.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.grpResult.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.grpResult.Style.BorderLeftWidth = 1;
      this.grpResult.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.grpResult.Style.BorderRightWidth = 1;
      this.grpResult.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.grpResult.Style.BorderTopWidth = 1;
      this.grpResult.Style.Class = "";
      this.grpResult.Style.CornerDiameter = 4;
      this.grpResult.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.grpResult.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.grpResult.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.grpResult.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      this.grpResult.StyleMouseDown.Class = "";
      this.grpResult.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.grpResult.StyleMouseOver.Class = "";
      this.grpResult.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.grpResult.TabIndex = 4;
      this.grpResult.Text = "Funcionários@@Employees";
      // 
      // dGVPessoal
      // 
      this.dGVPessoal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dGVPessoal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Montante,
            this.cboTipoBonus});
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dGVPessoal.DefaultCellStyle = dataGridViewCellStyle1;
      this.dGVPessoal.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
      this.dGVPessoal.Location = new System.Drawing.Point(4, 4);
      this.dGVPessoal.Margin = new System.Windows.Forms.Padding(4);
      this.dGVPessoal.Name = "dGVPessoal";
      this.dGVPessoal.RowHeadersWidth = 51;
      this.dGVPessoal.Size = new System.Drawing.Size(997, 572);
      this.dGVPessoal.TabIndex = 0;
      this.dGVPessoal.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGVPessoal_CellContentClick);
      this.dGVPessoal.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGVPessoal_CellValueChanged);
      this.dGVPessoal.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dGVPessoal_EditingControlShowing);
      this.dGVPessoal.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGVPessoal_RowEnter);
      // 
      // Montante
      // 
      this.Montante.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
      this.Montante.BackgroundStyle.Class = "DateTimeInputBackground";
      this.Montante.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.Montante.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
      this.Montante.HeaderText = "Montante";
      this.Montante.Increment = 1D;
      this.Montante.MinimumWidth = 6;
      this.Montante.Name = "Montante";
      this.Montante.Width = 125;
      // 
      // cboTipoBonus
      // 
      this.cboTipoBonus.DisplayMember = "Tipo";
      this.cboTipoBonus.ValueMember = "TipoID";
      this.cboTipoBonus.DropDownHeight = 106;
      this.cboTipoBonus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboTipoBonus.DropDownWidth = 122;
      this.cboTipoBonus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cboTipoBonus.HeaderText = "Tipo Bonus";
      this.cboTipoBonus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.cboTipoBonus.IntegralHeight = false;
      this.cboTipoBonus.ItemHeight = 16;
      this.cboTipoBonus.MinimumWidth = 6;
      this.cboTipoBonus.Name = "cboTipoBonus";
      this.cboTipoBonus.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.cboTipoBonus.Width = 125;
      // 
      // btnCancelar
      // 
      this.btnCancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnCancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnCancelar.Image = global::ObneTix.Properties.Resources.Exit21;
      this.btnCancelar.Location = new System.Drawing.Point(533, 628);
      this.btnCancelar.Margin = new System.Windows.Forms.Padding(4);
      this.btnCancelar.Name = "btnCancelar";
      this.btnCancelar.Size = new System.Drawing.Size(255, 46);
      this.btnCancelar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnCancelar.TabIndex = 20;
      this.btnCancelar.Text = "Cancelar";
      this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
      // 
      // btnSalvar
      // 
      this.btnSalvar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnSalvar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnSalvar.Image = global::ObneTix.Properties.Resources.Save;
      this.btnSalvar.Location = new System.Drawing.Point(241, 628);
      this.btnSalvar.Margin = new System.Windows.Forms.Padding(4);
      this.btnSalvar.Name = "btnSalvar";
      this.btnSalvar.Size = new System.Drawing.Size(255, 46);
      this.btnSalvar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnSalvar.TabIndex = 21;
      this.btnSalvar.Text = "Guardar";
      this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
      // 
      // dtBonus
      // 
      this.dtBonus.BackgroundStyle.Class = "DateTimeInputBackground";
      this.dtBonus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.dtBonus.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
      this.dtBonus.ButtonDropDown.Visible = true;
      this.dtBonus.FocusHighlightEnabled = true;
      this.dtBonus.Location = new System.Drawing.Point(230, 27);
      this.dtBonus.Margin = new System.Windows.Forms.Padding(4);
      this.dtBonus.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
      this.dtBonus.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
      this.dtBonus.MonthCalendar.BackgroundStyle.Class = "";
      this.dtBonus.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.dtBonus.MonthCalendar.ClearButtonVisible = true;
      this.dtBonus.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
      this.dtBonus.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
      this.dtBonus.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
      this.dtBonus.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.dtBonus.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
      this.dtBonus.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
      this.dtBonus.MonthCalendar.CommandsBackgroundStyle.Class = "";
      this.dtBonus.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.dtBonus.MonthCalendar.DisplayMonth = new System.DateTime(2012, 5, 1, 0, 0, 0, 0);
      this.dtBonus.MonthCalendar.MarkedDates = new System.DateTime[0];
      this.dtBonus.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
      this.dtBonus.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.dtBonus.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
      this.dtBonus.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.dtBonus.MonthCalendar.NavigationBackgroundStyle.Class = "";
      this.dtBonus.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.dtBonus.MonthCalendar.TodayButtonVisible = true;
      this.dtBonus.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
      this.dtBonus.Name = "dtBonus";
      this.dtBonus.Size = new System.Drawing.Size(163, 22);
      this.dtBonus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.dtBonus.TabIndex = 25;
      // 
      // labelX3
      // 
      this.labelX3.BackgroundStyle.Class = "";
      this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX3.Location = new System.Drawing.Point(10, 27);
      this.labelX3.Margin = new System.Windows.Forms.Padding(4);
      this.labelX3.Name = "labelX3";
      this.labelX3.Size = new System.Drawing.Size(188, 28);
      this.labelX3.TabIndex = 24;
      this.labelX3.Text = "Data de Bonus:@@Bonus Date:";
      // 
      // frmBonusList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1029, 683);
      this.Controls.Add(this.dtBonus);
      this.Controls.Add(this.labelX3);
      this.Controls.Add(this.btnSalvar);
      this.Controls.Add(this.btnCancelar);
      this.Controls.Add(this.grpResult);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "frmBonusList";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Lista Bonus";
      this.grpResult.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dGVPessoal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtBonus)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion Windows Form Designer generated code

  }//frmBonusList

}//ObneTix
