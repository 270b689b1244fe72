// Stand-in for DevExpress (DevExpress.XtraEditors): not served here and not runnable on Mono.
// Every editor is a control hosting one Windows Forms control; it keeps an EditValue and raises EditValueChanged
// when the value changes (by code or by the user). Key, mouse and text events of the hosted control are passed on.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Panel
    {
        private static readonly ToolTip toolTips = new ToolTip();
        private object editValue;
        private string toolTip;
        private bool focused;
        private bool applying;

        public BaseEdit() : this(new RepositoryItem()) { }

        protected BaseEdit(RepositoryItem properties)
        {
            Properties = properties;
            properties.Appearance.Changed += (s, e) => ApplyAppearance();
            properties.AppearanceFocused.Changed += (s, e) => ApplyAppearance();
            Size = new Size(100, 20);
            // Tab moves into the hosted control, not onto this frame.
            TabStop = false;
        }

        public RepositoryItem Properties { get; }

        protected Control Inner { get; private set; }

        // True while EditValue is being shown, so the hosted control's change is not taken as the user's.
        protected bool ShowingValue { get; set; }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                ShowingValue = true;
                try { ShowEditValue(); }
                finally { ShowingValue = false; }
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; toolTips.SetToolTip(this, value); if (Inner != null) toolTips.SetToolTip(Inner, value); }
        }

        public new BorderStyles BorderStyle
        {
            get { return Properties.BorderStyle; }
            set { Properties.BorderStyle = value; ApplyAppearance(); }
        }

        // Puts the hosted control in place and passes its user events on as this editor's.
        protected void SetInner(Control inner)
        {
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(ToThis(inner, e));
            inner.MouseUp += (s, e) => OnMouseUp(ToThis(inner, e));
            inner.MouseMove += (s, e) => OnMouseMove(ToThis(inner, e));
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.MouseHover += (s, e) => OnMouseHover(e);
            inner.GotFocus += (s, e) => { focused = true; ApplyAppearance(); };
            inner.LostFocus += (s, e) => { focused = false; ApplyAppearance(); };
            ApplyAppearance();
        }

        private MouseEventArgs ToThis(Control inner, MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta);
        }

        // Sets the value as the user's edit: the hosted control already shows it.
        protected void SetEditValueFromUser(object value)
        {
            if (ShowingValue || Equals(editValue, value))
                return;
            editValue = value;
            OnEditValueChanged(EventArgs.Empty);
        }

        protected virtual void OnEditValueChanged(EventArgs e) { EditValueChanged?.Invoke(this, e); }

        // Shows the current EditValue in the hosted control.
        protected virtual void ShowEditValue() { }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyAppearance();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Inner?.Focus();
        }

        // Colours and font set on the editor are its appearance's, as the program expects.
        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value; if (!applying) Properties.Appearance.BackColor = value; } }

        public override Color ForeColor { get { return base.ForeColor; } set { base.ForeColor = value; if (!applying) Properties.Appearance.ForeColor = value; } }

        public override Font Font { get { return base.Font; } set { base.Font = value; if (!applying) Properties.Appearance.Font = value; } }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (Inner != null && InnerTakesColors)
                Inner.BackColor = BackColor;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            if (Inner != null && InnerTakesColors)
                Inner.ForeColor = ForeColor;
        }

        // False for a hosted control that draws its own background, so the text keeps the colour made for it.
        protected virtual bool InnerTakesColors { get { return true; } }

        protected virtual void ApplyAppearance()
        {
            if (Inner == null)
                return;
            applying = true;
            try { Properties.Appearance.ApplyTo(this); }
            finally { applying = false; }
            if (!InnerTakesColors)
                return;
            if (focused)
                Properties.AppearanceFocused.ApplyTo(Inner);
            else
                Properties.Appearance.ApplyTo(Inner);
        }
    }
}
