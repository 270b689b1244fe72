/*
 * Dialog that edits one swimmer's personal data and entries, or, in event mode, the swimmers or
 * relays entered in one event, each entry shown as a row of treeMeetPreview. The caller runs
 * loadForm, which styles the controls, builds the columns in the fixed order the row arrays rely
 * on, fills the swimmer panel and appends one row per entry. Add and remove actions change the
 * rows; a removal also calls the entry or relay manager straight away. Save checks personal data
 * and row status, sorts rows whose status icon is OK into entryChangesList and newChangesList,
 * sets applyChanges and hides the form so the caller can read those public fields.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SyneLin.Forms
{
    public partial class frmEditEntriesSwimmer : XtraForm
    {
        /// <summary>
        /// Result flag for the caller: true only after a successful Save, or after a deletion in
        /// relay mode; Cancel and Escape set it back to false.
        /// </summary>
        public bool applyChanges = false;
        /// <summary>
        /// Rows with an OK status that were already stored; rebuilt from scratch by setChangesList
        /// and setChangesListEvent on each call.
        /// </summary>
        public List<csMeetSwimmerEvent> entryChangesList = new List<csMeetSwimmerEvent>();
        /// <summary>
        /// Entries removed through deleteIndividualEvent, in removal order. Each one has already
        /// been passed to the entry or relay manager when it is added here.
        /// </summary>
        public List<csMeetSwimmerEvent> DeleteChangesList = new List<csMeetSwimmerEvent>();
        /// <summary>
        /// Rows with an OK status whose new-row flag cell reads "TRUE". The change-list builders
        /// append to this list without clearing it first.
        /// </summary>
        public List<csMeetSwimmerEvent> newChangesList = new List<csMeetSwimmerEvent>();

        /// <summary>
        /// Set once by loadForm. Relay mode shows club and relay data instead of a swimmer, and it
        /// skips saveSwimmer on Save.
        /// </summary>
        bool relayMode = false;
        /// <summary>
        /// Set once by loadForm. Event mode lists the entries of eventSelected instead of one
        /// swimmer's events, hides the swimmer panel and picks different tooltips, menu texts and
        /// change-list builders.
        /// </summary>
        bool eventMode = false;

        /// <summary>
        /// First element of the list passed to loadForm. saveSwimmer writes the edited personal
        /// data back into its SwimmerEntered, and rows added in list mode reuse that same
        /// SwimmerEntered.
        /// </summary>
        public csMeetSwimmerEvent swimmerLoaded = new csMeetSwimmerEvent();
        /// <summary>
        /// Club looked up by the loaded swimmer's license; only its name is shown, in the read-only
        /// Team box. A null lookup leaves that box as it was.
        /// </summary>
        public csMeetClub clubLoaded = new csMeetClub();
        /// <summary>
        /// Full swimmer record looked up by license in non-relay mode. saveSwimmer edits it and
        /// pushes it to the heats, and the events drop-down and the disability button also work on
        /// it. In relay mode it stays a fresh object.
        /// </summary>
        public csMeetSwimmer swimmerData = new csMeetSwimmer();
        /// <summary>
        /// Event whose entries are edited in event mode; loadForm sets it to null otherwise. Each
        /// use of it in this class sits behind an eventMode check.
        /// </summary>
        csMeetBasicEvent eventSelected = new csMeetBasicEvent();
        /// <summary>
        /// One country picker kept for the life of the dialog; applyDesign gives it its image list,
        /// and btnCountry_Click opens it with the country box and flag picture.
        /// </summary>
        frmCountry countryfrm = new frmCountry();

        /// <summary>
        /// Controls come from the designer; nothing is filled until loadForm runs.
        /// </summary>
        public frmEditEntriesSwimmer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies the shared hover and tree styling and prepares the country images. Any exception
        /// is swallowed, so a styling failure does not stop loadForm.
        /// </summary>
        void applyDesign()
        {
            try
            {
                AppActions.Common.csDesignManager.setTreeListAppearance(treeMeetPreview);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnCancel, applyBlue: false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnOk, applyBlue: false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnPictureSwimmer, applyBlue: false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnDisability, applyBlue: false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnDeleteEvent, applyBlue: false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnAddEvent, applyBlue: false);
                AppActions.Common.csDesignManager.applyButtonsHovered(btnCountry, applyBlue: false);

                // Country images are loaded before the picker form is given its image list.
                AppActions.Common.csCountryManager.loadImagesCountry();
                countryfrm.setImageList(false);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Entry point after construction. freeSwimmers must hold at least one entry, because its
        /// first element supplies the panel data; with an empty list freeSwimmers[0] throws, the
        /// catch below swallows it and the rest of the set-up is skipped. peventSelected is needed
        /// only when eventmode is true.
        /// </summary>
        public void loadForm(List<csMeetSwimmerEvent> freeSwimmers, bool relay, bool eventmode, csMeetBasicEvent peventSelected = null)
        {
            try
            {
                // The mode flags and eventSelected are stored first, because CreateColumns,
                // loadSwimmersList and reSizeForm all branch on them.
                relayMode = relay;
                eventMode = eventmode;
                eventSelected = eventMode ? peventSelected : null;
                applyDesign();
                // Columns must exist before any row is appended, since createSingleNode passes
                // each row as a positional array that matches this column order.
                CreateColumns(treeMeetPreview);
                loadSwimmersList(freeSwimmers);
                reSizeForm();
                btnOk.Text = Strings.APPLICATION_GeneralSave;
                btnCancel.Text = Strings.APPLICATION_Cancel;
                // Starting with no focused row means nothing is selected, so the delete button
                // that loadSwimmersList disabled stays off until the user picks a row.
                treeMeetPreview.FocusedNode = null;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only event mode changes the layout: the swimmer panel is hidden there, so the entries
        /// group moves from the designer's top of 271 up to 2 and grows from 314 to 570 pixels
        /// high, with the tree from 224 to 480.
        /// </summary>
        void reSizeForm()
        {
            try
            {
                if (eventMode)
                {
                    groupEntries.Top = 2;
                    groupEntries.Height = 570;
                    treeMeetPreview.Height = 480;
                }
            }
            catch (Exception)
            {
            }
        }

        //Columns
        void createColumnButtonEvents()
        {
            try
            {
                RepositoryItemButtonEdit buttonedit = new RepositoryItemButtonEdit();
                // A new RepositoryItemButtonEdit starts with one button; index 0 is that button,
                // turned into a right-side drop-down with no caption.
                buttonedit.Buttons[0].Kind = ButtonPredefines.DropDown;
                buttonedit.Buttons[0].Caption = string.Empty;
                buttonedit.Buttons[0].IsLeft = false;
                buttonedit.TextEditStyle = TextEditStyles.Standard;
                // The button click goes to showEntryEventComboForm, which works on the focused
                // row.
                buttonedit.ButtonClick += showEntryEventComboForm;
                buttonedit.AppearanceReadOnly.BackColor = AppActions.Common.csDesignManager.ColorMagenta;
                treeMeetPreview.ShowButtonMode = ShowButtonModeEnum.ShowForFocusedCell;
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].ColumnEdit = buttonedit;
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].OptionsColumn.AllowEdit = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the events picker for the focused row and the loaded swimmer's record; the picker
        /// itself fills the row.
        /// </summary>
        void showEntryEventComboForm(object sender, ButtonPressedEventArgs e)
        {
            csEntryManager.showEventsForm(treeMeetPreview.FocusedNode, swimmerData, 2);
        }

        /// <summary>
        /// Adds 19 columns in a fixed order; createSingleNode and the change-list builders read
        /// cells by these positions. The first column is titled Swimmer in event mode and Events
        /// otherwise. The columns with an empty title or a width of 0, and the SIGLAS column, hold
        /// data such as status text, the stored entry object and flags without being meant for
        /// display.
        /// </summary>
        void CreateColumns(TreeList treeEntries)
        {
            try
            {
                treeEntries.BeginUpdate();
                int index = 0;
                // Editing stays off until a row is selected or added; setFocus and the add methods
                // switch it on.
                treeEntries.OptionsBehavior.Editable = false;
                treeEntries.OptionsView.AutoWidth = false;
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, eventMode ? SyneLin.TranslateResources.Strings.APPLICATION_Swimmer : SyneLin.TranslateResources.Strings.MEET_PROGRAM_Events, true, true, null, 265);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, SyneLin.TranslateResources.Strings.ENTRIES_TreeEntrytime, true, true, null, 61);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, SyneLin.TranslateResources.Strings.ENTRIES_TreeCourse, true, true, null, 50);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, SyneLin.TranslateResources.Strings.ENTRIES_TreeTiming, true, true, null, 43);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, SyneLin.TranslateResources.Strings.ENTRIES_TreeDate, true, true, null, 72);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, SyneLin.TranslateResources.Strings.ENTRIES_TreePlace, true, true, null, 43);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, "SIGLAS", false, false, null, 0);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, SyneLin.TranslateResources.Strings.APPLICATION_Heat, false, true, null, 40);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, SyneLin.TranslateResources.Strings.APPLICATION_Lane, false, true, null, 44);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, string.Empty, false, false, null, 0);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, string.Empty, false, false, null, 0);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, string.Empty, false, false, null, 0);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, string.Empty, false, false, null, 0);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, string.Empty, false, false, null, 0);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, string.Empty, false, false, null, 0);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, string.Empty, false, false, null, 0);
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, string.Empty, false, false, null, 0);
                // Position 17, filled by createSingleNode with the code returned from
                // isSwimmerEventSeeded.
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, SyneLin.TranslateResources.Strings.TIMING_ResultSwimmer, false, true, null, 61);
                // Position 18, filled with the event's race type when the event lookup succeeds.
                SyneLin.ViewModel.csAppManager.addTreeColumn(treeEntries, index++, SyneLin.TranslateResources.Strings.APPLICATION_Round, false, false, null, 0);
                treeEntries.EndUpdate();
            }
            catch (Exception)
            {
            }

        }

        //Load Swimmer and entries List
        void loadSwimmersList(List<csMeetSwimmerEvent> freeSwimmers)
        {
            try
            {
                this.Text = Strings.MEET_PROGRAM_EditEntries;
                // Event mode has no single swimmer, so the personal-data panel, picture and
                // picture button are hidden.
                groupSwimmer.Visible = !eventMode;

                pictureSwimmer.Visible = !eventMode;
                btnPictureSwimmer.Visible = !eventMode;
                if (eventMode)
                {
                    // In event mode the group caption becomes the description of the selected
                    // event.
                    groupEntries.Text = Program.MeetManager.getDescriptionForEntries(eventSelected.eventKey, eventSelected.eventIdInternal, true, true);
                   
                }
                else
                {
                    groupEntries.Text = Strings.APPLICATION_Entries;
                   
                }
                labelSwimmerName.Text = Strings.APPLICATION_Swimmer;
                labelSwimmerGender.Text = Strings.APPLICATION_Gender;
                labelSwimmerYear.Text = Strings.APPLICATION_Year;
                groupSwimmer.Text = Strings.APPLICATION_SwimmerData;
                labelCountry.Text = Strings.ENTRIES_Country;
                btnDisability.Text = Strings.DISABILITY_Button;
                btnDisability.ToolTip = Strings.DISABILITY_ButtonTip;
                btnAddEvent.Text = Strings.APPLICATION_Add;
                btnDeleteEvent.Text = Strings.APPLICATION_Remove;
                // Tooltips depend on the mode, checked in order: relay mode first, then event
                // mode, then the single-swimmer case.
                btnAddEvent.ToolTip = relayMode ? Strings.TOOLBAR_Addrelay : eventMode ? Strings.ENTRIES_SaveSwimmer : Strings.ENTRIES_AddEvent;
                btnDeleteEvent.ToolTip = relayMode ? Strings.ENTRIES_EDIT_DeleteRelay : eventMode ? Strings.TOOLBAR_DeleteEntry : Strings.MEET_PROGRAM_DeleteEvent;
                if (relayMode)
                {
                    // For relays the panel caption includes the description of the first entry's
                    // event, the name label becomes Club and the birth year row is hidden.
                    groupSwimmer.Text = Strings.APPLICATION_RelayData + Program.MeetManager.getDescriptionForEntries(freeSwimmers[0].EventKey, freeSwimmers[0].EventIdInternal, true, true);
                    labelSwimmerName.Text = Strings.ENTRIES_Club;
                    labelSwimmerYear.Visible = false;
                    txtSwimmerYear.Visible = false;
                }
                // Nothing is selected yet, so deletion is off until setFocus sees a selected row.
                btnDeleteEvent.Enabled = false;
                
      
                swimmerLoaded = freeSwimmers[0];
                if (!relayMode)
                {
                    // The personal data is read from the stored swimmer record by license, while
                    // the visible boxes come from the entry itself.
                    swimmerData = Program.MeetManager.getSwimmerData(swimmerLoaded.SwimmerEntered.swimmerLicense);
                    txtSwimmerName.Text = freeSwimmers[0].SwimmerEntered.swimmerName;
                    txtSwimmerFamilyName.Text = freeSwimmers[0].SwimmerEntered.swimmerFamilyName;
                    // int.MinValue marks an unknown birth year and is shown as an empty box.
                    txtSwimmerYear.Text = freeSwimmers[0].SwimmerEntered.swimmerBirthYear == int.MinValue ? string.Empty : freeSwimmers[0].SwimmerEntered.swimmerBirthYear.ToString();
                    // Only "M" selects the second radio item (Male); any other gender value
                    // selects Female at index 0.
                    radioGroupGender.SelectedIndex = freeSwimmers[0].SwimmerEntered.swimmerGender.Equals("M") ? 1 : 0;
                    radioGroupGender.Properties.Items[0].Description = Strings.APPLICATION_Woman;
                    radioGroupGender.Properties.Items[1].Description = Strings.APPLICATION_Man;
                    clubLoaded = Program.MeetManager.getSwimmerClubData(freeSwimmers[0].SwimmerEntered.swimmerLicense);
                    txtSwimmerLicense.Text = freeSwimmers[0].SwimmerEntered.swimmerLicense;
                    if (clubLoaded != null)
                    {
                        txtClub.Text = clubLoaded.clubName;
                    }
                }
                else
                {
                    // In relay mode the name box shows the entry's club field and the Team box
                    // shows its license field.
                    txtSwimmerName.Text = freeSwimmers[0].SwimmerEntered.swimmerClub;
                    txtClub.Text = freeSwimmers[0].SwimmerEntered.swimmerLicense;
                }

                // In relay mode swimmerData is the fresh object from the field initializer, so
                // this check uses its PictureFileName.
                if (System.IO.File.Exists(swimmerData.PictureFileName))
                {
                    // Image.FromFile keeps the file open until the image is disposed. A missing
                    // file leaves the picture empty, and the rows below still load.
                    pictureSwimmer.Image = Image.FromFile(swimmerData.PictureFileName);
                    pictureSwimmer.SizeMode = PictureBoxSizeMode.StretchImage;
                    // The hidden box keeps the picture path; saveSwimmer copies it into
                    // PictureFileName.
                    txtHiddenPicName.Text = swimmerData.PictureFileName;
                }
                else
                {
                    // Clears any picture from a previous load, and an empty txtHiddenPicName then
                    // means no picture on save.
                    pictureSwimmer.Image = null;
                }

                radioGroupGender.SelectedIndex = freeSwimmers[0].SwimmerEntered.swimmerGender.Equals("M") ? 1 : 0;

                // The stored country value is turned into a display name, then checkCountry is run
                // on the box and the flag picture. saveSwimmer later treats an empty box, or one
                // with a LightSalmon background, as an invalid country.
                textCountry.Text = AppActions.Meet.csRecordsManager.getCountryName(freeSwimmers[0].SwimmerEntered.swimmerCountry);
                AppActions.Common.csCountryManager.checkCountry(textCountry, picCountry, false);
                labelSwimmerName.Text = Strings.ENTRIES_Name;
                labelFamilyName.Text = Strings.ENTRIES_FamilyName;
                labelSwimmerLicense.Text = Strings.ENTRIES_License;
                labelSwimmerGender.Text = Strings.ENTRIES_Gender;
                labelSwimmerYear.Text = Strings.ENTRIES_YOB;
                labelClub.Text = Strings.ENTRIES_Club;
                btnPictureSwimmer.Text = Strings.EDIT_SWIMMER_UpdatePic;
                // Final window title; it replaces the one set at the start of this method.
                this.Text = Strings.APPLICATION_TaltaniaMeet;

                // One root row per entry, in list order; in event mode each row is a swimmer or
                // relay, otherwise each row is one event of the swimmer.
                foreach (var swimmer in freeSwimmers)
                {
                    createSingleNode(swimmer);
                }

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Appends one row under parentnode (root when null) and returns it, or null on failure. A
        /// full row shows the entry's event or name, entry time, course, timing, date, place and
        /// status. A blank row (blankNode) has empty cells apart from the stored entry at position
        /// 13 and "TRUE" at position 9, and is what list mode adds for a new event. isNew writes
        /// "TRUE" or "FALSE" at position 16.
        /// </summary>
        TreeListNode createSingleNode(csMeetSwimmerEvent swimmer, TreeListNode parentnode = null, bool blankNode = false, bool isNew = false)
        {
            try
            {
                // BeginUnboundLoad is matched by EndUnboundLoad both on success and in the catch,
                // so a failure does not leave the tree in load mode.
                treeMeetPreview.BeginUnboundLoad();
                TreeListNode newNode = null;
                if (!blankNode)
                {
                    string infoIcon = string.Empty;
                    string invalidMessage = string.Empty;
                    bool isSeeded = false;
                    string code = string.Empty;
                    string eventKey = swimmer.EventKey;
                    string license = swimmer.SwimmerEntered.swimmerLicense;
                    bool isRelay = DataModel.csSwimManager.isRelay(swimmer.EventKey, false) != -1;
                    // Fills infoIcon, invalidMessage, isSeeded and code by reference; these go
                    // into the row cells and position 17.
                    AppActions.Meet.csEntryManager.isSwimmerEventSeeded(eventKey, license, ref infoIcon,  ref invalidMessage, ref isSeeded, ref code, isRelay, swimmer.SwimmerEntered.swimmerName, string.Empty);
                    // isRelay returns -1 for a non-relay event. Event mode shows the swimmer's
                    // summary, list mode the event description, and a relay entry shows its relay
                    // name in either mode.
                    string Entrydisplay = eventMode ? swimmer.SwimmerEntrySummary : Program.MeetManager.getDescriptionForEntries(swimmer.EventKey, swimmer.EventIdInternal, true, true);
                    if (DataModel.csSwimManager.isRelay(swimmer.EventKey, false) != -1)
                    {
                        Entrydisplay = swimmer.DisplayRelayName;
                    }
                    // Positions follow CreateColumns: 0 to 5 are the visible entry cells, 7 and 8
                    // get the info icon and message, 9 gets "FALSE" for a full row, 13 holds the
                    // entry object that the other methods read back, and 16 the new-row flag.
                    newNode = treeMeetPreview.AppendNode(
                    new object[] {
                            Entrydisplay,
                            swimmer.SwimmerEntryTime,
                            swimmer.SwimmerEntryPool,
                            swimmer.SwimmerTiming,
                            swimmer.SwimmerEntryDate,
                            swimmer.SwimmerEntryPlace,
                            string.Empty,
                            infoIcon,
                            invalidMessage,
                            "FALSE",
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            swimmer,
                            string.Empty,
                            string.Empty,
                            isNew ? "TRUE" : "FALSE" },
                        parentnode);
                    // A relay icon or a gender icon is chosen first; the status choice below
                    // overwrites StateImageIndex in both of its branches.
                    if (DataModel.csSwimManager.isRelay(swimmer.EventKey, false) != -1)
                    {
                        newNode.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RELAY;
                    }
                    else
                    {
                        newNode.StateImageIndex = (swimmer.SwimmerEntered.swimmerGender.Equals("F")) ? csTreeMeetManager.TREE_IMAGE_WOMAN : csTreeMeetManager.TREE_IMAGE_MAN;                        
                    }
                    // Status icon: INFO when already seeded, otherwise OK or NO. In single-swimmer
                    // list mode the entry is checked by validateEventData; in event and relay mode
                    // the stored Validated text must equal "TRUE", compared upper-cased.
                    // validateStatusEntries and the change-list builders read this index.
                    if (!eventMode && !relayMode)
                    {
                        newNode.StateImageIndex = swimmer.IsSeeded ? csTreeMeetManager.TREE_IMAGE_INFO : AppActions.Meet.csEntryManager.validateEventData(swimmer) ? csTreeMeetManager.TREE_IMAGE_OK : csTreeMeetManager.TREE_IMAGE_NO;
                    }
                    else
                    {
                        newNode.StateImageIndex = swimmer.IsSeeded ? csTreeMeetManager.TREE_IMAGE_INFO : swimmer.Validated.ToUpper().Equals("TRUE") ? csTreeMeetManager.TREE_IMAGE_OK : csTreeMeetManager.TREE_IMAGE_NO;
                    }
                    newNode.SetValue(17, code);
                    // The event is looked up by its internal id as text; when no event is found
                    // the race type cell is left unset.
                    csMeetBasicEvent aux = Program.MeetManager.getEventInternalId(swimmer.EventIdInternal.ToString());
                    if (aux != null)
                    {
                        newNode.SetValue(18, aux.raceType);
                    }
                }
                else
                {
                    newNode = treeMeetPreview.AppendNode(
                    new object[] {
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            "TRUE",
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            swimmer,
                            string.Empty,
                            string.Empty,
                            string.Empty
                            },
                        parentnode);
                }
                // Every row is expanded and the tree refreshed after each append, so the new row
                // is visible before the caller focuses it.
                treeMeetPreview.ExpandAll();
                treeMeetPreview.EndUnboundLoad();
                treeMeetPreview.Refresh();
                return newNode;
            }
            catch (Exception)
            {
                treeMeetPreview.EndUnboundLoad();
                // Shows the node error, and the null return tells callers not to focus a row.
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
            

        }

        /// <summary>
        /// Each focus change, including one set from code such as a new row being focused, reruns
        /// setFocus.
        /// </summary>
        private void treeMeetPreview_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            setFocus();
        }

        /// <summary>
        /// For the selected root row, enables deletion, makes the tree editable and gives the
        /// course column a 25m/50m/25y list and the timing column an E/M list. The caption column
        /// is made read-only whether or not the entry is seeded; for a seeded entry the caption
        /// editor is also removed. Only root rows are checked, and the loop does not stop at the
        /// first selected row.
        /// </summary>
        void setFocus()
        {
            try
            {
                foreach (TreeListNode node in treeMeetPreview.Nodes)
                {
                    if (node.Selected)
                    {
                        btnDeleteEvent.Enabled = true;
                        // The entry object stored in the row; the cast yields null if the cell
                        // holds something else, and the swallowed exception then skips the
                        // remaining setup.
                        csMeetSwimmerEvent swim = node.GetValue(csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent;
                        DataModel.csSwimManager.isRelay(swim.EventKey, false);
                        treeMeetPreview.OptionsBehavior.Editable = true;
                        if (!swim.IsSeeded)
                        {
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].OptionsColumn.AllowEdit = false;
                            RepositoryItemComboBox newCourse = new RepositoryItemComboBox();
                            newCourse.Items.AddRange(new object[] { "25m", "50m", "25y" });
                            RepositoryItemComboBox newTiming = new RepositoryItemComboBox();
                            newTiming.Items.AddRange(new object[] { "E", "M" });
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].ColumnEdit = newCourse;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].OptionsColumn.AllowEdit = true;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].ColumnEdit = newTiming;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].OptionsColumn.AllowEdit = true;
                        }
                        else
                        {
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].ColumnEdit = null;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].OptionsColumn.AllowEdit = false;

                            RepositoryItemComboBox newCourse = new RepositoryItemComboBox();
                            newCourse.Items.AddRange(new object[] { "25m", "50m", "25y" });
                            RepositoryItemComboBox newTiming = new RepositoryItemComboBox();
                            newTiming.Items.AddRange(new object[] { "E", "M" });
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].ColumnEdit = newCourse;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].OptionsColumn.AllowEdit = true;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].ColumnEdit = newTiming;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].OptionsColumn.AllowEdit = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hides rather than disposes, so the caller can still read applyChanges, now false.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            applyChanges = false;
            this.Hide();
        }

        /// <summary>
        /// Any edited cell, such as a new course or timing, is sent with the event args to
        /// validateSelectedEvent, in the current mode and for the loaded swimmer record.
        /// </summary>
        private void treeMeetPreview_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                AppActions.Meet.csEntryManager.validateSelectedEvent(treeMeetPreview, eventMode, swimmerData, true, e);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the first selected root row, or null when none is selected or the scan throws.
        /// </summary>
        TreeListNode getNodeSelected()
        {
            try
            {
                foreach (TreeListNode node in treeMeetPreview.Nodes)
                {
                    if (node.Selected)
                    {
                        return node;
                    }
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// True only when no root row shows the NO status icon; a tree with no rows passes. An
        /// exception counts as invalid.
        /// </summary>
        bool validateStatusEntries()
        {
            try
            {
                foreach (TreeListNode node in treeMeetPreview.Nodes)
                {
                    if (node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NO)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Checks and stores the personal data. Returns false when the country is empty or marked
        /// invalid, when checkValidYear rejects the year, or when the year is out of range and the
        /// user answers No. Every message is shown before the decision, so one save can show both
        /// the country and the year warnings.
        /// </summary>
        bool saveSwimmer()
        {
            try
            {
                bool saveData = true;
                // Radio index 0 is Female and becomes "F"; any other index, including -1 for no
                // choice, becomes "M".
                int gender = radioGroupGender.SelectedIndex; ;
                if (string.IsNullOrEmpty(textCountry.Text) || textCountry.BackColor == Color.LightSalmon)
                {
                    csAppManager.Show(Strings.ENTRIES_CountryMessage, Strings.ENTRIES_Title);
                    saveData = false;
                } 
                bool logic = true;
                // checkValidYear returns false for an unusable year; when it succeeds, logic false
                // means a usable but unlikely year, which the user must confirm.
                if (!AppActions.Meet.csEntryManager.checkValidYear(txtSwimmerYear, ref logic))
                {
                    csAppManager.Show(Strings.ENTRIES_YearError, Strings.ENTRIES_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    saveData = false;
                }
                else
                {
                    if (!logic)
                    {
                        // &= keeps an earlier country failure: with a bad country, answering Yes
                        // still leaves saveData false.
                        saveData &= csAppManager.Show(Strings.ENTRIES_YearLogic, Strings.ENTRIES_Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes ? true : false;
                    }
                }
                string Swimmergender = (gender == 0) ? "F" : "M";
                if (saveData)
                {
                    string Swimmerpicture = !string.IsNullOrEmpty(txtHiddenPicName.Text) ? txtHiddenPicName.Text : string.Empty;
                    swimmerData.swimmerName = txtSwimmerName.Text;
                    swimmerData.swimmerFamilyName = txtSwimmerFamilyName.Text;
                    swimmerData.swimmerGender = Swimmergender;
                    swimmerData.swimmerCountry = textCountry.Text;
                    int year = 0;
                    // A year box that does not parse, such as an empty one, leaves the stored
                    // birth year unchanged rather than writing 0.
                    if (int.TryParse(txtSwimmerYear.Text, out year))
                    {
                        swimmerData.swimmerBirthYear = year;
                    }
                    swimmerData.PictureFileName = Swimmerpicture;
                    // The same values are copied into the loaded entry, and its summary is rebuilt
                    // from the edited record so the caller sees the new name.
                    swimmerLoaded.SwimmerEntered.swimmerName = swimmerData.swimmerName;
                    swimmerLoaded.SwimmerEntered.swimmerFamilyName = swimmerData.swimmerFamilyName;
                    swimmerLoaded.SwimmerEntered.swimmerGender = swimmerData.swimmerGender;
                    swimmerLoaded.SwimmerEntered.PictureFileName = swimmerData.PictureFileName;
                    swimmerLoaded.SwimmerEntered.swimmerBirthYear = swimmerData.swimmerBirthYear;
                    swimmerLoaded.SwimmerEntered.swimmerCountry = swimmerData.swimmerCountry;
                    swimmerLoaded.SwimmerEntrySummary = DataModel.csSwimManager.getSummaryDataSwimmer(swimmerData);
                    // The edited record is pushed into the heats before Save checks the rows, so a
                    // later choice to close without saving entries does not undo it.
                    Program.MeetManager.updateSwimmerDataInHeats(swimmerData);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Save button; all logic is in saveEntries.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            saveEntries();
        }

        /// <summary>
        /// Save sequence: personal data, then row status, then the change lists, and only then
        /// applyChanges is set and the form hidden. Any exception is swallowed, leaving the form
        /// open with applyChanges unchanged.
        /// </summary>
        void saveEntries()
        {
            try
            {
                // Personal data is checked, saved and pushed to the heats first. If that fails,
                // the form stays open and no entries are processed. Event mode has no personal
                // panel, and relay mode has no swimmer, so this step is skipped in both.
                if (!eventMode && !relayMode && !saveSwimmer())
                {
                    // saveSwimmer has already shown its own message, so the form just stays open
                    // for correction.
                    return;
                }
                if (!validateStatusEntries())
                {
                    // With at least one NO row, Yes closes without applying anything and No
                    // returns to the form; in both cases no change list is built.
                    if (csAppManager.Show(Strings.EDIT_ENTRIES_InvalidEntry1 + '\n' + Strings.EDIT_ENTRIES_InvalidEntry2, Strings.EDIT_ENTRIES_EntriesTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        applyChanges = false;
                        this.Hide();
                    }
                    return;
                }
                applyChanges = true;
                if (eventMode)
                {
                    setChangesListEvent();
                }
                else
                {
                    setChangesList();
                }
                // Entries per event are recomputed after the lists are built, while applyChanges
                // is already true.
                AppActions.Meet.csEntryManager.setEntryListPerEvent(true);
                this.Hide();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Event-mode list builder. For each root row with the OK icon, the stored entry is updated
        /// from the edited cells, gets the identity of eventSelected, is marked validated and gets
        /// a display string, then goes to newChangesList when the TREE_NEW_SWIMMER cell reads
        /// "TRUE" and to entryChangesList otherwise. Rows with NO or INFO icons are left out.
        /// </summary>
        void setChangesListEvent()
        {
            try
            {
                entryChangesList = new List<csMeetSwimmerEvent>();
                foreach (TreeListNode node in treeMeetPreview.Nodes)
                {
                    if (node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_OK)
                    {
                        // The fresh object is replaced by the one stored in the row at once, so it
                        // is that stored entry that gets updated and listed.
                        csMeetSwimmerEvent newChanged = new csMeetSwimmerEvent();
                        newChanged = node.GetValue(csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent;
                        newChanged.SwimmerEntryTime = (node.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIME)).ToString();
                        newChanged.SwimmerTiming = (node.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING)).ToString();
                        newChanged.SwimmerEntryPool = node.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE).ToString();
                        newChanged.SwimmerEntryDate = node.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_DATE).ToString();
                        newChanged.SwimmerEntryPlace = node.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_PLACE).ToString();
                        int milliSeconds = 0;
                        string parsedTime = string.Empty;
                        // The event identity is taken from eventSelected rather than the row, so
                        // every saved row belongs to the edited event.
                        newChanged.EventKey = eventSelected.eventKey;
                        newChanged.EventIdInternal = eventSelected.eventIdInternal;
                        newChanged.EventParentID = eventSelected.eventParentID;
                        newChanged.EventOrder = eventSelected.eventOrder;
                        newChanged.SplashSwimResultID = eventSelected.SplashID;
                        // Only a valid time updates the milliseconds; an invalid one keeps the
                        // entry's earlier value while the text cell is still saved.
                        if (Program.MeetManager.validateEntryTime(newChanged.SwimmerEntryTime, ref milliSeconds, ref parsedTime))
                        {
                            newChanged.SwimmerEntryMilliSeconds = milliSeconds;
                        }
                        newChanged.Validated = "TRUE";
                        // convertTimeStrokePool fills EntryTimeConvertedParsed; the next lines
                        // build the display from it.
                        Program.MeetManager.convertTimeStrokePool(ref newChanged);
                        // The converted part is the converted time with the meet's pool length and
                        // timing in brackets, padded on the left to 20 characters.
                        string newParsedConverted = " [" + newChanged.EntryTimeConvertedParsed + " " + Program.MeetManager.getpoolLength(Program.MeetManager.TaltaniaMeet.meetpoolLength) + Program.MeetManager.TaltaniaMeet.meetpoolTiming + "]";
                        newParsedConverted = newParsedConverted.PadLeft(20);
                        // The entry's own course and timing, padded on the left to 4 characters: 3
                        // characters of text get one leading space.
                        string associationDisplay = Program.MeetManager.getpoolLength(newChanged.SwimmerEntryPool) + newChanged.SwimmerTiming;
                        associationDisplay = associationDisplay.PadLeft(4);
                        // Times up to 8 characters are padded to 8 and longer ones to 11:
                        // "1:05.32" (7 characters) becomes " 1:05.32", and "1:10:05.32" (10) gets
                        // one leading space.
                        string entryTimeDisplay = newChanged.SwimmerEntryTime.Length > 8 ? newChanged.SwimmerEntryTime.PadLeft(11) : newChanged.SwimmerEntryTime.PadLeft(8);
                        newChanged.EntryTimeParsedDisplay = entryTimeDisplay + " " + associationDisplay + newParsedConverted;
                        if (((node.GetValue(csTreeMeetManager.TREE_NEW_SWIMMER)).ToString()).Equals("TRUE"))
                        {
                            newChangesList.Add(newChanged);
                        }
                        else
                        {
                            entryChangesList.Add(newChanged);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Same as setChangesListEvent, except that each row keeps its own event identity and the
        /// new-row test reads the TREE_NEW cell. Relay-mode deletion also calls it to refresh
        /// entryChangesList after a row is removed.
        /// </summary>
        void setChangesList()
        {
            try
            {
                entryChangesList = new List<csMeetSwimmerEvent>();
                
                foreach (TreeListNode node in treeMeetPreview.Nodes)
                {
                    if (node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_OK)
                    {
                        csMeetSwimmerEvent newChanged = new csMeetSwimmerEvent();
                        newChanged = node.GetValue(csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent;
                        newChanged.SwimmerEntryTime = (node.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIME)).ToString(); ;
                        newChanged.SwimmerTiming = (node.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING)).ToString();
                        newChanged.SwimmerEntryPool = node.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE).ToString();
                        newChanged.SwimmerEntryDate = node.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_DATE).ToString();
                        newChanged.SwimmerEntryPlace = node.GetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_PLACE).ToString();                        
                        int milliSeconds = 0;
                        string parsedTime = string.Empty;
                        // Milliseconds are updated only when the time parses; the text is kept
                        // either way.
                        if (Program.MeetManager.validateEntryTime(newChanged.SwimmerEntryTime, ref milliSeconds, ref parsedTime))
                        {
                            newChanged.SwimmerEntryMilliSeconds = milliSeconds;
                        }
                        newChanged.Validated = "TRUE";
                        Program.MeetManager.convertTimeStrokePool(ref newChanged);
                        string newParsedConverted = " [" + newChanged.EntryTimeConvertedParsed + " " + Program.MeetManager.getpoolLength(Program.MeetManager.TaltaniaMeet.meetpoolLength) + Program.MeetManager.TaltaniaMeet.meetpoolTiming + "]";
                        newParsedConverted = newParsedConverted.PadLeft(20);
                        string associationDisplay = Program.MeetManager.getpoolLength(newChanged.SwimmerEntryPool) + newChanged.SwimmerTiming;
                        associationDisplay = associationDisplay.PadLeft(4);
                        string entryTimeDisplay = newChanged.SwimmerEntryTime.Length > 8 ? newChanged.SwimmerEntryTime.PadLeft(11) : newChanged.SwimmerEntryTime.PadLeft(8);
                        newChanged.EntryTimeParsedDisplay = entryTimeDisplay + " " + associationDisplay + newParsedConverted;
                        // Rows whose TREE_NEW cell reads "TRUE" are new entries; the rest count as
                        // edits of existing ones.
                        if (((node.GetValue(csTreeMeetManager.TREE_NEW)).ToString()).Equals("TRUE"))
                        {
                            newChangesList.Add(newChanged);
                        }
                        else
                        {
                            entryChangesList.Add(newChanged);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        //Context menu event
        private void treeMeetPreview_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                TreeListHitInfo hitInfo = (sender as TreeList).CalcHitInfo(e.Point);
                TreeListNode node = null;
                node = hitInfo.Node;
                // Right-clicking outside any row leaves the default menu as it is.
                if (node == null)
                    return;
                e.Menu.Items.Clear();

                DXMenuItem itemRemove = null;
                if (!relayMode && !eventMode)
                {
                    itemRemove = new DXMenuItem(Strings.ENTRIES_AddEvent, new EventHandler(addEventSwimmerMenu))
                    {
                        Tag = node
                    };
                    itemRemove.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_ADD];
                    e.Menu.Items.Add(itemRemove);
                }
                csMeetSwimmerEvent nodeEven = node.GetValue(csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent;
                string itemText = Strings.APPLICATION_Delete;
                // Without a stored entry the item falls back to the plain Delete text.
                if (nodeEven != null)
                {
                    itemText = !eventMode ? Strings.MEET_PROGRAM_DeleteEvent + " " + Program.MeetManager.getEventName(nodeEven.EventKey) : Strings.ENTRIES_Deleteswimmer + " " +  nodeEven.SwimmerEntered.swimmerFamilyName + ", " + nodeEven.SwimmerEntered.swimmerName;
                }
                itemRemove = new DXMenuItem(itemText, new EventHandler(deleteEventSwimmerMenu))
                {
                    Tag = node
                };
                itemRemove.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_NO];
                e.Menu.Items.Add(itemRemove);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Removes the selected root row. A row whose entry has no EventKey has never been stored
        /// and is only removed from the tree. Otherwise the entry is seeded when both the heat and
        /// lane cells have text, and the user must confirm first. The removal then goes straight to
        /// the entry manager (individual) or relay manager, before Save, and is recorded in
        /// DeleteChangesList.
        /// </summary>
        void deleteIndividualEvent()
        {
            try
            {
                TreeListNode nodeSelected = getNodeSelected();
                if (nodeSelected != null)
                {
                    csMeetSwimmerEvent eventNode = nodeSelected.GetValue(csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent;
                    // Blank rows added in list mode carry an entry without an event key; they have
                    // nothing stored to delete.
                    if (eventNode.EventKey == null)
                    {
                        treeMeetPreview.DeleteNode(nodeSelected);
                        return;
                    }

                    bool isEventSeeded = !string.IsNullOrEmpty((nodeSelected.GetValue(csTreeMeetManager.TREE_HEAT)).ToString()) && !string.IsNullOrEmpty((nodeSelected.GetValue(csTreeMeetManager.TREE_LANE)).ToString()) ? true : false;
                    bool isRelay = DataModel.csSwimManager.isRelay(eventNode.EventKey, false) != -1;
                    if (isEventSeeded)
                    {
                        string displayDelete = string.Empty;
                        if (isRelay)
                        {
                            displayDelete = Strings.ENTRIES_RelaySeeded1 + '\n' + Strings.ENTRIES_RelaySeeded2 + '\n' + Strings.ENTRIES_SwimmerSeeded3 ;
                        }
                        else
                        {
                            displayDelete = Strings.ENTRIES_SwimmerSeeded1 + '\n' + Strings.ENTRIES_SwimmerSeeded2 + '\n' + Strings.ENTRIES_SwimmerSeeded3;
                        }
                        // No cancels the whole deletion; the row and the stored entry both stay.
                        if (csAppManager.Show(displayDelete, Strings.ENTRIES_SwimmerSeededTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {                            
                            return;
                        }
                    }

                    treeMeetPreview.DeleteNode(nodeSelected);    

                    // The club id is looked up from the entry's swimmer data and passed to either
                    // manager call.
                    string eventClubId = eventClubId = Program.MeetManager.getIDclub(eventNode.SwimmerEntered);
                    if (!isRelay)
                    {
                        AppActions.Meet.csEntryManager.deleteSwimmerEvent(eventClubId, eventNode.SwimmerEntered.swimmerLicense, eventNode.EventKey, eventNode.EventIdInternal, isEventSeeded);

                    }
                    else
                    {
                        csRelayManager.deleteRelayEntry(eventClubId, eventNode, isEventSeeded);
                    }
                    // Recorded after the manager call, so the caller can see every entry removed
                    // during this dialog, whether or not Save is pressed later.
                    DeleteChangesList.Add(eventNode);

                    // In relay mode a deletion counts as an applied change at once, and
                    // entryChangesList is rebuilt from the rows that remain.
                    if (relayMode)
                    {
                        applyChanges = true;
                        setChangesList();
                    }
                }

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Menu delete item; works on the selected row.
        /// </summary>
        void deleteEventSwimmerMenu(object sender, EventArgs e)
        {
            deleteIndividualEvent();
        }

        /// <summary>
        /// Menu add item; same as the Add button.
        /// </summary>
        void addEventSwimmerMenu(object sender, EventArgs e)
        {
            addNewRow();
        }

        /// <summary>
        /// Adds a row for a relay chosen in event mode. The entry takes the event identity from
        /// eventSelected and its time, course, place, date, timing, name and members from
        /// relayEvent, with the club license as relay club. In event mode the row is a full row
        /// flagged as new.
        /// </summary>
        void addEventClubSelected(bool isSwimmer, csMeetClub club, csMeetRelay relayEvent)
        {
            try
            {
                treeMeetPreview.OptionsBehavior.Editable = true;
                string individualEntrySummary = string.Empty;
                csMeetSwimmerEvent entrySwimmer = new csMeetSwimmerEvent();
                entrySwimmer.EventKey = eventSelected.eventKey;
                entrySwimmer.EventGender = eventSelected.eventGender;
                entrySwimmer.EventIdInternal = eventSelected.eventIdInternal;
                entrySwimmer.EventOrder = eventSelected.eventOrder;
                entrySwimmer.EventParentID = eventSelected.eventParentID;
                entrySwimmer.SplashSwimResultID = eventSelected.SplashID;
                entrySwimmer.SwimmerEntryTime = relayEvent.RelayEntryTime;
                entrySwimmer.SwimmerEntryMilliSeconds = relayEvent.RelayEntryTimeMilliSeconds;
                entrySwimmer.SwimmerEntryPool = relayEvent.RelayPool;
                entrySwimmer.SwimmerEntryPlace = relayEvent.RelayEntryPlace;
                entrySwimmer.SwimmerEntryDate = relayEvent.RelayEntryDate;
                entrySwimmer.SwimmerTiming = relayEvent.RelayTiming;
                entrySwimmer.SwimmerEntrySummary = relayEvent.DisplayRelayName;
                entrySwimmer.DisplayRelayName = relayEvent.DisplayRelayName;
                entrySwimmer.RelayID = relayEvent.RelayID;
                entrySwimmer.RelayClubId = club.clubLicense;
                entrySwimmer.RelayMembersList = relayEvent.swimmersList;
                // blankNode is !eventMode and isNew is eventMode, so event mode adds a full row
                // flagged "TRUE" at position 16.
                TreeListNode newNode = createSingleNode(entrySwimmer, null, !eventMode, eventMode);

                if (newNode != null)
                {
                    // Focusing the row runs setFocus through FocusedNodeChanged; the editor setup
                    // below comes after it.
                    treeMeetPreview.FocusedNode = newNode;
                }
                // Event and relay mode keep the caption read-only, since the event or relay is
                // already fixed; only single-swimmer list mode gets the event drop-down.
                if (!eventMode && !relayMode)
                {
                    createColumnButtonEvents();
                }
                else
                {
                    treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].OptionsColumn.AllowEdit = false;
                }
               
                // Course and timing editors are set again here, so a new row can be edited even
                // when setFocus found no selected row.
                RepositoryItemComboBox newCourse = new RepositoryItemComboBox();
                newCourse.Items.AddRange(new object[] { "25m", "50m", "25y" });
                RepositoryItemComboBox newTiming = new RepositoryItemComboBox();
                newTiming.Items.AddRange(new object[] { "E", "M" });
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].ColumnEdit = newCourse;
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].OptionsColumn.AllowEdit = true;
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].ColumnEdit = newTiming;
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].OptionsColumn.AllowEdit = true;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Adds one row for a swimmer. In event mode the entry holds a clone of swimmerForm and is
        /// a full row flagged new; in list mode it shares swimmerLoaded's SwimmerEntered and is a
        /// blank row for which the user then picks an event. The course and timing cells start with
        /// the meet's pool length and timing.
        /// </summary>
        void addEventToSwimmerRelaySelected(bool isSwimmer, csMeetSwimmer swimmerForm = null, csMeetClub club = null)
        {
            try
            {
                treeMeetPreview.OptionsBehavior.Editable = true;
                string individualEntrySummary = string.Empty;
                csMeetSwimmerEvent entrySwimmer = new csMeetSwimmerEvent();
                entrySwimmer.SwimmerEntered = eventMode ? DataModel.csSwimManager.cloneSwimmer(swimmerForm) : swimmerLoaded.SwimmerEntered;
                // The entry is new, so its summary is always empty here and gets built:
                // upper-cased family name cut to 20 characters, a comma, the first name cut to 10
                // characters, " - " and the birth year. A 25-character family name keeps its first
                // 20; a birth year of int.MinValue leaves the text after " - " empty.
                entrySwimmer.SwimmerEntrySummary = string.IsNullOrEmpty(entrySwimmer.SwimmerEntrySummary) ?
                        (entrySwimmer.SwimmerEntered.swimmerFamilyName.Length <= 20 ? entrySwimmer.SwimmerEntered.swimmerFamilyName.ToUpper() :
                        entrySwimmer.SwimmerEntered.swimmerFamilyName.Substring(0, 20).ToUpper()) + ", " + (entrySwimmer.SwimmerEntered.swimmerName.Length <= 10 ? entrySwimmer.SwimmerEntered.swimmerName.ToUpper()
                        : entrySwimmer.SwimmerEntered.swimmerName.Substring(0, 10).ToUpper()) + " - " + (entrySwimmer.SwimmerEntered.swimmerBirthYear == int.MinValue ? string.Empty : entrySwimmer.SwimmerEntered.swimmerBirthYear.ToString())
                        : entrySwimmer.SwimmerEntrySummary;

                TreeListNode newNode = createSingleNode(entrySwimmer, null, !eventMode, eventMode);

                if (newNode != null)
                {
                    treeMeetPreview.FocusedNode = newNode;
                }
                // createColumnButtonEvents runs after the focus change, so the caption editor it
                // enables is not turned off again by setFocus for this row.
                if (!eventMode && !relayMode)
                {
                    createColumnButtonEvents();
                }
                else
                {
                    treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].OptionsColumn.AllowEdit = false;
                }
                RepositoryItemComboBox newCourse = new RepositoryItemComboBox();
                newCourse.Items.AddRange(new object[] { "25m", "50m", "25y" });
                RepositoryItemComboBox newTiming = new RepositoryItemComboBox();
                newTiming.Items.AddRange(new object[] { "E", "M" });
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].ColumnEdit = newCourse;
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].OptionsColumn.AllowEdit = true;
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].ColumnEdit = newTiming;
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].OptionsColumn.AllowEdit = true;
                // Defaults come from the meet itself, so a new entry starts in the meet's own
                // course and timing.
                newNode.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE, Program.MeetManager.TaltaniaMeet.meetpoolLength);
                newNode.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING, Program.MeetManager.TaltaniaMeet.meetpoolTiming);
                // A failed lookup here only leaves the row without race type and event data; the
                // row is kept.
                try
                {
                    if (eventMode)
                    {
                        // In event mode the stored entry gets the event identity from the lookup
                        // by internal id and is written back to the row; when no event is found
                        // the entry keeps no event key, and deleteIndividualEvent would treat it
                        // as unsaved.
                        csMeetBasicEvent aux = Program.MeetManager.getEventInternalId(eventSelected.eventIdInternal.ToString());
                        if (aux != null)
                        {
                            newNode.SetValue(18, aux.raceType);
                            entrySwimmer.EventKey = aux.eventKey;
                            entrySwimmer.EventIdInternal = aux.eventIdInternal;
                            entrySwimmer.EventOrder = aux.eventOrder;
                            entrySwimmer.EventParentID = aux.eventParentID;
                            newNode.SetValue(csTreeMeetManager.TREE_SWIMMERDATA, entrySwimmer);
                        }
                    }
                    else
                    {
                        // In list mode the race type cell starts empty until an event is picked.
                        newNode.SetValue(18, string.Empty);
                    }
                }
                catch (Exception)
                {
                }

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Add button; same as the menu add item.
        /// </summary>
        private void btnAddEvent_Click(object sender, EventArgs e)
        {
            addNewRow();
        }

        /// <summary>
        /// Delete button; enabled by setFocus once a row is selected.
        /// </summary>
        private void btnDeleteEvent_Click(object sender, EventArgs e)
        {
            deleteIndividualEvent();
        }

        /// <summary>
        /// List mode adds one blank row for the loaded swimmer. Event mode first asks
        /// checkEventRound, with the current row count, whether more entries are allowed; if so, an
        /// individual event opens a picker of available swimmers and adds one row per chosen
        /// swimmer, and a relay event opens a club picker and then the relay form.
        /// </summary>
        void addNewRow()
        {
            try
            {
                if (eventMode)
                {
                    if (AppActions.Meet.csEntryManager.checkEventRound(eventSelected, treeMeetPreview.Nodes.Count))
                    {
                        if (!relayMode)
                        {

                            List<csMeetSwimmer> swimmerList = AppActions.Meet.csMeetLoadManager.getAvailableSwimmers(eventSelected);

                            frmFreeSwimmers searchfrm = new frmFreeSwimmers();
                            searchfrm.loadFormClubSwimmers(swimmerList);
                            searchfrm.ShowDialog();
                            // An empty selection, such as closing the picker, adds nothing.
                            if (searchfrm.listSwimmerClubSelected.Count != 0)
                            {
                                foreach (var swimmer in searchfrm.listSwimmerClubSelected)
                                {
                                    addEventToSwimmerRelaySelected(true, swimmer);

                                }

                            }
                        }
                        else
                        {
                            frmFreeSwimmers clubForm = new frmFreeSwimmers();
                            clubForm.loadClubs();
                            clubForm.ShowDialog();
                            if (clubForm.clubSelected != null)
                            {
                                frmRelays newRelaysfrm = new frmRelays();
                                newRelaysfrm.loadFormClub(clubForm.clubSelected, eventSelected.eventKey, eventSelected.eventIdInternal);
                                newRelaysfrm.ShowDialog();
                                // Only a relay confirmed in the relay form is added as a row.
                                if (newRelaysfrm.applyChanges)
                                {
                                    treeMeetPreview.OptionsBehavior.Editable = true;
                                    addEventClubSelected(false, clubForm.clubSelected, newRelaysfrm.relayEvent);
                                }
                            }
                        }
                    }
                }
                else
                {
                    addEventToSwimmerRelaySelected(true);
                }

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Selected rows get the shared highlight style and every other row a black background, so
        /// the highlight follows the selection.
        /// </summary>
        private void treeMeetPreview_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                if (e.Node.Selected)
                {
                    AppActions.Common.csDesignManager.setAppearance(3, e.Appearance, false, null);
                }
                else
                {
                    e.Appearance.BackColor = Color.Black;
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Loads the chosen image into the picture box and keeps its path in the hidden box for
        /// saveSwimmer. Cancelling the dialog leaves the current picture and path.
        /// </summary>
        private void btnPictureSwimmer_Click(object sender, EventArgs e)
        {
            try
            {
                openPhotoSwimmer.Filter = SyneLin.Properties.Settings.Default.ALL_FILES_FILTER;
                openPhotoSwimmer.DefaultExt = SyneLin.Properties.Settings.Default.ALL_FILES;
                if (openPhotoSwimmer.ShowDialog() == DialogResult.OK)
                {
                    // Image.FromFile keeps the file open until the image is disposed; a file that
                    // fails to load throws, and the catch keeps the previous picture and path.
                    pictureSwimmer.Image = Image.FromFile(openPhotoSwimmer.FileName);
                    pictureSwimmer.SizeMode = PictureBoxSizeMode.StretchImage;
                    txtHiddenPicName.Text = openPhotoSwimmer.FileName;
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Blocks every key that is neither a digit nor a control key, so Backspace still works;
        /// the designer also limits the box to 4 characters.
        /// </summary>
        private void txtSwimmerYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) ? true : false;
        }

        /// <summary>
        /// Escape behaves like Cancel: applyChanges is cleared and the form hidden. All other keys
        /// go to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    applyChanges = false;
                    this.Hide();
                    return true; // signal that we've processed this key
                }

                // run base implementation
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                // After an exception the key is reported as handled and goes no further.
                return true;
            }
        }

        /// <summary>
        /// Group captions and column headers are drawn by the shared design manager.
        /// </summary>
        private void groupSwimmer_Paint(object sender, PaintEventArgs e)
        {
            AppActions.Common.csDesignManager.applyGroupAppearance(e, groupSwimmer);
        }

        private void groupEntries_Paint(object sender, PaintEventArgs e)
        {
            AppActions.Common.csDesignManager.applyGroupAppearance(e, groupEntries);
        }

        private void treeMeetPreview_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            AppActions.Common.csDesignManager.applyHeaderAppearance(e);
        }

        /// <summary>
        /// Opens the shared country picker with the country box and flag picture, so the user's
        /// choice lands in those controls.
        /// </summary>
        private void btnCountry_Click(object sender, EventArgs e)
        {
            AppActions.Common.csCountryManager.displayForm(countryfrm, textCountry, picCountry, false);
        }

        /// <summary>
        /// Each key release rechecks the typed country against the box and flag picture, giving
        /// saveSwimmer an up-to-date state.
        /// </summary>
        private void textCountry_KeyUp(object sender, KeyEventArgs e)
        {
            AppActions.Common.csCountryManager.checkCountry(textCountry, picCountry, false);
        }

        /// <summary>
        /// checkValidYear is run on each change for its effect on the box; its return value and
        /// logic flag are ignored here, and saveSwimmer checks the year again.
        /// </summary>
        private void txtSwimmerYear_TextChanged(object sender, EventArgs e)
        {
            bool test = true;
            AppActions.Meet.csEntryManager.checkValidYear(txtSwimmerYear, ref test);
        }

        /// <summary>
        /// Opens the disability settings for the loaded swimmer record; the designer starts this
        /// button hidden.
        /// </summary>
        private void btnDisability_Click(object sender, EventArgs e)
        {
            AppActions.Meet.csEntryManager.handleDisability(swimmerData);
            
        }
    }
}
