/*
 * A country picker dialog whose selection lives in csCountryManager.CountrySelected rather than on
 * the form. loadForm translates the captions, styles the buttons, has csCountryManager load the
 * images and fill countryList, and can pre-filter the list with a default value. OK and
 * double-click commit through selectCountry and hide the form only when it returns true, while
 * Cancel and Escape set CountrySelected to null before hiding. The form is hidden rather than
 * closed, so the same instance can be shown again.
 */
using DevExpress.XtraEditors;
using SyneLin.AppActions.Common;
using System;
using System.Windows.Forms;
using TranslateResources = SyneLin.TranslateResources;

namespace SyneLin.Forms
{
    public partial class frmCountry : XtraForm
    {
        public frmCountry()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex) {}
        }
        #region Methods
        /// <summary>
        /// The full list is shown before any filtering. An empty defaultValue skips
        /// setDefaultCountry and filterList and leaves the whole list visible; a value such as
        /// "Spain" is put into textSearch and then filters the list.
        /// </summary>
        public void loadForm(string defaultValue = "")
        {
            try
            {
                loadLanguage();
                applyDesign();
                csCountryManager.loadImagesCountry();
                csCountryManager.displayCountryList(countryList);
                textSearch.Text = defaultValue;
                if (!string.IsNullOrEmpty(defaultValue))
                {
                    csCountryManager.setDefaultCountry(textSearch.Text);
                    csCountryManager.filterList(countryList, textSearch);
                }
            }
            catch (Exception ex) {}
        }

        private void applyDesign()
        {
            try
            {
                csDesignManager.applyButtonsHovered(btnCancel, false, false);
                csDesignManager.applyButtonsHovered(btnOk, false, false);
            }
            catch (Exception ex) {}
        }

        private void loadLanguage()
        {
            try
            {
                Text = TranslateResources.Strings.APPLICATION_TaltaniaMeet;
                btnOk.Text = TranslateResources.Strings.NEW_EVENT_Accept;
                btnCancel.Text = TranslateResources.Strings.APPLICATION_Cancel;
                groupCountry.Text = TranslateResources.Strings.COUNTRY_Title;
                labelSelection.Text = TranslateResources.Strings.COUNTRY_Select;
            }
            catch (Exception ex) {}
        }

        /// <summary>
        /// Escape is caught here, before child controls see it. Returning true marks the key as
        /// handled. If an exception is thrown, the method also returns true, so the key is still
        /// treated as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    csCountryManager.CountrySelected = null;
                    Hide();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
            }
            return true;
        }
        #endregion

        #region Events
        private void groupMembers_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupCountry);
        }

        private void listSwimmersClub_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
            csDesignManager.applyItemColorListBox(e.Item, e, false, false);
        }

        /// <summary>
        /// When selectCountry returns false, the dialog stays open so the user can pick again.
        /// </summary>
        private void countryList_doubleClick(object sender, EventArgs e)
        {
            if (csCountryManager.selectCountry(countryList))
            {
                Hide();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            csCountryManager.CountrySelected = null;
            Hide();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (csCountryManager.selectCountry(countryList))
            {
                Hide();
            }
        }

        /// <summary>
        /// KeyUp fires after the text box has updated its text, so the filter sees the latest text.
        /// </summary>
        private void textSearch_KeyUp(object sender, KeyEventArgs e)
        {
            csCountryManager.filterList(countryList, textSearch);
        }
        #endregion

        #region Controls
        /// <summary>
        /// With pixel16 true, both collections use imageTree. With pixel16 false, the main
        /// collection uses imageCountry32 and the 16-pixel collection still uses imageTree.
        /// </summary>
        internal void setImageList(bool pixel16 = false)
        {
            try
            {
                csCountryManager.imageCollection = pixel16 ? imageTree : imageCountry32;
                csCountryManager.imageCollection16 = imageTree;
            }
            catch (Exception ex) {}
        }
        #endregion
    }
}
