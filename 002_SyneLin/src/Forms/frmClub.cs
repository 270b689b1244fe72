/*
 * Edits one club record in a dialog, starting either blank through openNewClub or filled from an
 * existing csMeetClub through loadDataClub. On Save, validateClubData gathers every problem into
 * one message. If it passes, saveClub either inserts through csEntryManager.addMeetClub or updates
 * clubInserted in place and calls saveClubData. The public fields applyChanges and clubInserted
 * are set before the form is disposed or hidden. The country text box is rechecked on each key
 * release, and countryfrm offers a picker for it.
 */
using System;
using DevExpress.XtraEditors;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.Properties;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System.Windows.Forms;

namespace SyneLin.Forms
{
    public partial class frmClub : XtraForm
    {
        /// <summary>
        /// Selects the insert path in saveClub and is passed to every checkClubData call. It is set
        /// to true only by openNewClub and is never reset in this class.
        /// </summary>
        public bool newClub;
        /// <summary>
        /// Becomes true only after a successful save through the OK button. Cancel and Escape set
        /// it to false.
        /// </summary>
        public bool applyChanges;
        /// <summary>
        /// Created with the form and reused on every btnCountry click. Its image list is set once
        /// in applyDesign.
        /// </summary>
        frmCountry countryfrm = new frmCountry();

        /// <summary>
        /// When editing, this is the same object passed to loadDataClub, so saveClub changes that
        /// instance directly. When adding, it is replaced by the object returned from addMeetClub.
        /// </summary>
        public csMeetClub clubInserted = new csMeetClub();

        /// <summary>
        /// InitializeComponent must run first because loadLanguage and applyDesign both work on the
        /// controls it creates.
        /// </summary>
        public frmClub()
        {
            InitializeComponent();
            loadLanguage();
            applyDesign();
        }
        #region Design
        /// <summary>
        /// Styles the four buttons, then loads the country images before countryfrm.setImageList
        /// uses them. Any exception is discarded, so the form still opens.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                csDesignManager.applyButtonsHovered(btnCancel, false, false);
                csDesignManager.applyButtonsHovered(btnOk, false, false);
                csDesignManager.applyButtonsHovered(btnPictureSwimmer, false, false);
                csDesignManager.applyButtonsHovered(btnCountry, false, false);

                csCountryManager.loadImagesCountry();
                this.countryfrm.setImageList(false);

            }
            catch (System.Exception )
            {
            }
        }
        /// <summary>
        /// Replaces the designer's fixed captions with localized strings. The club-type combo is
        /// also filled here, passed by ref to loadClubType.
        /// </summary>
        private void loadLanguage()
        {
            try
            {
                this.groupClub.Text = Strings.ENTRIES_ClubData;
                this.labelClubName.Text = Strings.ENTRIES_ClubName;
                this.labelShortName.Text = Strings.ENTRIES_ShortName;
                this.labelTeamCity.Text = Strings.ENTRIES_City;
                this.labelTeamCountry.Text = Strings.ENTRIES_Country;
                this.labelTeamId.Text = Strings.ENTRIES_Clubid;
                this.labelTeamType.Text = Strings.ENTRIES_CluborFederation;
                this.lblMailTeam.Text = Strings.ENTRIES_Email;
                this.labelPhoneTeam.Text = Strings.ENTRIES_Phone;
                this.labelWebTeam.Text = Strings.ENTRIES_Web;
                this.btnOk.Text = Strings.APPLICATION_GeneralSave;
                this.btnCancel.Text = Strings.APPLICATION_Cancel;
                this.btnPictureSwimmer.Text = Strings.EDIT_SWIMMER_UpdatePic;

                Program.MeetManager.loadClubType(ref this.comboTeamType);

                this.Text = Strings.APPLICATION_TaltaniaMeet;
            }
            catch (System.Exception )
            {
            }
        }
        #endregion
        #region Add new club
        /// <summary>
        /// Clears every input. The combo's SelectedItem is set to an empty string rather than null.
        /// </summary>
        private void setBlankClub()
        {
            txtTeamName.Text = String.Empty;
            txtShortName.Text = String.Empty;
            txtTeamCity.Text = string.Empty;
            txtTeamId.Text = String.Empty;
            txtPhoneTeam.Text = String.Empty;
            txtTeamEmail.Text = String.Empty;
            txtWebTeam.Text = String.Empty;
            textCountry.Text = string.Empty;
            this.comboTeamType.SelectedItem = string.Empty;
        }
        /// <summary>
        /// Call this before showing the form for a new club, so that saveClub takes the insert
        /// path. Exceptions are rethrown to the caller.
        /// </summary>
        public void openNewClub()
        {
            try
            {
                this.newClub = true;
                this.setBlankClub();
            }
            catch (System.Exception )
            {
                throw;
            }
        }
        #endregion
        #region CLUB
        #region Load
        /// <summary>
        /// Fills the controls from the record, then runs checkCountry so the flag and country state
        /// match the loaded country. The picture is loaded last, so if it fails, all text fields
        /// are already filled when the exception is discarded.
        /// </summary>
        public void loadDataClub(csMeetClub itemClub)
        {
            try
            {
                txtTeamName.Text = itemClub.clubName;
                txtShortName.Text = itemClub.ClubShortName;
                txtTeamCity.Text = itemClub.clubCity;
                txtTeamId.Text = itemClub.clubLicense;
                txtPhoneTeam.Text = itemClub.clubPhone;

                textCountry.Text = itemClub.clubCountry;
                csCountryManager.checkCountry(textCountry, picCountry, false);

                this.comboTeamType.SelectedItem = itemClub.clubType;
                txtTeamEmail.Text = itemClub.clubEmail;
                txtWebTeam.Text = itemClub.clubWeb;
                // The hidden ID box mirrors the license so it holds the club identifier even after
                // editing.
                txtHiddenID.Text = itemClub.clubLicense;

                this.clubInserted = itemClub;
                // The ID box is locked because the update path keys on clubInserted.clubLicense
                // and never copies txtTeamId back.
                this.txtTeamId.Enabled = false;
                txtTeamId.BackColor = System.Drawing.Color.LightGray;

                if (!string.IsNullOrEmpty(itemClub.PictureFileName))
                {
                    pictureSwimmer.Image = System.Drawing.Image.FromFile(itemClub.PictureFileName);
                    pictureSwimmer.SizeMode = PictureBoxSizeMode.StretchImage;
                    txtHiddenPicName.Text = itemClub.PictureFileName;
                }
                else
                {
                    pictureSwimmer.Image = null;
                }
            }
            catch (System.Exception )
            {
            }
        }
        #endregion
        #region Save
        /// <summary>
        /// Checks every field and appends one line per problem, so all issues are reported
        /// together. For example, an empty name plus an empty ID shows the missing-data header, the
        /// club-name line and the club-ID line. The duplicate check on the name also runs when the
        /// name is empty. For the ID and short name, the duplicate check runs only when the field
        /// is filled.
        /// </summary>
        private bool validateClubData()
        {
            try
            {
                string message = string.Empty;
                
                if(comboTeamType.SelectedItem == null)
                {
                    message += Strings.ENTRIES_ClubMessage + "\n";
                }
                // A LightSalmon background counts as a rejected country, so this test depends on
                // the colour the country check leaves on the box.
                if (string.IsNullOrEmpty(textCountry.Text) || textCountry.BackColor == System.Drawing.Color.LightSalmon)
                {
                    message += Strings.ENTRIES_CountryMessage + "\n";
                }
                if (String.IsNullOrEmpty(txtTeamName.Text))
                {
                    message += Strings.ENTRIES_ClubName + "\n";
                }

                // The numeric argument pairs 0 with the name, 2 with the ID and 1 with the short
                // name. The same pairing is used below.
                if (!csEntryManager.checkClubData(txtTeamName.Text, 0, this.newClub, this.clubInserted))
                {
                    message += Strings.ENTRIES_ClubNameRepeated + "\n";
                }

                if (String.IsNullOrEmpty(txtTeamId.Text))
                {
                    message += Strings.ENTRIES_Clubid + "\n";
                }
                else if (!csEntryManager.checkClubData(txtTeamId.Text, 2, this.newClub, this.clubInserted))
                {
                    message += Strings.ENTRIES_ClubIDRepeated + "\n";
                }

                if (String.IsNullOrEmpty(txtShortName.Text))
                {
                    message += Strings.ENTRIES_ShortName + "\n";
                }
                else if (!csEntryManager.checkClubData(txtShortName.Text, 1, this.newClub, this.clubInserted))
                {
                    message += Strings.ENTRIES_ClubShortNameRepeated + "\n";
                }


                if (!String.IsNullOrEmpty(message))
                {
                    message = Strings.APPLICATION_MissingData + "\n" + message;

                    csAppManager.Show(message, Strings.APPLICATION_TaltaniaMeet,
                       MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }


                return true;
            }
            catch (System.Exception )
            {
                // Any exception counts as invalid, and no message is shown.
                return false;
            }
        }
        /// <summary>
        /// Returns false when validation fails, when addMeetClub reports failure, or when anything
        /// throws. An empty hidden picture box gives an empty file name.
        /// </summary>
        private bool saveClub()
        {
            try
            {
                if(this.validateClubData())
                {
                    string pictureFile = !string.IsNullOrEmpty(txtHiddenPicName.Text) ? txtHiddenPicName.Text : string.Empty;
                    if (this.newClub)
                    {
                        this.txtHiddenID.Text = txtTeamId.Text;
                        csMeetClub itemClub = new csMeetClub();
                        if (csEntryManager.addMeetClub(txtTeamName.Text,txtTeamCity.Text,textCountry.Text,
                            txtTeamId.Text,this.comboTeamType.SelectedItem.ToString(),txtTeamEmail.Text,txtPhoneTeam.Text,
                            txtWebTeam.Text, true, txtShortName.Text, ref itemClub ))
                        {
                            this.clubInserted = itemClub;
                            // The picture path is attached to the returned object only after
                            // addMeetClub has run.
                            itemClub.PictureFileName = pictureFile;

                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        this.clubInserted.clubName = txtTeamName.Text;
                        this.clubInserted.ClubShortName = txtShortName.Text;
                        this.clubInserted.clubCity = txtTeamCity.Text;
                        this.clubInserted.clubCountry = textCountry.Text;
                        // SelectedItem cannot be null here because validation already rejected a
                        // null selection.
                        this.clubInserted.clubType = this.comboTeamType.SelectedItem.ToString();

                        this.clubInserted.clubEmail = txtTeamEmail.Text;
                        this.clubInserted.clubPhone = txtPhoneTeam.Text;
                        this.clubInserted.clubWeb = txtWebTeam.Text;
                        this.clubInserted.PictureFileName = pictureFile;

                        // The unchanged license from the loaded record is the key for the update.
                        csEntryManager.saveClubData(this.clubInserted, this.clubInserted.clubLicense);
                        this.txtHiddenID.Text = txtTeamId.Text;

                        return true;
                    }                   
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception )
            {
                return false;
            }
        }
        #endregion
        #endregion
        #region Global Events
        /// <summary>
        /// Escape hides the form instead of disposing it, leaving applyChanges false.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    this.applyChanges = false;
                    this.Hide();
                    return true;
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }

            }
            catch (System.Exception )
            {
                return true;
            }
        }
        #endregion
        #region Buttons Events
        /// <summary>
        /// The form is disposed only when saveClub succeeds. After a failed validation it stays
        /// open for correction.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                if(this.saveClub())
                {
                    this.applyChanges = true;
                    this.Dispose();
                }
            }
            catch (System.Exception )
            {
            }
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.applyChanges = false;
            this.Dispose();
        }

        /// <summary>
        /// The filter and default extension come from application settings. The chosen image is
        /// shown, and its path is kept in txtHiddenPicName for saveClub to store.
        /// </summary>
        private void btnPictureSwimmer_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.openPhotoSwimmer.Filter = Settings.Default.ALL_FILES_FILTER;
                this.openPhotoSwimmer.DefaultExt = Settings.Default.ALL_FILES;

                if (this.openPhotoSwimmer.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.pictureSwimmer.Image = System.Drawing.Image.FromFile(this.openPhotoSwimmer.FileName);
                    this.pictureSwimmer.SizeMode = PictureBoxSizeMode.StretchImage;
                    this.txtHiddenPicName.Text = this.openPhotoSwimmer.FileName;
                }

            }
            catch (System.Exception )
            {
            }
        }
        #endregion
        #region Group Control event
        /// <summary>
        /// Custom group painting is handled by csDesignManager each time the group repaints.
        /// </summary>
        private void groupClub_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, this.groupClub);
        }
        #endregion
        #region Country
        /// <summary>
        /// Rechecks the country after every key release, updating picCountry as the user types.
        /// </summary>
        private void textCountry_KeyUp(object sender, KeyEventArgs e)
        {
            csCountryManager.checkCountry(textCountry, picCountry, false);
        }

        private void btnCountry_Click(object sender, System.EventArgs e)
        {
            csCountryManager.displayForm(countryfrm, this.textCountry, this.picCountry, false);
        }
        #endregion

        /// <summary>
        /// Fills an empty club ID from the short name. For example, short name "ABC" with a blank
        /// ID gives ID "ABC", while an existing ID is kept. When editing, the ID is already filled,
        /// so nothing changes.
        /// </summary>
        private void txtShortName_Leave(object sender, System.EventArgs e)
        {
            txtTeamId.Text = string.IsNullOrEmpty(txtTeamId.Text) ? txtShortName.Text : txtTeamId.Text;
        }
    }
}
