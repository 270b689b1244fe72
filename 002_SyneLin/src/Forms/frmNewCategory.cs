/*
 * Collects a category's name, age range, gender and event type, then checks them against the
 * categories already shown in a tree. The caller assigns treeCategories, may call loadForm with an
 * existing category and an edit flag, and shows the form. Save runs saveCategory, which checks the
 * required fields, builds a fresh csCategory from the inputs and asks checkCategory whether it
 * clashes with a tree entry; on success saved becomes true and the form is disposed. Cancel and
 * Escape leave saved false, and the caller reads saved and categoryHandled afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.ViewModel;

using SyneLin.TranslateResources;

namespace SyneLin.Forms
{
    /// <summary>
    /// Form to create or edit a category
    /// </summary>
    public partial class frmNewCategory : XtraForm
    {
        public frmNewCategory()
        {
            try
            {
                // initialize components
                InitializeComponent();

                // load all objects in the current language of the app
                loadLanguage();

                // populate the combo of gender
                comboSwimmerGender.Properties.Items.Clear();
                // The order is Male, Female, Mixed, but loadForm and saveCategory match these
                // localized texts rather than their index.
                comboSwimmerGender.Properties.Items.Add(Strings.APPLICATION_Male);
                comboSwimmerGender.Properties.Items.Add(Strings.APPLICATION_Female);
                comboSwimmerGender.Properties.Items.Add(Strings.APPLICATION_Mixed);

                // load policy scheme
                csDesignManager.applyButtonsHovered(btnCancel, false, false);
                csDesignManager.applyButtonsHovered(btnOk, false, false);
            }
            catch (Exception ex)
            { }
        }


        /// <summary>
        /// Load the info of an existing category in the form
        /// </summary>
        /// <param name="categoryEdit"></param>
        /// <param name="peditmode"></param>
        public void loadForm(csCategory categoryEdit,
                             bool peditmode)
        {
            try
            {

                // stored the loaded variables in the handled one
                this.categoryHandled = categoryEdit; this.editMode = peditmode;

                // load data
                txtCategory.Text = categoryHandled.Name;
                // The name box is disabled whatever peditmode is, so a loaded category keeps its
                // name.
                txtCategory.Enabled = false;

                txtFromAge.Text = categoryHandled.FromAge.ToString();
                // A ToAge of 0 is shown as an empty box, the same empty end age that saveCategory
                // accepts.
                txtEndAge.Text = categoryHandled.ToAge == 0 ? string.Empty : categoryHandled.ToAge.ToString();

                // The one-letter gender codes are the ones saveCategory writes back; any other
                // code leaves the combo text unchanged.
                switch (categoryHandled.Gender)
                {
                    case "M":
                        comboSwimmerGender.Text = Strings.APPLICATION_Male;
                        break;
                    case "F":
                        comboSwimmerGender.Text = Strings.APPLICATION_Female;
                        break;
                    case "X":
                        comboSwimmerGender.Text = Strings.APPLICATION_Mixed;
                        break;
                    default:
                        break;
                }

                // Index 0 is the "Individual event" item and index 1 is "Relay", so this is the
                // reverse of the mapping in saveCategory.
                if (categoryHandled.IndividualEvent)
                {
                    radioEvent.SelectedIndex = 0;
                }
                else
                {
                    radioEvent.SelectedIndex = 1;
                }
            }
            catch (Exception ex)
            { }
        }


        /// <summary>
        /// Load the app in the chosen language
        /// </summary>
        private void loadLanguage()
        {
            this.labelCategory.Text = Strings.CATEGORY_Category;
            this.labelStartAge.Text = Strings.CATEGORY_StartAge;
            this.labelEndAge.Text = Strings.CATEGORY_Endage;
            this.labelGender.Text = Strings.ENTRIES_Gender;
            this.labelEvent.Text = Strings.CATEGORY_Eventype;
            this.btnOk.Text = Strings.APPLICATION_GeneralSave;
            this.btnCancel.Text = Strings.APPLICATION_Cancel;

            // Only the descriptions are replaced, so the items keep the values 0 and 1 set in the
            // designer.
            this.radioEvent.Properties.Items[0].Description = Strings.CATEGORY_Individual;
            this.radioEvent.Properties.Items[1].Description = Strings.CATEGORY_Relay;

            this.btnOk.ToolTip = Strings.CATEGORY_SaveCategory;
            this.btnCancel.ToolTip = Strings.CATEGORY_Exit;

            this.groupCategory.Text = Strings.CATEGORY_Category;
            this.Text = Strings.APPLICATION_TaltaniaMeet;
        }

        private void txtFromAge_KeyPress(object sender,
                                         KeyPressEventArgs e)
        {
            // Any key that is neither a digit nor a control character is swallowed, so Backspace
            // still works while letters are blocked.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtEndAge_KeyPress(object sender,
                                        KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void btnOk_Click(object sender,
                                 EventArgs e)
        {
           
        }

        private bool saveCategory()
        {
            try
            {
                // Controllo Campi obbligatori
                string msg = string.Empty;

                // Each missing field adds its own label text on a new line, so with the name and
                // gender missing the message is the header followed by those two labels.
                if (string.IsNullOrEmpty(txtCategory.Text))
                {
                    msg += labelCategory.Text + "\n";
                }

                if (string.IsNullOrEmpty(txtFromAge.Text))
                {
                    msg += labelStartAge.Text + "\n";
                }

                // End age is reported missing only when start age is empty too, so an empty end
                // age alone is accepted.
                if (string.IsNullOrEmpty(txtEndAge.Text) && string.IsNullOrEmpty(txtFromAge.Text))
                {
                    msg += labelEndAge.Text + "\n";
                }

                if (comboSwimmerGender.SelectedItem == null)
                {
                    msg += labelGender.Text + "\n";
                }

                // SelectedIndex is -1 when no event type has been chosen, which this reports.
                if (radioEvent.SelectedIndex != 0 && radioEvent.SelectedIndex != 1)
                {
                    msg += labelEvent.Text + "\n";
                }               

                if (!string.IsNullOrEmpty(msg))
                {
                    msg = Strings.CATEGORY_MissingData + "\n" + msg;
                    csAppManager.Show(msg, Strings.CATEGORY_Categories, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // A new object replaces the one passed to loadForm, so in edit mode that original
                // is left unchanged and the caller must read categoryHandled again.
                categoryHandled = new csCategory();

                categoryHandled.IsMaster = false;
                categoryHandled.Name = txtCategory.Text;
                // If parsing throws, the catch at the end returns false and no message is shown.
                categoryHandled.FromAge = int.Parse(txtFromAge.Text);
                // ToYear and FromYear are birth years counted back from the current year, so ages
                // 10 to 14 give years from the current year minus 14 to the current year minus 10.
                categoryHandled.ToYear = DateTime.Now.Year - categoryHandled.FromAge;

                // With no end age, ToAge and FromYear keep whatever the new csCategory starts
                // with.
                if (!string.IsNullOrEmpty(txtEndAge.Text))
                {
                    categoryHandled.ToAge = int.Parse(txtEndAge.Text);
                    categoryHandled.FromYear = DateTime.Now.Year - categoryHandled.ToAge;
                }

                // The selected text is compared with each localized label and mapped to M, F or X.
                if (comboSwimmerGender.SelectedItem.ToString().Equals(Strings.APPLICATION_Male))
                {
                    categoryHandled.Gender = "M";
                }
                if (comboSwimmerGender.SelectedItem.ToString().Equals(Strings.APPLICATION_Female))
                {
                    categoryHandled.Gender = "F";
                }
                if (comboSwimmerGender.SelectedItem.ToString().Equals(Strings.APPLICATION_Mixed))
                {
                    categoryHandled.Gender = "X";
                }

                if (radioEvent.SelectedIndex == 0)
                {
                    categoryHandled.IndividualEvent = true;
                }
                else
                {
                    categoryHandled.IndividualEvent = false;
                }               

                // The new category is checked only after every field has been copied, because
                // checkCategory compares name, gender, event type and ages.
                bool canBeSaved = checkCategory();
                if (!canBeSaved)
                {
                    // This message also appears when checkCategory hits an exception, for example
                    // when treeCategories was never assigned.
                    csAppManager.Show(Strings.CATEGORY_Existing, Strings.CATEGORY_Categories, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private void btnCancel_Click(object sender,
                                     EventArgs e)
        {
          
        }

        private bool checkCategory()
        {
            try
            {
             
                List<csCategory> categories = new List<csCategory>();
                // Only root-level nodes are read, and column 5 is expected to hold the csCategory
                // object.
                foreach (TreeListNode node in treeCategories.Nodes)
                {
                    csCategory cat = node.GetValue(5) as csCategory;
                    categories.Add(cat);
                }

                // category exists yet
                if (!editMode && categories.Find(x => x.Name.ToUpper().Equals(categoryHandled.Name.ToUpper())) != null)
                {
                    // In create mode a name that matches an existing one while ignoring case, such
                    // as "u14" against "U14", is rejected.
                    return false;
                }

                // category yet defined
                if (categories.Find(x => (!editMode || !x.Name.ToUpper().Equals(categoryHandled.Name.ToUpper())) && x.Gender.Equals(categoryHandled.Gender) &&
                                    x.IndividualEvent.Equals(categoryHandled.IndividualEvent) &&
                                        (x.FromAge == categoryHandled.FromAge || x.ToAge == categoryHandled.ToAge)) != null)
                {
                    // A clash is a category with the same gender code, the same event type and an
                    // equal FromAge or an equal ToAge. In edit mode the entry with the same name
                    // is skipped so the category does not collide with itself. For example,
                    // against an existing male individual 10–12, the ranges 10–14 and 11–12 are
                    // rejected but 11–13 is accepted, because only exact equality is compared.
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception counts as "cannot be saved".
                return false;
            }
        }

        private void groupCategory_Paint(object sender,
                                         PaintEventArgs e)
        {
            // Drawing of the group box is handed to csDesignManager.
            csDesignManager.applyGroupAppearance(e, groupCategory);
        }

        private void btnOk_Click_1(object sender,
                                   EventArgs e)
        {
            bool saving = saveCategory();

            if (saving)
            {
                this.saved = true;
                // The form is disposed only after a successful save, so a failed validation leaves
                // it open for correction.
                this.Dispose();
            }
        }

        private void btnCancel_Click_1(object sender,
                                       EventArgs e)
        {
            this.saved = false;
            // Cancelling disposes the form with saved false, so the caller ignores
            // categoryHandled.
            this.Dispose();
        }

        protected override bool ProcessCmdKey(ref Message msg,
                                              Keys keyData)
        {
            try
            {
                // user has pushed cancel exit event
                if (keyData == Keys.Escape)
                {
                    this.saved = false;
                    // Escape hides the form instead of disposing it as Cancel does, and returning
                    // true marks the key as handled.
                    this.Hide();
                    return true;
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception ex)
            {
                return true;
            }
        }
        }
}
