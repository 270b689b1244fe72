namespace SyneLin.Forms.Timing_Results
{
    partial class frmRaceControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRaceControl));
            this.TimingChrono = new SyneLin.Controls.ctrlTimingChrono();
            this.SuspendLayout();
            // 
            // TimingChrono
            // 
            this.TimingChrono.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TimingChrono.Location = new System.Drawing.Point(-3, 3);
            this.TimingChrono.Name = "TimingChrono";
            this.TimingChrono.Size = new System.Drawing.Size(1370, 674);
            this.TimingChrono.TabIndex = 0;
            // 
            // frmRaceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1353, 698);
            this.Controls.Add(this.TimingChrono);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmRaceControl.IconOptions.Icon")));
            this.Name = "frmRaceControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Timing System - Race Control";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRaceControl_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRaceControl_FormClosed);
            this.LocationChanged += new System.EventHandler(this.frmRaceControl_LocationChanged);
            this.ResumeLayout(false);
        }

        private SyneLin.Controls.ctrlTimingChrono TimingChrono;
    }
}
