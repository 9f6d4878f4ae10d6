namespace DangerPRControl
{
    partial class frmRCTCertification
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
            this.components = new System.ComponentModel.Container();
            this.lblBusinessNo = new DevExpress.XtraEditors.LabelControl();
            this.txtBusinessNo = new DevExpress.XtraEditors.TextEdit();
            this.btnCertification = new DangerPRControl.Button3D(this.components);
            this.btnCancel = new DangerPRControl.Button3D(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBusinessNo
            // 
            this.lblBusinessNo.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lblBusinessNo.Appearance.Options.UseFont = true;
            this.lblBusinessNo.Location = new System.Drawing.Point(20, 24);
            this.lblBusinessNo.Name = "lblBusinessNo";
            this.lblBusinessNo.Size = new System.Drawing.Size(100, 16);
            this.lblBusinessNo.TabIndex = 3;
            this.lblBusinessNo.Text = "본사 사업자번호";
            // 
            // txtBusinessNo
            // 
            this.txtBusinessNo.EnterMoveNextControl = true;
            this.txtBusinessNo.Location = new System.Drawing.Point(126, 21);
            this.txtBusinessNo.Name = "txtBusinessNo";
            this.txtBusinessNo.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.txtBusinessNo.Properties.Appearance.Options.UseFont = true;
            this.txtBusinessNo.Properties.MaxLength = 12;
            this.txtBusinessNo.Size = new System.Drawing.Size(140, 22);
            this.txtBusinessNo.TabIndex = 0;
            // 
            // btnCertification
            // 
            this.btnCertification.BackgroundImage = global::DangerPRControl.Properties.Resources.btn_인증;
            this.btnCertification.ButtonImage = global::DangerPRControl.Properties.Resources.btn_인증;
            this.btnCertification.DownImage = global::DangerPRControl.Properties.Resources.btn_인증_on;
            this.btnCertification.Location = new System.Drawing.Point(36, 60);
            this.btnCertification.Name = "btnCertification";
            this.btnCertification.Size = new System.Drawing.Size(115, 42);
            this.btnCertification.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = global::DangerPRControl.Properties.Resources.btn_취소;
            this.btnCancel.ButtonImage = global::DangerPRControl.Properties.Resources.btn_취소;
            this.btnCancel.DownImage = global::DangerPRControl.Properties.Resources.btn_취소_on;
            this.btnCancel.Location = new System.Drawing.Point(155, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(115, 42);
            this.btnCancel.TabIndex = 2;
            // 
            // frmRCTCertification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 118);
            this.Controls.Add(this.lblBusinessNo);
            this.Controls.Add(this.txtBusinessNo);
            this.Controls.Add(this.btnCertification);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Name = "frmRCTCertification";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "본사인증";
            this.Load += new System.EventHandler(this.frmRCTCertification_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblBusinessNo;
        private DevExpress.XtraEditors.TextEdit txtBusinessNo;
        private DangerPRControl.Button3D btnCertification;
        private DangerPRControl.Button3D btnCancel;
    }
}
