// Stand-in for DevExpress (DevExpress.XtraEditors): not served here and not runnable on Mono.
// TextEdit and MemoEdit host a TextBox; ButtonEdit adds the item's buttons beside it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        private readonly TextBox textBox = new TextBox();

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        protected TextEdit(RepositoryItemTextEdit properties, bool multiline = false) : base(properties)
        {
            textBox.Multiline = multiline;
            textBox.AcceptsReturn = multiline;
            textBox.AutoSize = !multiline;
            textBox.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                SetEditValueFromUser(textBox.Text);
            };
            SetInner(textBox);
        }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        protected TextBox TextBox { get { return textBox; } }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        protected override void ShowEditValue()
        {
            object value = EditValue;
            string text = value is IFormattable && !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString)
                ? Properties.DisplayFormat.GetDisplayText(value) : value?.ToString() ?? string.Empty;
            textBox.Text = text;
        }

        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            // A MaxLength of 0 caps the text at 32767 characters in this stub, unlike DevExpress,
            // where 0 means the length is not limited.
            textBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            textBox.ReadOnly = Properties.ReadOnly;
            textBox.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
            HorzAlignment align = Properties.Appearance.TextOptions.HAlignment;
            textBox.TextAlign = align == HorzAlignment.Center ? HorizontalAlignment.Center : align == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit(), true) { }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            TextBox.ScrollBars = Properties.ScrollBars;
        }
    }

    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel leftButtons = new FlowLayoutPanel { Dock = DockStyle.Left, AutoSize = true, WrapContents = false, Margin = Padding.Empty };
        private readonly FlowLayoutPanel rightButtons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };

        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }

        protected ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            Controls.Add(leftButtons);
            Controls.Add(rightButtons);
            properties.Buttons.Changed += (s, e) => ShowButtons();
            ShowButtons();
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        private void ShowButtons()
        {
            leftButtons.Controls.Clear();
            rightButtons.Controls.Clear();
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                if (!editorButton.Visible)
                    continue;
                EditorButton current = editorButton;
                Button button = new Button { Text = current.DisplayText, Image = current.ImageOptions.Image ?? ArrowImage(current.Kind), Enabled = current.Enabled, Margin = Padding.Empty, Padding = Padding.Empty };
                button.Size = new Size(Math.Max(20, TextRenderer.MeasureText(button.Text, Font).Width + (button.Image?.Width ?? 0) + 8), 20);
                button.Click += (s, e) => Properties.RaiseButtonClick(this, current);
                (current.IsLeft ? leftButtons : rightButtons).Controls.Add(button);
            }
        }

        // A small down arrow for the drop-down kinds of button.
        internal static Image ArrowImage(ButtonPredefines kind)
        {
            // This stub draws a glyph only for the drop-down and combo kinds, so a button of any
            // other kind, such as the default Ellipsis, shows just its caption and image.
            // DevExpress draws a predefined glyph for those kinds as well.
            if (kind != ButtonPredefines.DropDown && kind != ButtonPredefines.Combo)
                return null;
            Bitmap arrow = new Bitmap(9, 5);
            using (Graphics g = Graphics.FromImage(arrow))
                g.FillPolygon(Brushes.Black, new[] { new Point(0, 0), new Point(8, 0), new Point(4, 4) });
            return arrow;
        }

        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            TextBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            TextBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
        }
    }
}
