namespace ObneTix
{
    partial class frmSalaryBonusChange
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cboMoeda = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.btnApply = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.ValorBonus = new DevComponents.Editors.DoubleInput();
            this.cboBonus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.dgvSubsidio = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.cboBonus1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cboBonus2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cboBonus3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ValorBonus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubsidio)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cboBonus3);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.cboBonus2);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.cboBonus1);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.cboMoeda);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.btnApply);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.ValorBonus);
            this.groupPanel1.Controls.Add(this.cboBonus);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.dgvSubsidio);
            this.groupPanel1.Location = new System.Drawing.Point(5, 6);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1254, 560);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "Informação@@Information";
            // 
            // cboMoeda
            // 
            this.cboMoeda.DisplayMember = "Text";
            this.cboMoeda.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboMoeda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMoeda.FocusHighlightEnabled = true;
            this.cboMoeda.FormattingEnabled = true;
            this.cboMoeda.ItemHeight = 14;
            this.cboMoeda.Location = new System.Drawing.Point(783, 9);
            this.cboMoeda.Name = "cboMoeda";
            this.cboMoeda.Size = new System.Drawing.Size(71, 20);
            this.cboMoeda.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboMoeda.TabIndex = 74;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(719, 9);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(58, 23);
            this.labelX10.TabIndex = 73;
            this.labelX10.Text = "Moeda@@Currency";
            // 
            // btnApply
            // 
            this.btnApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnApply.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnApply.Image = global::ObneTix.Properties.Resources.OK3;
            this.btnApply.Location = new System.Drawing.Point(1117, 3);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(124, 38);
            this.btnApply.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnApply.TabIndex = 72;
            this.btnApply.Text = "Aplicar@@Apply";
            this.btnApply.Visible = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(455, 9);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(128, 23);
            this.labelX5.TabIndex = 27;
            this.labelX5.Text = "Valor Bonus:@@Bonus Amount:";
            // 
            // ValorBonus
            // 
            this.ValorBonus.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ValorBonus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ValorBonus.ButtonClear.Visible = true;
            this.ValorBonus.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ValorBonus.FocusHighlightEnabled = true;
            this.ValorBonus.Increment = 1D;
            this.ValorBonus.Location = new System.Drawing.Point(589, 9);
            this.ValorBonus.MinValue = 0D;
            this.ValorBonus.Name = "ValorBonus";
            this.ValorBonus.Size = new System.Drawing.Size(119, 20);
            this.ValorBonus.TabIndex = 26;
            // 
            // cboBonus
            // 
            this.cboBonus.DisplayMember = "Text";
            this.cboBonus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBonus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBonus.FocusHighlightEnabled = true;
            this.cboBonus.FormattingEnabled = true;
            this.cboBonus.ItemHeight = 14;
            this.cboBonus.Location = new System.Drawing.Point(139, 10);
            this.cboBonus.Name = "cboBonus";
            this.cboBonus.Size = new System.Drawing.Size(305, 20);
            this.cboBonus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboBonus.TabIndex = 19;
            this.cboBonus.SelectedIndexChanged += new System.EventHandler(this.cboBonus_SelectedIndexChanged);
            this.cboBonus.SelectionChangeCommitted += new System.EventHandler(this.cboBonus_SelectionChangeCommitted);
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(4, 9);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(129, 23);
            this.labelX11.TabIndex = 18;
            this.labelX11.Text = "Tipo de Bonus:@@Type of Bonus:";
            // 
            // dgvSubsidio
            // 
            this.dgvSubsidio.AllowUserToAddRows = false;
            this.dgvSubsidio.AllowUserToDeleteRows = false;
            this.dgvSubsidio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSubsidio.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSubsidio.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvSubsidio.Location = new System.Drawing.Point(4, 94);
            this.dgvSubsidio.Name = "dgvSubsidio";
            this.dgvSubsidio.Size = new System.Drawing.Size(1241, 442);
            this.dgvSubsidio.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Image = global::ObneTix.Properties.Resources.Exit2;
            this.btnClose.Location = new System.Drawing.Point(687, 572);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(124, 39);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 72;
            this.btnClose.Text = "Fechar@@Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::ObneTix.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(449, 572);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(124, 39);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 71;
            this.btnSave.Text = "Guardar@@Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cboBonus1
            // 
            this.cboBonus1.DisplayMember = "Text";
            this.cboBonus1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBonus1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBonus1.FocusHighlightEnabled = true;
            this.cboBonus1.FormattingEnabled = true;
            this.cboBonus1.ItemHeight = 14;
            this.cboBonus1.Location = new System.Drawing.Point(139, 36);
            this.cboBonus1.Name = "cboBonus1";
            this.cboBonus1.Size = new System.Drawing.Size(305, 20);
            this.cboBonus1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboBonus1.TabIndex = 76;
            this.cboBonus1.SelectionChangeCommitted += new System.EventHandler(this.cboBonus1_SelectionChangeCommitted);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(4, 35);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(129, 23);
            this.labelX1.TabIndex = 75;
            this.labelX1.Text = "Tipo de Bonus:@@Type of Bonus:";
            // 
            // cboBonus2
            // 
            this.cboBonus2.DisplayMember = "Text";
            this.cboBonus2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBonus2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBonus2.FocusHighlightEnabled = true;
            this.cboBonus2.FormattingEnabled = true;
            this.cboBonus2.ItemHeight = 14;
            this.cboBonus2.Location = new System.Drawing.Point(590, 38);
            this.cboBonus2.Name = "cboBonus2";
            this.cboBonus2.Size = new System.Drawing.Size(305, 20);
            this.cboBonus2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboBonus2.TabIndex = 78;
            this.cboBonus2.SelectionChangeCommitted += new System.EventHandler(this.cboBonus2_SelectionChangeCommitted);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(455, 37);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(129, 23);
            this.labelX2.TabIndex = 77;
            this.labelX2.Text = "Tipo de Bonus 2:@@Type of Bonus 2: ";
            // 
            // cboBonus3
            // 
            this.cboBonus3.DisplayMember = "Text";
            this.cboBonus3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBonus3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBonus3.FocusHighlightEnabled = true;
            this.cboBonus3.FormattingEnabled = true;
            this.cboBonus3.ItemHeight = 14;
            this.cboBonus3.Location = new System.Drawing.Point(139, 62);
            this.cboBonus3.Name = "cboBonus3";
            this.cboBonus3.Size = new System.Drawing.Size(305, 20);
            this.cboBonus3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboBonus3.TabIndex = 80;
            this.cboBonus3.SelectionChangeCommitted += new System.EventHandler(this.cboBonus3_SelectionChangeCommitted);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(4, 61);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(129, 23);
            this.labelX3.TabIndex = 79;
            this.labelX3.Text = "Tipo de Bonus 3:@@Type of Bonus 3:";
            // 
            // frmSalaryBonusChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1261, 615);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmSalaryBonusChange";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Salários e Bonus@@Salary and Bonus";
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ValorBonus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubsidio)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSubsidio;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboBonus;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.ButtonX btnApply;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DoubleInput ValorBonus;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboMoeda;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboBonus3;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboBonus2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboBonus1;
        private DevComponents.DotNetBar.LabelX labelX1;
    }
}
