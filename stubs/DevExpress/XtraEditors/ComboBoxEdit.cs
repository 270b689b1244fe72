// Stand-in for DevExpress (DevExpress.XtraEditors): not served here and not runnable on Mono.
// ComboBoxEdit and FontEdit host a ComboBox that shows Properties.Items; EditValue is the selected item or the typed text.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : BaseEdit
    {
        private readonly ComboBox comboBox = new ComboBox();

        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }

        protected ComboBoxEdit(RepositoryItemComboBox properties) : base(properties)
        {
            properties.Items.Changed += (s, e) => ShowItems();
            comboBox.SelectedIndexChanged += (s, e) =>
            {
                SetEditValueFromUser(comboBox.SelectedItem ?? comboBox.Text);
                SelectedIndexChanged?.Invoke(this, e);
            };
            comboBox.SelectedValueChanged += (s, e) => SelectedValueChanged?.Invoke(this, e);
            comboBox.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                if (comboBox.SelectedIndex < 0)
                    SetEditValueFromUser(comboBox.Text);
            };
            ShowItems();
            SetInner(comboBox);
        }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public object SelectedItem
        {
            get { return comboBox.SelectedItem; }
            set { EditValue = value; }
        }

        public int SelectedIndex
        {
            get { return comboBox.SelectedIndex; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public string SelectedText
        {
            get { return comboBox.SelectedText; }
            set { comboBox.SelectedText = value; }
        }

        public override string Text
        {
            get { return comboBox.Text; }
            set { EditValue = value; }
        }

        // Refills the list; the value stays and is shown again if the new list has it.
        private void ShowItems()
        {
            ShowingValue = true;
            try
            {
                comboBox.BeginUpdate();
                comboBox.Items.Clear();
                foreach (object item in Properties.Items)
                    comboBox.Items.Add(item);
                comboBox.EndUpdate();
                ShowEditValue();
            }
            finally { ShowingValue = false; }
        }

        protected override void ShowEditValue()
        {
            int index = EditValue == null ? -1 : comboBox.Items.IndexOf(EditValue);
            if (index < 0 && EditValue != null && comboBox.DropDownStyle == ComboBoxStyle.DropDownList)
                index = comboBox.FindStringExact(EditValue.ToString());
            if (index >= 0 || comboBox.DropDownStyle == ComboBoxStyle.DropDownList)
                comboBox.SelectedIndex = index;
            else
            {
                comboBox.SelectedIndex = -1;
                comboBox.Text = EditValue?.ToString() ?? string.Empty;
            }
        }

        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            // DisableTextEditor and HideTextEditor both give a list-only box here, while in
            // DevExpress HideTextEditor hides the text area and leaves only the editor's buttons.
            ComboBoxStyle style = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (comboBox.DropDownStyle != style)
                comboBox.DropDownStyle = style;
            comboBox.FlatStyle = Properties.BorderStyle == BorderStyles.NoBorder ? FlatStyle.Flat : FlatStyle.Standard;
        }
    }

    public class FontEdit : ComboBoxEdit
    {
        public FontEdit() : base(new RepositoryItemFontEdit())
        {
            Properties.Items.AddRange(Array.ConvertAll(FontFamily.Families, family => (object)family.Name));
        }

        public new RepositoryItemFontEdit Properties { get { return (RepositoryItemFontEdit)base.Properties; } }
    }
}
