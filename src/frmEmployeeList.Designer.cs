namespace ObneTix
{
    partial class frmEmployeeList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpSearch = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.btnSelect = new DevComponents.DotNetBar.ButtonX();
            this.txtINSS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtNome = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtNUIT = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtCodigo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.grpResult = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dGVPessoal = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.grpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVPessoal)).BeginInit();
            this.SuspendLayout();
            // grpSearch
            this.grpSearch.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpSearch.Controls.Add(this.pictureBox1);
            this.grpSearch.Controls.Add(this.btnCancelar);
            this.grpSearch.Controls.Add(this.btnSelect);
            this.grpSearch.Controls.Add(this.txtINSS);
            this.grpSearch.Controls.Add(this.labelX5);
            this.grpSearch.Controls.Add(this.labelX8);
            this.grpSearch.Controls.Add(this.txtNome);
            this.grpSearch.Controls.Add(this.labelX2);
            this.grpSearch.Controls.Add(this.txtNUIT);
            this.grpSearch.Controls.Add(this.labelX1);
            this.grpSearch.Controls.Add(this.txtCodigo);
            this.grpSearch.Location = new System.Drawing.Point(5, 2);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(970, 144);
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
            this.grpSearch.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.grpSearch.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpSearch.StyleMouseDown.Class = "";
            this.grpSearch.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpSearch.StyleMouseOver.Class = "";
            this.grpSearch.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpSearch.TabIndex = 0;
            this.grpSearch.Text = "Pesquisar@@Search";
            this.grpSearch.Click += new System.EventHandler(this.grpSearch_Click);
            // pictureBox1
            this.pictureBox1.Image = global::ObneTix.Properties.Resources.employee_lst3;
            this.pictureBox1.Location = new System.Drawing.Point(477, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(238, 119);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // btnCancelar
            this.btnCancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancelar.Image = global::ObneTix.Properties.Resources.Exit21;
            this.btnCancelar.Location = new System.Drawing.Point(768, 49);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(191, 37);
            this.btnCancelar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelar.TabIndex = 18;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // btnSelect
            this.btnSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSelect.Image = global::ObneTix.Properties.Resources.OK;
            this.btnSelect.Location = new System.Drawing.Point(768, 1);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(191, 41);
            this.btnSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelect.TabIndex = 17;
            this.btnSelect.Text = "Seleccionar";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // txtINSS
            this.txtINSS.Border.Class = "TextBoxBorder";
            this.txtINSS.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtINSS.FocusHighlightEnabled = true;
            this.txtINSS.Location = new System.Drawing.Point(130, 67);
            this.txtINSS.Name = "txtINSS";
            this.txtINSS.Size = new System.Drawing.Size(248, 20);
            this.txtINSS.TabIndex = 16;
            this.txtINSS.TextChanged += new System.EventHandler(this.txtINSS_TextChanged);
            // labelX5
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(4, 67);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(120, 23);
            this.labelX5.TabIndex = 15;
            this.labelX5.Text = "No de INSS:@@SSN:";
            // labelX8
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(4, 93);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(120, 23);
            this.labelX8.TabIndex = 11;
            this.labelX8.Text = "Nome do Funcionário:";
            // txtNome
            this.txtNome.Border.Class = "TextBoxBorder";
            this.txtNome.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNome.FocusHighlightEnabled = true;
            this.txtNome.Location = new System.Drawing.Point(130, 93);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(305, 20);
            this.txtNome.TabIndex = 10;
            this.txtNome.TextChanged += new System.EventHandler(this.txtNome_TextChanged);
            // labelX2
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(4, 41);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(120, 23);
            this.labelX2.TabIndex = 9;
            this.labelX2.Text = "NUIT:@@Tax Code:";
            // txtNUIT
            this.txtNUIT.Border.Class = "TextBoxBorder";
            this.txtNUIT.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNUIT.FocusHighlightEnabled = true;
            this.txtNUIT.Location = new System.Drawing.Point(130, 41);
            this.txtNUIT.Name = "txtNUIT";
            this.txtNUIT.Size = new System.Drawing.Size(248, 20);
            this.txtNUIT.TabIndex = 8;
            this.txtNUIT.TextChanged += new System.EventHandler(this.txtNUIT_TextChanged);
            // labelX1
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(4, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(120, 23);
            this.labelX1.TabIndex = 7;
            this.labelX1.Text = "Código:@@Code:";
            // txtCodigo
            this.txtCodigo.Border.Class = "TextBoxBorder";
            this.txtCodigo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodigo.FocusHighlightEnabled = true;
            this.txtCodigo.Location = new System.Drawing.Point(130, 15);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(248, 20);
            this.txtCodigo.TabIndex = 6;
            this.txtCodigo.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
            // grpResult
            this.grpResult.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpResult.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpResult.Controls.Add(this.dGVPessoal);
            this.grpResult.Location = new System.Drawing.Point(8, 154);
            this.grpResult.Name = "grpResult";
            this.grpResult.Size = new System.Drawing.Size(967, 350);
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
            this.grpResult.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.grpResult.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpResult.StyleMouseDown.Class = "";
            this.grpResult.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpResult.StyleMouseOver.Class = "";
            this.grpResult.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpResult.TabIndex = 1;
            this.grpResult.Text = "Resultados@@Results";
            // dGVPessoal
            this.dGVPessoal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGVPessoal.DefaultCellStyle = dataGridViewCellStyle3;
            this.dGVPessoal.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dGVPessoal.Location = new System.Drawing.Point(3, 3);
            this.dGVPessoal.Name = "dGVPessoal";
            this.dGVPessoal.Size = new System.Drawing.Size(951, 322);
            this.dGVPessoal.TabIndex = 0;
            this.dGVPessoal.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGVPessoal_RowEnter);
            // frmEmployeeList
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 509);
            this.Controls.Add(this.grpResult);
            this.Controls.Add(this.grpSearch);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmEmployeeList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pesquisar Funcionário@@Find Employee";
            this.grpSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVPessoal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel grpSearch;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNUIT;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodigo;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNome;
        private DevComponents.DotNetBar.Controls.TextBoxX txtINSS;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX btnCancelar;
        private DevComponents.DotNetBar.ButtonX btnSelect;
        private DevComponents.DotNetBar.Controls.GroupPanel grpResult;
        private DevComponents.DotNetBar.Controls.DataGridViewX dGVPessoal;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
