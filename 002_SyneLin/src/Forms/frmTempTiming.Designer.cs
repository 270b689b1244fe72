namespace SyneLin.Forms
{
    partial class frmTempTiming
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
            this.ctrlSettings = new SyneLin.Controls.ctrlTimingSystem();
            this.SuspendLayout();
            // 
            // ctrlSettings
            // 
            this.ctrlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSettings.Location = new System.Drawing.Point(0, 0);
            this.ctrlSettings.Name = "ctrlSettings";
            this.ctrlSettings.Size = new System.Drawing.Size(1353, 714);
            this.ctrlSettings.TabIndex = 0;
            // 
            // frmTempTiming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1353, 714);
            this.Controls.Add(this.ctrlSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.Name = "frmTempTiming";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmTempTiming";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTempTiming_FormClosed);
            this.LocationChanged += new System.EventHandler(this.frmTempTiming_LocationChanged);
            this.ResumeLayout(false);
        }

        #endregion

        private SyneLin.Controls.ctrlTimingSystem ctrlSettings;
    }
}
