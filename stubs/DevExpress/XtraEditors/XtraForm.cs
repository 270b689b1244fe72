// Stand-in for DevExpress (DevExpress.XtraEditors): not served here and not runnable on Mono.
// XtraForm is a Form and XtraUserControl a UserControl; Appearance and IconOptions are put on them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public class FormIconOptions
    {
        private readonly Form form;
        private Image image;
        private Icon icon;

        public FormIconOptions(Form form) { this.form = form; }

        public Icon Icon
        {
            get { return icon; }
            set { icon = value; if (value != null) form.Icon = value; }
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (value is Bitmap bitmap && icon == null)
                {
                    try { form.Icon = Icon.FromHandle(new Bitmap(bitmap, 32, 32).GetHicon()); }
                    catch (Exception) { }
                }
            }
        }

        public bool ShowIcon
        {
            get { return form.ShowIcon; }
            set { form.ShowIcon = value; }
        }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            UserLookAndFeel.ApplySkinColors(this);
            IconOptions = new FormIconOptions(this);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this, e);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormBorderEffect FormBorderEffect { get; set; }
        public bool AllowMdiBar { get; set; }
        public bool ShowMdiChildCaptionInParentTitle { get; set; }

        public Image BackgroundImageStore
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        public ImageLayout BackgroundImageLayoutStore
        {
            get { return BackgroundImageLayout; }
            set { BackgroundImageLayout = value; }
        }

        /// <summary>
        /// Without a control box the caption comes with the text; Mono keeps the frame it worked out
        /// before the text was set, so the client area the designer set is put back, as Windows Forms
        /// keeps it (else the form scales by a frame without caption and comes out lower).
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (!ControlBox && !IsHandleCreated)
                ClientSize = ClientSize;
            base.OnTextChanged(e);
        }

        public new DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        /// <summary>
        /// Mono leaves the other windows disabled when a modal form ends by being hidden rather
        /// than closed; the windows that were enabled before are enabled again, as Windows Forms
        /// does.
        /// </summary>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            List<Form> enabled = Application.OpenForms.Cast<Form>().Where(f => f != this && f.Enabled).ToList();
            DialogResult result = base.ShowDialog(owner);
            foreach (Form form in enabled)
            {
                if (!form.IsDisposed)
                    form.Enabled = true;
            }
            return result;
        }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            UserLookAndFeel.ApplySkinColors(this);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this, e);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// Mono scales a user control's controls when it is built, and then only its place when the
        /// form it stands on scales; its size is scaled with its place, so that it holds its scaled
        /// controls, as Windows Forms scales the two as one.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified == BoundsSpecified.Location ? BoundsSpecified.All : specified);
        }
    }
}
