// Stand-in for DevExpress (DevExpress.XtraEditors): not served here and not runnable on Mono.
// CheckEdit hosts a CheckBox (EditValue is its checked state); RadioGroup hosts a RadioButton per item.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox checkBox = new CheckBox();

        public CheckEdit() : base(new RepositoryItemCheckEdit())
        {
            checkBox.CheckedChanged += (s, e) =>
            {
                SetEditValueFromUser(checkBox.Checked);
                CheckedChanged?.Invoke(this, e);
            };
            SetInner(checkBox);
            EditValue = false;
        }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return checkBox.Checked; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; ApplyAppearance(); }
        }

        protected override void ShowEditValue()
        {
            // Any value other than true shows as unchecked in this stub, whereas DevExpress
            // matches EditValue against the Properties values ValueChecked, ValueUnchecked and
            // ValueGrayed, so it can also show a grayed state.
            checkBox.Checked = EditValue is bool b && b;
        }

        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            checkBox.Text = Properties.Caption;
        }
    }

    public class RadioGroup : BaseEdit
    {
        private readonly Panel panel = new Panel();
        private int selectedIndex = -1;
        private bool selecting;

        public RadioGroup() : base(new RepositoryItemRadioGroup())
        {
            Properties.Items.Changed += (s, e) => ShowItems();
            panel.Resize += (s, e) => LayoutItems();
            SetInner(panel);
        }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override void ShowEditValue()
        {
            int index = -1;
            for (int i = 0; i < Properties.Items.Count && index < 0; i++)
                if (Equals(Properties.Items[i].Value, EditValue))
                    index = i;
            if (Select(index))
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private bool Select(int index)
        {
            selecting = true;
            for (int i = 0; i < panel.Controls.Count; i++)
                ((RadioButton)panel.Controls[i]).Checked = i == index;
            selecting = false;
            bool changed = selectedIndex != index;
            selectedIndex = index;
            return changed;
        }

        private void ShowItems()
        {
            panel.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                RadioGroupItem item = Properties.Items[i];
                int index = i;
                RadioButton button = new RadioButton { Text = item.Description, Enabled = item.Enabled, Tag = item.Tag };
                item.Button = button;
                button.CheckedChanged += (s, e) =>
                {
                    if (selecting || !button.Checked)
                        return;
                    bool changed = Select(index);
                    SetEditValueFromUser(Properties.Items[index].Value);
                    if (changed)
                        SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                };
                panel.Controls.Add(button);
            }
            LayoutItems();
            ShowEditValue();
        }

        // Lays the items out in one row when they fit, else in one column.
        private void LayoutItems()
        {
            int count = panel.Controls.Count;
            if (count == 0)
                return;
            bool row = panel.Width / count >= 60 && panel.Height < 24 * count;
            for (int i = 0; i < count; i++)
            {
                Control button = panel.Controls[i];
                if (row)
                    button.SetBounds(4 + i * (panel.Width - 4) / count, 0, (panel.Width - 4) / count, panel.Height);
                else
                    button.SetBounds(4, i * panel.Height / count, panel.Width - 4, panel.Height / count);
            }
        }

        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            panel.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }
}
