namespace DangerPRControl
{
    partial class frmReport01
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 dispose해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnExit = new DangerPRControl.Button3D(this.components);
            this.btnRefresh = new DangerPRControl.Button3D(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.cboSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDateTerm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dteEndDate = new DevExpress.XtraEditors.DateEdit();
            this.lblTilde = new DevExpress.XtraEditors.LabelControl();
            this.dteStartDate = new DevExpress.XtraEditors.DateEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridReport = new DangerPRControl.XGridControl(this.components);
            this.gvReport = new DangerPRControl.XGridView(this.components);
            this.col_dt_recvorg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cd_insptmachi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_nm_insptmachi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cd_rpttype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_nm_rpttype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_nm_prod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_dt_make = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_prd_valid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_nm_manufacupso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_nm_salerupso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cd_recreason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_dtl_recreason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_no_document = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_seq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_yn_open = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblLastRequestDate = new DevExpress.XtraEditors.LabelControl();
            this.lblLastRequestTitle = new DevExpress.XtraEditors.LabelControl();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDateTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartDate.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReport)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::DangerPRControl.Properties.Resources.하단부_배경;
            this.panel3.Controls.Add(this.lblMessage);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 610);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(618, 63);
            this.panel3.TabIndex = 6;
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMessage.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Appearance.Options.UseFont = true;
            this.lblMessage.Appearance.Options.UseForeColor = true;
            this.lblMessage.Location = new System.Drawing.Point(17, 21);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 17);
            this.lblMessage.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::DangerPRControl.Properties.Resources.하단부_배경;
            this.tableLayoutPanel1.SetColumnSpan(this.panel4, 2);
            this.panel4.Controls.Add(this.btnExit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(618, 610);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(374, 63);
            this.panel4.TabIndex = 5;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.SystemColors.Control;
            this.btnExit.BackgroundImage = global::DangerPRControl.Properties.Resources.btn_닫기;
            this.btnExit.ButtonImage = global::DangerPRControl.Properties.Resources.btn_닫기;
            this.btnExit.DownImage = global::DangerPRControl.Properties.Resources.btn_닫기_on;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Location = new System.Drawing.Point(248, 12);
            this.btnExit.Margin = new System.Windows.Forms.Padding(0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(115, 42);
            this.btnExit.TabIndex = 4;
            this.btnExit.UseVisualStyleBackColor = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.SystemColors.Control;
            this.btnRefresh.BackgroundImage = global::DangerPRControl.Properties.Resources.btn_조회2;
            this.btnRefresh.ButtonImage = global::DangerPRControl.Properties.Resources.btn_조회2;
            this.btnRefresh.DownImage = global::DangerPRControl.Properties.Resources.btn_조회2_on;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Location = new System.Drawing.Point(493, 20);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 24);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::DangerPRControl.Properties.Resources.타이틀_배경;
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Controls.Add(this.cboSearch);
            this.panel1.Controls.Add(this.cboDateTerm);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.dteEndDate);
            this.panel1.Controls.Add(this.lblTilde);
            this.panel1.Controls.Add(this.dteStartDate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(618, 59);
            this.panel1.TabIndex = 2;
            // 
            // txtSearch
            // 
            this.txtSearch.EnterMoveNextControl = true;
            this.txtSearch.Location = new System.Drawing.Point(347, 20);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.txtSearch.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtSearch.Properties.Appearance.Options.UseBackColor = true;
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.Appearance.Options.UseForeColor = true;
            this.txtSearch.Size = new System.Drawing.Size(139, 22);
            this.txtSearch.TabIndex = 7;
            // 
            // cboSearch
            // 
            this.cboSearch.EditValue = "제품명";
            this.cboSearch.EnterMoveNextControl = true;
            this.cboSearch.Location = new System.Drawing.Point(284, 20);
            this.cboSearch.Name = "cboSearch";
            this.cboSearch.Properties.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.cboSearch.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.cboSearch.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.cboSearch.Properties.Appearance.Options.UseBackColor = true;
            this.cboSearch.Properties.Appearance.Options.UseFont = true;
            this.cboSearch.Properties.Appearance.Options.UseForeColor = true;
            this.cboSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch.Properties.Items.AddRange(new object[] {
            "제품명",
            "바코드"});
            this.cboSearch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSearch.Size = new System.Drawing.Size(60, 22);
            this.cboSearch.TabIndex = 4;
            // 
            // cboDateTerm
            // 
            this.cboDateTerm.EditValue = "오     늘";
            this.cboDateTerm.EnterMoveNextControl = true;
            this.cboDateTerm.Location = new System.Drawing.Point(10, 20);
            this.cboDateTerm.Name = "cboDateTerm";
            this.cboDateTerm.Properties.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.cboDateTerm.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.cboDateTerm.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.cboDateTerm.Properties.Appearance.Options.UseBackColor = true;
            this.cboDateTerm.Properties.Appearance.Options.UseFont = true;
            this.cboDateTerm.Properties.Appearance.Options.UseForeColor = true;
            this.cboDateTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDateTerm.Properties.Items.AddRange(new object[] {
            "오     늘",
            "전     일",
            "최근1주",
            "이     달",
            "전     달"});
            this.cboDateTerm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDateTerm.Size = new System.Drawing.Size(68, 22);
            this.cboDateTerm.TabIndex = 0;
            // 
            // dteEndDate
            // 
            this.dteEndDate.EditValue = null;
            this.dteEndDate.EnterMoveNextControl = true;
            this.dteEndDate.Location = new System.Drawing.Point(182, 20);
            this.dteEndDate.Name = "dteEndDate";
            this.dteEndDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.dteEndDate.Properties.Appearance.Options.UseFont = true;
            this.dteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dteEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteEndDate.Size = new System.Drawing.Size(90, 22);
            this.dteEndDate.TabIndex = 2;
            // 
            // lblTilde
            // 
            this.lblTilde.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTilde.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTilde.Appearance.Options.UseFont = true;
            this.lblTilde.Appearance.Options.UseForeColor = true;
            this.lblTilde.Location = new System.Drawing.Point(172, 22);
            this.lblTilde.Name = "lblTilde";
            this.lblTilde.Size = new System.Drawing.Size(9, 17);
            this.lblTilde.TabIndex = 2;
            this.lblTilde.Text = "~";
            // 
            // dteStartDate
            // 
            this.dteStartDate.EditValue = null;
            this.dteStartDate.EnterMoveNextControl = true;
            this.dteStartDate.Location = new System.Drawing.Point(81, 20);
            this.dteStartDate.Name = "dteStartDate";
            this.dteStartDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.dteStartDate.Properties.Appearance.Options.UseFont = true;
            this.dteStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteStartDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dteStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteStartDate.Size = new System.Drawing.Size(90, 22);
            this.dteStartDate.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::DangerPRControl.Properties.Resources.인증처_로고;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(768, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(224, 59);
            this.panel2.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 224F));
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gridReport, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(992, 673);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // gridReport
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gridReport, 3);
            this.gridReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport.Location = new System.Drawing.Point(0, 59);
            this.gridReport.LookAndFeel.SkinName = "Office 2007 Pink";
            this.gridReport.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridReport.MainView = this.gvReport;
            this.gridReport.Margin = new System.Windows.Forms.Padding(0);
            this.gridReport.Name = "gridReport";
            this.gridReport.Size = new System.Drawing.Size(992, 551);
            this.gridReport.TabIndex = 1;
            this.gridReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReport});
            // 
            // gvReport
            // 
            this.gvReport.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvReport.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvReport.ColumnPanelRowHeight = 30;
            this.gvReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_dt_recvorg,
            this.col_cd_insptmachi,
            this.col_nm_insptmachi,
            this.col_cd_rpttype,
            this.col_nm_rpttype,
            this.col_nm_prod,
            this.col_barcode,
            this.col_dt_make,
            this.col_prd_valid,
            this.col_nm_manufacupso,
            this.col_nm_salerupso,
            this.col_cd_recreason,
            this.col_dtl_recreason,
            this.col_no_document,
            this.col_seq,
            this.col_yn_open});
            this.gvReport.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvReport.FooterPanelHeight = 25;
            this.gvReport.GridControl = this.gridReport;
            this.gvReport.GroupRowHeight = 25;
            this.gvReport.Name = "gvReport";
            this.gvReport.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvReport.OptionsView.ColumnAutoWidth = false;
            this.gvReport.OptionsView.ShowGroupPanel = false;
            this.gvReport.RowHeight = 25;
            // 
            // col_dt_recvorg
            // 
            this.col_dt_recvorg.AppearanceCell.Options.UseTextOptions = true;
            this.col_dt_recvorg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_dt_recvorg.Caption = "고시일자";
            this.col_dt_recvorg.FieldName = "DT_DATE";
            this.col_dt_recvorg.Name = "col_dt_recvorg";
            this.col_dt_recvorg.OptionsColumn.AllowEdit = false;
            this.col_dt_recvorg.Visible = true;
            this.col_dt_recvorg.VisibleIndex = 0;
            this.col_dt_recvorg.Width = 95;
            // 
            // col_cd_insptmachi
            // 
            this.col_cd_insptmachi.AppearanceCell.Options.UseTextOptions = true;
            this.col_cd_insptmachi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cd_insptmachi.Caption = "검사기관코드";
            this.col_cd_insptmachi.FieldName = "CD_INSPTMACHI";
            this.col_cd_insptmachi.Name = "col_cd_insptmachi";
            this.col_cd_insptmachi.OptionsColumn.AllowEdit = false;
            this.col_cd_insptmachi.Width = 95;
            // 
            // col_nm_insptmachi
            // 
            this.col_nm_insptmachi.AppearanceCell.Options.UseTextOptions = true;
            this.col_nm_insptmachi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_nm_insptmachi.Caption = "검사기관명";
            this.col_nm_insptmachi.FieldName = "NM_INSPTMACHI";
            this.col_nm_insptmachi.Name = "col_nm_insptmachi";
            this.col_nm_insptmachi.OptionsColumn.AllowEdit = false;
            this.col_nm_insptmachi.Visible = true;
            this.col_nm_insptmachi.VisibleIndex = 1;
            this.col_nm_insptmachi.Width = 90;
            // 
            // col_cd_rpttype
            // 
            this.col_cd_rpttype.AppearanceCell.Options.UseTextOptions = true;
            this.col_cd_rpttype.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cd_rpttype.Caption = "보고유형코드";
            this.col_cd_rpttype.FieldName = "CD_RPTTYPE";
            this.col_cd_rpttype.Name = "col_cd_rpttype";
            this.col_cd_rpttype.OptionsColumn.AllowEdit = false;
            this.col_cd_rpttype.Visible = true;
            this.col_cd_rpttype.VisibleIndex = 2;
            this.col_cd_rpttype.Width = 90;
            // 
            // col_nm_rpttype
            // 
            this.col_nm_rpttype.AppearanceCell.Options.UseTextOptions = true;
            this.col_nm_rpttype.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_nm_rpttype.Caption = "보고유형명";
            this.col_nm_rpttype.FieldName = "NM_RPTTYPE";
            this.col_nm_rpttype.Name = "col_nm_rpttype";
            this.col_nm_rpttype.OptionsColumn.AllowEdit = false;
            this.col_nm_rpttype.Visible = true;
            this.col_nm_rpttype.VisibleIndex = 3;
            this.col_nm_rpttype.Width = 145;
            // 
            // col_nm_prod
            // 
            this.col_nm_prod.AppearanceCell.Options.UseTextOptions = true;
            this.col_nm_prod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_nm_prod.Caption = "제품명";
            this.col_nm_prod.FieldName = "NM_PROD";
            this.col_nm_prod.Name = "col_nm_prod";
            this.col_nm_prod.OptionsColumn.AllowEdit = false;
            this.col_nm_prod.Visible = true;
            this.col_nm_prod.VisibleIndex = 4;
            this.col_nm_prod.Width = 200;
            // 
            // col_barcode
            // 
            this.col_barcode.AppearanceCell.Options.UseTextOptions = true;
            this.col_barcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_barcode.Caption = "바코드";
            this.col_barcode.FieldName = "BARCODE";
            this.col_barcode.Name = "col_barcode";
            this.col_barcode.OptionsColumn.AllowEdit = false;
            this.col_barcode.Visible = true;
            this.col_barcode.VisibleIndex = 5;
            this.col_barcode.Width = 132;
            // 
            // col_dt_make
            // 
            this.col_dt_make.AppearanceCell.Options.UseTextOptions = true;
            this.col_dt_make.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_dt_make.Caption = "제조일자/제조번호";
            this.col_dt_make.FieldName = "DT_MAKE";
            this.col_dt_make.Name = "col_dt_make";
            this.col_dt_make.OptionsColumn.AllowEdit = false;
            this.col_dt_make.Visible = true;
            this.col_dt_make.VisibleIndex = 6;
            this.col_dt_make.Width = 120;
            // 
            // col_prd_valid
            // 
            this.col_prd_valid.AppearanceCell.Options.UseTextOptions = true;
            this.col_prd_valid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_prd_valid.Caption = "유통기한";
            this.col_prd_valid.FieldName = "PRD_VALID";
            this.col_prd_valid.Name = "col_prd_valid";
            this.col_prd_valid.OptionsColumn.AllowEdit = false;
            this.col_prd_valid.Visible = true;
            this.col_prd_valid.VisibleIndex = 7;
            this.col_prd_valid.Width = 100;
            // 
            // col_nm_manufacupso
            // 
            this.col_nm_manufacupso.AppearanceCell.Options.UseTextOptions = true;
            this.col_nm_manufacupso.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_nm_manufacupso.Caption = "제조업소명";
            this.col_nm_manufacupso.FieldName = "NM_MANUFACUPSO";
            this.col_nm_manufacupso.Name = "col_nm_manufacupso";
            this.col_nm_manufacupso.OptionsColumn.AllowEdit = false;
            this.col_nm_manufacupso.Visible = true;
            this.col_nm_manufacupso.VisibleIndex = 8;
            this.col_nm_manufacupso.Width = 200;
            // 
            // col_nm_salerupso
            // 
            this.col_nm_salerupso.AppearanceCell.Options.UseTextOptions = true;
            this.col_nm_salerupso.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_nm_salerupso.Caption = "판매업소명";
            this.col_nm_salerupso.FieldName = "NM_SALERUPSO";
            this.col_nm_salerupso.Name = "col_nm_salerupso";
            this.col_nm_salerupso.OptionsColumn.AllowEdit = false;
            this.col_nm_salerupso.Visible = true;
            this.col_nm_salerupso.VisibleIndex = 9;
            this.col_nm_salerupso.Width = 200;
            // 
            // col_cd_recreason
            // 
            this.col_cd_recreason.AppearanceCell.Options.UseTextOptions = true;
            this.col_cd_recreason.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cd_recreason.Caption = "회수사유코드";
            this.col_cd_recreason.FieldName = "CD_RECREASON";
            this.col_cd_recreason.Name = "col_cd_recreason";
            this.col_cd_recreason.OptionsColumn.AllowEdit = false;
            this.col_cd_recreason.Visible = true;
            this.col_cd_recreason.VisibleIndex = 10;
            this.col_cd_recreason.Width = 95;
            // 
            // col_dtl_recreason
            // 
            this.col_dtl_recreason.AppearanceCell.Options.UseTextOptions = true;
            this.col_dtl_recreason.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_dtl_recreason.Caption = "회수사유기타";
            this.col_dtl_recreason.FieldName = "DTL_RECREASON";
            this.col_dtl_recreason.Name = "col_dtl_recreason";
            this.col_dtl_recreason.OptionsColumn.AllowEdit = false;
            this.col_dtl_recreason.Visible = true;
            this.col_dtl_recreason.VisibleIndex = 11;
            this.col_dtl_recreason.Width = 138;
            // 
            // col_no_document
            // 
            this.col_no_document.AppearanceCell.Options.UseTextOptions = true;
            this.col_no_document.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_no_document.Caption = "문서번호";
            this.col_no_document.FieldName = "NO_DOCUMENT";
            this.col_no_document.Name = "col_no_document";
            this.col_no_document.OptionsColumn.AllowEdit = false;
            this.col_no_document.Visible = true;
            this.col_no_document.VisibleIndex = 12;
            this.col_no_document.Width = 110;
            // 
            // col_seq
            // 
            this.col_seq.AppearanceCell.Options.UseTextOptions = true;
            this.col_seq.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_seq.Caption = "차수";
            this.col_seq.FieldName = "SEQ";
            this.col_seq.Name = "col_seq";
            this.col_seq.OptionsColumn.AllowEdit = false;
            this.col_seq.Visible = true;
            this.col_seq.VisibleIndex = 13;
            this.col_seq.Width = 50;
            // 
            // col_yn_open
            // 
            this.col_yn_open.AppearanceCell.Options.UseTextOptions = true;
            this.col_yn_open.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_yn_open.Caption = "공개여부";
            this.col_yn_open.FieldName = "YN_OPEN";
            this.col_yn_open.Name = "col_yn_open";
            this.col_yn_open.OptionsColumn.AllowEdit = false;
            this.col_yn_open.Visible = true;
            this.col_yn_open.VisibleIndex = 14;
            this.col_yn_open.Width = 60;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::DangerPRControl.Properties.Resources.타이틀_배경;
            this.panel5.Controls.Add(this.lblLastRequestDate);
            this.panel5.Controls.Add(this.lblLastRequestTitle);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(618, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(150, 59);
            this.panel5.TabIndex = 7;
            // 
            // lblLastRequestDate
            // 
            this.lblLastRequestDate.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lblLastRequestDate.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblLastRequestDate.Appearance.Options.UseFont = true;
            this.lblLastRequestDate.Appearance.Options.UseForeColor = true;
            this.lblLastRequestDate.Location = new System.Drawing.Point(26, 33);
            this.lblLastRequestDate.Name = "lblLastRequestDate";
            this.lblLastRequestDate.Size = new System.Drawing.Size(118, 15);
            this.lblLastRequestDate.TabIndex = 1;
            this.lblLastRequestDate.Text = "2010-09-29 13:20:20";
            // 
            // lblLastRequestTitle
            // 
            this.lblLastRequestTitle.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lblLastRequestTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblLastRequestTitle.Appearance.Options.UseFont = true;
            this.lblLastRequestTitle.Appearance.Options.UseForeColor = true;
            this.lblLastRequestTitle.Location = new System.Drawing.Point(6, 14);
            this.lblLastRequestTitle.Name = "lblLastRequestTitle";
            this.lblLastRequestTitle.Size = new System.Drawing.Size(124, 15);
            this.lblLastRequestTitle.TabIndex = 0;
            this.lblLastRequestTitle.Text = "[마지막 자료 요청일시]";
            // 
            // frmReport01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 673);
            this.Controls.Add(this.tableLayoutPanel1);
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Name = "frmReport01";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmReport01_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDateTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartDate.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReport)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Button3D btnExit;
        private Button3D btnRefresh;
        private DevExpress.XtraEditors.LabelControl lblTilde;
        private DevExpress.XtraEditors.DateEdit dteStartDate;
        private DevExpress.XtraEditors.DateEdit dteEndDate;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.ComboBoxEdit cboDateTerm;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl lblLastRequestDate;
        private DevExpress.XtraEditors.LabelControl lblLastRequestTitle;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DangerPRControl.XGridControl gridReport;
        private DangerPRControl.XGridView gvReport;
        private DevExpress.XtraGrid.Columns.GridColumn col_dt_recvorg;
        private DevExpress.XtraGrid.Columns.GridColumn col_cd_insptmachi;
        private DevExpress.XtraGrid.Columns.GridColumn col_nm_insptmachi;
        private DevExpress.XtraGrid.Columns.GridColumn col_cd_rpttype;
        private DevExpress.XtraGrid.Columns.GridColumn col_nm_rpttype;
        private DevExpress.XtraGrid.Columns.GridColumn col_nm_prod;
        private DevExpress.XtraGrid.Columns.GridColumn col_barcode;
        private DevExpress.XtraGrid.Columns.GridColumn col_dt_make;
        private DevExpress.XtraGrid.Columns.GridColumn col_prd_valid;
        private DevExpress.XtraGrid.Columns.GridColumn col_nm_manufacupso;
        private DevExpress.XtraGrid.Columns.GridColumn col_nm_salerupso;
        private DevExpress.XtraGrid.Columns.GridColumn col_cd_recreason;
        private DevExpress.XtraGrid.Columns.GridColumn col_dtl_recreason;
        private DevExpress.XtraGrid.Columns.GridColumn col_no_document;
        private DevExpress.XtraGrid.Columns.GridColumn col_seq;
        private DevExpress.XtraGrid.Columns.GridColumn col_yn_open;
        private System.Windows.Forms.Timer m_Timer;
    }
}
