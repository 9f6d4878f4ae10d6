/*
 * Registers a shop, or edits an existing one, by sending its details to the biz web service and
 * storing the ID the service returns. On Load, Ps_Control_Init fills the controls, from the
 * DeptInfoResponse in update mode or with defaults for a new shop, and then the button handlers
 * are attached. The OK handler runs SaveCheckValue, asks for confirmation and builds a
 * SystemUseRequest from the fields. On success it writes the returned ID to the INI file and the
 * shared CUtil properties, and saves the clock setting under the current user's registry key. The
 * head-office fields are filled only by the certification dialog or the loaded response, and the
 * branch list holds "(code)name" strings that the save step parses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Data;

using Microsoft.Win32;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;


namespace DangerPRControl
{
    public class frmUseRequest : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Captured once when the form is created. Both install-date defaults are built from it, so
        /// a form left open for a long time still offers the creation date.
        /// </summary>
        private System.DateTime DT = System.DateTime.Now;

        /// <summary>
        /// Set only by the update constructor. It stays null for a new registration.
        /// </summary>
        private JSONstruct.DeptInfoResponse m_DeptInfoResponse;
        /// <summary>
        /// Switches between update and new-registration behaviour: the prefill, the OK button
        /// images, the confirmation wording and whether certification is allowed.
        /// </summary>
        private bool m_IsUpdate;

        private Button3D btnCancel;
        private Button3D btnOK;
        private Button3D btnRCTCertification;
        private DevExpress.XtraEditors.ComboBoxEdit cboShopType;
        private DevExpress.XtraEditors.TextEdit txtRCTID;
        private DevExpress.XtraEditors.TextEdit txtRCTNo;
        private DevExpress.XtraEditors.TextEdit txtRCTName;
        private DevExpress.XtraEditors.TextEdit txtShopID;
        private DevExpress.XtraEditors.TextEdit txtShopCode;
        private DevExpress.XtraEditors.TextEdit txtShopName;
        private DevExpress.XtraEditors.TextEdit txtShopTEL;
        private DevExpress.XtraEditors.TextEdit txtShopCEO;
        private DevExpress.XtraEditors.TextEdit txtShopAddr1;
        private DevExpress.XtraEditors.TextEdit txtShopFax;
        private DevExpress.XtraEditors.TextEdit txtShopAddr2;
        private DevExpress.XtraEditors.TextEdit txtStaffTEL;
        private DevExpress.XtraEditors.TextEdit txtStaffName;
        private DevExpress.XtraEditors.TextEdit txtStaffMail;
        private DevExpress.XtraEditors.TextEdit txtStaffHP;
        private DevExpress.XtraEditors.TextEdit txtPOSTEL;
        private DevExpress.XtraEditors.TextEdit txtPOSPerson;
        private DevExpress.XtraEditors.TextEdit txtPOSCompany;
        private DevExpress.XtraEditors.TextEdit txtPOSCount;
        private DevExpress.XtraEditors.TextEdit txtShopNo;
        private DevExpress.XtraEditors.CheckEdit chkStaffAlarm;
        private DevExpress.XtraEditors.LabelControl lblInfoID;
        private DevExpress.XtraEditors.LabelControl lblInfoCode;
        private DevExpress.XtraEditors.ComboBoxEdit cboAreaCode;
        private DevExpress.XtraEditors.TextEdit txtSetDate;
        private DevExpress.XtraEditors.TextEdit txtSetVer;
        private DevExpress.XtraEditors.ComboBoxEdit cboBranch;

        /// <summary>
        /// Sits over txtSetDate's area. This masked box, not txtSetDate, is the control whose text
        /// is checked and sent as the install date.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mskSetDate;

        private System.Windows.Forms.RadioButton rdoON;
        private System.Windows.Forms.RadioButton rdoOFF;
        private DevExpress.XtraEditors.ComboBoxEdit cboStockUnit;
        private DevExpress.XtraEditors.TextEdit txtDeptScale;

        /// <summary>
        /// Drug-sale flag. It is sent and loaded as "Y" or "N".
        /// </summary>
        private System.Windows.Forms.CheckBox CHK_DRUG_SELL_YN;

        /// <summary>
        /// Leaves m_IsUpdate false, so Load takes the new-registration path.
        /// </summary>
        public frmUseRequest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing a response puts the form in update mode, which prefills the fields. The
        /// parameterless constructor is for a new registration.
        /// </summary>
        public frmUseRequest(JSONstruct.DeptInfoResponse jsonResponse)
            : this()
        {
            m_DeptInfoResponse = jsonResponse;
            m_IsUpdate = true;
        }

        /// <summary>
        /// Disposing the components container also disposes the Button3D instances created with it.
        /// </summary>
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
        /// The item order of the combo boxes matters, because other code works with their indexes.
        /// Shop type 0 is the single shop and 1 the multi-shop. Area index 0 and 1 are sent as "00"
        /// and "01". Stock unit index 0, "PCS", is the new-shop default.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cboShopType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtRCTID = new DevExpress.XtraEditors.TextEdit();
            this.txtRCTNo = new DevExpress.XtraEditors.TextEdit();
            this.txtRCTName = new DevExpress.XtraEditors.TextEdit();
            this.txtShopID = new DevExpress.XtraEditors.TextEdit();
            this.txtShopCode = new DevExpress.XtraEditors.TextEdit();
            this.txtShopName = new DevExpress.XtraEditors.TextEdit();
            this.txtShopTEL = new DevExpress.XtraEditors.TextEdit();
            this.txtShopCEO = new DevExpress.XtraEditors.TextEdit();
            this.txtShopAddr1 = new DevExpress.XtraEditors.TextEdit();
            this.txtShopFax = new DevExpress.XtraEditors.TextEdit();
            this.txtShopAddr2 = new DevExpress.XtraEditors.TextEdit();
            this.txtStaffTEL = new DevExpress.XtraEditors.TextEdit();
            this.txtStaffName = new DevExpress.XtraEditors.TextEdit();
            this.txtStaffMail = new DevExpress.XtraEditors.TextEdit();
            this.txtStaffHP = new DevExpress.XtraEditors.TextEdit();
            this.txtPOSTEL = new DevExpress.XtraEditors.TextEdit();
            this.txtPOSPerson = new DevExpress.XtraEditors.TextEdit();
            this.txtPOSCompany = new DevExpress.XtraEditors.TextEdit();
            this.txtPOSCount = new DevExpress.XtraEditors.TextEdit();
            this.txtShopNo = new DevExpress.XtraEditors.TextEdit();
            this.chkStaffAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.lblInfoID = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoCode = new DevExpress.XtraEditors.LabelControl();
            this.cboAreaCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSetDate = new DevExpress.XtraEditors.TextEdit();
            this.txtSetVer = new DevExpress.XtraEditors.TextEdit();
            this.cboBranch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mskSetDate = new System.Windows.Forms.MaskedTextBox();
            this.cboStockUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDeptScale = new DevExpress.XtraEditors.TextEdit();
            this.btnRCTCertification = new Button3D(this.components);
            this.btnCancel = new Button3D(this.components);
            this.btnOK = new Button3D(this.components);
            this.rdoON = new System.Windows.Forms.RadioButton();
            this.rdoOFF = new System.Windows.Forms.RadioButton();
            this.CHK_DRUG_SELL_YN = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.cboShopType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRCTID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRCTNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRCTName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopTEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopCEO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopAddr1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopAddr2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffTEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffHP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSTEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStaffAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAreaCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStockUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptScale.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cboShopType
            // 
            this.cboShopType.EditValue = "단독매장";
            this.cboShopType.EnterMoveNextControl = true;
            this.cboShopType.Location = new System.Drawing.Point(31, 123);
            this.cboShopType.Name = "cboShopType";
            this.cboShopType.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.cboShopType.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboShopType.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboShopType.Properties.Appearance.Options.UseBackColor = true;
            this.cboShopType.Properties.Appearance.Options.UseFont = true;
            this.cboShopType.Properties.Appearance.Options.UseForeColor = true;
            this.cboShopType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShopType.Properties.Items.AddRange(new object[] {
            "단독매장",
            "다중매장"});
            this.cboShopType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboShopType.Size = new System.Drawing.Size(130, 22);
            this.cboShopType.TabIndex = 0;
            this.cboShopType.SelectedIndexChanged += new System.EventHandler(this.cboShopType_SelectedIndexChanged);
            // 
            // txtRCTID
            // 
            this.txtRCTID.EnterMoveNextControl = true;
            this.txtRCTID.Location = new System.Drawing.Point(369, 109);
            this.txtRCTID.Name = "txtRCTID";
            this.txtRCTID.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtRCTID.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRCTID.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtRCTID.Properties.Appearance.Options.UseBackColor = true;
            this.txtRCTID.Properties.Appearance.Options.UseFont = true;
            this.txtRCTID.Properties.Appearance.Options.UseForeColor = true;
            this.txtRCTID.Properties.ReadOnly = true;
            this.txtRCTID.Size = new System.Drawing.Size(100, 22);
            this.txtRCTID.TabIndex = 2;
            // 
            // txtRCTNo
            // 
            this.txtRCTNo.EnterMoveNextControl = true;
            this.txtRCTNo.Location = new System.Drawing.Point(472, 109);
            this.txtRCTNo.Name = "txtRCTNo";
            this.txtRCTNo.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtRCTNo.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRCTNo.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtRCTNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtRCTNo.Properties.Appearance.Options.UseFont = true;
            this.txtRCTNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtRCTNo.Properties.ReadOnly = true;
            this.txtRCTNo.Size = new System.Drawing.Size(100, 22);
            this.txtRCTNo.TabIndex = 3;
            // 
            // txtRCTName
            // 
            this.txtRCTName.EnterMoveNextControl = true;
            this.txtRCTName.Location = new System.Drawing.Point(369, 134);
            this.txtRCTName.Name = "txtRCTName";
            this.txtRCTName.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtRCTName.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRCTName.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtRCTName.Properties.Appearance.Options.UseBackColor = true;
            this.txtRCTName.Properties.Appearance.Options.UseFont = true;
            this.txtRCTName.Properties.Appearance.Options.UseForeColor = true;
            this.txtRCTName.Properties.ReadOnly = true;
            this.txtRCTName.Size = new System.Drawing.Size(203, 22);
            this.txtRCTName.TabIndex = 4;
            // 
            // txtShopID
            // 
            this.txtShopID.EnterMoveNextControl = true;
            this.txtShopID.Location = new System.Drawing.Point(143, 183);
            this.txtShopID.Name = "txtShopID";
            this.txtShopID.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtShopID.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShopID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtShopID.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopID.Properties.Appearance.Options.UseFont = true;
            this.txtShopID.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopID.Properties.ReadOnly = true;
            this.txtShopID.Size = new System.Drawing.Size(169, 22);
            this.txtShopID.TabIndex = 5;
            // 
            // txtShopCode
            // 
            this.txtShopCode.EnterMoveNextControl = true;
            this.txtShopCode.Location = new System.Drawing.Point(143, 233);
            this.txtShopCode.Name = "txtShopCode";
            this.txtShopCode.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtShopCode.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShopCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtShopCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopCode.Properties.Appearance.Options.UseFont = true;
            this.txtShopCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopCode.Size = new System.Drawing.Size(169, 22);
            this.txtShopCode.TabIndex = 7;
            // 
            // txtShopName
            // 
            this.txtShopName.EnterMoveNextControl = true;
            this.txtShopName.Location = new System.Drawing.Point(143, 258);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtShopName.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShopName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtShopName.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopName.Properties.Appearance.Options.UseFont = true;
            this.txtShopName.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopName.Size = new System.Drawing.Size(330, 22);
            this.txtShopName.TabIndex = 8;
            // 
            // txtShopTEL
            // 
            this.txtShopTEL.EnterMoveNextControl = true;
            this.txtShopTEL.Location = new System.Drawing.Point(143, 308);
            this.txtShopTEL.Name = "txtShopTEL";
            this.txtShopTEL.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtShopTEL.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShopTEL.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtShopTEL.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopTEL.Properties.Appearance.Options.UseFont = true;
            this.txtShopTEL.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopTEL.Size = new System.Drawing.Size(169, 22);
            this.txtShopTEL.TabIndex = 10;
            // 
            // txtShopCEO
            // 
            this.txtShopCEO.EnterMoveNextControl = true;
            this.txtShopCEO.Location = new System.Drawing.Point(143, 283);
            this.txtShopCEO.Name = "txtShopCEO";
            this.txtShopCEO.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtShopCEO.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShopCEO.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtShopCEO.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopCEO.Properties.Appearance.Options.UseFont = true;
            this.txtShopCEO.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopCEO.Size = new System.Drawing.Size(169, 22);
            this.txtShopCEO.TabIndex = 9;
            // 
            // txtShopAddr1
            // 
            this.txtShopAddr1.EnterMoveNextControl = true;
            this.txtShopAddr1.Location = new System.Drawing.Point(143, 333);
            this.txtShopAddr1.Name = "txtShopAddr1";
            this.txtShopAddr1.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtShopAddr1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShopAddr1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtShopAddr1.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopAddr1.Properties.Appearance.Options.UseFont = true;
            this.txtShopAddr1.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopAddr1.Size = new System.Drawing.Size(432, 22);
            this.txtShopAddr1.TabIndex = 12;
            // 
            // txtShopFax
            // 
            this.txtShopFax.EnterMoveNextControl = true;
            this.txtShopFax.Location = new System.Drawing.Point(434, 307);
            this.txtShopFax.Name = "txtShopFax";
            this.txtShopFax.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtShopFax.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShopFax.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtShopFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopFax.Properties.Appearance.Options.UseFont = true;
            this.txtShopFax.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopFax.Size = new System.Drawing.Size(141, 22);
            this.txtShopFax.TabIndex = 11;
            // 
            // txtShopAddr2
            // 
            this.txtShopAddr2.EnterMoveNextControl = true;
            this.txtShopAddr2.Location = new System.Drawing.Point(143, 358);
            this.txtShopAddr2.Name = "txtShopAddr2";
            this.txtShopAddr2.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtShopAddr2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShopAddr2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtShopAddr2.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopAddr2.Properties.Appearance.Options.UseFont = true;
            this.txtShopAddr2.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopAddr2.Size = new System.Drawing.Size(432, 22);
            this.txtShopAddr2.TabIndex = 13;
            // 
            // txtStaffTEL
            // 
            this.txtStaffTEL.EnterMoveNextControl = true;
            this.txtStaffTEL.Location = new System.Drawing.Point(434, 413);
            this.txtStaffTEL.Name = "txtStaffTEL";
            this.txtStaffTEL.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtStaffTEL.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStaffTEL.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtStaffTEL.Properties.Appearance.Options.UseBackColor = true;
            this.txtStaffTEL.Properties.Appearance.Options.UseFont = true;
            this.txtStaffTEL.Properties.Appearance.Options.UseForeColor = true;
            this.txtStaffTEL.Size = new System.Drawing.Size(141, 22);
            this.txtStaffTEL.TabIndex = 15;
            // 
            // txtStaffName
            // 
            this.txtStaffName.EnterMoveNextControl = true;
            this.txtStaffName.Location = new System.Drawing.Point(143, 413);
            this.txtStaffName.Name = "txtStaffName";
            this.txtStaffName.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtStaffName.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStaffName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtStaffName.Properties.Appearance.Options.UseBackColor = true;
            this.txtStaffName.Properties.Appearance.Options.UseFont = true;
            this.txtStaffName.Properties.Appearance.Options.UseForeColor = true;
            this.txtStaffName.Size = new System.Drawing.Size(170, 22);
            this.txtStaffName.TabIndex = 14;
            // 
            // txtStaffMail
            // 
            this.txtStaffMail.EnterMoveNextControl = true;
            this.txtStaffMail.Location = new System.Drawing.Point(434, 438);
            this.txtStaffMail.Name = "txtStaffMail";
            this.txtStaffMail.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtStaffMail.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStaffMail.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtStaffMail.Properties.Appearance.Options.UseBackColor = true;
            this.txtStaffMail.Properties.Appearance.Options.UseFont = true;
            this.txtStaffMail.Properties.Appearance.Options.UseForeColor = true;
            this.txtStaffMail.Size = new System.Drawing.Size(141, 22);
            this.txtStaffMail.TabIndex = 17;
            // 
            // txtStaffHP
            // 
            this.txtStaffHP.EnterMoveNextControl = true;
            this.txtStaffHP.Location = new System.Drawing.Point(143, 438);
            this.txtStaffHP.Name = "txtStaffHP";
            this.txtStaffHP.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtStaffHP.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStaffHP.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtStaffHP.Properties.Appearance.Options.UseBackColor = true;
            this.txtStaffHP.Properties.Appearance.Options.UseFont = true;
            this.txtStaffHP.Properties.Appearance.Options.UseForeColor = true;
            this.txtStaffHP.Size = new System.Drawing.Size(170, 22);
            this.txtStaffHP.TabIndex = 16;
            // 
            // txtPOSTEL
            // 
            this.txtPOSTEL.EnterMoveNextControl = true;
            this.txtPOSTEL.Location = new System.Drawing.Point(434, 544);
            this.txtPOSTEL.Name = "txtPOSTEL";
            this.txtPOSTEL.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPOSTEL.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOSTEL.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPOSTEL.Properties.Appearance.Options.UseBackColor = true;
            this.txtPOSTEL.Properties.Appearance.Options.UseFont = true;
            this.txtPOSTEL.Properties.Appearance.Options.UseForeColor = true;
            this.txtPOSTEL.Size = new System.Drawing.Size(141, 22);
            this.txtPOSTEL.TabIndex = 22;
            // 
            // txtPOSPerson
            // 
            this.txtPOSPerson.EnterMoveNextControl = true;
            this.txtPOSPerson.Location = new System.Drawing.Point(144, 544);
            this.txtPOSPerson.Name = "txtPOSPerson";
            this.txtPOSPerson.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPOSPerson.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOSPerson.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPOSPerson.Properties.Appearance.Options.UseBackColor = true;
            this.txtPOSPerson.Properties.Appearance.Options.UseFont = true;
            this.txtPOSPerson.Properties.Appearance.Options.UseForeColor = true;
            this.txtPOSPerson.Size = new System.Drawing.Size(170, 22);
            this.txtPOSPerson.TabIndex = 21;
            // 
            // txtPOSCompany
            // 
            this.txtPOSCompany.EnterMoveNextControl = true;
            this.txtPOSCompany.Location = new System.Drawing.Point(434, 519);
            this.txtPOSCompany.Name = "txtPOSCompany";
            this.txtPOSCompany.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPOSCompany.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOSCompany.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPOSCompany.Properties.Appearance.Options.UseBackColor = true;
            this.txtPOSCompany.Properties.Appearance.Options.UseFont = true;
            this.txtPOSCompany.Properties.Appearance.Options.UseForeColor = true;
            this.txtPOSCompany.Size = new System.Drawing.Size(141, 22);
            this.txtPOSCompany.TabIndex = 20;
            // 
            // txtPOSCount
            // 
            this.txtPOSCount.EnterMoveNextControl = true;
            this.txtPOSCount.Location = new System.Drawing.Point(143, 519);
            this.txtPOSCount.Name = "txtPOSCount";
            this.txtPOSCount.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPOSCount.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOSCount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPOSCount.Properties.Appearance.Options.UseBackColor = true;
            this.txtPOSCount.Properties.Appearance.Options.UseFont = true;
            this.txtPOSCount.Properties.Appearance.Options.UseForeColor = true;
            this.txtPOSCount.Size = new System.Drawing.Size(170, 22);
            this.txtPOSCount.TabIndex = 19;
            // 
            // txtShopNo
            // 
            this.txtShopNo.EnterMoveNextControl = true;
            this.txtShopNo.Location = new System.Drawing.Point(143, 208);
            this.txtShopNo.Name = "txtShopNo";
            this.txtShopNo.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtShopNo.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShopNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtShopNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopNo.Properties.Appearance.Options.UseFont = true;
            this.txtShopNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopNo.Size = new System.Drawing.Size(169, 22);
            this.txtShopNo.TabIndex = 6;
            // 
            // chkStaffAlarm
            // 
            this.chkStaffAlarm.Location = new System.Drawing.Point(131, 463);
            this.chkStaffAlarm.Name = "chkStaffAlarm";
            this.chkStaffAlarm.Properties.Caption = "";
            this.chkStaffAlarm.Size = new System.Drawing.Size(20, 19);
            this.chkStaffAlarm.TabIndex = 25;
            // 
            // lblInfoID
            // 
            this.lblInfoID.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblInfoID.Appearance.Options.UseForeColor = true;
            this.lblInfoID.Location = new System.Drawing.Point(345, 186);
            this.lblInfoID.Name = "lblInfoID";
            this.lblInfoID.Size = new System.Drawing.Size(188, 14);
            this.lblInfoID.TabIndex = 26;
            this.lblInfoID.Text = "※대한상공회의소에서 발급되는 ID";
            // 
            // lblInfoCode
            // 
            this.lblInfoCode.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblInfoCode.Appearance.Options.UseForeColor = true;
            this.lblInfoCode.Location = new System.Drawing.Point(345, 236);
            this.lblInfoCode.Name = "lblInfoCode";
            this.lblInfoCode.Size = new System.Drawing.Size(204, 14);
            this.lblInfoCode.TabIndex = 27;
            this.lblInfoCode.Text = "※매장에서 자체적으로 사용되는 코드";
            // 
            // cboAreaCode
            // 
            this.cboAreaCode.EditValue = "대한상공회의소";
            this.cboAreaCode.EnterMoveNextControl = true;
            this.cboAreaCode.Location = new System.Drawing.Point(434, 205);
            this.cboAreaCode.Name = "cboAreaCode";
            this.cboAreaCode.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.cboAreaCode.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboAreaCode.Properties.Appearance.Options.UseBackColor = true;
            this.cboAreaCode.Properties.Appearance.Options.UseFont = true;
            this.cboAreaCode.Properties.Appearance.Options.UseForeColor = true;
            this.cboAreaCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAreaCode.Properties.Items.AddRange(new object[] {
            "대한상공회의소",
            "서울시청"});
            this.cboAreaCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboAreaCode.Size = new System.Drawing.Size(141, 22);
            this.cboAreaCode.TabIndex = 28;
            // 
            // txtSetDate
            // 
            this.txtSetDate.EnterMoveNextControl = true;
            this.txtSetDate.Location = new System.Drawing.Point(144, 624);
            this.txtSetDate.Name = "txtSetDate";
            this.txtSetDate.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSetDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSetDate.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtSetDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtSetDate.Properties.Appearance.Options.UseFont = true;
            this.txtSetDate.Properties.Appearance.Options.UseForeColor = true;
            this.txtSetDate.Properties.DisplayFormat.FormatString = "####-##-##";
            this.txtSetDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtSetDate.Properties.EditFormat.FormatString = "d";
            this.txtSetDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSetDate.Properties.MaxLength = 8;
            this.txtSetDate.Size = new System.Drawing.Size(170, 22);
            this.txtSetDate.TabIndex = 29;
            // 
            // txtSetVer
            // 
            this.txtSetVer.EnterMoveNextControl = true;
            this.txtSetVer.Location = new System.Drawing.Point(144, 649);
            this.txtSetVer.Name = "txtSetVer";
            this.txtSetVer.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSetVer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSetVer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSetVer.Properties.Appearance.Options.UseBackColor = true;
            this.txtSetVer.Properties.Appearance.Options.UseFont = true;
            this.txtSetVer.Properties.Appearance.Options.UseForeColor = true;
            this.txtSetVer.Properties.MaxLength = 4;
            this.txtSetVer.Size = new System.Drawing.Size(170, 22);
            this.txtSetVer.TabIndex = 25;
            // 
            // cboBranch
            // 
            this.cboBranch.EditValue = "";
            this.cboBranch.EnterMoveNextControl = true;
            this.cboBranch.Location = new System.Drawing.Point(144, 599);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.cboBranch.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBranch.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboBranch.Properties.Appearance.Options.UseBackColor = true;
            this.cboBranch.Properties.Appearance.Options.UseFont = true;
            this.cboBranch.Properties.Appearance.Options.UseForeColor = true;
            this.cboBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboBranch.Size = new System.Drawing.Size(169, 22);
            this.cboBranch.TabIndex = 23;
            this.cboBranch.SelectedIndexChanged += new System.EventHandler(this.cboBranch_SelectedIndexChanged);
            // 
            // mskSetDate
            // 
            this.mskSetDate.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.mskSetDate.AllowDrop = true;
            this.mskSetDate.AllowPromptAsInput = false;
            this.mskSetDate.BackColor = System.Drawing.Color.Gainsboro;
            this.mskSetDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mskSetDate.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskSetDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mskSetDate.Location = new System.Drawing.Point(144, 627);
            this.mskSetDate.Mask = "0000-00-00";
            this.mskSetDate.Name = "mskSetDate";
            this.mskSetDate.Size = new System.Drawing.Size(168, 16);
            this.mskSetDate.TabIndex = 24;
            // 
            // cboStockUnit
            // 
            this.cboStockUnit.EditValue = "";
            this.cboStockUnit.EnterMoveNextControl = true;
            this.cboStockUnit.Location = new System.Drawing.Point(434, 601);
            this.cboStockUnit.Name = "cboStockUnit";
            this.cboStockUnit.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.cboStockUnit.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStockUnit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboStockUnit.Properties.Appearance.Options.UseBackColor = true;
            this.cboStockUnit.Properties.Appearance.Options.UseFont = true;
            this.cboStockUnit.Properties.Appearance.Options.UseForeColor = true;
            this.cboStockUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStockUnit.Properties.Items.AddRange(new object[] {
            "PCS",
            "BOX"});
            this.cboStockUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboStockUnit.Size = new System.Drawing.Size(136, 22);
            this.cboStockUnit.TabIndex = 30;
            // 
            // txtDeptScale
            // 
            this.txtDeptScale.EnterMoveNextControl = true;
            this.txtDeptScale.Location = new System.Drawing.Point(434, 626);
            this.txtDeptScale.Name = "txtDeptScale";
            this.txtDeptScale.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDeptScale.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeptScale.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDeptScale.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptScale.Properties.Appearance.Options.UseFont = true;
            this.txtDeptScale.Properties.Appearance.Options.UseForeColor = true;
            this.txtDeptScale.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDeptScale.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDeptScale.Properties.MaxLength = 5;
            this.txtDeptScale.Size = new System.Drawing.Size(116, 22);
            this.txtDeptScale.TabIndex = 31;
            // 
            // btnRCTCertification
            // 
            this.btnRCTCertification.BackColor = System.Drawing.SystemColors.Control;
            this.btnRCTCertification.BackgroundImage = global::DangerPRControl.Properties.Resources.btn_본사인증;
            this.btnRCTCertification.ButtonImage = global::DangerPRControl.Properties.Resources.btn_본사인증;
            this.btnRCTCertification.DownImage = global::DangerPRControl.Properties.Resources.btn_본사인증_on;
            this.btnRCTCertification.FlatAppearance.BorderSize = 0;
            this.btnRCTCertification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRCTCertification.Location = new System.Drawing.Point(165, 122);
            this.btnRCTCertification.Margin = new System.Windows.Forms.Padding(0);
            this.btnRCTCertification.Name = "btnRCTCertification";
            this.btnRCTCertification.Size = new System.Drawing.Size(75, 24);
            this.btnRCTCertification.TabIndex = 1;
            this.btnRCTCertification.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BackgroundImage = global::DangerPRControl.Properties.Resources.btn_닫기;
            this.btnCancel.ButtonImage = global::DangerPRControl.Properties.Resources.btn_닫기;
            this.btnCancel.DownImage = global::DangerPRControl.Properties.Resources.btn_닫기_on;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(474, 695);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(115, 42);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.BackgroundImage = global::DangerPRControl.Properties.Resources.btn_신규등록;
            this.btnOK.ButtonImage = global::DangerPRControl.Properties.Resources.btn_신규등록;
            this.btnOK.DownImage = global::DangerPRControl.Properties.Resources.btn_신규등록_on;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(355, 695);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(115, 42);
            this.btnOK.TabIndex = 26;
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // rdoON
            // 
            this.rdoON.AutoSize = true;
            this.rdoON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rdoON.Location = new System.Drawing.Point(434, 653);
            this.rdoON.Name = "rdoON";
            this.rdoON.Size = new System.Drawing.Size(49, 18);
            this.rdoON.TabIndex = 32;
            this.rdoON.TabStop = true;
            this.rdoON.Text = "사용";
            this.rdoON.UseVisualStyleBackColor = false;
            this.rdoON.Click += new System.EventHandler(this.rdoON_Click);
            // 
            // rdoOFF
            // 
            this.rdoOFF.AutoSize = true;
            this.rdoOFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rdoOFF.Location = new System.Drawing.Point(493, 653);
            this.rdoOFF.Name = "rdoOFF";
            this.rdoOFF.Size = new System.Drawing.Size(61, 18);
            this.rdoOFF.TabIndex = 33;
            this.rdoOFF.TabStop = true;
            this.rdoOFF.Text = "미사용";
            this.rdoOFF.UseVisualStyleBackColor = false;
            this.rdoOFF.Click += new System.EventHandler(this.rdoOFF_Click);
            // 
            // CHK_DRUG_SELL_YN
            // 
            this.CHK_DRUG_SELL_YN.AutoSize = true;
            this.CHK_DRUG_SELL_YN.Font = new System.Drawing.Font("Tahoma", 12F);
            this.CHK_DRUG_SELL_YN.Location = new System.Drawing.Point(434, 287);
            this.CHK_DRUG_SELL_YN.Name = "CHK_DRUG_SELL_YN";
            this.CHK_DRUG_SELL_YN.Size = new System.Drawing.Size(15, 14);
            this.CHK_DRUG_SELL_YN.TabIndex = 34;
            this.CHK_DRUG_SELL_YN.UseVisualStyleBackColor = true;
            // 
            // frmUseRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = global::DangerPRControl.Properties.Resources.위해상품_매장등록_20121108;
            this.ClientSize = new System.Drawing.Size(600, 738);
            this.Controls.Add(this.CHK_DRUG_SELL_YN);
            this.Controls.Add(this.rdoOFF);
            this.Controls.Add(this.rdoON);
            this.Controls.Add(this.txtDeptScale);
            this.Controls.Add(this.cboStockUnit);
            this.Controls.Add(this.mskSetDate);
            this.Controls.Add(this.cboBranch);
            this.Controls.Add(this.txtSetVer);
            this.Controls.Add(this.txtSetDate);
            this.Controls.Add(this.cboAreaCode);
            this.Controls.Add(this.lblInfoCode);
            this.Controls.Add(this.lblInfoID);
            this.Controls.Add(this.chkStaffAlarm);
            this.Controls.Add(this.txtShopNo);
            this.Controls.Add(this.txtPOSTEL);
            this.Controls.Add(this.txtPOSPerson);
            this.Controls.Add(this.txtPOSCompany);
            this.Controls.Add(this.txtPOSCount);
            this.Controls.Add(this.txtStaffMail);
            this.Controls.Add(this.txtStaffHP);
            this.Controls.Add(this.txtStaffTEL);
            this.Controls.Add(this.txtStaffName);
            this.Controls.Add(this.txtShopAddr2);
            this.Controls.Add(this.txtShopAddr1);
            this.Controls.Add(this.txtShopFax);
            this.Controls.Add(this.txtShopTEL);
            this.Controls.Add(this.txtShopCEO);
            this.Controls.Add(this.txtShopName);
            this.Controls.Add(this.txtShopCode);
            this.Controls.Add(this.txtShopID);
            this.Controls.Add(this.txtRCTName);
            this.Controls.Add(this.txtRCTNo);
            this.Controls.Add(this.txtRCTID);
            this.Controls.Add(this.cboShopType);
            this.Controls.Add(this.btnRCTCertification);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Name = "frmUseRequest";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmUseRequest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboShopType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRCTID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRCTNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRCTName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopTEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopCEO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopAddr1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopAddr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffTEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffHP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSTEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOSCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStaffAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAreaCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStockUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptScale.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// The update path needs both the flag and a response. A null passed to the update
        /// constructor falls through to the new-registration defaults.
        /// </summary>
        private void Ps_Control_Init()
        {
            try
            {
                if (m_IsUpdate && m_DeptInfoResponse != null)
                {
                    // The shop type has to be set before the head-office fields are filled.
                    // Setting index 0 fires cboShopType_SelectedIndexChanged, which clears those
                    // fields. Setting them in the other order would wipe the loaded values.
                    if (m_DeptInfoResponse.ID_HOME_COMPANY == "DUMMY")
                        cboShopType.SelectedIndex = 0;
                    else
                        cboShopType.SelectedIndex = 1;

                    //본사인증
                    txtRCTID.Text = m_DeptInfoResponse.ID_HOME_COMPANY;
                    txtRCTName.Text = m_DeptInfoResponse.NM_HOME_COMPANY;
                    txtRCTNo.Text = m_DeptInfoResponse.NUM_BUSINESS;

                    //매장정보
                    txtShopID.Text = m_DeptInfoResponse.ID_USER;
                    // Loaded as stored. Because the save strips hyphens, a number saved from this
                    // form shows digits only.
                    txtShopNo.Text = m_DeptInfoResponse.NUM_BUSINESSDEPTMT;
                    txtShopCode.Text = m_DeptInfoResponse.CD_DEPT;
                    txtShopName.Text = m_DeptInfoResponse.NM_SALERDEPTMT;
                    txtShopCEO.Text = m_DeptInfoResponse.NM_PRESIDENTDEPTMT;
                    txtShopTEL.Text = m_DeptInfoResponse.TEL_PRESIDENTDEPTMT;
                    txtShopFax.Text = m_DeptInfoResponse.FAX_DEPTMT;
                    txtShopAddr1.Text = m_DeptInfoResponse.ADDR_DEPTMT;
                    txtShopAddr2.Text = m_DeptInfoResponse.ADDR_DETAILDEPTMT;

                    //매장 지역담당정보
                    if (m_DeptInfoResponse.AREA_MNG_CODE == "01")
                        cboAreaCode.SelectedIndex = 1;
                    else
                        cboAreaCode.SelectedIndex = 0;

                    // Any other value, including null, leaves the box unchecked.
                    if (m_DeptInfoResponse.DRUG_SELL_YN == "Y")
                        CHK_DRUG_SELL_YN.Checked = true;
                    else
                        CHK_DRUG_SELL_YN.Checked = false;

                    txtStaffName.Text = m_DeptInfoResponse.NM_CHARGE;
                    txtStaffTEL.Text = m_DeptInfoResponse.TEL;
                    txtStaffHP.Text = m_DeptInfoResponse.HP;
                    txtStaffMail.Text = m_DeptInfoResponse.EMAIL;
                    if (m_DeptInfoResponse.YN_ALARM == "Y")
                        chkStaffAlarm.Checked = true;
                    else
                        chkStaffAlarm.Checked = false;

                    //포스정보
                    txtPOSCount.Text = m_DeptInfoResponse.CNT_POS.ToString();
                    txtPOSCompany.Text = m_DeptInfoResponse.MNG_COM_POS;
                    txtPOSPerson.Text = m_DeptInfoResponse.MNG_CHARGE_POS;
                    txtPOSTEL.Text = m_DeptInfoResponse.MNG_TEL_POS;


                    //매장을 관리하는 관리기관명               
                    DataSet ds;
                    string sSqlQuery = "";

                    // With no managing-body code, the full branch list is offered. Otherwise only
                    // the matching branch is listed and preselected. If there is no matching row,
                    // the combo stays empty and the save check rejects it.
                    if (m_DeptInfoResponse.CD_MNGORG == null)
                        Ps_cboBranch_Init();
                    else
                    {
                        // Single quotes in the code are doubled so the value stays inside the SQL
                        // string literal.
                        sSqlQuery = "SELECT  BR_CODE, BR_NAME FROM BRANCH " +
                                    "WHERE BR_CODE = '" + m_DeptInfoResponse.CD_MNGORG.Replace("'", "''") + "'";

                        ds = CInstance.CDataBase.Gf_GetData(sSqlQuery);

                        if (ds.Tables[0].Rows.Count != 0)
                        {
                            cboBranch.Properties.Items.Clear();

                            // Uses the same "(code)name" format as Ps_cboBranch_Init, because
                            // btnOK_Click parses the code out of this text.
                            cboBranch.Properties.Items.Add("(" + ds.Tables[0].Rows[0]["BR_CODE"].ToString().Trim() + ")" + ds.Tables[0].Rows[0]["BR_NAME"].ToString().Trim());

                            // Selecting index 0 fires cboBranch_SelectedIndexChanged. That handler
                            // sees a non-empty list and leaves this single entry in place.
                            cboBranch.SelectedIndex = 0;
                        }
                        ds.Dispose();
                    }

                    //POS S/W 설치일자
                    if (m_DeptInfoResponse.INSTALL_DATE == null)
                        mskSetDate.Text = DT.Year.ToString() + DT.Month.ToString().PadLeft(2, '0') + DT.Day.ToString().PadLeft(2, '0');
                    else
                        mskSetDate.Text = m_DeptInfoResponse.INSTALL_DATE;

                    //POS S/W 설치버전
                    txtSetVer.Text = m_DeptInfoResponse.VER_SW;

                    //재고수량단위
                    cboStockUnit.Text = m_DeptInfoResponse.STOCK_UNIT;

                    //매장규모
                    txtDeptScale.Text = m_DeptInfoResponse.DEPT_SCALE;

                    // In update mode the OK button shows the edit images instead of the
                    // new-registration images.
                    btnOK.BackgroundImage = DangerPRControl.Properties.Resources.btn_정보수정;
                    btnOK.ButtonImage = DangerPRControl.Properties.Resources.btn_정보수정;
                    btnOK.DownImage = DangerPRControl.Properties.Resources.btn_정보수정_on;

                    // 레지스트리에 저장된 시계(LED) 사용 여부 불러오기
                    string strKeyName = @"Software\UPSSIL";

                    // If the key or its value is missing, the clock defaults to ON. A stored value
                    // other than "ON" or "OFF" leaves both radio buttons as they are.
                    RegistryKey keyCreate = Registry.CurrentUser.OpenSubKey(strKeyName, true);

                    String stValue;

                    // OpenSubKey returns null for a missing key and does not create it. Creation
                    // happens only in btnOK_Click.
                    if (keyCreate == null)
                    {
                        rdoON.Checked = true;
                    }
                    else
                    {
                        // GetValue returns the default "ON" when the value name is absent. rdoOFF
                        // is therefore selected only by an explicit stored "OFF".
                        stValue = keyCreate.GetValue("iLGAL", "ON").ToString().Trim();
                        keyCreate.Close();

                        if (stValue == "ON")
                        {
                            rdoON.Checked = true;
                            rdoOFF.Checked = false;
                        }
                        else if (stValue == "OFF")
                        {
                            rdoON.Checked = false;
                            rdoOFF.Checked = true;
                        }

                    }

                }
                else
                {
                    // A new registration gets the full branch list, today's date and the first
                    // stock unit, and no clock radio button is preset.
                    Ps_cboBranch_Init();

                    // Builds yyyyMMdd with zero-padded month and day, so month 3 and day 7 become
                    // "03" and "07". The mask "0000-00-00" lays the eight digits out as
                    // yyyy-MM-dd.
                    mskSetDate.Text = DT.Year.ToString() + DT.Month.ToString().PadLeft(2, '0') + DT.Day.ToString().PadLeft(2, '0');

                    cboStockUnit.SelectedIndex = 0;

                }
            }
            catch
            {
                // Errors go back to frmUseRequest_Load, which shows them.
                throw;
            }
        }

        /// <summary>
        /// Only "txtRCT" is recognised. Any other value does nothing.
        /// </summary>
        private void Ps_Control_Init(string strGU)
        {
            try
            {
                switch (strGU)
                {
                    case "txtRCT":
                        // Only the displayed values are cleared. For a single shop the request
                        // sends "DUMMY" regardless of these boxes.
                        txtRCTID.Text = "";
                        txtRCTNo.Text = "";
                        txtRCTName.Text = "";
                        break;
                }
            }
            catch
            {
                throw;
            }
        }

        private void Ps_cboBranch_Init()
        {
            try
            {
                // The list is cleared before the query, so a query that fails or returns no rows
                // leaves an empty list instead of old entries.
                cboBranch.Properties.Items.Clear();

                string sSqlQuery = "SELECT  BR_CODE, BR_NAME FROM BRANCH ORDER BY BR_CODE";

                DataSet ds = CInstance.CDataBase.Gf_GetData(sSqlQuery);

                if (ds.Tables[0].Rows.Count != 0)
                {
                    cboBranch.Properties.Items.Clear();

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Each entry is "(" + code + ")" + name, with both parts trimmed.
                        // btnOK_Click reads the code back out of this exact shape.
                        cboBranch.Properties.Items.Add("(" + ds.Tables[0].Rows[i]["BR_CODE"].ToString().Trim() + ")" + ds.Tables[0].Rows[i]["BR_NAME"].ToString().Trim());
                    }
                    ds.Dispose();
                }
            }
            catch
            {
                throw;
            }
        }

        private void Ps_Create_Event()
        {
            try
            {
                // Called from Load after Ps_Control_Init, so the buttons do nothing until the
                // controls have been filled.
                btnRCTCertification.Click += new EventHandler(btnRCTCertification_Click);
                btnOK.Click += new EventHandler(btnOK_Click);
                btnCancel.Click += new EventHandler(btnCancel_Click);
                cboShopType.SelectedIndexChanged += new EventHandler(cboShopType_SelectedIndexChanged);
            }
            catch
            {
                throw;
            }
        }

        #region Save Check Value
        /// <summary>
        /// Throws a DangerException with the message for the first field that fails. The caller
        /// shows it, and nothing is sent. The order of the checks sets which message the user sees
        /// first.
        /// </summary>
        private void SaveCheckValue()
        {
            try
            {
                // A multi-shop registration must already have a head-office ID from the
                // certification dialog.
                if (cboShopType.SelectedIndex == 1)
                {
                    if (txtRCTID.Text.Trim().Length == 0)
                    {
                        throw new DangerException("다중매장은 본사인증 필수사항입니다");
                    }
                }

                // The business number only has to be non-empty here. Hyphens are removed when the
                // request is built.
                if (txtShopNo.Text.Trim().Length == 0)
                {
                    throw new DangerException("매장 사업자번호는 필수입력 사항입니다");
                }


                if (txtShopCode.Text.Trim().Length == 0)
                {
                    throw new DangerException("매장 코드는 필수입력 사항입니다");
                }

                if (txtShopName.Text.Trim().Length == 0)
                {
                    throw new DangerException("매장 명칭은 필수입력 사항입니다");
                }

                if (!CInstance.CUtil.Check_IsNumeric(txtPOSCount.Text.Trim()))
                {
                    throw new DangerException("포스 대수는 숫자타입만 입력 가능합니다");
                }

                // This check also guarantees text for the code extraction in btnOK_Click.
                if (cboBranch.Text == "")
                {
                    throw new DangerException("매장관리 기관을 선택 하십시요.");
                }

                // The text is passed to check_Date with the mask's hyphens in place, and
                // check_Date decides whether it is a valid date.
                if (mskSetDate.Text == "")
                {
                    throw new DangerException("POS S/W 설치일자를 입력 하십시요.");
                }

                if (!CInstance.CUtil.check_Date(mskSetDate.Text))
                {
                    throw new DangerException("POS S/W 설치일자는 날짜타입만 입력 가능합니다");
                }

                if (txtSetVer.Text == "")
                {
                    throw new DangerException("POS S/W 버전정보를 입력 하십시요.");
                }

                if (cboStockUnit.Text == "")
                {
                    throw new DangerException("매장관리 재고수량단위를 선택 하십시요.");
                }

                // Only the scale is trimmed before this check. The version, stock unit and branch
                // checks compare the raw text.
                if (txtDeptScale.Text.Trim() == "")
                {
                    throw new DangerException("매장규모를 입력 하십시요.");
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Errors during setup are shown, and the form stays open.
        /// </summary>
        private void frmUseRequest_Load(object sender, EventArgs e)
        {
            try
            {
                // The controls are filled before the handlers are attached. A failure in either
                // step skips the rest and is shown.
                Ps_Control_Init();
                Ps_Create_Event();
            }
            catch (Exception ex)
            {
                CInstance.CUtil.Gs_ErrorMSG(ex);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the form by disposing it, without setting a DialogResult.
                this.Dispose();
            }
            catch (Exception ex)
            {
                CInstance.CUtil.Gs_ErrorMSG(ex);
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Declared outside the try block and left empty unless a clock radio button is
            // checked.
            string sLED = "";

            try
            {
                string strMode = "";

                // The mode changes only the wording of the confirmation prompt, not the request.
                if (!m_IsUpdate)
                    strMode = "신규등록";
                else
                    strMode = "정보수정";

                //저장항목 체크
                this.SaveCheckValue();

                // Choosing Cancel returns before the cursor changes or any request is built.
                if (System.Windows.Forms.MessageBox.Show(string.Format("매장정보를 {0} 처리 하시겠습니까?", strMode),
                      "처리확인",
                      System.Windows.Forms.MessageBoxButtons.OKCancel,
                     System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                    return;

                // The finally block resets the cursor on every path, including the early returns.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                JSONstruct.SystemUseRequest request = new JSONstruct.SystemUseRequest();

                // "DUMMY" marks a single shop with no head office. Ps_Control_Init maps "DUMMY"
                // back to index 0, so both sides must use the same marker.
                request.ID_HOME_COMPANY = ((cboShopType.SelectedIndex).Equals(0) ? "DUMMY" : txtRCTID.Text.Trim());
                // For a new registration this is empty unless an earlier successful save in the
                // same form filled it, in which case that assigned ID is sent.
                request.ID_USER = txtShopID.Text.Trim();
                // Hyphens are removed from the business number before sending.
                request.NUM_BUSINESSDEPTMT = txtShopNo.Text.Replace("-", "").Trim();
                request.CD_DEPT = txtShopCode.Text.Trim();
                // Index 0 is sent as "00" and index 1 as "01". Ps_Control_Init maps "01" back to
                // index 1 and anything else to index 0.
                request.AREA_MNG_CODE = (cboAreaCode.SelectedIndex).Equals(0) ? "00" : "01";
                request.NM_SALERDEPTMT = txtShopName.Text.Trim();
                request.ADDR_DEPTMT = txtShopAddr1.Text.Trim();
                request.ADDR_DETAILDEPTMT = txtShopAddr2.Text.Trim();
                request.NM_PRESIDENTDEPTMT = txtShopCEO.Text.Trim();
                request.TEL_PRESIDENTDEPTMT = txtShopTEL.Text.Trim();
                request.FAX_DEPTMT = txtShopFax.Text.Trim();

                // Check boxes are sent as "Y" or "N", matching how Ps_Control_Init reads them
                // back.
                request.DRUG_SELL_YN = CHK_DRUG_SELL_YN.Checked ? "Y" : "N";

                request.NM_CHARGE = txtStaffName.Text.Trim();
                request.TEL = txtStaffTEL.Text.Trim();
                request.HP = txtStaffHP.Text.Trim();
                request.EMAIL = txtStaffMail.Text.Trim();
                request.YN_ALARM = (chkStaffAlarm.Checked ? "Y" : "N");

                
                // Convert.ToInt16 throws if the text is not a whole number within -32768..32767.
                // The exception is caught below and shown, and nothing is sent.
                request.CNT_POS = System.Convert.ToInt16(txtPOSCount.Text.Trim());
                request.MNG_COM_POS = txtPOSCompany.Text.Trim();
                request.MNG_CHARGE_POS = txtPOSPerson.Text.Trim();
                request.MNG_TEL_POS = txtPOSTEL.Text.Trim();

                // The branch entries are built as "(" + BR_CODE + ")" + BR_NAME, so Substring(1,
                // 2) takes the two characters after the opening parenthesis. For example,
                // "(01)Name" gives "01". This assumes two-character codes. It would throw on text
                // shorter than three characters, but the empty-branch check in SaveCheckValue runs
                // first.
                request.CD_MNGORG = cboBranch.Text.Substring(1, 2).Trim();
                // The mask keeps its hyphens in Text. Stripping them turns the yyyy-MM-dd form
                // into eight digits, yyyyMMdd, which is the same form INSTALL_DATE is loaded from.
                request.INSTALL_DATE = mskSetDate.Text.Replace("-", "").Trim();
                request.VER_SW = txtSetVer.Text.Trim();
                request.STOCK_UNIT = cboStockUnit.Text.Trim();
                request.DEPT_SCALE = txtDeptScale.Text.Trim();

                //레지스트리에 저장될 시계(LED) 사용여부
                if (rdoON.Checked)
                    sLED = "ON";
                else if (rdoOFF.Checked)
                    sLED = "OFF";

                //매장정보를 Upss포탈사이트에 전송
                string jsonPacket = CInstance.jsonParsing.jsonSerialize(request, typeof(JSONstruct.SystemUseRequest));

                // The call returns the reply text, so the form waits for it, and the wait cursor
                // is the only feedback.
                string jsonResponse = CDataBase.g_BizWebService.SysemUseResponse(jsonPacket);

                // An empty reply ends the save silently. The INI file, the registry and the shop
                // ID are left unchanged, and the finally block still restores the cursor.
                if (jsonResponse.Equals(string.Empty))
                    return;

                JSONstruct.SystemUseResponse response = (JSONstruct.SystemUseResponse)CInstance.jsonParsing.jsonDeserialize(jsonResponse, typeof(JSONstruct.SystemUseResponse));

                // Only "F" counts as failure, and then DESC_RESULT carries the reason. Any other
                // result is treated as success, and DESC_RESULT is taken as the shop ID.
                if (response.TF_RESULT.Equals("F"))
                {
                    // The reason from DESC_RESULT is shown on a new line after the failure text.
                    // Nothing is written locally.
                    CInstance.CUtil.Gs_ErrorMSG("ERR", "처리실패", "처리 실패했습니다" + Environment.NewLine + response.DESC_RESULT.ToString());
                    return;
                }

                // The same returned ID is written under both ID and NO.
                CInstance.CUtil.Gs_Write_Ini("SHOP", "ID", response.DESC_RESULT, CInstance.g_INIFile);
                CInstance.CUtil.Gs_Write_Ini("SHOP", "NO", response.DESC_RESULT, CInstance.g_INIFile);

                // The values are read back from the INI file, so the shared properties match what
                // was stored.
                CInstance.CUtil.p_ShopID = CInstance.CUtil.Gs_Read_Ini("SHOP", "ID", CInstance.g_INIFile);
                CInstance.CUtil.p_ShopNO = CInstance.CUtil.Gs_Read_Ini("SHOP", "NO", CInstance.g_INIFile);


                // Shows the ID the server assigned, which is read-only on the form.
                txtShopID.Text = response.DESC_RESULT;


                // The clock setting is written only after the server reports success. If neither
                // radio button is checked, an empty string is stored.
                string strKeyName = @"Software\UPSSIL";

                // The key is opened for writing so that SetValue can store the clock setting.
                RegistryKey keyCreate = Registry.CurrentUser.OpenSubKey(strKeyName, true);

                // Creates the key on the first save, when it does not exist yet.
                if (keyCreate == null)
                    keyCreate = Registry.CurrentUser.CreateSubKey(strKeyName);

                // Stores "ON", "OFF" or an empty string. Ps_Control_Init treats the empty string
                // as neither, leaving both radio buttons unset on the next edit.
                keyCreate.SetValue("iLGAL", (sLED));
                keyCreate.Close();

                // Shown only after the INI file, the shared properties, the shop ID box and the
                // registry have all been updated.
                CInstance.CUtil.Gs_ErrorMSG("INFO", "처리완료", "처리 완료했습니다");


            }
            catch (Exception ex)
            {
                // Validation failures from SaveCheckValue arrive here too and are shown by the
                // same call. An exception after the INI write, such as one from the registry step,
                // leaves the new ID already stored.
                CInstance.CUtil.Gs_ErrorMSG(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void btnRCTCertification_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty object passed to the dialog as its initial HomeInfoResponse. Only an OK
                // result replaces it with the certified data.
                JSONstruct.HomeInfoResponse resultData = new JSONstruct.HomeInfoResponse();

                // Certification only applies to multi-shop registration. In update mode the head
                // office loaded from the response is kept.
                if (!(cboShopType.SelectedIndex.Equals(1)))
                    return;

                if (m_IsUpdate) return;

                // The form is hidden while the certification dialog is shown modally, and shown
                // again after it closes.
                this.Visible = false;

                // The using block disposes the dialog after its result has been read.
                using (frmRCTCertification frmRCT = new frmRCTCertification(resultData))
                {
                    // The head-office fields change only when the dialog returns OK.
                    if (frmRCT.ShowDialog().Equals(DialogResult.OK))
                    {
                        txtRCTID.Text = frmRCT.HomeInfoResponse.ID_HOME_COMPANY;
                        txtRCTNo.Text = frmRCT.HomeInfoResponse.NUM_BUSINESS;
                        txtRCTName.Text = frmRCT.HomeInfoResponse.NM_HOME_COMPANY;

                    }
                }

                // Reached after the dialog closes with either result. Focus moves to the shop
                // business number.
                this.Visible = true;
                txtShopNo.Select();
            }
            catch (Exception ex)
            {
                CInstance.CUtil.Gs_ErrorMSG(ex);
            }
        }
        private void cboShopType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Switching to a single shop clears the displayed head-office fields. The request
                // sends "DUMMY" for this type anyway.
                if ((cboShopType.SelectedIndex).Equals(0))
                    Ps_Control_Init("txtRCT");
            }
            catch (Exception ex)
            {
                CInstance.CUtil.Gs_ErrorMSG(ex);
            }
        }

        private void cboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Refetching a filled list would replace the single branch that update mode
                // preselects, so the list is fetched only while it is empty.
                if (cboBranch.Properties.Items.Count == 0)
                    Ps_cboBranch_Init();
            }
            catch (Exception ex)
            {
                CInstance.CUtil.Gs_ErrorMSG(ex);
            }
        }

        #region 레지스트리에 저장될 시계(LED) 사용 여부
        /// <summary>
        /// These radio buttons are handled on Click, and each clears the other.
        /// </summary>
        private void rdoON_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the other option so that only one clock setting is selected for
                // btnOK_Click to read.
                rdoOFF.Checked = false;
            }
            catch (Exception ex)
            {
                CInstance.CUtil.Gs_ErrorMSG(ex);
            }
        }

        private void rdoOFF_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors rdoON_Click, so at most one of the two is checked after a click.
                rdoON.Checked = false;
            }
            catch (Exception ex)
            {
                CInstance.CUtil.Gs_ErrorMSG(ex);
            }
        }
        #endregion

    }
}
