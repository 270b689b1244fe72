/*
 * Edits one swimmer's personal data and that swimmer's event entries, which appear as root rows of
 * treeMeetPreview, and hands the results back through public fields. The two loadForm overloads
 * apply styling, build the tree columns and fill the fields and rows, either from tree nodes or
 * from a list of entry records. Focusing a row switches column editors on; add and delete append
 * blank rows or remove entries through the entry and relay managers. Saving validates and stores
 * the swimmer, then copies the valid rows into newChangesList or entryChangesList before hiding
 * the form with applyChanges set. Cancel and Escape hide it with applyChanges false, so a caller
 * can still read the fields afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using DevExpress.XtraEditors;
using System.Net.Mail;
using System.Media;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.Properties;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;

namespace SyneLin.Forms
{
    public partial class frmSwimmers : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// InitializeComponent must run first because loadLanguage writes captions into the
        /// controls it creates; loadLanguageForm, called later from loadForm, overwrites some of
        /// these captions again.
        /// </summary>
        public frmSwimmers()
        {
            InitializeComponent();
            loadLanguage();
        }

        #region vars

        /// <summary>
        /// Result flag for the caller, which reads it after the form hides. In this form it becomes
        /// true in two places, a successful saveSwimmerProccess and a delete in relay mode; cancel,
        /// Escape and discarding invalid entries set it false.
        /// </summary>
        public bool applyChanges = false;
        /// <summary>
        /// Both modes start false and are read by CreateColumns, loadLanguageForm,
        /// loadSwimmersList, createSingleNode and the popup menu to switch captions, visible fields
        /// and the add options.
        /// </summary>
        private bool relayMode = false;
        private bool eventMode = false;
        /// <summary>
        /// Copied from the pNewSwimmer argument of the first loadForm overload; saveSwimmer uses it
        /// to decide whether to build a new csMeetSwimmer and whether to run the duplicate-license
        /// check.
        /// </summary>
        private bool isNewSwimmer = false;

        /// <summary>
        /// Set by setChangesList to this form's own tree, so the caller can read the final rows,
        /// with their updated entry objects, after the form hides.
        /// </summary>
        public TreeList treeNodeEvents;
        /// <summary>
        /// The club that owns the swimmer: a new swimmer is appended to its swimmersList, and its
        /// clubLicense is passed to the save and delete calls on the managers.
        /// </summary>
        public csMeetClub clubSwimmer = new csMeetClub();
        public csMeetSwimmer swimmerData = new csMeetSwimmer();
        /// <summary>
        /// entryChangesList is rebuilt on every setChangesList call, while DeleteChangesList and
        /// newChangesList are only ever appended to, so they keep earlier additions made during the
        /// same form session.
        /// </summary>
        public List<csMeetSwimmerEvent> entryChangesList = new List<csMeetSwimmerEvent>();
        public List<csMeetSwimmerEvent> DeleteChangesList = new List<csMeetSwimmerEvent>();
        public List<csMeetSwimmerEvent> newChangesList = new List<csMeetSwimmerEvent>();
        /// <summary>
        /// Ends up holding the first entry passed to loadSwimmersList; its SwimmerEntered is copied
        /// into every blank row that addEventToSwimmerRelaySelected creates.
        /// </summary>
        public csMeetSwimmerEvent swimmerLoaded = new csMeetSwimmerEvent();

        private bool actionOk = false;

        /// <summary>
        /// One country picker per form; applyDesign loads its image list and btnCountry_Click
        /// displays it, bound to textCountry and picCountry.
        /// </summary>
        frmCountry countryfrm = new frmCountry();
        /// <summary>
        /// Becomes true once saveSwimmer has added a new swimmer to clubSwimmer.swimmersList, so
        /// later saves in the same session skip the duplicate-license check that would otherwise
        /// find that swimmer. The first loadForm overload resets it.
        /// </summary>
        private bool insertedSwimmer = false;

        #endregion

        #region load form

        /// <summary>
        /// Any exception from a styling call is swallowed, and every call after the failing one is
        /// skipped, including loading the country images.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                csDesignManager.setTreeListAppearance(this.treeMeetPreview);

                //hover buttons
                csDesignManager.applyButtonsHovered(this.btnCancel, false, false);
                csDesignManager.applyButtonsHovered(this.btnDisability, false, false);
                csDesignManager.applyButtonsHovered(this.btnOk, false, false);
                csDesignManager.applyButtonsHovered(this.btnPictureSwimmer, false, false);
                csDesignManager.applyButtonsHovered(this.btnAddnewevent, false, false);
                csDesignManager.applyButtonsHovered(this.btnDeleteEvent, false, false);
                csDesignManager.applyButtonsHovered(this.btnSaveSwimmer, true, false);
                csDesignManager.applyButtonsHovered(this.btnCountry, false, false);

                //iamges flag
                csCountryManager.loadImagesCountry();
                // The country flag images are loaded before countryfrm is given its image list.
                countryfrm.setImageList(false);
            }
            catch (Exception) { }
        }

        //action for editing swimmer
        public void loadForm(DevExpress.XtraTreeList.Nodes.TreeListNode nodeSwimmer, bool pNewSwimmer, DevExpress.XtraTreeList.Nodes.TreeListNode nodeClub)
        {
            // A null nodeClub, or a node value that is not a csMeetClub, throws or yields null
            // here; the catch then ends the whole load silently, leaving the form blank.
            try
            {
                // Both flags are set before anything else, so a later saveSwimmer call sees the
                // mode of this load and not of an earlier one.
                isNewSwimmer = pNewSwimmer;
                insertedSwimmer = false;

                clubSwimmer = (nodeClub.GetValue(
                    csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetClub);


                // The separate save button is shown only for a new swimmer; an existing swimmer is
                // saved through btnOk, which runs saveSwimmerProccess.
                btnSaveSwimmer.Visible = pNewSwimmer;

                applyDesign();
                // Columns must exist before any row is appended, because createSingleNode passes
                // its cell values by position.
                CreateColumns(treeMeetPreview);
                loadLanguageForm();

                // For an existing swimmer the form is filled from the node's csMeetSwimmer; if the
                // node holds no such object, the fields stay blank and no rows are added.
                if (pNewSwimmer == false)
                {
                    csMeetSwimmer itemSwimmer = (nodeSwimmer.GetValue(
                        csTreeMeetManager.TREE_ENTRIES_OBJECT) as csMeetSwimmer);

                    if (itemSwimmer != null)
                    {
                        loadSwimmerData(itemSwimmer);
                        swimmerData = itemSwimmer;
                        // loadSwimmersList replaces swimmerLoaded with the first entry of the
                        // list, so this value survives only when that list is empty: First() then
                        // throws inside loadSwimmersList before the replacement.
                        swimmerLoaded.SwimmerEntered = swimmerData;

                        loadSwimmersList(itemSwimmer.swimmerEntriesList, itemSwimmer);
                    }
                }
                else
                {
                    // A new swimmer cannot get entries until btnSaveSwimmer_Click has stored it
                    // successfully; that handler enables these controls again.
                    btnAddnewevent.Enabled = false;
                    btnDeleteEvent.Enabled = false;

                    treeMeetPreview.Enabled = false;
                    btnDisability.Visible = false;
                }

               // Leaves no row focused after loading; later focus changes run setFocus through
               // treeMeetPreview_FocusedNodeChanged.
               treeMeetPreview.FocusedNode = null;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Second entry point: the swimmer is taken from the node's TREE_SWIMMERDATA entry, and the
        /// rows come from swimmerEventsList. isNewSwimmer and insertedSwimmer are not changed here.
        /// </summary>
        public void loadForm(List<csMeetSwimmerEvent> swimmerEventsList, DevExpress.XtraTreeList.Nodes.TreeListNode nodeSwimmer)
        {
            try
            {

                csMeetSwimmerEvent itemSwimmerFirst = (nodeSwimmer.GetValue(
                    csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent);

                // The club is looked up from the swimmer's license, and the swimmer record is then
                // fetched again from the meet manager by club license and swimmer license, so the
                // fields show the manager's copy rather than the one held by the node.
                clubSwimmer = Program.MeetManager.getSwimmerClubData(itemSwimmerFirst.SwimmerEntered.swimmerLicense);

                csMeetSwimmer swimmerTemp = Program.MeetManager.getSwimmerData(clubSwimmer.clubLicense,
                    itemSwimmerFirst.SwimmerEntered.swimmerLicense);

                btnSaveSwimmer.Visible = false;

                applyDesign();
                CreateColumns(treeMeetPreview);
                loadLanguageForm();

                    // If the manager finds no swimmer, the fields and the tree stay empty, but the
                    // styling and columns above are already in place.
                    if (swimmerTemp != null)
                    {
                        loadSwimmerData(swimmerTemp);
                        swimmerData = swimmerTemp;
                        swimmerLoaded.SwimmerEntered = swimmerData;

                        loadSwimmersList(swimmerEventsList, swimmerTemp);
                    }
                
                treeMeetPreview.FocusedNode = null;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Copies one swimmer into the edit controls. Any exception stops the copy part-way, so the
        /// controls after the failing step keep their previous values.
        /// </summary>
        private void loadSwimmerData(csMeetSwimmer itemSwimmer)
        {
            try
            {
                txtSwimmerFamilyName.Text = itemSwimmer.swimmerFamilyName;
                txtSwimmerName.Text = itemSwimmer.swimmerName;
                txtSwimmerLicense.Text = itemSwimmer.swimmerLicense;
                // Hidden copies of the license and picture path; txtHiddenPicName is what
                // saveSwimmer reads back as the picture file name.
                txtHiddenSwimmer.Text = itemSwimmer.swimmerLicense;
                checkSwimmer.Checked = true;
                // Int32.MinValue marks a missing birth year and shows as an empty box; a year such
                // as 2009 is shown as "2009".
                txtSwimmerYear.Text = (itemSwimmer.swimmerBirthYear == Int32.MinValue) ?
                    string.Empty : itemSwimmer.swimmerBirthYear.ToString();

                txtHiddenPicName.Text = itemSwimmer.PictureFileName;

                // The stored swimmerCountry goes through getCountryName for display, while
                // saveSwimmer writes textCountry.Text straight back into swimmerCountry.
                textCountry.Text = csRecordsManager.getCountryName(itemSwimmer.swimmerCountry);
                csCountryManager.checkCountry(textCountry, picCountry, false);

                // The license is read-only once loaded; getSwimmerClubData, getSwimmerData and
                // deleteSwimmerEvent all look records up by it.
                txtSwimmerLicense.Enabled = false;

                if (System.IO.File.Exists(itemSwimmer.PictureFileName))
                {
                    // Image.FromFile keeps the file open while the image is in use. A missing file
                    // leaves the picture empty, and the gender setup below still runs.
                    pictureSwimmer.Image = System.Drawing.Image.FromFile(itemSwimmer.PictureFileName);
                    pictureSwimmer.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                else
                {
                    pictureSwimmer.Image = null;
                }

                // "M" selects index 1 and any other value selects index 0, which matches
                // saveSwimmer mapping index 0 to "F" and everything else to "M". A null gender
                // throws here, and the catch skips the two caption updates that follow.
                radioGroupGender.SelectedIndex = itemSwimmer.swimmerGender.Equals("M") ? 1 : 0;
                radioGroupGender.Properties.Items[0].Description = Strings.APPLICATION_Woman;
                radioGroupGender.Properties.Items[1].Description = Strings.APPLICATION_Man;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs from the constructor; loadLanguageForm later replaces the name, gender and year
        /// labels with other Strings entries.
        /// </summary>
        private void loadLanguage()
        {
            try
            {
                //data
                labelSwimmerName.Text = Strings.ENTRIES_Name;
                labelFamilyName.Text = Strings.ENTRIES_FamilyName;
                labelSwimmerLicense.Text = Strings.ENTRIES_License;
                labelSwimmerGender.Text = Strings.ENTRIES_Gender;
                labelSwimmerYear.Text = Strings.ENTRIES_YOB;

                //button save
                btnSaveSwimmer.Text = Strings.ENTRIES_SaveSwimmer;
                labelCountry.Text = Strings.ENTRIES_Country;

                btnAddnewevent.Text = Strings.APPLICATION_Add;
                btnDeleteEvent.Text = Strings.APPLICATION_Remove;

                btnAddnewevent.ToolTip = Strings.ENTRIES_AddEvent;
                btnDeleteEvent.ToolTip = Strings.MEET_PROGRAM_DeleteEvent;

                btnPictureSwimmer.Text = Strings.VIDEO_WALL_LoadPhoto;
                btnPictureSwimmer.ToolTip = Strings.VIDEO_WALL_LoadPhoto;

                // The window caption set here is replaced by MEET_PROGRAM_EditEntries when
                // loadSwimmersList runs.
                this.Text = Strings.APPLICATION_TaltaniaMeet;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds the columns in a fixed order, and createSingleNode and SetValue depend on those
        /// positions: 0 event, 1 entry time, 2 course, 3 timing, 4 date, 5 place, 6 SIGLAS, 7 heat,
        /// 8 lane, 9 to 13 unnamed, 14 TIMING_ResultSwimmer, 15 round.
        /// </summary>
        private void CreateColumns(DevExpress.XtraTreeList.TreeList treeEntries)
        {
            try
            {
                treeEntries.BeginUpdate();

                int pos = 0;

                treeEntries.OptionsBehavior.Editable = false;

                // With AutoWidth off the fixed widths apply; the visible widths
                // 265+61+50+43+72+43+40+44+61 add up to 679 pixels, within the tree's designer
                // width of 711.
                treeEntries.OptionsView.AutoWidth = false;

                // In event mode the first column lists swimmers instead of events, and
                // createSingleNode then fills it with SwimmerEntrySummary.
                csAppManager.addTreeColumn(treeEntries, pos++, (eventMode ? Strings.APPLICATION_Swimmer : 
                    Strings.MEET_PROGRAM_Events), true, true, null, 265);

                csAppManager.addTreeColumn(treeEntries, pos++, 
                    Strings.ENTRIES_TreeEntrytime
                    , true, true, null, 61);

                csAppManager.addTreeColumn(treeEntries, pos++, Strings.ENTRIES_TreeCourse, true, true, null, 50);

                csAppManager.addTreeColumn(treeEntries, pos++, Strings.ENTRIES_TreeTiming, true, true, null, 43);

                csAppManager.addTreeColumn(treeEntries, pos++, Strings.ENTRIES_TreeDate, true, true, null, 72);
                csAppManager.addTreeColumn(treeEntries, pos++, Strings.ENTRIES_TreePlace, true, true, null, 43);

                //signum
                csAppManager.addTreeColumn(treeEntries, pos++, "SIGLAS", false, false, null, 0);

                csAppManager.addTreeColumn(treeEntries, pos++, 
                    Strings.APPLICATION_Heat, false, true, null, 40);
                
                csAppManager.addTreeColumn(treeEntries, pos++, 
                    Strings.APPLICATION_Lane, false, true, null, 44);

                // These five unnamed zero-width columns are positions 9 to 13; createSingleNode
                // puts the "FALSE"/"TRUE" marker at 9 and the csMeetSwimmerEvent object at 13.
                csAppManager.addTreeColumn(treeEntries, pos++, string.Empty, 
                    false, false, null, 0);               

                csAppManager.addTreeColumn(treeEntries, pos++, string.Empty, 
                    false, false, null, 0);

                csAppManager.addTreeColumn(treeEntries, pos++, string.Empty, 
                    false, false, null, 0);

                csAppManager.addTreeColumn(treeEntries, pos++, string.Empty, 
                    false, false, null, 0);

                csAppManager.addTreeColumn(treeEntries, pos++, string.Empty,
                    false, false, null, 0);


                //aqui se guardara todos los eventos del swimmer seleccionado
                csAppManager.addTreeColumn(treeEntries, pos++, Strings.TIMING_ResultSwimmer,
                    false, true, null, 61);

                // Position 15 has zero width and receives the raceType of the matching
                // csMeetBasicEvent.
                csAppManager.addTreeColumn(treeEntries, pos++, Strings.APPLICATION_Round, 
                    false, false, null, 0);
                

                treeEntries.EndUpdate();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs after the constructor's loadLanguage, so the final captions of the name, gender and
        /// year labels come from here.
        /// </summary>
        private void loadLanguageForm()
        {
            try
            {
                //texts groups
                groupEntries.Text = Strings.APPLICATION_Entries;
                labelSwimmerName.Text = Strings.APPLICATION_Swimmer;
                labelSwimmerGender.Text = Strings.APPLICATION_Gender;
                labelSwimmerYear.Text = Strings.APPLICATION_Year;

                groupSwimmer.Text = Strings.APPLICATION_SwimmerData;

                btnAddnewevent.ToolTip = Strings.ENTRIES_AddEvent;
                btnDeleteEvent.ToolTip = Strings.MEET_PROGRAM_DeleteEvent;

                btnOk.Text = Strings.APPLICATION_GeneralSave;
                btnCancel.Text = Strings.APPLICATION_Cancel;

                //disability
                btnDisability.Text = Strings.DISABILITY_Button;
                btnDisability.ToolTip = Strings.DISABILITY_ButtonTip;

                //update the picture
                btnPictureSwimmer.Text = Strings.EDIT_SWIMMER_UpdatePic;

                // In relay mode the name label shows the club caption and the birth year is
                // hidden; loadSwimmersList applies the same switch again.
                if (relayMode)
                {
                    labelSwimmerName.Text = Strings.ENTRIES_Club;
                    labelSwimmerYear.Visible = false;
                    txtSwimmerYear.Visible = false;
                }
            }
            catch (Exception) { }
        }

        //introduce la lista de nadadores libres
        //se utiliza desde el main
        private void loadSwimmersList(List<csMeetSwimmerEvent> freeSwimmers, 
            csMeetSwimmer swimmerData)
        {
            // Calls First() on the list for the relay header and for swimmerLoaded; an empty list
            // throws, the catch ends the method, and no rows are added.
            try
            {
                // Overrides the caption set by loadLanguage whenever a list of entries is loaded.
                this.Text = Strings.MEET_PROGRAM_EditEntries;
                groupSwimmer.Visible = (!eventMode);

                if (relayMode) //prueba de relevos...
                {
                    groupSwimmer.Text = Strings.APPLICATION_RelayData + 
                        Program.MeetManager.getDescriptionForEntries(
                            freeSwimmers.First().EventKey, freeSwimmers.First().EventIdInternal, true, true);

                    labelSwimmerName.Text = Strings.ENTRIES_Club;
                    labelSwimmerYear.Visible = false;
                    txtSwimmerYear.Visible = false;
                }

                if (relayMode || eventMode)
                {
                    btnAddnewevent.Enabled = false;
                }

                // Delete stays disabled until setFocus finds a selected row.
                btnDeleteEvent.Enabled = false;

                // Later blank rows take their SwimmerEntered from this first entry.
                swimmerLoaded = freeSwimmers.First();
                
                //aqui ya tenemos todas las pruebas..
                foreach (csMeetSwimmerEvent avevent in freeSwimmers)
                {
                    // Each entry becomes a root row (parent null); setFocus, getNodeSelected,
                    // validateStatusEntries and setChangesList walk only treeMeetPreview.Nodes,
                    // the root level.
                    createSingleNode(avevent, null, false, swimmerData);
                }
            }
            catch (Exception) { }
        }

        //crea un nodo conla información del single evento
        private TreeListNode createSingleNode(csMeetSwimmerEvent swimmer, TreeListNode parentnode, bool blankNode,
            csMeetSwimmer swimmerData)
        {
            // Appends one row, either filled from an entry or blank for a new entry. On any
            // exception the unbound load is closed in the catch, an error message is shown and
            // null is returned, which callers test before using the node.
            try
            {
                treeMeetPreview.BeginUnboundLoad();

                TreeListNode node = null;

                // A blank row carries only the entry object at position 13 and "TRUE" at position
                // 9, where filled rows carry "FALSE"; setChangesList sends rows marked through
                // TREE_NEW into newChangesList.
                if (!blankNode)
                {
                    string serie = string.Empty;
                    string carril = string.Empty;
                    bool isseeded = false;
                    string strOtherEvents = string.Empty;

                    string eventKey = swimmer.EventKey;
                    string swimmerLiccense = swimmerData.swimmerLicense;

                    // isRelay returns -1 for an individual event; any other value is treated as a
                    // relay.
                    bool isRelay = (csSwimManager.isRelay(swimmer.EventKey, false) == -1) ? false : true;

                    // Fills serie and carril, which become the heat and lane cells, and
                    // strOtherEvents, which goes to position 14. deleteIndividualEvent later
                    // treats a row with both heat and lane filled as seeded.
                    csEntryManager.isSwimmerEventSeeded(eventKey, swimmerLiccense, ref serie, ref carril,
                        ref isseeded, ref strOtherEvents, isRelay, swimmerData.swimmerName, "");
                    
                    // In event mode the first cell shows the swimmer's summary; otherwise the meet
                    // manager describes the event from its key and internal id.
                    string eventname = (eventMode) ? swimmer.SwimmerEntrySummary :
                        Program.MeetManager.getDescriptionForEntries(swimmer.EventKey, swimmer.EventIdInternal, true, true);
                   //se añaden los valores al nodo. Para el nodo individual seran los ths introducidos CARRIL SERIE INSERTED
                    node = this.treeMeetPreview.AppendNode(
                        new object[] { eventname, 
                                       swimmer.SwimmerEntryTime,
                                       swimmer.SwimmerEntryPool, swimmer.SwimmerTiming,
                            swimmer.SwimmerEntryDate,
                                      swimmer.SwimmerEntryPlace, 
                                      string.Empty, serie, carril, "FALSE", string.Empty,
                                      string.Empty, string.Empty, swimmer}, parentnode);

                   


                    //iamgenes
                    node.StateImageIndex = csSwimManager.isRelay(swimmer.EventKey, false) == -1 ?
                        (swimmer.SwimmerEntered.swimmerGender.Equals("F")) ? 
                            csTreeMeetManager.TREE_IMAGE_WOMAN :
                            csTreeMeetManager.TREE_IMAGE_MAN
                                                        :
                        csTreeMeetManager.TREE_IMAGE_RELAY;

                    //check
                    node.StateImageIndex = 
                        (swimmer.IsSeeded) ? 
                        csTreeMeetManager.TREE_IMAGE_INFO :
                        (csEntryManager.validateEventData(swimmer)) ? 
                        csTreeMeetManager.TREE_IMAGE_OK :
                        csTreeMeetManager.TREE_IMAGE_NO;

                    // Once both assignments above have run, the state image is INFO for a seeded
                    // entry, OK when validateEventData accepts it, and NO otherwise.
                    // validateStatusEntries blocks the save on any NO row, and setChangesList
                    // collects only OK rows.
                    node.SetValue(14, strOtherEvents); //marca que muestra los estilos otros
                    // The event is looked up by its internal id as a string; when none is found,
                    // the round cell stays empty.
                    csMeetBasicEvent compInfo = Program.MeetManager.getEventInternalId(
                        swimmer.EventIdInternal.ToString());

                    if (compInfo != null)
                    {
                        node.SetValue(15, compInfo.raceType);
                    }
                }
                else
                {
                    //se añaden los valores al nodo. Para el nodo individual seran los ths introducidos CARRIL SERIE INSERTED
                    node = this.treeMeetPreview.AppendNode(
                        new object[] { string.Empty, 
                                       string.Empty,
                                       string.Empty, string.Empty,
                            string.Empty,
                                      string.Empty, 
                                      string.Empty, string.Empty, string.Empty, "TRUE",
                                      string.Empty, string.Empty, string.Empty, swimmer}, parentnode);
                }

                // The tree is expanded and refreshed after every appended row, so loading n
                // entries repaints n times.
                treeMeetPreview.ExpandAll();
                treeMeetPreview.EndUnboundLoad();
                treeMeetPreview.Refresh();
               
                return node;
            }
            catch (Exception) {
                // The unbound load opened above is closed here as well, so the tree is not left in
                // load mode after a failure.
                treeMeetPreview.EndUnboundLoad();
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorNode, Strings.APPLICATION_CriticalError,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null; }
        }
#endregion

        #region row management

        /// <summary>
        /// Every focus change reruns setFocus, which rebuilds the column editors for whichever root
        /// row is selected.
        /// </summary>
        private void treeMeetPreview_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            setFocus();
        }

        /// <summary>
        /// Builds a new button editor on each call and hooks showEntryEventComboForm to it; it is
        /// called from setFocus for unseeded rows and from addEventToSwimmerRelaySelected.
        /// </summary>
        private void createColumnButtonEvents()
        {
            try
            {
                //btnEntriesEvent
                RepositoryItemButtonEdit buttonedit = new RepositoryItemButtonEdit();
                buttonedit.Buttons[0].Kind = ButtonPredefines.Glyph;
                buttonedit.Buttons[0].Caption = string.Empty;
                buttonedit.Buttons[0].IsLeft = false;
                buttonedit.TextEditStyle = TextEditStyles.Standard;
                buttonedit.ButtonClick += showEntryEventComboForm;
                buttonedit.AppearanceFocused.BackColor = csDesignManager.ColorMagenta;

                //btnEntriesEvent
                treeMeetPreview.ShowButtonMode = ShowButtonModeEnum.ShowForFocusedCell;
                // With ShowForFocusedCell the event button appears only in the focused cell of the
                // caption column, which is made editable for that reason.
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].ColumnEdit = buttonedit;
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].OptionsColumn.AllowEdit = true;
            }
            catch (Exception) { }
        }

        //mostrar el combo de eventos
        private void showEntryEventComboForm(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the event picker for the focused row and the current swimmerData; the 1 is
            // passed on unchanged.
            csEntryManager.showEventsForm(treeMeetPreview.FocusedNode, swimmerData, 1);
        }

        //nos permite saber quien tiene el foco...
        private void setFocus()
        {
            // Switches the tree to editable and sets editors for the selected root row. An
            // unseeded row gets the event button plus course ("25m", "50m", "25y") and timing
            // ("E", "M") combos; a seeded row loses the event editor, so its event cannot be
            // changed, but course and timing stay editable.
            try
            {
                foreach (TreeListNode node in treeMeetPreview.Nodes)
                {
                    if (node.Selected)
                    {
                        btnDeleteEvent.Enabled = true;

                        csMeetSwimmerEvent itemswimmer = (node.GetValue(
                            csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent);

                        bool isRelay = (csSwimManager.isRelay(itemswimmer.EventKey, false) == -1) ? false : true;

                        treeMeetPreview.OptionsBehavior.Editable = true;

                        // IsSeeded comes from the entry object, not from the heat and lane cells
                        // that deleteIndividualEvent checks.
                        if (!itemswimmer.IsSeeded)
                        {
                            createColumnButtonEvents();
                            RepositoryItemComboBox comboPool = new RepositoryItemComboBox();
                            comboPool.Items.AddRange(new string[] { "25m", "50m", "25y" });

                            RepositoryItemComboBox comboTime = new RepositoryItemComboBox();
                            comboTime.Items.AddRange(new string[] { "E", "M" });

                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].ColumnEdit = comboPool;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].OptionsColumn.AllowEdit = true;


                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].ColumnEdit = comboTime;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].OptionsColumn.AllowEdit = true;
                        }
                        else
                        {
                            // Clearing ColumnEdit and AllowEdit takes away any event button left
                            // by a previously focused unseeded row.
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].ColumnEdit = null;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_CAPTION].OptionsColumn.AllowEdit = false;

                            //añadir combobox
                            RepositoryItemComboBox comboPool = new RepositoryItemComboBox();
                            comboPool.Items.AddRange(new string[] { "25m", "50m", "25y" });

                            RepositoryItemComboBox comboTime = new RepositoryItemComboBox();
                            comboTime.Items.AddRange(new string[] { "E", "M" });

                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].ColumnEdit = comboPool;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].OptionsColumn.AllowEdit = true;

                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].ColumnEdit = comboTime;
                            treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].OptionsColumn.AllowEdit = true;
                        }
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region actions black form
        private void btnCancel_Click(object sender, EventArgs e)
        {
            
        }

        //cancela y sale sin guardar nada
        private void cancelProccess()
        {
            // Hides rather than closes, so the caller can still read applyChanges (false) and the
            // change lists after the form is gone.
            applyChanges = false;
            this.Hide();
        }
        #endregion

        #region grid functions
        //si hay un cambio en el checkbox de eventos, se instancia el objeto y se pobla, y se introduce en la lista
        private void treeMeetPreview_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Every cell edit is passed to validateSelectedEvent with the tree, eventMode,
            // swimmerData and the change arguments.
            try
            {
                csEntryManager.validateSelectedEvent(this.treeMeetPreview, eventMode, swimmerData, true, e);
            }
            catch (Exception) { }
        }

        //recupera el nodo seleccionado
        private DevExpress.XtraTreeList.Nodes.TreeListNode getNodeSelected()
        {
            // Returns the first selected root row, or null when none is selected or the walk
            // throws.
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
            catch (Exception) { return null; }
        }

        private bool validateStatusEntries()
        {
            // Returns false at the first row whose state image is NO; an empty tree returns true,
            // and so does any mix of OK and INFO rows.
            try
            {
                foreach (TreeListNode node in treeMeetPreview.Nodes)
                {
                    if (node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NO)
                        return false;
                }

                return true;
            }
            catch (Exception) { return false; }
        }

        //proceso principal de guardado
        private void saveSwimmerProccess()
        {
            // Order matters: the swimmer is validated and stored first, and entries are collected
            // only when no row is invalid. If saveSwimmer fails the form stays open with nothing
            // changed.
            try
            {
                if (!saveSwimmer(false)) { return; }

                // When a NO row exists the user chooses: Yes hides the form with applyChanges
                // false, No keeps it open for correction. In both cases the saveSwimmerData call
                // inside saveSwimmer has already run.
                if (treeMeetPreview.Nodes.Count > 0 && !validateStatusEntries())
                {
                    DialogResult response = csAppManager.Show(Strings.EDIT_ENTRIES_InvalidEntry1 + "\n" +
                        Strings.EDIT_ENTRIES_InvalidEntry2, Strings.EDIT_ENTRIES_EntriesTitle,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (response == DialogResult.Yes) { //si no cancelamos todo.
                        applyChanges = false;
                        this.Hide();
                    }

                    return;
                }
                
                // applyChanges is set before setChangesList fills the lists that the caller reads.
                applyChanges = true;
                setChangesList();
                this.Hide();
            }
            catch (Exception) { }
        }

        //setchangeList
        private void setChangesList()
        {
            // Writes the edited cells of every OK row back into that row's entry object and sorts
            // the objects into new or changed lists; INFO (seeded) and NO rows are not collected.
            try
            {
                entryChangesList = new List<csMeetSwimmerEvent>();

                foreach (TreeListNode node in treeMeetPreview.Nodes)
                {
                    if (node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_OK)
                    {
                        csMeetSwimmerEvent itemSwimmerEvent = (node.GetValue(
                            csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent);

                        // Each collected entry gets a fresh, empty csMeetSwimmer as SwimmerEntered
                        // in place of the one it held.
                        itemSwimmerEvent.SwimmerEntered = new csMeetSwimmer();
                        itemSwimmerEvent.SwimmerEntryTime = (node.GetValue(
                            csTreeMeetManager.TREE_ENTRIES_ENTRY_TIME)).ToString();

                        itemSwimmerEvent.SwimmerTiming = (node.GetValue(
                        csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING)).ToString();

                        itemSwimmerEvent.SwimmerEntryPool = (node.GetValue(
                        csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE)).ToString();

                        itemSwimmerEvent.SwimmerEntryDate = (node.GetValue(
                        csTreeMeetManager.TREE_ENTRIES_ENTRY_DATE)).ToString();

                        itemSwimmerEvent.SwimmerEntryPlace = (node.GetValue(
                        csTreeMeetManager.TREE_ENTRIES_ENTRY_PLACE)).ToString();

                        //asignar los milisegundos
                        int intmills = 0;
                        string infomsg = string.Empty;

                        // Milliseconds are written only when validateEntryTime accepts the text;
                        // otherwise SwimmerEntryMilliSeconds keeps its earlier value.
                        if (Program.MeetManager.validateEntryTime(itemSwimmerEvent.SwimmerEntryTime, ref intmills, ref infomsg))
                        {
                            itemSwimmerEvent.SwimmerEntryMilliSeconds = intmills;
                        }

                        // Every collected entry is marked Validated "TRUE" whether or not the time
                        // above parsed.
                        itemSwimmerEvent.Validated = "TRUE";

                        //conversion de los timpos
                        Program.MeetManager.convertTimeStrokePool(ref itemSwimmerEvent);

                        string strExtraTimeConverted = " [" +
                            itemSwimmerEvent.EntryTimeConvertedParsed + " " +
                            Program.MeetManager.getpoolLength(Program.MeetManager.TaltaniaMeet.meetpoolLength) +
                            Program.MeetManager.TaltaniaMeet.meetpoolTiming + "]";

                        // PadLeft(20) pads the converted part on the left to at least 20
                        // characters so the display columns line up.
                        strExtraTimeConverted = strExtraTimeConverted.PadLeft(20);

                        string strMyTimeInfo = Program.MeetManager.getpoolLength(itemSwimmerEvent.SwimmerEntryPool) +
                           itemSwimmerEvent.SwimmerTiming;

                        // Padded on the left to at least four characters.
                        strMyTimeInfo = strMyTimeInfo.PadLeft(4);

                        // Times longer than eight characters pad to 11, others to 8; "1:05.32"
                        // (seven characters) becomes " 1:05.32".
                        string strMyTime = itemSwimmerEvent.SwimmerEntryTime.Length > 8 ?
                            itemSwimmerEvent.SwimmerEntryTime.PadLeft(11) :
                            itemSwimmerEvent.SwimmerEntryTime.PadLeft(8);
                        //set the info in a variable to save in database : 12,18 s. (25m.E) [25,20 s (50m.E)]

                        itemSwimmerEvent.EntryTimeParsedDisplay = strMyTime + " " +
                           strMyTimeInfo + strExtraTimeConverted;


                        // "TRUE" in the TREE_NEW cell marks rows created blank by
                        // addEventToSwimmerRelaySelected; those go to newChangesList and all other
                        // OK rows go to entryChangesList.
                        if (node.GetValue(csTreeMeetManager.TREE_NEW).ToString().Equals("TRUE"))
                        {
                            newChangesList.Add(itemSwimmerEvent);
                        }
                        else
                        {
                            entryChangesList.Add(itemSwimmerEvent);
                        }

                        // Puts the updated object back into the row, so treeNodeEvents exposes the
                        // same objects that are in the lists.
                        node.SetValue(csTreeMeetManager.TREE_SWIMMERDATA, itemSwimmerEvent);
                    }
                }

                // Hands the caller this form's tree itself.
                this.treeNodeEvents = treeMeetPreview;
            }
            catch (Exception) { }
        }

        //popup delete event en el treelist
        private void treeMeetPreview_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
            // Builds the context menu for the row under the mouse; a click outside any row leaves
            // the default menu untouched.
            try
            {
                var tree = sender as TreeList;
                TreeListHitInfo youHit = tree.CalcHitInfo(e.Point);
                TreeListNode node = null;
                node = youHit.Node;
                                
                if(node == null) { return; }

                // The default items are cleared, so the menu holds only the entries added below.
                e.Menu.Items.Clear();

                DevExpress.Utils.Menu.DXMenuItem menuNew = null;

                // The add item is offered only outside relay and event modes, matching the add
                // button being disabled in those modes by loadSwimmersList.
                if (!relayMode && !eventMode)
                {
                    //añadir evento
                    menuNew = new DevExpress.Utils.Menu.DXMenuItem(Strings.ENTRIES_AddEvent,
                       addEventSwimmerMenu);
                    menuNew.Tag = node;
                    menuNew.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_ADD];
                    e.Menu.Items.Add(menuNew);
                }

                //eliminar toda la información del evento del club
                string eventKey = (node.GetValue(
                       csTreeMeetManager.TREE_ENTRIES_EVENT_KEY)).ToString();

                menuNew = new DevExpress.Utils.Menu.DXMenuItem(Strings.MEET_PROGRAM_DeleteEvent +
                     " " + Program.MeetManager.getEventName(eventKey),
                    deleteEventSwimmerMenu);

                // Tag holds the row under the mouse, but deleteEventSwimmerMenu acts on
                // getNodeSelected, the selected row.
                menuNew.Tag = node;
                menuNew.Image = imageTree.Images[csTreeMeetManager.TREE_ENTRIES_NO];
                e.Menu.Items.Add(menuNew);
            }
            catch (Exception) { }
        }
        
        //delete individual event.
        private void deleteIndividualEvent()
        {
            // Removes the selected row. A row whose entry has no EventKey (a blank row never
            // filled in) is only removed from the tree, with no manager call and no entry in
            // DeleteChangesList.
            try
            {
                TreeListNode node = this.getNodeSelected();

                if (node != null)
                {
                    // The entry object is read from position 13 through TREE_SWIMMERDATA.
                    csMeetSwimmerEvent temp = (node.GetValue(
                        csTreeMeetManager.TREE_SWIMMERDATA) as csMeetSwimmerEvent);

                    if(temp.EventKey == null)
                    {
                        this.treeMeetPreview.DeleteNode(node);
                    }
                    else
                    {
                        //si esta incluido en las series, se pregunta antes de eliminarlo

                        bool isSeeded = (!string.IsNullOrEmpty(node.GetValue(csTreeMeetManager.TREE_HEAT).ToString()) &&
                                !string.IsNullOrEmpty(node.GetValue(csTreeMeetManager.TREE_LANE).ToString()));

                        bool isRelay = (csSwimManager.isRelay(temp.EventKey, false)) == -1 ? false : true;

                        // A row counts as seeded when both its heat and lane cells hold text; the
                        // user must confirm, and No leaves the row and the data untouched.
                        if (isSeeded)
                        {
                            string strText = string.Empty;

                            if (isRelay)
                            {
                                strText = Strings.ENTRIES_RelaySeeded1 + "\n" +
                                    Strings.ENTRIES_RelaySeeded2 + "\n" +
                                    Strings.ENTRIES_SwimmerSeeded3;
                            }
                            else
                            {
                                strText = Strings.ENTRIES_SwimmerSeeded1 + "\n" +
                                    Strings.ENTRIES_SwimmerSeeded2 + "\n" +
                                    Strings.ENTRIES_SwimmerSeeded3;
                            }

                            // The relay and individual texts differ in their first two lines; both
                            // end with ENTRIES_SwimmerSeeded3.
                            DialogResult response = csAppManager.Show(strText,
                               Strings.ENTRIES_SwimmerSeededTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (response == DialogResult.No) { return; }
                        }

                        //eliminamos el nodo
                        this.treeMeetPreview.DeleteNode(node);

                        // The node is already gone from the tree at this point; the stored entry
                        // is deleted by club license through the swimmer or relay manager, and
                        // isSeeded tells the manager whether heat data was involved.
                        string clubLicense = clubSwimmer.clubLicense;

                        if (!isRelay)
                        {
                            csEntryManager.deleteSwimmerEvent(clubLicense,
                            swimmerData.swimmerLicense, temp.EventKey, temp.EventIdInternal, isSeeded);
                        }
                        else
                        {
                            csRelayManager.deleteRelayEntry(clubLicense, temp, isSeeded);
                        }

                        // Deleted entries are kept here for the caller whether or not the form is
                        // later saved.
                        DeleteChangesList.Add(temp);

                        // In relay mode one deletion ends the edit: changes are applied and the
                        // form hides at once.
                        if (relayMode)
                        {
                            applyChanges = true;
                            setChangesList();
                            this.Hide();
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        //borrar evento
        private void deleteEventSwimmerMenu(object sender, EventArgs e)
        {

            // Uses the selected row, as the delete button does.
            deleteIndividualEvent();
        }

        //añadir evento
        private void addEventSwimmerMenu(object sender, EventArgs e)
        {
            try
            {
                // Adds a blank row for the form's current swimmer.
                addEventToSwimmerRelaySelected(true, this.swimmerData);
            }
            catch (Exception) { }
        }

        //añadir nuevo evento
        private void addEventToSwimmerRelaySelected(bool isSwimmer, csMeetSwimmer swimmerData)
        {
            // Appends a blank row, focuses it, makes the event, course and timing cells editable,
            // and fills course and timing with the meet's pool length and timing as defaults.
            try
            {
                treeMeetPreview.OptionsBehavior.Editable = true;

                csMeetSwimmerEvent itemEvent = new csMeetSwimmerEvent();
                // The blank entry is bound to the swimmer held by swimmerLoaded; for a new
                // swimmer, saveSwimmer sets that reference before the add button is enabled.
                itemEvent.SwimmerEntered = this.swimmerLoaded.SwimmerEntered;

                TreeListNode node = this.createSingleNode(itemEvent, null, true, swimmerData);

                if (node != null)
                {
                    // Focusing the new row fires FocusedNodeChanged and so setFocus before the
                    // editors below are set again.
                    treeMeetPreview.FocusedNode = node;
                }

                //añadimos los combos
                createColumnButtonEvents();

                RepositoryItemComboBox comboPool = new RepositoryItemComboBox();
                comboPool.Items.AddRange(new string[] { "25m", "50m", "25y" });

                RepositoryItemComboBox comboTime = new RepositoryItemComboBox();
                comboTime.Items.AddRange(new string[] { "E", "M" });

                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].ColumnEdit = comboPool;
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE].OptionsColumn.AllowEdit = true;


                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].ColumnEdit = comboTime;
                treeMeetPreview.Columns[csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING].OptionsColumn.AllowEdit = true;

                // Default values come from the meet settings; the user can change them through the
                // combos set above.
                node.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_COURSE, 
                    Program.MeetManager.TaltaniaMeet.meetpoolLength);
                node.SetValue(csTreeMeetManager.TREE_ENTRIES_ENTRY_TIMING,
                    Program.MeetManager.TaltaniaMeet.meetpoolTiming);
            }
            catch (Exception) { }
        }

        //añadir evento a relevo/nadador
        private void btnAddEvent_Click(object sender, EventArgs e)
        {
           
        }

        //añadir evento. Función
        private void btnAddEvent()
        {
            // Same path as the add item of the context menu.
            try
            {
                addEventToSwimmerRelaySelected(true, this.swimmerData);
            }
            catch(Exception) { }
        }

        //eliminar evento del relevo
        private void btnRemoveEvent()
        { }

        private void btnDeleteEvent_Click(object sender, EventArgs e)
        {
           
        }
        #endregion

        #region general events

        //al selecvcionar la prueba en negrita
        private void treeMeetPreview_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Only selected rows are restyled, bold with the solid design style; others keep the
            // tree's default appearance.
            try
            {
                if (e.Node.Selected) //se ha seleccionado el nodo
                {
                    e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold);

                    csDesignManager.setAppearance(DesignStyle.SOLID, e.Appearance, false, null);
                }
            }
            catch (Exception) { }
        }


        //permite solo digitos
        private void txtSwimmerYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits and control keys such as Backspace; the designer also limits the box
            // to four characters.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
        #endregion



        //actualizar foto del nadador
        private void btnPictureSwimmer_Click(object sender, EventArgs e)
        {
           
        }

        //update swimmer pic
        private void updatePicture ()
        {
            // The chosen file is shown at once and its path is stored in txtHiddenPicName; the
            // swimmer record is updated only when saveSwimmer later reads that path.
            try
            {
                openPhotoSwimmer.Filter = Settings.Default.ALL_FILES_FILTER;
                openPhotoSwimmer.DefaultExt = Settings.Default.ALL_FILES;

                if (this.openPhotoSwimmer.ShowDialog() == DialogResult.OK)
                {
                    pictureSwimmer.Image = System.Drawing.Image.FromFile(this.openPhotoSwimmer.FileName);
                    pictureSwimmer.SizeMode = PictureBoxSizeMode.StretchImage;
                    txtHiddenPicName.Text = this.openPhotoSwimmer.FileName;
                }
            }
            catch(Exception) { }
        }

        //guardar solo la información del nadador (tambien se inserta en el evento)
        //por defecto no se inserta la relacion del nadador y se guarda solo en ficha nadador
        private bool saveSwimmer(bool fromswimmerData)
        {
            // Returns true only when the country, license and year checks pass and the swimmer is
            // stored. All three checks run, so the user may see several messages for one save.
            try
            {
                bool newSwimmer = true;

                // Index 0 gives "F" and any other index, including -1 when nothing is selected,
                // gives "M".
                string newSwimmerGender = (radioGroupGender.SelectedIndex == 0) ? "F" : "M";

                // An empty country, or a box whose background is LightSalmon, counts as invalid.
                if (string.IsNullOrEmpty(textCountry.Text) || textCountry.BackColor == Color.LightSalmon)
                {
                    csAppManager.Show(Strings.ENTRIES_CountryMessage, Strings.ENTRIES_Title,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    newSwimmer = false;
                }

                //check swimmer license
                if (isNewSwimmer && !insertedSwimmer)
                {
                    // Runs only for a new swimmer that has not been inserted yet in this session.
                    if (!csEntryManager.checkSwimmerLicense(txtSwimmerLicense, isNewSwimmer))
                    {
                        csAppManager.Show(Strings.ENTRIES_LicenseRepeated, Strings.ENTRIES_Title,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        newSwimmer = false;
                    }
                }

                //check year
                bool directResult = true;
                
                // checkValidYear returning false is an error; returning true with directResult
                // false asks the user, and Yes keeps the save going.
                if(!csEntryManager.checkValidYear(txtSwimmerYear, ref directResult))
                {
                    csAppManager.Show(Strings.ENTRIES_YearError, Strings.ENTRIES_Title,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    newSwimmer = false;
                }
                else if(directResult == false)
                { 
                        DialogResult response = csAppManager.Show(Strings.ENTRIES_YearLogic, Strings.ENTRIES_Title,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    // A Yes here cannot undo a failure from an earlier check, because the result
                    // is combined with the current value.
                    newSwimmer = newSwimmer && (response == DialogResult.Yes);
                }

                if (newSwimmer)
                {
                    string pictureFilename = (!string.IsNullOrEmpty(txtHiddenPicName.Text)) ?
                        txtHiddenPicName.Text : string.Empty;

                    if (isNewSwimmer)
                    {

                        // A new csMeetSwimmer is built on each save; it is appended to the club
                        // only when no swimmer with the same license is already in swimmersList,
                        // and insertedSwimmer then stops the duplicate check on later saves.
                        swimmerData = new csMeetSwimmer(txtSwimmerName.Text,
                            txtSwimmerFamilyName.Text, txtSwimmerLicense.Text, 
                            newSwimmerGender, txtSwimmerYear.Text);

                        swimmerData.ClubLicense = clubSwimmer.clubLicense;
                        swimmerData.ClubShortName = clubSwimmer.ClubShortName;

                        swimmerData.swimmerCountry = textCountry.Text;
                        //si algun día queremos gestionar las licencias de natacion que sea en este punto...
                        swimmerData.SplashLicense = swimmerData.swimmerLicense;

                        if (clubSwimmer.swimmersList.Find(x => x.swimmerLicense.Equals(txtSwimmerLicense.Text)) == null)
                        {
                            clubSwimmer.swimmersList.Add(swimmerData);
                            insertedSwimmer = true;
                        }
                    }
                    else
                    {
                        swimmerData.swimmerName = txtSwimmerName.Text;
                        swimmerData.swimmerFamilyName = txtSwimmerFamilyName.Text;
                        swimmerData.swimmerGender = newSwimmerGender;
                        swimmerData.swimmerCountry = textCountry.Text;

                        // Empty or non-numeric text leaves swimmerBirthYear unchanged, so clearing
                        // the box does not clear a stored year.
                        int swimmerBirthYear = 0;
                        
                        //Si es int se asigna
                        if(int.TryParse(txtSwimmerYear.Text, out swimmerBirthYear))
                        {
                            swimmerData.swimmerBirthYear = swimmerBirthYear;
                        }

                        swimmerData.PictureFileName = (!string.IsNullOrEmpty(txtHiddenPicName.Text)) ?
                            txtHiddenPicName.Text : string.Empty;
                    }

                    // Both branches end with the picture path taken from txtHiddenPicName, or
                    // empty when none is set.
                    swimmerData.PictureFileName = pictureFilename;
                    swimmerLoaded.SwimmerEntered = swimmerData;
                    // swimmerLoaded is updated too, so later blank rows and any summary display
                    // use the edited data.
                    swimmerLoaded.SwimmerEntrySummary = csSwimManager.getSummaryDataSwimmer(swimmerData);

                    //añadir el cambio al trees
                    Program.MeetManager.saveSwimmerData(swimmerData, clubSwimmer.clubLicense, pictureFilename);

                    //buscar todos los eventos que esten en la serie y cambiar la info...
                    Program.MeetManager.updateSwimmerDataInHeats(swimmerData);

                    return true;
                }

                return false;
            }
            catch (Exception) { return false; }            
        }

        private void btnSaveSwimmer_Click(object sender, EventArgs e)
        {
            // After a successful first save, the entry controls disabled by loadForm for a new
            // swimmer are enabled.
            try
            {
                //guardamos el nadador y le mostramos lo botones..
                if(saveSwimmer(true) && isNewSwimmer)
                {
                    btnDeleteEvent.Enabled = true;
                    btnAddnewevent.Enabled = true;
                    treeMeetPreview.Enabled = true;
                }
            }
            catch(Exception) { }
        }

        private void btnPictureSwimmer_Click_1(object sender, EventArgs e)
        {
            updatePicture();
        }

        /// <summary>
        /// Escape hides the form with applyChanges false, as the cancel button does, and is
        /// reported as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    applyChanges = false;
                    this.Hide();
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception) { return true; }
        }

        /// <summary>
        /// The main save button runs the full validate, collect and hide path.
        /// </summary>
        private void btnOk_Click_1(object sender, EventArgs e)
        {
            saveSwimmerProccess();
        }

        /// <summary>
        /// Discards entry changes by hiding with applyChanges false.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            cancelProccess();
        }

        private void btnAddEvents_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Acts on the selected root row.
        /// </summary>
        private void btnDeleteEvent_Click_1(object sender, EventArgs e)
        {
            deleteIndividualEvent();
        }

        /// <summary>
        /// Adds a blank entry row for the current swimmer.
        /// </summary>
        private void btnAddnewevent_Click(object sender, EventArgs e)
        {
            btnAddEvent();
        }

        private void groupSwimmer_Paint(object sender, PaintEventArgs e)
        {
            // Both group boxes are painted through the shared design manager.
            csDesignManager.applyGroupAppearance(e, this.groupSwimmer);
        }

        private void groupEntries_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, this.groupEntries);
        }

        private void treeMeetPreview_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            // Column headers get the shared header look.
            csDesignManager.applyHeaderAppearance(e);
        }

        private void btnCountry_Click(object sender, EventArgs e)
        {
            // Opens the country picker, bound to the text box and flag picture of this form.
            csCountryManager.displayForm(countryfrm, textCountry, picCountry, false);
        }

        private void textCountry_KeyUp(object sender, KeyEventArgs e)
        {
            // Revalidates the country on every key release; saveSwimmer later rejects a box left
            // empty or LightSalmon.
            csCountryManager.checkCountry(textCountry, picCountry, false);
        }

        private void txtSwimmerLicense_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys are accepted in the license box.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtSwimmerLicense_TextChanged(object sender, EventArgs e)
        {
            // Rechecks the license on every change; the result is not used here, only inside
            // saveSwimmer.
            csEntryManager.checkSwimmerLicense(txtSwimmerLicense, isNewSwimmer);
        }

        private void txtSwimmerYear_TextChanged(object sender, EventArgs e)
        {
            //emmitimos un mensaje solo en caso de que no este seleccionado el hidden que no aparece...
            bool directResult = true;

            // The year is rechecked on each change and the result is discarded here; saveSwimmer
            // repeats the check and acts on it.
            csEntryManager.checkValidYear(txtSwimmerYear, ref directResult);
        }

        //disability edition selected
        private void btnDisability_Click(object sender, EventArgs e)
        {
            // Passes the current swimmerData to the entry manager's disability handling.
            csEntryManager.handleDisability(swimmerData);
        }
    }
}
