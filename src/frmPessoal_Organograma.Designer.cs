using System.Drawing;
using System.Windows.Forms;

namespace ObneTix
{
    partial class frmPessoal_Organograma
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
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            btnDelete = new DevComponents.DotNetBar.ButtonX();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            btnEdit = new DevComponents.DotNetBar.ButtonX();
            cboManager = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            btnNovo = new DevComponents.DotNetBar.ButtonX();
            btnSave = new DevComponents.DotNetBar.ButtonX();
            cboEmployee = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            lblDepartamento = new DevComponents.DotNetBar.LabelX();
            cboDepartamento = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            dgvOrganograma = new DevComponents.DotNetBar.Controls.DataGridViewX();
            btnClose = new DevComponents.DotNetBar.ButtonX();
            groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvOrganograma).BeginInit();
            SuspendLayout();
            // 
            // groupPanel1
            // 
            groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(btnDelete);
            groupPanel1.Controls.Add(labelX2);
            groupPanel1.Controls.Add(btnEdit);
            groupPanel1.Controls.Add(cboManager);
            groupPanel1.Controls.Add(labelX1);
            groupPanel1.Controls.Add(btnNovo);
            groupPanel1.Controls.Add(btnSave);
            groupPanel1.Controls.Add(cboEmployee);
            groupPanel1.Controls.Add(lblDepartamento);
            groupPanel1.Controls.Add(cboDepartamento);
            groupPanel1.Location = new System.Drawing.Point(26, 12);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new System.Drawing.Size(762, 191);
            groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.Class = "";
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.Class = "";
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.StyleMouseOver.Class = "";
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 0;
            groupPanel1.Text = "Organograma";
            // 
            // btnDelete
            // 
            btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDelete.Image = Properties.Resources.Delete;
            btnDelete.Location = new System.Drawing.Point(387, 129);
            btnDelete.Margin = new System.Windows.Forms.Padding(4);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(121, 35);
            btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnDelete.TabIndex = 94;
            btnDelete.Text = "Apagar@@Delete";
            // 
            // labelX2
            // 
            labelX2.BackgroundStyle.Class = "";
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Location = new System.Drawing.Point(10, 48);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(107, 23);
            labelX2.TabIndex = 5;
            labelX2.Text = "Manager@@Gestor:";
            // 
            // btnEdit
            // 
            btnEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnEdit.Image = Properties.Resources.UserEditBlue;
            btnEdit.Location = new System.Drawing.Point(238, 129);
            btnEdit.Margin = new System.Windows.Forms.Padding(4);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(121, 35);
            btnEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnEdit.TabIndex = 93;
            btnEdit.Text = "Editar@@Edit";
            // 
            // cboManager
            // 
            cboManager.DisplayMember = "Text";
            cboManager.DrawMode = DrawMode.OwnerDrawFixed;
            cboManager.FormattingEnabled = true;
            cboManager.ItemHeight = 16;
            cboManager.Location = new System.Drawing.Point(133, 48);
            cboManager.Name = "cboManager";
            cboManager.Size = new System.Drawing.Size(532, 22);
            cboManager.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cboManager.TabIndex = 4;
            // 
            // labelX1
            // 
            labelX1.BackgroundStyle.Class = "";
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new System.Drawing.Point(10, 86);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(107, 23);
            labelX1.TabIndex = 3;
            labelX1.Text = "Employee@@Funcionário:";
            // 
            // btnNovo
            // 
            btnNovo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnNovo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnNovo.Image = Properties.Resources.UserNew;
            btnNovo.Location = new System.Drawing.Point(59, 129);
            btnNovo.Margin = new System.Windows.Forms.Padding(4);
            btnNovo.Name = "btnNovo";
            btnNovo.Size = new System.Drawing.Size(121, 35);
            btnNovo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnNovo.TabIndex = 90;
            btnNovo.Text = "Novo@@New";
            btnNovo.Click += btnNovo_Click;
            // 
            // btnSave
            // 
            btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnSave.Image = Properties.Resources.Save;
            btnSave.Location = new System.Drawing.Point(614, 129);
            btnSave.Margin = new System.Windows.Forms.Padding(4);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(133, 35);
            btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnSave.TabIndex = 91;
            btnSave.Text = "Guardar@@Save";
            // 
            // cboEmployee
            // 
            cboEmployee.DisplayMember = "Text";
            cboEmployee.DrawMode = DrawMode.OwnerDrawFixed;
            cboEmployee.FormattingEnabled = true;
            cboEmployee.ItemHeight = 16;
            cboEmployee.Location = new System.Drawing.Point(133, 86);
            cboEmployee.Name = "cboEmployee";
            cboEmployee.Size = new System.Drawing.Size(532, 22);
            cboEmployee.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cboEmployee.TabIndex = 2;
            // 
            // lblDepartamento
            // 
            lblDepartamento.BackgroundStyle.Class = "";
            lblDepartamento.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblDepartamento.Location = new System.Drawing.Point(10, 15);
            lblDepartamento.Name = "lblDepartamento";
            lblDepartamento.Size = new System.Drawing.Size(107, 23);
            lblDepartamento.TabIndex = 1;
            lblDepartamento.Text = "Departamento@@Department:";
            // 
            // cboDepartamento
            // 
            cboDepartamento.DisplayMember = "Text";
            cboDepartamento.DrawMode = DrawMode.OwnerDrawFixed;
            cboDepartamento.FormattingEnabled = true;
            cboDepartamento.ItemHeight = 16;
            cboDepartamento.Location = new System.Drawing.Point(133, 15);
            cboDepartamento.Name = "cboDepartamento";
            cboDepartamento.Size = new System.Drawing.Size(273, 22);
            cboDepartamento.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cboDepartamento.TabIndex = 0;
            // 
            // dgvOrganograma
            // 
            dgvOrganograma.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle18.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.False;
            dgvOrganograma.DefaultCellStyle = dataGridViewCellStyle18;
            dgvOrganograma.GridColor = Color.FromArgb(208, 215, 229);
            dgvOrganograma.Location = new System.Drawing.Point(26, 209);
            dgvOrganograma.Name = "dgvOrganograma";
            dgvOrganograma.RowHeadersWidth = 51;
            dgvOrganograma.RowTemplate.Height = 24;
            dgvOrganograma.Size = new System.Drawing.Size(762, 220);
            dgvOrganograma.TabIndex = 1;
            // 
            // btnClose
            // 
            btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnClose.Image = Properties.Resources.Exit2;
            btnClose.Location = new System.Drawing.Point(633, 445);
            btnClose.Margin = new System.Windows.Forms.Padding(4);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(154, 45);
            btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnClose.TabIndex = 92;
            btnClose.Text = "Fechar@@Close";
            btnClose.Click += btnClose_Click;
            // 
            // frmPessoal_Organograma
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(801, 502);
            Controls.Add(btnClose);
            Controls.Add(dgvOrganograma);
            Controls.Add(groupPanel1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmPessoal_Organograma";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Pessoal Organograma";
            groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvOrganograma).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvOrganograma;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboManager;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboEmployee;
        private DevComponents.DotNetBar.LabelX lblDepartamento;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboDepartamento;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private DevComponents.DotNetBar.ButtonX btnEdit;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnNovo;
    }
}
