namespace ObneTix
{
    partial class frmContractList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpSearch = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dtDataInicio = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblData = new DevComponents.DotNetBar.LabelX();
            this.cboCategoria = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.cboContractType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.btnSelect = new DevComponents.DotNetBar.ButtonX();
            this.grpResult = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dGVPessoal = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.grpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVPessoal)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSearch
            // 
            this.grpSearch.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpSearch.Controls.Add(this.dtDataInicio);
            this.grpSearch.Controls.Add(this.lblData);
            this.grpSearch.Controls.Add(this.cboCategoria);
            this.grpSearch.Controls.Add(this.labelX11);
            this.grpSearch.Controls.Add(this.cboContractType);
            this.grpSearch.Controls.Add(this.labelX15);
            this.grpSearch.Controls.Add(this.pictureBox1);
            this.grpSearch.Controls.Add(this.btnCancelar);
            this.grpSearch.Controls.Add(this.btnSelect);
            this.grpSearch.Location = new System.Drawing.Point(-1, 2);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(933, 144);
            this.grpSearch.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpSearch.Style.BackColorGradientAngle = 90;
            this.grpSearch.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpSearch.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSearch.Style.BorderBottomWidth = 1;
            this.grpSearch.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpSearch.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSearch.Style.BorderLeftWidth = 1;
            this.grpSearch.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSearch.Style.BorderRightWidth = 1;
            this.grpSearch.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSearch.Style.BorderTopWidth = 1;
            this.grpSearch.Style.Class = "";
            this.grpSearch.Style.CornerDiameter = 4;
            this.grpSearch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpSearch.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpSearch.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpSearch.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpSearch.StyleMouseDown.Class = "";
            this.grpSearch.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpSearch.StyleMouseOver.Class = "";
            this.grpSearch.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpSearch.TabIndex = 2;
            this.grpSearch.Text = "Pesquisar@@Search";
            // 
            // dtDataInicio
            // 
            this.dtDataInicio.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtDataInicio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDataInicio.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtDataInicio.ButtonDropDown.Visible = true;
            this.dtDataInicio.FocusHighlightEnabled = true;
            this.dtDataInicio.Location = new System.Drawing.Point(132, 75);
            this.dtDataInicio.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtDataInicio.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtDataInicio.MonthCalendar.BackgroundStyle.Class = "";
            this.dtDataInicio.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDataInicio.MonthCalendar.ClearButtonVisible = true;
            this.dtDataInicio.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtDataInicio.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtDataInicio.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtDataInicio.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtDataInicio.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtDataInicio.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtDataInicio.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtDataInicio.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDataInicio.MonthCalendar.DisplayMonth = new System.DateTime(2012, 4, 1, 0, 0, 0, 0);
            this.dtDataInicio.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtDataInicio.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtDataInicio.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtDataInicio.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtDataInicio.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtDataInicio.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtDataInicio.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDataInicio.MonthCalendar.TodayButtonVisible = true;
            this.dtDataInicio.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtDataInicio.Name = "dtDataInicio";
            this.dtDataInicio.Size = new System.Drawing.Size(92, 20);
            this.dtDataInicio.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtDataInicio.TabIndex = 33;
            // 
            // lblData
            // 
            this.lblData.BackgroundStyle.Class = "";
            this.lblData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblData.Location = new System.Drawing.Point(5, 76);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(121, 23);
            this.lblData.TabIndex = 32;
            this.lblData.Text = "Data Início:@@Start Date:";
            // 
            // cboCategoria
            // 
            this.cboCategoria.DisplayMember = "Text";
            this.cboCategoria.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategoria.FocusHighlightEnabled = true;
            this.cboCategoria.FormattingEnabled = true;
            this.cboCategoria.ItemHeight = 14;
            this.cboCategoria.Location = new System.Drawing.Point(132, 49);
            this.cboCategoria.Name = "cboCategoria";
            this.cboCategoria.Size = new System.Drawing.Size(325, 20);
            this.cboCategoria.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboCategoria.TabIndex = 31;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(5, 46);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(121, 23);
            this.labelX11.TabIndex = 30;
            this.labelX11.Text = "Categoria@@Category";
            // 
            // cboContractType
            // 
            this.cboContractType.DisplayMember = "Text";
            this.cboContractType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboContractType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContractType.FocusHighlightEnabled = true;
            this.cboContractType.FormattingEnabled = true;
            this.cboContractType.ItemHeight = 14;
            this.cboContractType.Location = new System.Drawing.Point(132, 22);
            this.cboContractType.Name = "cboContractType";
            this.cboContractType.Size = new System.Drawing.Size(325, 20);
            this.cboContractType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboContractType.TabIndex = 29;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(5, 19);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(121, 23);
            this.labelX15.TabIndex = 28;
            this.labelX15.Text = "Tipo Contrato@@Contract Type";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ObneTix.Properties.Resources.contractList2;
            this.pictureBox1.Location = new System.Drawing.Point(477, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(238, 119);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // btnCancelar
            // 
            this.btnCancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancelar.Image = global::ObneTix.Properties.Resources.Exit21;
            this.btnCancelar.Location = new System.Drawing.Point(726, 66);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(191, 37);
            this.btnCancelar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelar.TabIndex = 18;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelect.Image = global::ObneTix.Properties.Resources.OK;
            this.btnSelect.Location = new System.Drawing.Point(726, 18);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(191, 41);
            this.btnSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelect.TabIndex = 17;
            this.btnSelect.Text = "Seleccionar";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // grpResult
            // 
            this.grpResult.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpResult.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpResult.Controls.Add(this.dGVPessoal);
            this.grpResult.Location = new System.Drawing.Point(2, 154);
            this.grpResult.Name = "grpResult";
            this.grpResult.Size = new System.Drawing.Size(930, 263);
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
            this.grpResult.TabIndex = 3;
            this.grpResult.Text = "Resultados@@Results";
            // 
            // dGVPessoal
            // 
            this.dGVPessoal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGVPessoal.DefaultCellStyle = dataGridViewCellStyle1;
            this.dGVPessoal.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dGVPessoal.Location = new System.Drawing.Point(3, 3);
            this.dGVPessoal.Name = "dGVPessoal";
            this.dGVPessoal.Size = new System.Drawing.Size(911, 233);
            this.dGVPessoal.TabIndex = 0;
            this.dGVPessoal.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGVPessoal_RowEnter);
            // 
            // frmContractList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 418);
            this.Controls.Add(this.grpSearch);
            this.Controls.Add(this.grpResult);
            this.DoubleBuffered = true;
            this.Name = "frmContractList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista dos Contratos@@Contract List";
            this.grpSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtDataInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVPessoal)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel grpSearch;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.ButtonX btnCancelar;
        private DevComponents.DotNetBar.ButtonX btnSelect;
        private DevComponents.DotNetBar.Controls.GroupPanel grpResult;
        private DevComponents.DotNetBar.Controls.DataGridViewX dGVPessoal;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboContractType;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboCategoria;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtDataInicio;
        private DevComponents.DotNetBar.LabelX lblData;
    }
}
