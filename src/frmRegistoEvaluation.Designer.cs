namespace ObneTix
{
    partial class frmRegistoEvaluation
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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.dtKPI = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtComments = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtMeasurement = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPeso = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.chkActivo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtAction = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtObjective = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtCriticalSuccessFactor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cboPessoal = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboKPI = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtNotasApprisee = new DevComponents.Editors.DoubleInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtNotasAppraisor = new DevComponents.Editors.DoubleInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtFinalScore = new DevComponents.Editors.DoubleInput();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtCommentsAppraisee = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtCommentsAppraisor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnEdit = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnNovo = new DevComponents.DotNetBar.ButtonX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.cboDepartment = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dgvView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.cboSubKPI = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtKPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotasApprisee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotasAppraisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.txtCode);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.dtKPI);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.txtComments);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.txtMeasurement);
            this.groupPanel1.Controls.Add(this.txtPeso);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.chkActivo);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.txtAction);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.txtObjective);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txtCriticalSuccessFactor);
            this.groupPanel1.Location = new System.Drawing.Point(12, 104);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1101, 314);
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
            this.groupPanel1.TabIndex = 93;
            this.groupPanel1.Text = "Evaluation KPI Definition";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(12, 0);
            this.labelX5.Margin = new System.Windows.Forms.Padding(4);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(160, 28);
            this.labelX5.TabIndex = 24;
            this.labelX5.Text = "Codigo:@@Code:";
            // 
            // txtCode
            // 
            this.txtCode.Border.Class = "TextBoxBorder";
            this.txtCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCode.FocusHighlightEnabled = true;
            this.txtCode.Location = new System.Drawing.Point(180, 0);
            this.txtCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtCode.MaxLength = 20;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(249, 26);
            this.txtCode.TabIndex = 1;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(12, 179);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(106, 23);
            this.labelX9.TabIndex = 22;
            this.labelX9.Text = "Deadline:@@Prazo";
            // 
            // dtKPI
            // 
            this.dtKPI.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtKPI.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtKPI.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtKPI.ButtonDropDown.Visible = true;
            this.dtKPI.Location = new System.Drawing.Point(180, 179);
            this.dtKPI.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtKPI.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtKPI.MonthCalendar.BackgroundStyle.Class = "";
            this.dtKPI.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtKPI.MonthCalendar.ClearButtonVisible = true;
            this.dtKPI.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtKPI.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtKPI.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtKPI.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtKPI.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtKPI.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtKPI.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtKPI.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtKPI.MonthCalendar.DisplayMonth = new System.DateTime(2023, 12, 1, 0, 0, 0, 0);
            this.dtKPI.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtKPI.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtKPI.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtKPI.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtKPI.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtKPI.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtKPI.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtKPI.MonthCalendar.TodayButtonVisible = true;
            this.dtKPI.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtKPI.Name = "dtKPI";
            this.dtKPI.Size = new System.Drawing.Size(200, 22);
            this.dtKPI.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtKPI.TabIndex = 21;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(12, 242);
            this.labelX8.Margin = new System.Windows.Forms.Padding(4);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(160, 28);
            this.labelX8.TabIndex = 20;
            this.labelX8.Text = "Comments:@@Comentario:";
            // 
            // txtComments
            // 
            this.txtComments.Border.Class = "TextBoxBorder";
            this.txtComments.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtComments.FocusHighlightEnabled = true;
            this.txtComments.Location = new System.Drawing.Point(180, 242);
            this.txtComments.Margin = new System.Windows.Forms.Padding(4);
            this.txtComments.MaxLength = 200;
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(885, 26);
            this.txtComments.TabIndex = 19;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(12, 208);
            this.labelX7.Margin = new System.Windows.Forms.Padding(4);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(160, 28);
            this.labelX7.TabIndex = 18;
            this.labelX7.Text = "Measurement:@@Medição:";
            // 
            // txtMeasurement
            // 
            this.txtMeasurement.Border.Class = "TextBoxBorder";
            this.txtMeasurement.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMeasurement.FocusHighlightEnabled = true;
            this.txtMeasurement.Location = new System.Drawing.Point(180, 208);
            this.txtMeasurement.Margin = new System.Windows.Forms.Padding(4);
            this.txtMeasurement.MaxLength = 200;
            this.txtMeasurement.Name = "txtMeasurement";
            this.txtMeasurement.Size = new System.Drawing.Size(885, 26);
            this.txtMeasurement.TabIndex = 17;
            // 
            // txtPeso
            // 
            this.txtPeso.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPeso.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPeso.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPeso.Increment = 1D;
            this.txtPeso.Location = new System.Drawing.Point(180, 150);
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.ShowUpDown = true;
            this.txtPeso.Size = new System.Drawing.Size(80, 22);
            this.txtPeso.TabIndex = 13;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(12, 149);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(106, 23);
            this.labelX4.TabIndex = 10;
            this.labelX4.Text = "Weight:@@Peso:";
            // 
            // chkActivo
            // 
            this.chkActivo.BackgroundStyle.Class = "";
            this.chkActivo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkActivo.Location = new System.Drawing.Point(180, 273);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Size = new System.Drawing.Size(100, 23);
            this.chkActivo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkActivo.TabIndex = 8;
            this.chkActivo.Text = "Activo";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(12, 102);
            this.labelX3.Margin = new System.Windows.Forms.Padding(4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(160, 28);
            this.labelX3.TabIndex = 7;
            this.labelX3.Text = "Action:@@Ação:";
            // 
            // txtAction
            // 
            this.txtAction.Border.Class = "TextBoxBorder";
            this.txtAction.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAction.FocusHighlightEnabled = true;
            this.txtAction.Location = new System.Drawing.Point(180, 102);
            this.txtAction.Margin = new System.Windows.Forms.Padding(4);
            this.txtAction.MaxLength = 500;
            this.txtAction.Multiline = true;
            this.txtAction.Name = "txtAction";
            this.txtAction.Size = new System.Drawing.Size(885, 40);
            this.txtAction.TabIndex = 6;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(12, 68);
            this.labelX2.Margin = new System.Windows.Forms.Padding(4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(160, 28);
            this.labelX2.TabIndex = 5;
            this.labelX2.Text = "Objective:@@Objectivo:";
            // 
            // txtObjective
            // 
            this.txtObjective.Border.Class = "TextBoxBorder";
            this.txtObjective.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtObjective.FocusHighlightEnabled = true;
            this.txtObjective.Location = new System.Drawing.Point(180, 68);
            this.txtObjective.Margin = new System.Windows.Forms.Padding(4);
            this.txtObjective.MaxLength = 200;
            this.txtObjective.Name = "txtObjective";
            this.txtObjective.Size = new System.Drawing.Size(885, 26);
            this.txtObjective.TabIndex = 4;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 34);
            this.labelX1.Margin = new System.Windows.Forms.Padding(4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(160, 28);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "Crital Success Factor:";
            // 
            // txtCriticalSuccessFactor
            // 
            this.txtCriticalSuccessFactor.Border.Class = "TextBoxBorder";
            this.txtCriticalSuccessFactor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCriticalSuccessFactor.FocusHighlightEnabled = true;
            this.txtCriticalSuccessFactor.Location = new System.Drawing.Point(180, 34);
            this.txtCriticalSuccessFactor.Margin = new System.Windows.Forms.Padding(4);
            this.txtCriticalSuccessFactor.MaxLength = 200;
            this.txtCriticalSuccessFactor.Name = "txtCriticalSuccessFactor";
            this.txtCriticalSuccessFactor.Size = new System.Drawing.Size(885, 26);
            this.txtCriticalSuccessFactor.TabIndex = 2;
            // 
            // cboPessoal
            // 
            this.cboPessoal.DisplayMember = "Text";
            this.cboPessoal.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPessoal.FormattingEnabled = true;
            this.cboPessoal.ItemHeight = 16;
            this.cboPessoal.Location = new System.Drawing.Point(180, 47);
            this.cboPessoal.Name = "cboPessoal";
            this.cboPessoal.Size = new System.Drawing.Size(933, 22);
            this.cboPessoal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboPessoal.TabIndex = 94;
            this.cboPessoal.SelectionChangeCommitted += new System.EventHandler(this.cboPessoal_SelectionChangeCommitted);
            // 
            // cboKPI
            // 
            this.cboKPI.DisplayMember = "Text";
            this.cboKPI.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboKPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKPI.FormattingEnabled = true;
            this.cboKPI.ItemHeight = 16;
            this.cboKPI.Location = new System.Drawing.Point(180, 76);
            this.cboKPI.Name = "cboKPI";
            this.cboKPI.Size = new System.Drawing.Size(311, 22);
            this.cboKPI.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboKPI.TabIndex = 95;
            this.cboKPI.SelectionChangeCommitted += new System.EventHandler(this.cboKPI_SelectionChangeCommitted);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(13, 41);
            this.labelX6.Margin = new System.Windows.Forms.Padding(4);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(160, 28);
            this.labelX6.TabIndex = 96;
            this.labelX6.Text = "Funcionario:@@Employee:";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(13, 76);
            this.labelX10.Margin = new System.Windows.Forms.Padding(4);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(160, 28);
            this.labelX10.TabIndex = 97;
            this.labelX10.Text = "KPI:@@KPI:";
            // 
            // txtNotasApprisee
            // 
            this.txtNotasApprisee.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtNotasApprisee.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNotasApprisee.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtNotasApprisee.Increment = 1D;
            this.txtNotasApprisee.Location = new System.Drawing.Point(180, 439);
            this.txtNotasApprisee.Name = "txtNotasApprisee";
            this.txtNotasApprisee.ShowUpDown = true;
            this.txtNotasApprisee.Size = new System.Drawing.Size(80, 22);
            this.txtNotasApprisee.TabIndex = 99;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(12, 428);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(160, 49);
            this.labelX11.TabIndex = 98;
            this.labelX11.Text = "Score Appraisee@@Notas Appraisee:";
            // 
            // txtNotasAppraisor
            // 
            this.txtNotasAppraisor.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtNotasAppraisor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNotasAppraisor.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtNotasAppraisor.Increment = 1D;
            this.txtNotasAppraisor.Location = new System.Drawing.Point(180, 468);
            this.txtNotasAppraisor.Name = "txtNotasAppraisor";
            this.txtNotasAppraisor.ShowUpDown = true;
            this.txtNotasAppraisor.Size = new System.Drawing.Size(80, 22);
            this.txtNotasAppraisor.TabIndex = 101;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(12, 458);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(160, 49);
            this.labelX12.TabIndex = 100;
            this.labelX12.Text = "Score Apprisor@@Notas Appraisor";
            // 
            // txtFinalScore
            // 
            this.txtFinalScore.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtFinalScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFinalScore.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtFinalScore.Increment = 1D;
            this.txtFinalScore.Location = new System.Drawing.Point(180, 497);
            this.txtFinalScore.Name = "txtFinalScore";
            this.txtFinalScore.ShowUpDown = true;
            this.txtFinalScore.Size = new System.Drawing.Size(80, 22);
            this.txtFinalScore.TabIndex = 103;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(12, 491);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(106, 49);
            this.labelX13.TabIndex = 102;
            this.labelX13.Text = "Final Score:@@Notas Final:";
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(292, 438);
            this.labelX14.Margin = new System.Windows.Forms.Padding(4);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(199, 54);
            this.labelX14.TabIndex = 105;
            this.labelX14.Text = "Comments Appraisee:@@Comentario Avaliado:";
            // 
            // txtCommentsAppraisee
            // 
            this.txtCommentsAppraisee.Border.Class = "TextBoxBorder";
            this.txtCommentsAppraisee.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCommentsAppraisee.FocusHighlightEnabled = true;
            this.txtCommentsAppraisee.Location = new System.Drawing.Point(499, 425);
            this.txtCommentsAppraisee.Margin = new System.Windows.Forms.Padding(4);
            this.txtCommentsAppraisee.MaxLength = 500;
            this.txtCommentsAppraisee.Multiline = true;
            this.txtCommentsAppraisee.Name = "txtCommentsAppraisee";
            this.txtCommentsAppraisee.Size = new System.Drawing.Size(614, 52);
            this.txtCommentsAppraisee.TabIndex = 104;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(292, 491);
            this.labelX15.Margin = new System.Windows.Forms.Padding(4);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(199, 54);
            this.labelX15.TabIndex = 107;
            this.labelX15.Text = "Comments Appraisor:@@Comentario Avaliador:";
            // 
            // txtCommentsAppraisor
            // 
            this.txtCommentsAppraisor.Border.Class = "TextBoxBorder";
            this.txtCommentsAppraisor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCommentsAppraisor.FocusHighlightEnabled = true;
            this.txtCommentsAppraisor.Location = new System.Drawing.Point(499, 485);
            this.txtCommentsAppraisor.Margin = new System.Windows.Forms.Padding(4);
            this.txtCommentsAppraisor.MaxLength = 500;
            this.txtCommentsAppraisor.Multiline = true;
            this.txtCommentsAppraisor.Name = "txtCommentsAppraisor";
            this.txtCommentsAppraisor.Size = new System.Drawing.Size(614, 48);
            this.txtCommentsAppraisor.TabIndex = 106;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Image = global::ObneTix.Properties.Resources.Exit2;
            this.btnClose.Location = new System.Drawing.Point(939, 674);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(165, 64);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 112;
            this.btnClose.Text = "Fechar@@Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEdit.Image = global::ObneTix.Properties.Resources.UserEditBlue;
            this.btnEdit.Location = new System.Drawing.Point(198, 674);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(165, 64);
            this.btnEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEdit.TabIndex = 111;
            this.btnEdit.Text = "Editar@@Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Image = global::ObneTix.Properties.Resources.Printer;
            this.btnPrint.Location = new System.Drawing.Point(555, 674);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(165, 64);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 110;
            this.btnPrint.Text = "Imprimir@@Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::ObneTix.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(382, 674);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(165, 64);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 109;
            this.btnSave.Text = "Guardar@@Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNovo
            // 
            this.btnNovo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNovo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNovo.Image = global::ObneTix.Properties.Resources.UserNew;
            this.btnNovo.Location = new System.Drawing.Point(15, 674);
            this.btnNovo.Margin = new System.Windows.Forms.Padding(4);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(165, 64);
            this.btnNovo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNovo.TabIndex = 108;
            this.btnNovo.Text = "Novo@@New";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(13, 13);
            this.labelX16.Margin = new System.Windows.Forms.Padding(4);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(160, 28);
            this.labelX16.TabIndex = 114;
            this.labelX16.Text = "Department:@@Departamento";
            // 
            // cboDepartment
            // 
            this.cboDepartment.DisplayMember = "Text";
            this.cboDepartment.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartment.FormattingEnabled = true;
            this.cboDepartment.ItemHeight = 16;
            this.cboDepartment.Location = new System.Drawing.Point(180, 19);
            this.cboDepartment.Name = "cboDepartment";
            this.cboDepartment.Size = new System.Drawing.Size(933, 22);
            this.cboDepartment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboDepartment.TabIndex = 113;
            this.cboDepartment.SelectedIndexChanged += new System.EventHandler(this.cboDepartment_SelectedIndexChanged);
            this.cboDepartment.SelectionChangeCommitted += new System.EventHandler(this.cboDepartment_SelectionChangeCommitted);
            // 
            // dgvView
            // 
            this.dgvView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvView.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvView.Location = new System.Drawing.Point(15, 540);
            this.dgvView.Name = "dgvView";
            this.dgvView.RowHeadersWidth = 51;
            this.dgvView.RowTemplate.Height = 24;
            this.dgvView.Size = new System.Drawing.Size(1101, 125);
            this.dgvView.TabIndex = 115;
            this.dgvView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvView_RowEnter);
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(511, 75);
            this.labelX17.Margin = new System.Windows.Forms.Padding(4);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(141, 28);
            this.labelX17.TabIndex = 117;
            this.labelX17.Text = "Sub KPI:@@Sub KPI:";
            // 
            // cboSubKPI
            // 
            this.cboSubKPI.DisplayMember = "Text";
            this.cboSubKPI.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSubKPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubKPI.FormattingEnabled = true;
            this.cboSubKPI.ItemHeight = 16;
            this.cboSubKPI.Location = new System.Drawing.Point(659, 75);
            this.cboSubKPI.Name = "cboSubKPI";
            this.cboSubKPI.Size = new System.Drawing.Size(454, 22);
            this.cboSubKPI.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboSubKPI.TabIndex = 116;
            this.cboSubKPI.SelectionChangeCommitted += new System.EventHandler(this.cboSubKPI_SelectionChangeCommitted);
            // 
            // frmRegistoEvaluation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 742);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.cboSubKPI);
            this.Controls.Add(this.dgvView);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.cboDepartment);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.txtCommentsAppraisor);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.txtCommentsAppraisee);
            this.Controls.Add(this.txtFinalScore);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.txtNotasAppraisor);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.txtNotasApprisee);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.cboKPI);
            this.Controls.Add(this.cboPessoal);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.Name = "frmRegistoEvaluation";
            this.Text = "Registo Evaluation";
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtKPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotasApprisee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotasAppraisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCode;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtKPI;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtComments;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMeasurement;
        private DevComponents.Editors.DoubleInput txtPeso;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkActivo;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAction;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtObjective;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCriticalSuccessFactor;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboPessoal;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboKPI;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.Editors.DoubleInput txtNotasApprisee;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DoubleInput txtNotasAppraisor;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.Editors.DoubleInput txtFinalScore;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCommentsAppraisee;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCommentsAppraisor;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnEdit;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnNovo;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboDepartment;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvView;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboSubKPI;
    }
}
