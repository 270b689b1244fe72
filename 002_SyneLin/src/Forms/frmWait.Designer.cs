namespace SyneLin.Forms
{
    partial class frmWait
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
            this.labelWait = new DevExpress.XtraEditors.LabelControl();
            this.progressWait = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // labelWait
            // 
            this.labelWait.Location = new System.Drawing.Point(12, 12);
            this.labelWait.Name = "labelWait";
            this.labelWait.Size = new System.Drawing.Size(276, 20);
            this.labelWait.TabIndex = 0;
            // 
            // progressWait
            // 
            this.progressWait.Location = new System.Drawing.Point(12, 40);
            this.progressWait.Name = "progressWait";
            this.progressWait.Size = new System.Drawing.Size(276, 18);
            this.progressWait.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressWait.TabIndex = 1;
            // 
            // frmWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 70);
            this.ControlBox = false;
            this.Controls.Add(this.progressWait);
            this.Controls.Add(this.labelWait);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmWait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.frmWait_Shown);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelWait;
        private System.Windows.Forms.ProgressBar progressWait;
    }
}
