namespace SyneLin.Forms
{
    partial class frmDisability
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
            this.components = new System.ComponentModel.Container();
            this.groupEvent = new DevExpress.XtraEditors.GroupControl();
            this.txtIPCId = new DevExpress.XtraEditors.TextEdit();
            this.labelIPCID = new DevExpress.XtraEditors.LabelControl();
            this.txtHandicapSM = new DevExpress.XtraEditors.TextEdit();
            this.labelHandicapSM = new DevExpress.XtraEditors.LabelControl();
            this.txtExceptionCode = new DevExpress.XtraEditors.TextEdit();
            this.labelExceptionCode = new DevExpress.XtraEditors.LabelControl();
            this.txtHandicapSB = new DevExpress.XtraEditors.TextEdit();
            this.labelHandicapSB = new DevExpress.XtraEditors.LabelControl();
            this.txtHandicapS = new DevExpress.XtraEditors.TextEdit();
            this.labelHandicapS = new DevExpress.XtraEditors.LabelControl();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupEvent)).BeginInit();
            this.groupEvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPCId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandicapSM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExceptionCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandicapSB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandicapS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupEvent
            // 
            this.groupEvent.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupEvent.AppearanceCaption.Options.UseFont = true;
            this.groupEvent.Controls.Add(this.txtIPCId);
            this.groupEvent.Controls.Add(this.labelIPCID);
            this.groupEvent.Controls.Add(this.txtHandicapSM);
            this.groupEvent.Controls.Add(this.labelHandicapSM);
            this.groupEvent.Controls.Add(this.txtExceptionCode);
            this.groupEvent.Controls.Add(this.labelExceptionCode);
            this.groupEvent.Controls.Add(this.txtHandicapSB);
            this.groupEvent.Controls.Add(this.labelHandicapSB);
            this.groupEvent.Controls.Add(this.txtHandicapS);
            this.groupEvent.Controls.Add(this.labelHandicapS);
            this.groupEvent.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupEvent.Location = new System.Drawing.Point(12, 12);
            this.groupEvent.Name = "groupEvent";
            this.groupEvent.Size = new System.Drawing.Size(257, 167);
            this.groupEvent.TabIndex = 54;
            this.groupEvent.Text = "Disability classifications";
            this.groupEvent.Paint += new System.Windows.Forms.PaintEventHandler(this.groupEvent_Paint);
            // 
            // txtIPCId
            // 
            this.txtIPCId.Location = new System.Drawing.Point(203, 138);
            this.txtIPCId.Name = "txtIPCId";
            this.txtIPCId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtIPCId.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtIPCId.Properties.Appearance.Options.UseBackColor = true;
            this.txtIPCId.Properties.Appearance.Options.UseForeColor = true;
            this.txtIPCId.Size = new System.Drawing.Size(36, 20);
            this.txtIPCId.TabIndex = 5;
            this.txtIPCId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIPCId_KeyPress);
            // 
            // labelIPCID
            // 
            this.labelIPCID.Location = new System.Drawing.Point(14, 141);
            this.labelIPCID.Name = "labelIPCID";
            this.labelIPCID.Size = new System.Drawing.Size(60, 13);
            this.labelIPCID.TabIndex = 8;
            this.labelIPCID.Text = "IPC SDMS Id";
            // 
            // txtHandicapSM
            // 
            this.txtHandicapSM.Location = new System.Drawing.Point(203, 86);
            this.txtHandicapSM.Name = "txtHandicapSM";
            this.txtHandicapSM.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHandicapSM.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtHandicapSM.Properties.Appearance.Options.UseBackColor = true;
            this.txtHandicapSM.Properties.Appearance.Options.UseForeColor = true;
            this.txtHandicapSM.Size = new System.Drawing.Size(36, 20);
            this.txtHandicapSM.TabIndex = 3;
            this.txtHandicapSM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHandicapSM_KeyPress);
            // 
            // labelHandicapSM
            // 
            this.labelHandicapSM.Location = new System.Drawing.Point(14, 89);
            this.labelHandicapSM.Name = "labelHandicapSM";
            this.labelHandicapSM.Size = new System.Drawing.Size(59, 13);
            this.labelHandicapSM.TabIndex = 6;
            this.labelHandicapSM.Text = "Medley (SM)";
            // 
            // txtExceptionCode
            // 
            this.txtExceptionCode.Location = new System.Drawing.Point(203, 112);
            this.txtExceptionCode.Name = "txtExceptionCode";
            this.txtExceptionCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtExceptionCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtExceptionCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtExceptionCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtExceptionCode.Size = new System.Drawing.Size(36, 20);
            this.txtExceptionCode.TabIndex = 4;
            // 
            // labelExceptionCode
            // 
            this.labelExceptionCode.Location = new System.Drawing.Point(14, 115);
            this.labelExceptionCode.Name = "labelExceptionCode";
            this.labelExceptionCode.Size = new System.Drawing.Size(73, 13);
            this.labelExceptionCode.TabIndex = 4;
            this.labelExceptionCode.Text = "Exception code";
            // 
            // txtHandicapSB
            // 
            this.txtHandicapSB.Location = new System.Drawing.Point(203, 60);
            this.txtHandicapSB.Name = "txtHandicapSB";
            this.txtHandicapSB.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHandicapSB.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtHandicapSB.Properties.Appearance.Options.UseBackColor = true;
            this.txtHandicapSB.Properties.Appearance.Options.UseForeColor = true;
            this.txtHandicapSB.Size = new System.Drawing.Size(36, 20);
            this.txtHandicapSB.TabIndex = 2;
            this.txtHandicapSB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHandicapSB_KeyPress);
            // 
            // labelHandicapSB
            // 
            this.labelHandicapSB.Location = new System.Drawing.Point(14, 63);
            this.labelHandicapSB.Name = "labelHandicapSB";
            this.labelHandicapSB.Size = new System.Drawing.Size(84, 13);
            this.labelHandicapSB.TabIndex = 2;
            this.labelHandicapSB.Text = "Breaststroke (SB)";
            // 
            // txtHandicapS
            // 
            this.txtHandicapS.Location = new System.Drawing.Point(203, 34);
            this.txtHandicapS.Name = "txtHandicapS";
            this.txtHandicapS.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHandicapS.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtHandicapS.Properties.Appearance.Options.UseBackColor = true;
            this.txtHandicapS.Properties.Appearance.Options.UseForeColor = true;
            this.txtHandicapS.Size = new System.Drawing.Size(36, 20);
            this.txtHandicapS.TabIndex = 1;
            this.txtHandicapS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHandicapS_KeyPress);
            // 
            // labelHandicapS
            // 
            this.labelHandicapS.Location = new System.Drawing.Point(14, 37);
            this.labelHandicapS.Name = "labelHandicapS";
            this.labelHandicapS.Size = new System.Drawing.Size(62, 13);
            this.labelHandicapS.TabIndex = 0;
            this.labelHandicapS.Text = "Freestyle (S)";
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(188, 197);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 27);
            this.btnOk.TabIndex = 94;
            this.btnOk.Text = "Save";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click_1);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(101, 197);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 93;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDisability
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 236);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupEvent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDisability";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Swimmer Disability";
            ((System.ComponentModel.ISupportInitialize)(this.groupEvent)).EndInit();
            this.groupEvent.ResumeLayout(false);
            this.groupEvent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPCId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandicapSM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExceptionCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandicapSB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandicapS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupEvent;
        private DevExpress.XtraEditors.TextEdit txtHandicapSM;
        private DevExpress.XtraEditors.LabelControl labelHandicapSM;
        private DevExpress.XtraEditors.TextEdit txtExceptionCode;
        private DevExpress.XtraEditors.LabelControl labelExceptionCode;
        private DevExpress.XtraEditors.TextEdit txtHandicapSB;
        private DevExpress.XtraEditors.LabelControl labelHandicapSB;
        private DevExpress.XtraEditors.TextEdit txtHandicapS;
        private DevExpress.XtraEditors.LabelControl labelHandicapS;
        private DevExpress.XtraEditors.TextEdit txtIPCId;
        private DevExpress.XtraEditors.LabelControl labelIPCID;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
