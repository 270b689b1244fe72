namespace SyneLin.SolriVan
{
    partial class frmBTFinishOrder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBTFinishOrder));
            this.groupEvent = new DevExpress.XtraEditors.GroupControl();
            this.txtEvent = new DevExpress.XtraEditors.LabelControl();
            this.txtHeat = new DevExpress.XtraEditors.LabelControl();
            this.labelHeat = new DevExpress.XtraEditors.LabelControl();
            this.labelEvent = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupOrder = new DevExpress.XtraEditors.GroupControl();
            this.finishOrder = new System.Windows.Forms.ListBox();
            this.miniToolStrip = new System.Windows.Forms.StatusStrip();
            this.statusRace = new System.Windows.Forms.StatusStrip();
            ((System.ComponentModel.ISupportInitialize)(this.groupEvent)).BeginInit();
            this.groupEvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrder)).BeginInit();
            this.groupOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupEvent
            // 
            this.groupEvent.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupEvent.AppearanceCaption.Options.UseFont = true;
            this.groupEvent.Controls.Add(this.txtEvent);
            this.groupEvent.Controls.Add(this.txtHeat);
            this.groupEvent.Controls.Add(this.labelHeat);
            this.groupEvent.Controls.Add(this.labelEvent);
            this.groupEvent.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupEvent.Location = new System.Drawing.Point(144, 12);
            this.groupEvent.Name = "groupEvent";
            this.groupEvent.Size = new System.Drawing.Size(230, 79);
            this.groupEvent.TabIndex = 61;
            this.groupEvent.Text = "Nadadores";
            // 
            // txtEvent
            // 
            this.txtEvent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEvent.Appearance.Options.UseFont = true;
            this.txtEvent.Location = new System.Drawing.Point(49, 30);
            this.txtEvent.Name = "txtEvent";
            this.txtEvent.Size = new System.Drawing.Size(68, 14);
            this.txtEvent.TabIndex = 47;
            this.txtEvent.Text = "eventname";
            // 
            // txtHeat
            // 
            this.txtHeat.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeat.Appearance.Options.UseFont = true;
            this.txtHeat.Location = new System.Drawing.Point(49, 50);
            this.txtHeat.Name = "txtHeat";
            this.txtHeat.Size = new System.Drawing.Size(29, 14);
            this.txtHeat.TabIndex = 45;
            this.txtHeat.Text = "Heat";
            // 
            // labelHeat
            // 
            this.labelHeat.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeat.Appearance.Options.UseFont = true;
            this.labelHeat.Location = new System.Drawing.Point(11, 50);
            this.labelHeat.Name = "labelHeat";
            this.labelHeat.Size = new System.Drawing.Size(26, 14);
            this.labelHeat.TabIndex = 40;
            this.labelHeat.Text = "Heat";
            // 
            // labelEvent
            // 
            this.labelEvent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEvent.Appearance.Options.UseFont = true;
            this.labelEvent.Location = new System.Drawing.Point(11, 30);
            this.labelEvent.Name = "labelEvent";
            this.labelEvent.Size = new System.Drawing.Size(32, 14);
            this.labelEvent.TabIndex = 0;
            this.labelEvent.Text = "Event";
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.ImageOptions.Image")));
            this.btnOk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(327, 163);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(47, 46);
            this.btnOk.TabIndex = 63;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(327, 111);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(47, 46);
            this.btnCancel.TabIndex = 62;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupOrder
            // 
            this.groupOrder.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupOrder.AppearanceCaption.Options.UseFont = true;
            this.groupOrder.Controls.Add(this.finishOrder);
            this.groupOrder.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupOrder.Location = new System.Drawing.Point(2, 12);
            this.groupOrder.Name = "groupOrder";
            this.groupOrder.Size = new System.Drawing.Size(136, 201);
            this.groupOrder.TabIndex = 81;
            this.groupOrder.Text = "History Log";
            // 
            // finishOrder
            // 
            this.finishOrder.FormattingEnabled = true;
            this.finishOrder.Location = new System.Drawing.Point(5, 24);
            this.finishOrder.Name = "finishOrder";
            this.finishOrder.Size = new System.Drawing.Size(119, 173);
            this.finishOrder.TabIndex = 71;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AccessibleName = "Selección de nuevo elemento";
            this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.Location = new System.Drawing.Point(1, 1);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(530, 22);
            this.miniToolStrip.TabIndex = 25;
            // 
            // statusRace
            // 
            this.statusRace.Location = new System.Drawing.Point(2, 146);
            this.statusRace.Name = "statusRace";
            this.statusRace.Size = new System.Drawing.Size(530, 22);
            this.statusRace.TabIndex = 25;
            this.statusRace.Text = "statusStrip1";
            // 
            // frmBTFinishOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 220);
            this.Controls.Add(this.groupOrder);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupEvent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBTFinishOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolriVan";
            ((System.ComponentModel.ISupportInitialize)(this.groupEvent)).EndInit();
            this.groupEvent.ResumeLayout(false);
            this.groupEvent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrder)).EndInit();
            this.groupOrder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupEvent;
        private DevExpress.XtraEditors.LabelControl labelHeat;
        private DevExpress.XtraEditors.LabelControl labelEvent;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupOrder;
        private System.Windows.Forms.ListBox finishOrder;
        private System.Windows.Forms.StatusStrip miniToolStrip;
        private System.Windows.Forms.StatusStrip statusRace;
        private DevExpress.XtraEditors.LabelControl txtEvent;
        private DevExpress.XtraEditors.LabelControl txtHeat;
    }
}
