namespace SyneLin.Forms
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class frmMeetHeats
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMeetHeats));
            this.imageTree = new DevExpress.Utils.ImageCollection(this.components);
            this.ctrlTreeMeet = new ctrlTreeMeet();
            ((System.ComponentModel.ISupportInitialize)(this.imageTree)).BeginInit();
            this.SuspendLayout();
            // 
            // imageTree
            // 
            this.imageTree.ImageSize = new System.Drawing.Size(300, 300);
            this.imageTree.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTree.ImageStream")));
            this.imageTree.Images.SetKeyName(0, "10_LANES.png");
            this.imageTree.Images.SetKeyName(1, "9_LANES.png");
            this.imageTree.Images.SetKeyName(2, "8_LANES.png");
            this.imageTree.Images.SetKeyName(3, "7_LANES.png");
            this.imageTree.Images.SetKeyName(4, "6_LANES.png");
            this.imageTree.Images.SetKeyName(5, "5_LANES.png");
            this.imageTree.Images.SetKeyName(6, "4_LANES.png");
            // 
            // ctrlTreeMeet
            // 
            this.ctrlTreeMeet.Dock = DockStyle.Fill;
            this.ctrlTreeMeet.Location = new System.Drawing.Point(0, 0);
            this.ctrlTreeMeet.Name = "ctrlTreeMeet";
            this.ctrlTreeMeet.Size = new System.Drawing.Size(1060, 874);
            this.ctrlTreeMeet.TabIndex = 50;
            // 
            // frmMeetHeats
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1060, 874);
            this.Controls.Add(this.ctrlTreeMeet);
            this.IconOptions.ShowIcon = false;
            this.Name = "frmMeetHeats";
            this.ShowMdiChildCaptionInParentTitle = true;
            this.Text = "frmMeetHeats";
            this.Load += new System.EventHandler(this.frmMeetHeats_Load);
           ((System.ComponentModel.ISupportInitialize)(this.imageTree)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ctrlTreeMeet  ctrlTreeMeet;

        /// <summary>
        /// Relation of strokes' images
        /// </summary>
        private DevExpress.Utils.ImageCollection imageTree;
    }

}
