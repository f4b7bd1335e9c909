namespace ObneTix
{
    partial class frmTabela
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dgvField = new System.Windows.Forms.DataGridView();
            this.txtField1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblField1 = new DevComponents.DotNetBar.LabelX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnNovo = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvField)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvField
            // 
            this.dgvField.AllowUserToAddRows = false;
            this.dgvField.AllowUserToDeleteRows = false;
            this.dgvField.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvField.Location = new System.Drawing.Point(8, 42);
            this.dgvField.Name = "dgvField";
            this.dgvField.Size = new System.Drawing.Size(390, 305);
            this.dgvField.TabIndex = 78;
            this.dgvField.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvField_RowEnter);
            // 
            // txtField1
            // 
            this.txtField1.Border.Class = "TextBoxBorder";
            this.txtField1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtField1.Location = new System.Drawing.Point(119, 13);
            this.txtField1.Name = "txtField1";
            this.txtField1.Size = new System.Drawing.Size(279, 20);
            this.txtField1.TabIndex = 79;
            // 
            // lblField1
            // 
            this.lblField1.BackgroundStyle.Class = "";
            this.lblField1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblField1.Location = new System.Drawing.Point(8, 13);
            this.lblField1.Name = "lblField1";
            this.lblField1.Size = new System.Drawing.Size(105, 23);
            this.lblField1.TabIndex = 80;
            this.lblField1.Text = "sTabela";
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.Image = global::ObneTix.Properties.Resources.Delete;
            this.btnDelete.Location = new System.Drawing.Point(205, 357);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(91, 38);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 81;
            this.btnDelete.Text = "Apagar@@Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Image = global::ObneTix.Properties.Resources.Exit2;
            this.btnClose.Location = new System.Drawing.Point(306, 357);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 38);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 77;
            this.btnClose.Text = "Fechar@@Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::ObneTix.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(104, 357);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 38);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 75;
            this.btnSave.Text = "Guardar@@Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNovo
            // 
            this.btnNovo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNovo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNovo.Image = global::ObneTix.Properties.Resources.UserNew;
            this.btnNovo.Location = new System.Drawing.Point(3, 357);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(91, 38);
            this.btnNovo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNovo.TabIndex = 74;
            this.btnNovo.Text = "Novo@@New";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // frmTabela
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 403);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblField1);
            this.Controls.Add(this.txtField1);
            this.Controls.Add(this.dgvField);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNovo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmTabela";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dgvField)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnNovo;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private System.Windows.Forms.DataGridView dgvField;
        private DevComponents.DotNetBar.Controls.TextBoxX txtField1;
        private DevComponents.DotNetBar.LabelX lblField1;
        private DevComponents.DotNetBar.ButtonX btnDelete;
    }
}
