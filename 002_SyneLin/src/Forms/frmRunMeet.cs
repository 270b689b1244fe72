/*
 * A maximized window that hosts one tree control filling its client area, loads that control when
 * built, and passes numeric toolbar action codes and a resolution-dependent tab visibility flag on
 * to it, discarding any exception those calls throw.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

using SyneLin;
using SyneLin.Forms;

namespace SyneLin.Forms
{  
    public class frmRunMeet : DevExpress.XtraEditors.XtraForm
    {        
        private System.ComponentModel.IContainer components;
        private ctrlTreeMeet ctrlTreeMeet;

        public frmRunMeet()
        {
            InitializeComponent();

            this.WindowState = FormWindowState.Maximized;

            // The control is loaded once layout is set up, so the form opens already filled;
            // action code 3 repeats this call with the same arguments.
            this.ctrlTreeMeet.loadControl(true, true, false);
        }

        /// <summary>
        /// The toolbar's action codes, as executeToolBarAction reads them.
        /// </summary>
        internal enum ToolBarActions
        {
            RaseControl = 0
        }

        internal void executeToolBarAction(int action)
        {
            try
            {
                switch (action)
                {
                    // Code 0 matches ToolBarActions.RaseControl; code 3 has no enum member, and
                    // any other code does nothing.
                    case 0: this.ctrlTreeMeet.openRaceControl(); break;
                    case 3: this.ctrlTreeMeet.loadControl(true, true, false); break;                    
                }
            }
            catch (Exception)
            {
            }
        }

        internal void setTabsVisibility(bool highResolution)
        {
            try
            {
                this.ctrlTreeMeet.setTabsVisibility(highResolution);
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no components to dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ctrlTreeMeet = new ctrlTreeMeet();
            this.SuspendLayout();
            // 
            // ctrlTreeMeet
            // 
            this.ctrlTreeMeet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlTreeMeet.Location = new System.Drawing.Point(0, 0);
            this.ctrlTreeMeet.Name = "ctrlTreeMeet";
            this.ctrlTreeMeet.Size = new System.Drawing.Size(1988, 825);
            this.ctrlTreeMeet.TabIndex = 0;
            // 
            // frmRunMeet
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1988, 825);
            this.Controls.Add(this.ctrlTreeMeet);
            this.IconOptions.ShowIcon = false;
            this.Name = "frmRunMeet";
            this.Text = "Run Meet";
            this.ResumeLayout(false);
        }
    }
}
