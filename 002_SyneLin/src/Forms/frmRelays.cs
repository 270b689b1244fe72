using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;

using SyneLin.AppActions;
using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.Properties;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;

namespace SyneLin.Forms
{
    /// <summary>
    /// Relay / Revelos
    /// Define al relevo y los add/remove swimmers
    /// </summary>
    public partial class frmRelays : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Apply the changes to tree
        /// </summary>
        public bool applyChanges;
        /// <summary>
        /// new or edit
        /// </summary>
        public bool isNew;
        /// <summary>
        /// we open from EventsHeats, so not the same than Tree
        /// </summary>
        private bool isFromEventsHeats;
        /// <summary>
        /// Just the time of entry of hte relay
        /// </summary>
        private string entryParsedTime = string.Empty;
        /// <summary>
        /// The time of entry in miliseconds of the relay
        /// </summary>
        private int entryTimeMilliSeconds = int.MinValue;
        /// <summary>
        /// The club owner of the relay
        /// </summary>
        public csMeetClub clubData = new csMeetClub();
        /// <summary>
        /// The relay to make
        /// </summary>
        public csMeetRelay relayEvent = new csMeetRelay();
        /// <summary>
        /// The event description in that moment
        /// (for creating swimmer events)
        /// </summary>
        public string relayEventDescription = string.Empty;
        /// <summary>
        /// List of relays created
        /// </summary>
        public List<csMeetSwimmerEvent> entryChangesList = new List<csMeetSwimmerEvent>();
        /// <summary>
        /// Relay from entries inscription
        /// </summary>
        public csMeetSwimmerEvent relayFromEntries = new csMeetSwimmerEvent();
        /// <summary>
        /// Class Form
        /// </summary>
        public frmRelays()
        {
            try
            {
                InitializeComponent();
                loadLanguage();
                //default values
                radioGroupPool.SelectedIndex = 0;
                radioGroupChrono.SelectedIndex = 0;
                //desing form
                applyDesign();
            }
            catch (Exception ex)
            {
                // Construction errors are swallowed and the form still opens.
                ex.ToString();
            }
        }
        /// <summary>
        /// Change the design of the form
        /// </summary>
        private void applyDesign()
        {
            try
            {
                csDesignManager.applyButtonsHovered(btnCancel, false);
                csDesignManager.applyButtonsHovered(btnOk, false);
                csDesignManager.applyButtonsHovered(btnPictureSwimmer, false);
                csDesignManager.applyButtonsHovered(btnDOWN, false);
                csDesignManager.applyButtonsHovered(btnUP, false);
                csDesignManager.applyButtonsHovered(btnAdd, false);
                csDesignManager.applyButtonsHovered(btnRemove, false);
            }
            catch (Exception)
            {
                //not expected but in case
            }
        }
        /// <summary>
        /// Load the form with the data from the selected Relay
        /// When we are in Events - Heats
        /// </summary>
        public void loadFormEventsHeats(TreeListNode relaySelected)
        {
            try
            {
                // Opening from Events-Heats always edits an existing relay, so isNew is false and
                // the relay name box is later disabled.
                isNew = false;
                isFromEventsHeats = true;
                // Start from an empty relay so nothing from an earlier load stays on this instance
                // before loadRelayData replaces it.
                relayEvent = new csMeetRelay();
                //init cmb with model
                initRelayData();
                //load data of relay
                loadRelayData(relaySelected);
            }
            catch (Exception)
            {
                //not expected but in case
            }
        }
        /// <summary>
        /// Is a new relay
        /// </summary>
        /// <param name="club">The club which will make the relay</param>
        /// <param name="eventKey">The associated event</param>
        public void loadFormClub(csMeetClub club, string eventKey, int eventIdInternal)
        {
            try
            {
                isNew = true;
                isFromEventsHeats = false;
                this.btnOk.Text = TranslateResources.Strings.APPLICATION_GeneralSave;
                this.btnCancel.Text = TranslateResources.Strings.APPLICATION_Cancel;
                this.btnPictureSwimmer.Text = TranslateResources.Strings.EDIT_SWIMMER_UpdatePic;
                this.clubData = club;
                // A null club ends the load here, after the button texts are set but with empty
                // swimmer lists.
                if (clubData == null)
                {
                    return;
                }
                this.groupClubName.Text = this.clubData.clubName;
                relayEvent = new csMeetRelay();
                //init cmb with model
                initRelayData();
                // The combo is filled by initRelayData first, then shows the event's description;
                // checkSelectedEvent reads the combo, so it has to come after this line.
                this.comboEvents.Text = Program.MeetManager.getDescriptionForEntries(eventKey, eventIdInternal, true, true);
                //check valid event
                csRelayManager.checkSelectedEvent(listSwimmersRelay, listSwimmersClub, comboEvents, ref relayEvent, clubData);
                // The event is fixed by the caller on this path, so the user cannot pick another
                // one.
                comboEvents.Enabled = false;
                //load swimmers avaiable
                csRelayManager.loadSwimmersListFromTree(clubData.clubLicense, relayEvent, listSwimmersClub, listSwimmersRelay, eventKey);
            }
            catch (Exception)
            {
                //not expected but in case
            }
        }
        /// <summary>
        /// Load the form with the data from the selected Relay
        /// </summary>
        public void loadForm(TreeListNode nodeRelays, bool pIsNew, TreeListNode relaySelected, csMeetClub club = null)
        {
            try
            {
                isNew = pIsNew;
                isFromEventsHeats = false;
                this.btnOk.Text = TranslateResources.Strings.APPLICATION_GeneralSave;
                this.btnCancel.Text = TranslateResources.Strings.APPLICATION_Cancel;
                this.btnPictureSwimmer.Text = TranslateResources.Strings.EDIT_SWIMMER_UpdatePic;
                if (club == null)
                {
                    // With no club passed in, the club is read from the parent of nodeRelays, so
                    // that node must have a parent.
                    clubData = nodeRelays.ParentNode.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetClub;
                }
                else
                {
                    clubData = club;
                }
                if (clubData == null)
                {
                    return;
                }
                this.groupClubName.Text = this.clubData.clubName;
                relayEvent = new csMeetRelay();
                //init cmb with model
                initRelayData();
                // An existing relay loads its own members; a new one only gets the club's
                // available swimmers.
                if (!pIsNew)
                {
                    //load relay data
                    loadRelayData(relaySelected);
                }
                else
                {
                    //load swimmers avaiable
                    csRelayManager.loadSwimmersList(
                        clubData.clubLicense,
                        "A",
                        this.listSwimmersClub,
                        this.listSwimmersRelay,
                        true
                    );
                }
            }
            catch (Exception)
            {
                //not expected but in case
            }
        }
        /// <summary>
        /// Load the laguange selected to the form
        /// </summary>
        private void loadLanguage()
        {
            try
            {
                Text = Strings.APPLICATION_TaltaniaMeet;
                labelEvent.Text = Strings.ENTRIES_RELAYS_Event;
                labelRelayName.Text = Strings.ENTRIES_RELAYS_Name;
                labelEntryTime.Text = Strings.ENTRIES_RELAYS_EntryTime;
                labelPool.Text = Strings.ENTRIES_RELAYS_EntryPool;
                labelTiming.Text = Strings.ENTRIES_RELAYS_EntryTiming;
                labelEntryDate.Text = Strings.ENTRIES_RELAYS_EntryDate;
                labelEntryPlace.Text = Strings.ENTRIES_RELAYS_EntryPlace;
                // The timing group must keep exactly these two items, "E" at index 0 and "M" at
                // index 1.
                radioGroupChrono.Properties.Items[0].Description = Strings.MEET_POOL_DATA_Automatic;
                radioGroupChrono.Properties.Items[1].Description = Strings.MEET_POOL_DATA_Manual;
                groupMembers.Text = Strings.ENTRIES_RELAYS_Members;
                labelSwimmers.Text = Strings.ENTRIES_RELAYS_Available;
                labelRelaylist.Text = Strings.ENTRIES_RELAYS_RelayList;
                btnRemove.ToolTip = Strings.ENTRIES_RELAYS_ArrowLeft;
                btnAdd.ToolTip = Strings.ENTRIES_RELAYS_ArrowRight;
                btnUP.ToolTip = Strings.ENTRIES_RELAYS_ArrowUp;
                btnDOWN.ToolTip = Strings.ENTRIES_RELAYS_ArrowDown;
                btnOk.ToolTip = Strings.ENTRIES_RELAYS_BtnOk;
                btnCancel.ToolTip = Strings.ENTRIES_RELAYS_BntExit;
                btnPictureSwimmer.ToolTip = Strings.ENTRIES_RELAYS_LoadPhoto;
            }
            catch (Exception)
            {
                //not expected but in case
            }
        }
        /// <summary>
        /// Init data relay
        /// Take the swimmers from the db
        /// </summary>
        private void initRelayData()
        {
            try
            {
                // Items are appended to whatever the combo already holds.
                foreach (string eventKey in Program.MeetManager.getMeetEventsbyGender().Items)
                {
                    comboEvents.Properties.Items.Add(eventKey);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Load the Relay data
        /// </summary>
        /// <param name="relaySelected"></param>
        private void loadRelayData(TreeListNode relaySelected)
        {
            try
            {
                // A tree node holds the csMeetRelay itself. An Events-Heats node has to be
                // rebuilt, and that also fills clubData and relayFromEntries through ref.
                if (!isFromEventsHeats)
                {
                    //record the relay object with the data
                    relayEvent = relaySelected.GetValue(csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetRelay;
                    groupClubName.Text = relayEvent.ClubName;
                }
                else
                {
                    //when in Evnets-Heats - we have to load ClubData and relayEvent from relayFromEntries data - relay From Swimmers Events
                    relayEvent = csRelayManager.getRelayDataFromEntries(relaySelected, ref clubData, ref relayFromEntries);
                    groupClubName.Text = clubData.clubName;
                }
                // A null relay leaves the form with only the club name filled.
                if (relayEvent == null)
                {
                    return;
                }
                comboEvents.Text = Program.MeetManager.getDescriptionForEntries(relayEvent.EventKey, relayEvent.EventIdInternal, true, true);
                // The event can be changed only when the form is opened from the tree.
                comboEvents.Enabled = !isFromEventsHeats;
                txtRelayName.Text = relayEvent.DisplayRelayName;
                txtEntryTime.Text = relayEvent.RelayEntryTime;
                // The relay name can be edited only for a new relay.
                txtRelayName.Enabled = isNew;
                //If not it is a new one BackColor cannot be whithe if its disabled
                txtRelayName.BackColor = txtRelayName.Enabled ? Color.White : Color.Silver;
                // Anything other than "E" selects index 1 (Manual). The index order must match the
                // designer items "E" then "M", and saveRelayData maps them back the same way.
                radioGroupChrono.SelectedIndex = (relayEvent.RelayTiming.Equals("E")) ? 0 : 1;
                // Anything other than "25m" selects index 1 ("50m"), in the same order as the
                // designer items.
                radioGroupPool.SelectedIndex = (relayEvent.RelayPool.Equals("25m")) ? 0 : 1;
                txtDate.Text = relayEvent.RelayEntryDate;
                txtPlace.Text = relayEvent.RelayEntryPlace;
                //load entry-time
                validateEntryTime();
                //load picture name
                txtHiddenPicName.Text = relayEvent.PictureFileName;
                // Image.FromFile throws when the file is missing or cannot be read; the picture is
                // then left empty and the swimmer lists below still load.
                if (!string.IsNullOrEmpty(relayEvent.PictureFileName))
                {
                    try
                    {
                        pictureSwimmer.Image = Image.FromFile(relayEvent.PictureFileName);
                        pictureSwimmer.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    catch (Exception)
                    {
                        pictureSwimmer.Image = null;
                    }
                }
                else
                {
                    pictureSwimmer.Image = null;
                }
                //init data from swimmers
                csRelayManager.loadSwimmersListFromTree(
                    clubData.clubLicense,
                    relayEvent,
                    this.listSwimmersClub,
                    this.listSwimmersRelay,
                    string.Empty
                );
            }
            catch (Exception)
            {
                //not expected but in case
            }
        }
        /// <summary>
        /// It is when we press a key
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Escape does the same as Cancel. Returning true marks the key as handled so it
                // goes no further.
                if (keyData == Keys.Escape)
                {
                    applyChanges = false;
                    Hide();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                // On an exception the key still counts as handled.
                return true;
            }
        }
        /// <summary>
        /// Check if the data settled is OK
        /// </summary>
        /// <returns></returns>
        private bool checkErrors()
        {
            try
            {
                string errores = string.Empty;

                if (comboEvents.SelectedItem == null)
                {
                    errores += TranslateResources.Strings.ENTRIES_RELAYS_Event + "\n";
                }
                // The pink back color set by txtRelayName_Validated is the only marker of an
                // invalid name here.
                if (string.IsNullOrEmpty(this.txtRelayName.Text) || this.txtRelayName.BackColor == Color.LightPink)
                {
                    errores += TranslateResources.Strings.ENTRIES_RELAYS_Name + "\n";
                }
                else if (!csRelayManager.checkRelayName(txtRelayName.Text) && isNew)
                {
                    errores += TranslateResources.Strings.ENTRIES_RelayNameRepeated + "\n";
                }
                // An empty entry time is allowed; only a non-empty time that failed validation
                // counts as an error.
                if (!string.IsNullOrEmpty(txtEntryTime.Text) && this.txtEntryTime.BackColor == Color.LightPink)
                {
                    errores += TranslateResources.Strings.ENTRIES_RELAYS_EntryTime + "\n";
                }
                // The date is flagged only by validateDate, which leaves an empty date white, so
                // an empty date passes.
                if (this.txtDate.BackColor == Color.LightPink)
                {
                    errores += TranslateResources.Strings.ENTRIES_RELAYS_EntryDate + "\n";
                }
                // All errors are gathered first so the user sees them in one message, with the
                // header line put in front.
                if (!string.IsNullOrEmpty(errores))
                {
                    errores = TranslateResources.Strings.ENTRIES_RELAYS_CheckErrors + "\n" + errores;
                    csAppManager.Show(errores, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    // The member count is checked only when nothing else failed, and it is only a
                    // warning: answering Yes saves anyway.
                    if (!csRelayManager.checkNumberMembers(listSwimmersRelay, relayEvent.EventKey))
                    {
                        errores = 
                            TranslateResources.Strings.ENTRIES_RELAYS_MembersMismatch1 + "\n" + 
                            TranslateResources.Strings.ENTRIES_RELAYS_MembersMismatch2;
                        if (csAppManager.Show(errores, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    return true;
                }
            }
            catch (Exception)
            {
                // An exception blocks the save.
                return false;
            }
        }
        /// <summary>
        /// Save the data into the data Base
        /// Relay
        /// </summary>
        private void saveRelayData()
        {
            try
            {
                //check if there are misstakes
                if (!checkErrors())
                {
                    // A failed check keeps the dialog open and leaves applyChanges as it was.
                    return;
                }
                //fill the data of the relay
                if (csRelayManager.saveRelayData(
                        listSwimmersRelay,
                        ref relayEvent,
                        clubData,
                        txtRelayName.Text,
                        entryParsedTime,
                        entryTimeMilliSeconds,
                        (radioGroupPool.SelectedIndex == 0) ? "25m" : "50m",
                        (radioGroupChrono.SelectedIndex == 0) ? "E" : "M",
                        txtDate.Text,
                        txtPlace.Text,
                        txtHiddenPicName.Text,
                        isNew
                    )
                )
                {
                    // checkErrors has already made sure SelectedItem is not null.
                    relayEventDescription = comboEvents.SelectedItem.ToString();

                    #region when we come from EventseEntries - Create the new relay as object ready to call to the method that update Protected Dictionary
                    // Only the Events-Heats path fills entryChangesList. It is rebuilt on each
                    // save and holds the single relayFromEntries object that
                    // getRelayDataFromEntries filled.
                    if (isFromEventsHeats)
                    {
                        entryChangesList = new List<csMeetSwimmerEvent>();
                        relayFromEntries.RelayTeamNumber = relayEvent.RelayNumberTeam;
                        relayFromEntries.DisplayRelayName = relayEvent.DisplayRelayName;
                        // Takes the milliseconds from the last validateEntryTime run, not from
                        // relayEvent.
                        relayFromEntries.SwimmerEntryMilliSeconds = entryTimeMilliSeconds;
                        relayFromEntries.SwimmerEntryPlace = relayEvent.RelayEntryPlace;
                        relayFromEntries.SwimmerEntryTime = relayEvent.RelayEntryTime;
                        relayFromEntries.SwimmerEntryPool = relayEvent.RelayPool;
                        relayFromEntries.SwimmerTiming = relayEvent.RelayTiming;
                        relayFromEntries.RelayPicName = relayEvent.PictureFileName;
                        relayFromEntries.RelayID = relayEvent.RelayID;
                        relayFromEntries.EventIdInternal = relayEvent.EventIdInternal;
                        relayFromEntries.EventOrder = relayEvent.EventOrder;
                        relayFromEntries.RelayClubId = clubData.clubLicense;
                        //this conteins TreeEntries.ViewModel.csMeetRelaySwimmer object, with swimmers members
                        //a RelaySwimmer objext is TreeEntries.ViewModel.csMeetSwimmer class, so can be used as RelayMemberList
                        //isOuputAgeGroup acts as SwimmerRelayTeamNumber int
                        relayFromEntries.RelayMembersList = relayEvent.swimmersList;
                        entryChangesList.Add(relayFromEntries);
                    }
                    #endregion

                    // The form is only hidden, so the caller can still read applyChanges and the
                    // public fields afterwards.
                    applyChanges = true;
                    Hide();
                }
            }
            catch (Exception)
            {
                //not expected but in case
            }
        }
        /// <summary>
        /// Ok seelcted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// On Enter entry time
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEntryTime_Validated(object sender, EventArgs e)
        {
            validateEntryTime();
        }
        /// <summary>
        /// On enter entry time - Validate it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEntryTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter validates without leaving the box; the Validated handler covers focus leaving.
            if (e.KeyChar == '\r')
            {
                validateEntryTime();
            }
        }
        /// <summary>
        /// To control format and treatment input data
        /// </summary>
        private void validateEntryTime()
        {
            try
            {
                // Reset before parsing so a failed parse leaves an empty string and 0, not the
                // previous values. After any call the field never keeps its starting int.MinValue.
                entryParsedTime = string.Empty;
                entryTimeMilliSeconds = 0;

                if (!Program.MeetManager.validateEntryTime(txtEntryTime.Text, ref entryTimeMilliSeconds, ref entryParsedTime))
                {
                    // Empty text is not an error and stays white.
                    txtEntryTime.BackColor = (string.IsNullOrEmpty(txtEntryTime.Text)) ? Color.White : Color.LightPink;
                }
                else
                {
                    txtEntryTime.BackColor = Color.White;
                    // If the validator returns no formatted text the raw input is kept; otherwise
                    // the box is rewritten in the formatted form.
                    if (string.IsNullOrEmpty(entryParsedTime))
                    {
                        entryParsedTime = txtEntryTime.Text;
                    }
                    else
                    {
                        txtEntryTime.Text = entryParsedTime;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Enter on the date
        /// </summary>
        private void validateDate()
        {
            try
            {
                // An empty date is accepted.
                if (string.IsNullOrEmpty(txtDate.Text))
                {
                    txtDate.BackColor = Color.White;
                }
                else if (!Program.MeetManager.validateDate(txtDate.Text))
                {
                    txtDate.BackColor = Color.LightPink;
                }
                else
                {
                    txtDate.BackColor = Color.White;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// On leave txt Date
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDate_Validated(object sender, EventArgs e)
        {
            validateDate();
        }
        /// <summary>
        /// On Enter Txtday - Validate it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter validates the date without leaving the box.
            if (e.KeyChar == '\r')
            {
                validateDate();
            }
        }
        /// <summary>
        /// Is O.K to the photo Swimmer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPictureSwimmer_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Update the picture
        /// </summary>
        private void updatePicture()
        {
            try
            {
                // The file filter and default extension come from application settings.
                openPhotoSwimmer.Filter = Settings.Default.ALL_FILES_FILTER;
                openPhotoSwimmer.DefaultExt = Settings.Default.ALL_FILES;
                if (openPhotoSwimmer.ShowDialog() == DialogResult.OK)
                {
                    // The path is stored only after the image loads, so a file that fails to load
                    // does not replace the saved picture name.
                    pictureSwimmer.Image = Image.FromFile(openPhotoSwimmer.FileName);
                    pictureSwimmer.SizeMode = PictureBoxSizeMode.StretchImage;
                    // This hidden box carries the picture path to saveRelayData.
                    txtHiddenPicName.Text = openPhotoSwimmer.FileName;
                }
            }
            catch (Exception)
            {
                //not expected but in case
            }
        }
        /// <summary>
        /// Remove a swimmer from the relay team
        /// </summary>
        private void MoveFromRelayToClubList()
        {
            // The false flag gives the move direction, from the relay list back to the club list;
            // the event key goes along to the manager.
            csRelayManager.moveRelayList(this.listSwimmersRelay, listSwimmersClub, false, relayEvent.EventKey);
        }
        /// <summary>
        /// Move a swimmer from the club list to the relay team
        /// </summary>
        private void moveFromClubToRelayList()
        {
            // The true flag gives the move direction, from the club list into the relay list.
            csRelayManager.moveRelayList(this.listSwimmersClub, listSwimmersRelay, true, relayEvent.EventKey);
        }
        /// <summary>
        /// To move bewteen list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            moveFromClubToRelayList();
        }
        /// <summary>
        /// Ok
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            MoveFromRelayToClubList();
        }
        /// <summary>
        /// Move a swimmer from the club list to the relay team
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listSwimmersClub_DoubleClick(object sender, EventArgs e)
        {
            moveFromClubToRelayList();
        }
        /// <summary>
        /// Remove a swimmer from the relay team
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listSwimmersRelay_DoubleClick(object sender, EventArgs e)
        {
            MoveFromRelayToClubList();
        }
        /// <summary>
        /// Uparrow
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUP_Click(object sender, EventArgs e)
        {
            // Moves the selected swimmer up in the relay order; the relay list order is what gets
            // saved.
            csRelayManager.moveUpDown(listSwimmersRelay, true);
        }
        /// <summary>
        /// Down arrow swimmers in the relay team
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDOWN_Click(object sender, EventArgs e)
        {
            csRelayManager.moveUpDown(listSwimmersRelay, false);
        }
        /// <summary>
        /// When changed event in combo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboEvents_Validated(object sender, EventArgs e)
        {
            // Runs again on each change of event, because the allowed swimmers and relayEvent
            // depend on the event chosen.
            csRelayManager.checkSelectedEvent(listSwimmersRelay, listSwimmersClub, comboEvents, ref relayEvent, clubData);
        }
        /// <summary>
        /// O.K
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click_1(object sender, EventArgs e)
        {
            saveRelayData();

        }
        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            // Nothing is saved; the caller sees applyChanges as false.
            applyChanges = false;
            Hide();
        }
        /// <summary>
        /// Photo O.K.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPictureSwimmer_Click_1(object sender, EventArgs e)
        {
            updatePicture();
        }
        /// <summary>
        /// Apply the color design of thr form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void groupMembers_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupMembers);
        }
        /// <summary>
        /// Paint the selected elements of the list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listSwimmersClub_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            csDesignManager.applyListBoxSelectedAppearance(e);
        }
        /// <summary>
        /// Paint the selected elements of the list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listSwimmersRelay_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            csDesignManager.applyListBoxSelectedAppearance(e);
        }
        /// <summary>
        /// Apply the color design of the club group
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void groupClubName_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupClubName);
        }

        private void txtRelayName_Validated(object sender, EventArgs e)
        {
            // Marks an empty name pink; checkErrors reads this color to reject the name.
            txtRelayName.BackColor = string.IsNullOrEmpty(txtRelayName.Text) ? Color.LightPink : Color.White;
        }
    }
}
