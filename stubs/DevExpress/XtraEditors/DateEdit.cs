// Stand-in for DevExpress (DevExpress.XtraEditors): not served here and not runnable on Mono.
// DateEdit and TimeEdit host a DateTimePicker; ColorEdit shows the colour and picks another with a ColorDialog.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : BaseEdit
    {
        protected readonly DateTimePicker Picker = new DateTimePicker();

        public DateEdit() : this(new RepositoryItemDateEdit()) { }

        protected DateEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            Picker.ValueChanged += (s, e) => SetEditValueFromUser(Picker.Value);
            SetInner(Picker);
            Picker.ForeColor = SystemColors.WindowText;
            Picker.BackColor = SystemColors.Window;
        }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime date ? date : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return EditValue == null ? string.Empty : Picker.Text; }
            set { DateTime date; EditValue = DateTime.TryParse(value, out date) ? (object)date : null; }
        }

        protected override bool InnerTakesColors { get { return false; } }

        /// <summary>
        /// A null or out-of-range value leaves the picker on its last date, though Text then gives
        /// an empty string; the DevExpress DateEdit shows an empty box for a null value.
        /// </summary>
        protected override void ShowEditValue()
        {
            if (EditValue is DateTime date && date >= Picker.MinDate && date <= Picker.MaxDate)
                Picker.Value = date;
        }

        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            if (base.Properties is RepositoryItemDateEdit item && !string.IsNullOrEmpty(item.EditFormat.FormatString))
            {
                Picker.Format = DateTimePickerFormat.Custom;
                Picker.CustomFormat = item.EditFormat.FormatString;
            }
        }
    }

    public class TimeEdit : DateEdit
    {
        public TimeEdit() : base(new RepositoryItemTimeEdit())
        {
            Picker.Format = DateTimePickerFormat.Time;
            Picker.ShowUpDown = true;
        }

        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)((BaseEdit)this).Properties; } }

        public DateTime Time
        {
            get { return DateTime; }
            set { DateTime = value; }
        }
    }

    public class ColorEdit : BaseEdit
    {
        private readonly Label swatch = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Button pick = new Button { Dock = DockStyle.Right, Width = 22, Image = ButtonEdit.ArrowImage(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) };

        public ColorEdit() : base(new RepositoryItemColorEdit())
        {
            Panel panel = new Panel { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            panel.Controls.Add(swatch);
            panel.Controls.Add(pick);
            pick.Click += (s, e) => Choose();
            swatch.Click += (s, e) => Choose();
            SetInner(panel);
            EditValue = Color.Empty;
        }

        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }

        public Color Color
        {
            get { return EditValue is Color color ? color : Color.Empty; }
            set { EditValue = value; }
        }

        /// <summary>
        /// Picks the colour with a ColorDialog, not the drop-down palette popup that the DevExpress
        /// ColorEdit opens.
        /// </summary>
        private void Choose()
        {
            using (ColorDialog dialog = new ColorDialog { Color = Color, FullOpen = true })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    EditValue = dialog.Color;
            }
        }

        protected override void ShowEditValue()
        {
            Color color = Color;
            swatch.Text = color.IsEmpty ? string.Empty : "      " + (color.IsNamedColor ? color.Name : color.R + ", " + color.G + ", " + color.B);
            swatch.Image = null;
            if (!color.IsEmpty)
            {
                Bitmap box = new Bitmap(16, 12);
                using (Graphics g = Graphics.FromImage(box))
                {
                    g.Clear(color);
                    g.DrawRectangle(Pens.Black, 0, 0, 15, 11);
                }
                swatch.Image = box;
                swatch.ImageAlign = ContentAlignment.MiddleLeft;
            }
        }
    }
}
