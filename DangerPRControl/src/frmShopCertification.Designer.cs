namespace DangerPRControl
{
    partial class frmShopCertification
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
            this.txtShopID = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DangerPRControl.Button3D(this.components);
            this.btnCertification = new DangerPRControl.Button3D(this.components);
            this.btnJoin = new DangerPRControl.Button3D(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtShopID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtShopID
            // 
            this.txtShopID.EnterMoveNextControl = true;
            this.txtShopID.Location = new System.Drawing.Point(28, 233);
            this.txtShopID.Name = "txtShopID";
            this.txtShopID.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtShopID.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShopID.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtShopID.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopID.Properties.Appearance.Options.UseFont = true;
            this.txtShopID.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopID.Size = new System.Drawing.Size(202, 22);
            this.txtShopID.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BackgroundImage = global::DangerPRControl.Properties.Resources.btn_취소;
            this.btnCancel.ButtonImage = global::DangerPRControl.Properties.Resources.btn_취소;
            this.btnCancel.DownImage = global::DangerPRControl.Properties.Resources.btn_취소_on;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(473, 349);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(115, 42);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnCertification
            // 
            this.btnCertification.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.btnCertification.BackgroundImage = global::DangerPRControl.Properties.Resources.btn_인증;
            this.btnCertification.ButtonImage = global::DangerPRControl.Properties.Resources.btn_인증;
            this.btnCertification.DownImage = global::DangerPRControl.Properties.Resources.btn_인증_on;
            this.btnCertification.FlatAppearance.BorderSize = 0;
            this.btnCertification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCertification.Location = new System.Drawing.Point(353, 349);
            this.btnCertification.Margin = new System.Windows.Forms.Padding(0);
            this.btnCertification.Name = "btnCertification";
            this.btnCertification.Size = new System.Drawing.Size(115, 42);
            this.btnCertification.TabIndex = 1;
            this.btnCertification.UseVisualStyleBackColor = true;
            // 
            // btnJoin
            // 
            this.btnJoin.BackColor = System.Drawing.SystemColors.Control;
            this.btnJoin.BackgroundImage = global::DangerPRControl.Properties.Resources.btn_신규가입;
            this.btnJoin.ButtonImage = global::DangerPRControl.Properties.Resources.btn_신규가입;
            this.btnJoin.DownImage = global::DangerPRControl.Properties.Resources.btn_신규가입_on;
            this.btnJoin.FlatAppearance.BorderSize = 0;
            this.btnJoin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJoin.Location = new System.Drawing.Point(11, 349);
            this.btnJoin.Margin = new System.Windows.Forms.Padding(0);
            this.btnJoin.Name = "btnJoin";
            this.btnJoin.Size = new System.Drawing.Size(115, 42);
            this.btnJoin.TabIndex = 2;
            this.btnJoin.UseVisualStyleBackColor = true;
            // 
            // frmShopCertification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = global::DangerPRControl.Properties.Resources._02위해상품_매장인증_BG;
            this.ClientSize = new System.Drawing.Size(601, 401);
            this.Controls.Add(this.txtShopID);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCertification);
            this.Controls.Add(this.btnJoin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Name = "frmShopCertification";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmShopCertification_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtShopID.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DangerPRControl.Button3D btnJoin;
        private DangerPRControl.Button3D btnCertification;
        private DangerPRControl.Button3D btnCancel;
        private DevExpress.XtraEditors.TextEdit txtShopID;
    }
}
