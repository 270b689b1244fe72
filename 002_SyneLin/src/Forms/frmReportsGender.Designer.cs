namespace SyneLin.Forms
{
    partial class frmReportsGender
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
            this.groupGender = new DevExpress.XtraEditors.GroupControl();
            this.radioGender = new DevExpress.XtraEditors.RadioGroup();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupGender)).BeginInit();
            this.groupGender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGender.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupGender
            // 
            this.groupGender.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupGender.AppearanceCaption.Options.UseFont = true;
            this.groupGender.Controls.Add(this.radioGender);
            this.groupGender.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupGender.Location = new System.Drawing.Point(12, 12);
            this.groupGender.Name = "groupGender";
            this.groupGender.Size = new System.Drawing.Size(181, 110);
            this.groupGender.TabIndex = 57;
            this.groupGender.Text = "Gender";
            this.groupGender.Paint += new System.Windows.Forms.PaintEventHandler(this.groupGender_Paint);
            // 
            // radioGender
            // 
            this.radioGender.EditValue = ((short)(2));
            this.radioGender.Location = new System.Drawing.Point(16, 27);
            this.radioGender.Name = "radioGender";
            this.radioGender.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGender.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGender.Properties.Appearance.Options.UseBackColor = true;
            this.radioGender.Properties.Appearance.Options.UseFont = true;
            this.radioGender.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGender.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Male"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Female"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "All")});
            this.radioGender.Size = new System.Drawing.Size(156, 70);
            this.radioGender.TabIndex = 41;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.Location = new System.Drawing.Point(12, 128);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 27);
            this.btnOk.TabIndex = 59;
            this.btnOk.Text = "Accept";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.Location = new System.Drawing.Point(103, 128);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 58;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmReportsGender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(205, 167);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupGender);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportsGender";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gender";
            ((System.ComponentModel.ISupportInitialize)(this.groupGender)).EndInit();
            this.groupGender.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGender.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupGender;
        private DevExpress.XtraEditors.RadioGroup radioGender;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
