// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): not served here and not runnable on Mono.
// A repository item holds an editor's settings; CreateEditor makes the editor control that shows them.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : System.ComponentModel.ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public bool ReadOnly { get; set; }

        // The editor control for these settings (used by editors in tree cells).
        public virtual Control CreateEditor() { return new TextEdit(); }

        // Text shown for a value when no editor is open.
        public virtual string GetDisplayText(object value) { return value?.ToString() ?? string.Empty; }

        // Copies these settings into an editor's own repository item.
        internal virtual void CopyTo(RepositoryItem target)
        {
            target.BorderStyle = BorderStyle;
            target.ReadOnly = ReadOnly;
            CopyAppearance(Appearance, target.Appearance);
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>
        /// Copies only the back colour, fore colour and font size delta, each only when set;
        /// DevExpress's Assign copies whole appearances, font and alignment included.
        /// </summary>
        internal static void CopyAppearance(AppearanceObject source, AppearanceObject target)
        {
            if (!source.BackColor.IsEmpty) target.BackColor = source.BackColor;
            if (!source.ForeColor.IsEmpty) target.ForeColor = source.ForeColor;
            if (source.FontSizeDelta != 0) target.FontSizeDelta = source.FontSizeDelta;
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        // Adds an item for an editor named like "PictureEdit", "TextEdit", "ComboBoxEdit", ...
        public RepositoryItem Add(string editorName)
        {
            RepositoryItem item;
            switch (editorName)
            {
                case "PictureEdit": item = new RepositoryItemPictureEdit(); break;
                case "CheckEdit": item = new RepositoryItemCheckEdit(); break;
                case "ComboBoxEdit": item = new RepositoryItemComboBox(); break;
                case "ButtonEdit": item = new RepositoryItemButtonEdit(); break;
                case "DateEdit": item = new RepositoryItemDateEdit(); break;
                case "TimeEdit": item = new RepositoryItemTimeEdit(); break;
                case "MemoEdit": item = new RepositoryItemMemoEdit(); break;
                default: item = new RepositoryItemTextEdit(); break;
            }
            Add(item);
            return item;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public int MaxLength { get; set; }

        public override Control CreateEditor() { TextEdit edit = new TextEdit(); CopyTo(edit.Properties); return edit; }

        public override string GetDisplayText(object value) { return DisplayFormat.GetDisplayText(value); }

        internal override void CopyTo(RepositoryItem target)
        {
            base.CopyTo(target);
            RepositoryItemTextEdit text = (RepositoryItemTextEdit)target;
            text.MaxLength = MaxLength;
            text.DisplayFormat.FormatType = DisplayFormat.FormatType;
            text.DisplayFormat.FormatString = DisplayFormat.FormatString;
            text.EditFormat.FormatType = EditFormat.FormatType;
            text.EditFormat.FormatString = EditFormat.FormatString;
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;

        public override Control CreateEditor() { MemoEdit edit = new MemoEdit(); CopyTo(edit.Properties); return edit; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Add(new EditorButton(DefaultButtonKind)); }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }

        protected virtual ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Ellipsis; } }

        public override Control CreateEditor() { ButtonEdit edit = new ButtonEdit(); CopyTo(edit.Properties); return edit; }

        // Raised by the editor when the user clicks one of its buttons; sender is the editor.
        public void RaiseButtonClick(object sender, EditorButton button)
        {
            // Both events are raised together on a click; in DevExpress, ButtonPressed comes when
            // the button is pressed down and ButtonClick when it is clicked.
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }

        internal override void CopyTo(RepositoryItem target)
        {
            base.CopyTo(target);
            RepositoryItemButtonEdit edit = (RepositoryItemButtonEdit)target;
            edit.TextEditStyle = TextEditStyle;
            edit.ButtonsStyle = ButtonsStyle;
            // The target gets these same EditorButton objects, so both items share them.
            edit.Buttons.Clear();
            foreach (EditorButton button in Buttons)
                edit.Buttons.Add(button);
            // The editor's clicks reach the handlers set on this item.
            edit.ButtonClick += (s, e) => ButtonClick?.Invoke(s, e);
            edit.ButtonPressed += (s, e) => ButtonPressed?.Invoke(s, e);
            CopyAppearance(AppearanceFocused, edit.AppearanceFocused);
            CopyAppearance(AppearanceReadOnly, edit.AppearanceReadOnly);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        // Code written for an editor sets "Properties.Items" on the item too.
        public RepositoryItemComboBox Properties { get { return this; } }

        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }

        public override Control CreateEditor() { ComboBoxEdit edit = new ComboBoxEdit(); CopyTo(edit.Properties); return edit; }

        internal override void CopyTo(RepositoryItem target)
        {
            base.CopyTo(target);
            RepositoryItemComboBox combo = (RepositoryItemComboBox)target;
            combo.Items.Clear();
            combo.Items.AddRange(new System.Collections.Generic.List<object>(Items).ToArray());
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public bool ShowClear { get; set; } = true;

        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }

        public override Control CreateEditor() { DateEdit edit = new DateEdit(); CopyTo(edit.Properties); return edit; }

        public override string GetDisplayText(object value)
        {
            if (value is DateTime date && !string.IsNullOrEmpty(EditFormat.FormatString) && string.IsNullOrEmpty(DisplayFormat.FormatString))
                return date.ToString(EditFormat.FormatString);
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override Control CreateEditor() { TimeEdit edit = new TimeEdit(); CopyTo(edit.Properties); return edit; }
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }

        public override Control CreateEditor() { ColorEdit edit = new ColorEdit(); CopyTo(edit.Properties); return edit; }
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        public override Control CreateEditor() { FontEdit edit = new FontEdit(); CopyTo(edit.Properties); return edit; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = string.Empty;

        public override Control CreateEditor() { CheckEdit edit = new CheckEdit(); CopyTo(edit.Properties); return edit; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureSizeMode SizeMode { get; set; }

        /// <summary>
        /// SizeMode is copied here because CopyTo does not copy it.
        /// </summary>
        public override Control CreateEditor() { PictureEdit edit = new PictureEdit(); CopyTo(edit.Properties); edit.Properties.SizeMode = SizeMode; return edit; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        public override Control CreateEditor()
        {
            RadioGroup edit = new RadioGroup();
            CopyTo(edit.Properties);
            edit.Properties.Items.AddRange(new System.Collections.Generic.List<RadioGroupItem>(Items).ToArray());
            return edit;
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public Color EndColor { get; set; }
    }
}
