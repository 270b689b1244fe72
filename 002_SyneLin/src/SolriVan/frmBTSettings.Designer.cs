namespace SyneLin.SolriVan
{
    partial class frmBTSettings
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBTSettings));
            this.ctrlBluetoothTiming1 = new SyneLin.SolriVan.ctrlBluetoothTiming();
            this.SuspendLayout();
            // 
            // ctrlBluetoothTiming1
            // 
            this.ctrlBluetoothTiming1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBluetoothTiming1.Location = new System.Drawing.Point(0, 0);
            this.ctrlBluetoothTiming1.Name = "ctrlBluetoothTiming1";
            this.ctrlBluetoothTiming1.Size = new System.Drawing.Size(1356, 708);
            this.ctrlBluetoothTiming1.TabIndex = 0;
            // 
            // frmBTSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1356, 708);
            this.ControlBox = false;
            this.Controls.Add(this.ctrlBluetoothTiming1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmBTSettings.IconOptions.Icon")));
            this.IconOptions.Image = global::SyneLin.Properties.Resources.icon_dorrotra_meet_manager;
            this.MaximizeBox = false;
            this.Name = "frmBTSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolriVan Settings";
            this.ResumeLayout(false);

        }

        #endregion

        private ctrlBluetoothTiming ctrlBluetoothTiming1;
    }
}
