namespace SyneLin.Forms
{
    partial class frmSchedule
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchedule));
            this.groupEvent = new DevExpress.XtraEditors.GroupControl();
            this.txtBFinals = new DevExpress.XtraEditors.TextEdit();
            this.labelBFinals = new DevExpress.XtraEditors.LabelControl();
            this.txtSemis = new DevExpress.XtraEditors.TextEdit();
            this.labelSemis = new DevExpress.XtraEditors.LabelControl();
            this.txtFinal = new DevExpress.XtraEditors.TextEdit();
            this.labelFinal = new DevExpress.XtraEditors.LabelControl();
            this.txtBack = new DevExpress.XtraEditors.TextEdit();
            this.labelBack = new DevExpress.XtraEditors.LabelControl();
            this.txtHeats = new DevExpress.XtraEditors.TextEdit();
            this.labelHeats = new DevExpress.XtraEditors.LabelControl();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupEvent)).BeginInit();
            this.groupEvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBFinals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSemis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupEvent
            // 
            this.groupEvent.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupEvent.AppearanceCaption.Options.UseFont = true;
            this.groupEvent.Controls.Add(this.txtBFinals);
            this.groupEvent.Controls.Add(this.labelBFinals);
            this.groupEvent.Controls.Add(this.txtSemis);
            this.groupEvent.Controls.Add(this.labelSemis);
            this.groupEvent.Controls.Add(this.txtFinal);
            this.groupEvent.Controls.Add(this.labelFinal);
            this.groupEvent.Controls.Add(this.txtBack);
            this.groupEvent.Controls.Add(this.labelBack);
            this.groupEvent.Controls.Add(this.txtHeats);
            this.groupEvent.Controls.Add(this.labelHeats);
            this.groupEvent.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupEvent.Location = new System.Drawing.Point(12, 12);
            this.groupEvent.Name = "groupEvent";
            this.groupEvent.Size = new System.Drawing.Size(257, 167);
            this.groupEvent.TabIndex = 54;
            this.groupEvent.Text = "Set schedule options (in seconds)";
            this.groupEvent.Paint += new System.Windows.Forms.PaintEventHandler(this.groupEvent_Paint);
            // 
            // txtBFinals
            // 
            this.txtBFinals.Location = new System.Drawing.Point(203, 138);
            this.txtBFinals.Name = "txtBFinals";
            this.txtBFinals.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBFinals.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtBFinals.Properties.Appearance.Options.UseBackColor = true;
            this.txtBFinals.Properties.Appearance.Options.UseForeColor = true;
            this.txtBFinals.Size = new System.Drawing.Size(36, 20);
            this.txtBFinals.TabIndex = 5;
            this.txtBFinals.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBFinals_KeyPress);
            // 
            // labelBFinals
            // 
            this.labelBFinals.Location = new System.Drawing.Point(14, 141);
            this.labelBFinals.Name = "labelBFinals";
            this.labelBFinals.Size = new System.Drawing.Size(164, 13);
            this.labelBFinals.TabIndex = 8;
            this.labelBFinals.Text = "Set extra time for B or other finals";
            // 
            // txtSemis
            // 
            this.txtSemis.Location = new System.Drawing.Point(203, 86);
            this.txtSemis.Name = "txtSemis";
            this.txtSemis.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSemis.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSemis.Properties.Appearance.Options.UseBackColor = true;
            this.txtSemis.Properties.Appearance.Options.UseForeColor = true;
            this.txtSemis.Size = new System.Drawing.Size(36, 20);
            this.txtSemis.TabIndex = 3;
            this.txtSemis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSemis_KeyPress);
            // 
            // labelSemis
            // 
            this.labelSemis.Location = new System.Drawing.Point(14, 89);
            this.labelSemis.Name = "labelSemis";
            this.labelSemis.Size = new System.Drawing.Size(168, 13);
            this.labelSemis.TabIndex = 6;
            this.labelSemis.Text = "Set extra time for semi final events";
            // 
            // txtFinal
            // 
            this.txtFinal.Location = new System.Drawing.Point(203, 112);
            this.txtFinal.Name = "txtFinal";
            this.txtFinal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFinal.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtFinal.Properties.Appearance.Options.UseBackColor = true;
            this.txtFinal.Properties.Appearance.Options.UseForeColor = true;
            this.txtFinal.Size = new System.Drawing.Size(36, 20);
            this.txtFinal.TabIndex = 4;
            this.txtFinal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFinal_KeyPress);
            // 
            // labelFinal
            // 
            this.labelFinal.Location = new System.Drawing.Point(14, 115);
            this.labelFinal.Name = "labelFinal";
            this.labelFinal.Size = new System.Drawing.Size(144, 13);
            this.labelFinal.TabIndex = 4;
            this.labelFinal.Text = "Set extra time for final events";
            // 
            // txtBack
            // 
            this.txtBack.Location = new System.Drawing.Point(203, 60);
            this.txtBack.Name = "txtBack";
            this.txtBack.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBack.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtBack.Properties.Appearance.Options.UseBackColor = true;
            this.txtBack.Properties.Appearance.Options.UseForeColor = true;
            this.txtBack.Size = new System.Drawing.Size(36, 20);
            this.txtBack.TabIndex = 2;
            this.txtBack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBack_KeyPress);
            // 
            // labelBack
            // 
            this.labelBack.Location = new System.Drawing.Point(14, 63);
            this.labelBack.Name = "labelBack";
            this.labelBack.Size = new System.Drawing.Size(176, 13);
            this.labelBack.TabIndex = 2;
            this.labelBack.Text = "Set extra time for backstroke events";
            // 
            // txtHeats
            // 
            this.txtHeats.Location = new System.Drawing.Point(203, 34);
            this.txtHeats.Name = "txtHeats";
            this.txtHeats.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHeats.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtHeats.Properties.Appearance.Options.UseBackColor = true;
            this.txtHeats.Properties.Appearance.Options.UseForeColor = true;
            this.txtHeats.Size = new System.Drawing.Size(36, 20);
            this.txtHeats.TabIndex = 1;
            this.txtHeats.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHeats_KeyPress);
            // 
            // labelHeats
            // 
            this.labelHeats.Location = new System.Drawing.Point(14, 37);
            this.labelHeats.Name = "labelHeats";
            this.labelHeats.Size = new System.Drawing.Size(114, 13);
            this.labelHeats.TabIndex = 0;
            this.labelHeats.Text = "Set time between heats";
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
            // frmSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 236);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupEvent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmSchedule.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSchedule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calculate Timing";
            ((System.ComponentModel.ISupportInitialize)(this.groupEvent)).EndInit();
            this.groupEvent.ResumeLayout(false);
            this.groupEvent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBFinals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSemis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupEvent;
        private DevExpress.XtraEditors.TextEdit txtSemis;
        private DevExpress.XtraEditors.LabelControl labelSemis;
        private DevExpress.XtraEditors.TextEdit txtFinal;
        private DevExpress.XtraEditors.LabelControl labelFinal;
        private DevExpress.XtraEditors.TextEdit txtBack;
        private DevExpress.XtraEditors.LabelControl labelBack;
        private DevExpress.XtraEditors.TextEdit txtHeats;
        private DevExpress.XtraEditors.LabelControl labelHeats;
        private DevExpress.XtraEditors.TextEdit txtBFinals;
        private DevExpress.XtraEditors.LabelControl labelBFinals;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
