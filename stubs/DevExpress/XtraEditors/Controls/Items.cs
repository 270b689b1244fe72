// Stand-in for DevExpress (DevExpress.XtraEditors.Controls): not served here and not runnable on Mono.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : Collection<object>
    {
        public event EventHandler Changed;

        public void AddRange(object[] items)
        {
            foreach (object item in items)
                Items.Add(item);
            OnChanged();
        }

        public void AddRange(System.Collections.ICollection items)
        {
            foreach (object item in items)
                Items.Add(item);
            OnChanged();
        }

        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); OnChanged(); }

        protected override void SetItem(int index, object item) { base.SetItem(index, item); OnChanged(); }

        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }

        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RadioGroupItem
    {
        private string description;

        public RadioGroupItem() { }

        public RadioGroupItem(object value, string description) : this(value, description, true, null) { }

        public RadioGroupItem(object value, string description, bool enabled, object tag)
        {
            Value = value;
            Description = description;
            Enabled = enabled;
            Tag = tag;
        }

        public object Value { get; set; }
        public string Description
        {
            get { return description; }
            set { description = value; if (Button != null) Button.Text = value; }
        }

        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }

        // The radio button that shows the item, so that a new description shows on it.
        internal RadioButton Button { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler Changed;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items)
                Items.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>
        /// Removing or replacing an item raises no Changed in this stub, unlike the DevExpress
        /// collection, which also reports removals.
        /// </summary>
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class CheckedListBoxItem
    {
        public object Value { get; set; }
        public CheckState CheckState { get; set; }

        public void InvertCheckState()
        {
            CheckState = CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Gives only the value's text, since this stub has no Description; the DevExpress item
        /// shows its Description when one is set.
        /// </summary>
        public override string ToString() { return Value?.ToString() ?? string.Empty; }
    }
}
