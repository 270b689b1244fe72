// Stand-in for DevExpress (DevExpress.XtraEditors): not served here and not runnable on Mono.
// LabelControl is a Label whose Appearance gives colours, font, alignment and image.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum LabelLineOrientation { Default, Horizontal, Vertical }

    public class LabelControl : Label, ISupportInitialize
    {
        private LabelAutoSizeMode autoSizeMode;
        private ImageAlignToText imageAlignToText;
        private bool applying;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance(e);
            ImageOptions.Changed += (s, e) => ApplyAppearance(new PropertyChangedEventArgs("Image"));
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ControlImageOptions ImageOptions { get; } = new ControlImageOptions();
        /// <summary>
        /// Only stored: this stub never draws a line, whatever the orientation.
        /// </summary>
        public LabelLineOrientation LineOrientation { get; set; }
        /// <summary>
        /// Only stored: this stub draws no border for it, while the DevExpress label draws the
        /// chosen border.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); }
        }

        public ImageAlignToText ImageAlignToText
        {
            get { return imageAlignToText; }
            set { imageAlignToText = value; ApplyAppearance(new PropertyChangedEventArgs("Image")); }
        }

        // Colours and font set on the control are its appearance's, as the program expects.
        public override Color ForeColor { get { return base.ForeColor; } set { base.ForeColor = value; if (!applying) Appearance.ForeColor = value; } }

        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value; if (!applying) Appearance.BackColor = value; } }

        public override Font Font { get { return base.Font; } set { base.Font = value; if (!applying) Appearance.Font = value; } }

        private void ApplyAppearance(EventArgs change)
        {
            applying = true;
            try { Appearance.ApplyTo(this, change); }
            finally { applying = false; }
            string member = ((PropertyChangedEventArgs)change).PropertyName;
            if (member == "Image")
            {
                Image = Appearance.Image ?? ImageOptions.GetImage();
                if (Image != null)
                    ImageAlign = ImageOptions.Alignment;
            }
            if (member == "TextOptions")
                TextAlign = Appearance.GetContentAlignment();
            FitHeight();
        }

        // With AutoSizeMode Vertical the label keeps its width and grows to show all its wrapped lines.
        private void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0)
                return;
            Size size = TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak);
            if (Height != size.Height)
                Height = size.Height;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitHeight(); }

        protected override void OnResize(EventArgs e) { base.OnResize(e); FitHeight(); }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class SeparatorControl : Control, ISupportInitialize
    {
        private Color lineColor = SystemColors.ControlDark;
        private Orientation lineOrientation;

        public SeparatorControl() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true); BackColor = Color.Transparent; }

        public Color LineColor { get { return lineColor; } set { lineColor = value; Invalidate(); } }

        public Orientation LineOrientation { get { return lineOrientation; } set { lineOrientation = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(lineColor))
            {
                if (lineOrientation == Orientation.Horizontal)
                    e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
                else
                    e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
