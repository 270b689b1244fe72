// Stand-in for DevExpress (DevExpress.XtraEditors): not served here and not runnable on Mono.
// PictureEdit hosts a PictureBox; EditValue is the image (an Image or its bytes).
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox pictureBox = new PictureBox();

        public PictureEdit() : base(new RepositoryItemPictureEdit())
        {
            SetInner(pictureBox);
        }

        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public Image Image
        {
            get { return pictureBox.Image; }
            set { EditValue = value; }
        }

        protected override void ShowEditValue()
        {
            if (EditValue is byte[] bytes && bytes.Length > 0)
            {
                try { pictureBox.Image = Image.FromStream(new MemoryStream(bytes)); }
                catch (ArgumentException) { pictureBox.Image = null; }
            }
            else
                pictureBox.Image = EditValue as Image;
        }

        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: pictureBox.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom:
                // Squeeze is treated like Zoom here, so small images are enlarged too; in
                // DevExpress, Squeeze shrinks only images larger than the box and shows smaller
                // ones at their own size.
                case PictureSizeMode.Squeeze: pictureBox.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: pictureBox.SizeMode = PictureBoxSizeMode.Normal; break;
            }
            pictureBox.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties.Appearance.Changed += (s, e) => Properties.Appearance.ApplyTo(this, e);
        }

        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();

        public int Position
        {
            get { return Value; }
            set
            {
                // Properties.Minimum and Maximum reach the bar only here, when Position is set;
                // the DevExpress bar takes them as soon as they change.
                Minimum = Properties.Minimum;
                Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
                Value = Math.Max(Minimum, Math.Min(Maximum, value));
            }
        }

        public void Reset() { Position = Properties.Minimum; }
    }
}
