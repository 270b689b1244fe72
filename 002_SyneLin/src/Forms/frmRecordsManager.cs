/*
 * Shows and edits the meet's swimming records lists, which are kept in
 * Program.MeetManager.TaltaniaMeet.RecordsList. The left tree (treePreview) is built from those
 * lists in five levels: list, gender, stroke, event and record. Focusing one of its nodes fills
 * the right grid (treeDetailRecords) with one flat row for each matching record whose Course
 * equals the meet's pool length. Each grid edit is checked column by column, written into the
 * csRecord held in hidden column 15, and copied into the matching preview leaf through
 * updatePreViewNode. Adding, deleting, loading defaults, importing and exporting go through
 * csRecordsManager or XML serialization, and each rebuild of a whole list clears both trees,
 * recreates their columns and reloads them, so loadForm must run after construction before the
 * trees show anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Collections.Generic;
using System.Xml;
using SyneLin.AppActions.Meet;
using SyneLin.DataModel;
using SyneLin.DataModel.Swim;
using SyneLin.Reports;
using SyneLin.ViewModel;
using SyneLin.AppActions.Common;
using System.Xml.Serialization;
using System.IO;
using DevExpress.XtraEditors;
using SyneLin.DataModel.Meet;

namespace SyneLin.Forms
{
    public partial class frmRecordsManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A single country picker is created with the form and reused for every click on the
        /// country button. applyDesign prepares its image list before that button can be clicked.
        /// </summary>
        frmCountry countryfrm = new frmCountry (); 
       
        /// <summary>
        /// The constructor only builds the controls, translates their texts and sizes the window.
        /// The caller must still run loadForm to create the columns and fill the trees.
        /// </summary>
        public frmRecordsManager()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the translated tooltips and captions replace the
            // placeholder texts the designer set.
            loadLanguage();
            setFormSize();
        }

        /// <summary>
        /// Columns must exist before loadMeetRecords appends nodes, because nodes are filled by
        /// column position. All failures are swallowed, so a problem can leave the form partly
        /// filled without any message.
        /// </summary>
        public void loadForm()
        {
            try
            {
                applyDesign();
                CreateColumns();
                // Passing true means an empty meet prompts the user to create the general list
                // before anything is shown.
                loadMeetRecords(true);
                // Assigning Checked can raise CheckedChanged. That handler writes the value back
                // to the meet and, when it is true and no general list exists, creates one.
                checkAutoUpdate.Checked = Program.MeetManager.TaltaniaMeet.AutoUpdateMeetRecords;
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Styles both trees and every button. It also loads the country flag images that the
        /// detail grid's flag column and the country picker both use.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                csDesignManager.setTreeListAppearance(treeDetailRecords);
                csDesignManager.setTreeListAppearance(treePreview);
                csDesignManager.applyButtonsHovered(btnCancel, false, false);
                csDesignManager.applyButtonsHovered(btnAddRecord, false, true);
                csDesignManager.applyButtonsHovered(btnGeneralRecords, false, true);
                csDesignManager.applyButtonsHovered(btnMaster, false, true);
                csDesignManager.applyButtonsHovered(btnDeleteRecord, false, true);
                csDesignManager.applyButtonsHovered(btnDeleteLists, false, true);
                csDesignManager.applyButtonsHovered(btnLoadRecords, false, true);
                csDesignManager.applyButtonsHovered(btnSaveRecords, false, true);
                csDesignManager.applyButtonsHovered(btnPrint, false, true);
                csDesignManager.applyStatusBarAppearance(statusRecords, true, false);
                // Country images must be loaded before setImageList so the picker has flags to
                // show.
                csCountryManager.loadImagesCountry();
                countryfrm.setImageList(true);
            }
            catch (System.Exception) { }
        }

        private void loadLanguage()
        {
            try
            {
                btnAddRecord.ToolTip = TranslateResources.Strings.RECORDS_AddTip;
                btnDeleteRecord.ToolTip = TranslateResources.Strings.RECORDS_DeleteRecordMenu;
                btnMaster.ToolTip = TranslateResources.Strings.RECORDS_LoadMastersTip;
                btnGeneralRecords.ToolTip = TranslateResources.Strings.RECORDS_LoadGeneralTip;
                // The group caption joins the records label, the meet's pool length and the pool
                // length label with spaces, so it changes with the meet's course.
                groupRecords.Text = TranslateResources.Strings.RECORDS_Records + " "+Program.MeetManager.TaltaniaMeet.meetpoolLength+" "+ TranslateResources.Strings.MEET_POOL_DATA_PoolLength;
                btnDeleteLists.ToolTip = TranslateResources.Strings.RECORDS_DeleteLists;
                btnLoadRecords.ToolTip = TranslateResources.Strings.RECORDS_ImportHint;
                btnSaveRecords.ToolTip = TranslateResources.Strings.RECORDS_ExportHint;
                btnPrint.ToolTip = TranslateResources.Strings.RECORDS_PrintRecords;
                checkAutoUpdate.Text= TranslateResources.Strings.RECORDS_AutoUpdate;
                Text = TranslateResources.Strings.APPLICATION_TaltaniaMeet;
                btnCancel.Text = TranslateResources.Strings.HEATS_Exit;
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Rebuilds the columns of both trees from nothing. Cell positions are fixed by the order
        /// in which columns are added, and every SetValue or GetValue by number in this class
        /// depends on that order.
        /// </summary>
        private void CreateColumns()
        {
            //Creating tree records column
            treeDetailRecords.BeginUpdate();
            // Column indexes count up from 0. In the detail grid: 0 event, 1 type, 2 description,
            // 3 user type, 4 user description, 5 from, 6 to, 7 holder, 8 time, 9 country code, 10
            // flag, 11 country button, 12 club, 13 date, 14 place, 15 hidden record object.
            int count = 0;
            treeDetailRecords.OptionsBehavior.Editable = false;
            treeDetailRecords.OptionsView.AutoWidth = false;
            treeDetailRecords.Columns.Clear();
            csAppManager.addTreeColumn(treeDetailRecords, count++, TranslateResources.Strings.RECORDS_ColEventName, true, true, null, 178);
            csAppManager.addTreeColumn(treeDetailRecords, count++, TranslateResources.Strings.RECORDS_ColType, true, true, null, 45);
            csAppManager.addTreeColumn(treeDetailRecords, count++, TranslateResources.Strings.RECORDS_ColDescription, true, true, null, 120);
            csAppManager.addTreeColumn(treeDetailRecords, count++, TranslateResources.Strings.RECORDS_Col_usertype, true, true, null, 43);
            csAppManager.addTreeColumn(treeDetailRecords, count++, TranslateResources.Strings.RECORDS_Col_userdescription, true, true, null, 129);
            csAppManager.addTreeColumn(treeDetailRecords, count++, TranslateResources.Strings.RECORDS_ColFrom, true, true, null, 42);
            csAppManager.addTreeColumn(treeDetailRecords, count++, TranslateResources.Strings.RECORDS_ColTo, true, true, null, 39);
            csAppManager.addTreeColumn(treeDetailRecords, count++, TranslateResources.Strings.RECORDS_ColRecordHolder, true, true, null, 95);
            csAppManager.addTreeColumn(treeDetailRecords, count++, TranslateResources.Strings.RECORDS_ColRecordTime, true, true, null, 90);
            csAppManager.addTreeColumn(treeDetailRecords, count++, TranslateResources.Strings.RECORDS_ColCountry, true, true, null, 62);
            csAppManager.addTreeColumn(treeDetailRecords, count++, TranslateResources.Strings.RECORDS_Col_Flag, true, true, null, 42);
            csAppManager.addTreeColumn(treeDetailRecords, count++, TranslateResources.Strings.RECORDS_Col_button, true, true, null, 79);
            csAppManager.addTreeColumn(treeDetailRecords, count++, TranslateResources.Strings.RECORDS_ColClub, true, true, null, 62);
            csAppManager.addTreeColumn(treeDetailRecords, count++, TranslateResources.Strings.RECORDS_ColDate, true, true, null, 70);
            csAppManager.addTreeColumn(treeDetailRecords, count++, TranslateResources.Strings.RECORDS_ColPlace, true, true, null, 79);
            // Hidden column 15, with no caption and zero width. It carries the csRecord behind
            // each row so that the edit, menu and button handlers can reach the data model.
            csAppManager.addTreeColumn(treeDetailRecords, count++, string.Empty, false, false, null, 0);
            treeDetailRecords.EndUpdate();
            //Creating tree preview column
            treePreview.BeginUpdate();
            count = 0;
            treePreview.OptionsBehavior.Editable = false;
            treePreview.OptionsView.AutoWidth = false;
            treePreview.Columns.Clear();
            // In the preview tree, column 0 holds the text label of a node. Column 1 is hidden and
            // holds the object behind the node: a csMainRecord, csGender, csStroke,
            // csMeetBasicEvent or csRecord, depending on the node's depth.
            csAppManager.addTreeColumn(treePreview, count++, TranslateResources.Strings.RECORDS_Records, true, true, null, 99);
            csAppManager.addTreeColumn(treePreview, count++, string.Empty, false, false, null, 0);
            // AutoWidth is turned on only after both columns exist, so the one visible column
            // stretches over the whole tree width.
            treePreview.OptionsView.AutoWidth = true;
            treePreview.EndUpdate();
            
            // Must run after the detail columns exist, because it attaches an editor to column 11
            // by index.
            createColumnsButtons();
        }

        /// <summary>
        /// Attaches a button editor to detail column 11 that opens the country picker. The editor
        /// has no visible text box, so the cell shows only the button.
        /// </summary>
        internal void createColumnsButtons()
        {
            try
            {
                var btnCountry= new RepositoryItemButtonEdit();
                btnCountry.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                btnCountry.Buttons[0].Caption = TranslateResources.Strings.TIMING_StateCheck;
                // The button picture comes from the shared image collection, taken at the
                // TREE_IMAGE_RECORD_BUTTON index.
                btnCountry.Buttons[0].ImageOptions.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_RECORD_BUTTON];
                btnCountry.Buttons[0].IsLeft = true;
                btnCountry.TextEditStyle = TextEditStyles.HideTextEditor;
                btnCountry.ButtonClick += btnCountry_click;
                // if the editor is not active, its buttons are drawn flat. To hide this ugly feature, I set the same background color for the edit's ReadOnly Appearance
                btnCountry.AppearanceReadOnly.BackColor = csDesignManager.ColorMagenta;
                // With ShowOnlyInEditor, the button appears only while the cell is being edited,
                // and editing is only switched on once setFocus has run for a selected row.
                treeDetailRecords.ShowButtonMode = ShowButtonModeEnum.ShowOnlyInEditor;
                treeDetailRecords.Columns[11].ColumnEdit = btnCountry;

                
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the country picker, preset with the three-letter code in column 9 of the focused
        /// row. If the user picks a country, the flag in column 10 and the code in column 9 are
        /// both updated. With no focused row the call throws, and the empty catch ignores the
        /// click.
        /// </summary>
        private void btnCountry_click(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                csCountryManager.displayFormRecord(countryfrm, treeDetailRecords.FocusedNode.GetValue(9).ToString());
                // csCountryManager.CountrySelected holds the picker's result. When it is null, the
                // row is left as it was.
                if (csCountryManager.CountrySelected != null)
                {                   
                    // The flag goes into column 10 first, then the code into column 9. Column 9 is
                    // the one the time and country edit handler reads.
                    treeDetailRecords.FocusedNode.SetValue(10, csCountryManager.getImage(csCountryManager.CountrySelected));
                    treeDetailRecords.FocusedNode.SetValue(9, csCountryManager.CountrySelected.Three_letter_code);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Load records from meet
        /// </summary>
        private void loadMeetRecords(bool loadDefault=true)
        {
            try
            {
                // An empty list with loadDefault set asks whether to build the general default
                // list. If the user answers yes, applyDefaultRecordsLists rebuilds the trees and
                // calls this method again, and at that point the list is no longer empty. In both
                // cases this call returns without building anything itself.
                if (Program.MeetManager.TaltaniaMeet.RecordsList.Count == 0 & loadDefault)
                {
                    //If there is not any record created, user has to configure next records
                    if (csAppManager.Show(TranslateResources.Strings.RECORDS_IsEmpty, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo) == DialogResult.Yes) { applyDefaultRecordsLists(false); }
                    return;                    
                }

                // The genders are the fixed second level of each list in the tree. The codes M, F
                // and X must match eventGender and record Gender values for events to be found.
                List <csGender> generos = new List <csGender>()
                        { new csGender("M", TranslateResources.Strings.APPLICATION_Male),
                          new csGender("F", TranslateResources.Strings.APPLICATION_Female),
                          new csGender("X", TranslateResources.Strings.APPLICATION_Mixed)
                        };
                // The strokes form the third level. The first field of each is compared with
                // eventStroke, so these upper-case names must match the stored event data exactly.
                List <csStroke> estilos = new List <csStroke>()
                        { new csStroke("FREESTYLE", "FR",TranslateResources.Strings.APPLICATION_Freestyle),
                          new csStroke("BACKSTROKE", "BK", TranslateResources.Strings.APPLICATION_Backstroke),
                          new csStroke("BREASTSTROKE","BR",TranslateResources.Strings.APPLICATION_Breaststroke),
                          new csStroke("BUTTERFLY","BU", TranslateResources.Strings.APPLICATION_Butterfly),
                          new csStroke("MEDLEY","ME",TranslateResources.Strings.APPLICATION_IndividualMedley)
                        };

                // Builds the levels in order: list, then gender, then stroke, then event, then
                // record. Every node stores its model object in column 1, which later handlers
                // read back according to the node's depth.
                foreach (csMainRecord r in Program.MeetManager.TaltaniaMeet.RecordsList)
                {
                    TreeListNode firstNode = createPreviewRecordNode(r.Name, null, 0, r);
                    firstNode.Expand();

                    foreach (csGender genero in generos)
                    {
                        TreeListNode childGenderNode = createPreviewRecordNode(genero.Translation, firstNode, 1, genero);
                        childGenderNode.Expand();

                        foreach (csStroke estilo in estilos)
                        {
                            // Mixed gender gets only the freestyle and medley strokes. Each list
                            // therefore has 5 + 5 + 2 = 12 stroke nodes.
                            if(genero.Gender.Equals("X") && (!estilo.Stroke.Equals("FREESTYLE") && !estilo.Stroke.Equals("MEDLEY"))) { continue; }

                            TreeListNode childrenNode = createPreviewRecordNode(estilo.Translation, childGenderNode, 2, estilo);

                            // Event nodes are filtered by stroke and gender only. Unlike the
                            // detail grid, the preview shows records of every course, not just the
                            // meet's pool length.
                            foreach (csMeetBasicEvent eventobase in r.EventsRecordsList.FindAll(x => x.eventStroke.Equals(estilo.Stroke) && x.eventGender.Equals(genero.Gender)).ToList ())
                            {
                                // The event label comes from the meet manager's name for the event
                                // key, not from a field of the event itself.
                                TreeListNode grandchildrenAgeNode = createPreviewRecordNode(Program.MeetManager.getEventName(eventobase.eventKey), childrenNode, 3, eventobase);
                                grandchildrenAgeNode.Collapse();

                                foreach (csRecord record in eventobase.RecordsList)
                                {
                                    // Record leaves are labelled with the user type, and
                                    // createPreviewRecordNode appends the age range and the time.
                                    createPreviewRecordNode(record.User_type, grandchildrenAgeNode, 4, record).Collapse();
                                }
                            }
                        }
                    }
                }
                // Expands the first list. When exactly two lists exist (general and masters), the
                // second one is expanded as well.
                treePreview.Nodes.FirstNode.Expand();
                if (treePreview.Nodes.Count == 2)
                {
                    treePreview.Nodes[1].Expand(); 
                }               
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Update record node in preview (right side)
        /// </summary>
        /// <param name="record"></param>
        /// <param name="isNewNode"></param>
        /// <param name="deleteNode"></param>
        private void updatePreViewNode(csRecord record,bool isNewNode=false, bool deleteNode = false)
        {
            try
            {
                // Walks down the tree to the leaf that matches the record. The list level is
                // matched on Type (0 for non-master records, 1 for master records), then gender,
                // stroke and event key. isNewNode appends a leaf, deleteNode removes one, and
                // otherwise the leaf's label is rewritten.
                foreach (TreeListNode rootNode in treePreview.Nodes)
                {
                    csMainRecord mainRecord = rootNode.GetValue(1) as csMainRecord;
                    if ((mainRecord.Type == 0 && record.IsMaster == false) || (mainRecord.Type == 1 && record.IsMaster == true))
                    {
                        
                        foreach(TreeListNode genderNode in rootNode.Nodes)
                        {
                            // Gender and stroke nodes are told apart by the type stored in column
                            // 1, so the order of levels set up by loadMeetRecords must not change.
                            if((genderNode.GetValue(1) as csGender).Gender.Equals(record.Gender))
                            {
                                foreach (TreeListNode strokeNode in genderNode.Nodes)
                                {
                                    if ((strokeNode.GetValue(1) as csStroke).Stroke.Equals(record.Stroke))
                                    {
                                        foreach (TreeListNode eventBaseNode in strokeNode.Nodes)
                                        {
                                            if((eventBaseNode.GetValue(1)as csMeetBasicEvent).eventKey.Equals(record.EventKey))
                                            {
                                                //Creating a new node records and leaving page
                                                if(isNewNode){ createPreviewRecordNode(record.User_type, eventBaseNode, 4, record);return; }

                                                TreeListNode dedleteNode = null;
                                                foreach(TreeListNode recordNode in eventBaseNode.Nodes)
                                                {
                                                    csRecord r = recordNode.GetValue(1) as csRecord;
                                                    // A leaf is identified by user type together with
                                                    // its from and to years. Two records that share all
                                                    // three would resolve to the first one found.
                                                    if(r.User_type.Equals(record.User_type) && r.FromYear == record.FromYear && r.ToYear == record.ToYear)
                                                    {
                                                        if (deleteNode) { dedleteNode = recordNode; break; }                                                       
                                                        string userType = r.User_type;
                                                        // Int32.MinValue means "unset". For example, user
                                                        // type "WR" with from 25 and to 29 gives "WR 25-29".
                                                        // With only from set it gives "WR 25", and with
                                                        // neither set the label is just "WR".
                                                        string fromto = record.FromYear == Int32.MinValue ? string.Empty : " " + record.FromYear + (record.ToYear == Int32.MinValue ? string.Empty : "-" + r.ToYear) ;                                                      
                                                        // The time is added only when it is set, as ": "
                                                        // followed by the text convertTimeFromMilliseconds
                                                        // returns.
                                                        string impression = userType+fromto+
                                                        (record.TimeMilliSeconds == Int32.MinValue ? string.Empty : ": "+csResultsManager.convertTimeFromMilliseconds(record.TimeMilliSeconds));
                                                        //Updating preview node
                                                        recordNode.SetValue(0, impression);
                                                        recordNode.SetValue(1, record);
                                                        return;
                                                    }
                                                }
                                                // The removal happens after the loop over
                                                // eventBaseNode.Nodes has ended, so the collection
                                                // being looped over is not changed while the loop
                                                // runs.
                                                if (deleteNode && dedleteNode != null) { dedleteNode.Remove(); }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Update node when gender has changed
        /// </summary>
        /// <param name="category"></param>
        /// <param name="node"></param>
        private void updateNode( csCategory category, TreeListNode node)
        {
            // Fills columns 1 to 5 of a row from a csCategory: a translated gender, the entry
            // type, the age or year range, and the category itself in column 5. The state image is
            // set from the gender.
            try
            {
                string gender = string.Empty;
                int imgGender = 0;

                switch (category.Gender)
                {
                    case "M":
                        gender = TranslateResources.Strings.APPLICATION_Male;
                        imgGender = csTreeMeetManager.TREE_IMAGE_MAN;
                        break;
                    case "F":
                        gender = TranslateResources.Strings.APPLICATION_Female;
                        imgGender = csTreeMeetManager.TREE_IMAGE_WOMAN;
                        break;
                    case "X":
                        gender = TranslateResources.Strings.APPLICATION_Mixed;
                        imgGender = csTreeMeetManager.TREE_IMAGE_RELAY;
                        break;
                }

                string fromyear = string.Empty;
                string toyear = string.Empty;
                string entrytype = string.Empty;

                // Individual events, and any non-master category, show the age range.
                if (category.IndividualEvent || !category.IsMaster)
                {
                    //If layer is individiual event, info age related
                    entrytype = category.IndividualEvent ? TranslateResources.Strings.MEET_PROGRAM_IndividualEvent : TranslateResources.Strings.ENTRIES_Relays;
                    fromyear = category.FromAge.ToString();
                    //if x years old => ToAge==100
                    if (category.FromAge != 100) { toyear = category.ToAge.ToString(); }
                    if (!category.IsMaster && category.ToAge == 0) { toyear = string.Empty; }
                }

                // Master relays show years instead of ages. This branch runs after the one above,
                // so for master relays it overwrites whatever that branch set.
                if(category.IsMaster == true && category.IndividualEvent == false)
                {
                    //if category is master, this info is related to age year related to masters year
                    entrytype = TranslateResources.Strings.ENTRIES_Relays; 
                    fromyear = category.FromYear.ToString();
                    if (category.FromYear != 400) { toyear = category.ToYear.ToString(); }
                }

                //Updating tree row
                node.SetValue(1, gender);
                node.SetValue(2, entrytype);
                node.SetValue(3, fromyear);
                node.SetValue(4, toyear);
                node.SetValue(5, category);
                node.StateImageIndex = imgGender;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Create new preview record node
        /// </summary>
        /// <param name="nodeName"></param>
        /// <param name="parentNode"></param>
        /// <param name="nodeType"></param>
        /// <param name="objectNode"></param>
        /// <returns></returns>
        private TreeListNode createPreviewRecordNode(string nodeName, TreeListNode parentNode, int nodeType, Object objectNode)
        {
            // Appends one preview node under parentNode, or as a root when parentNode is null.
            // nodeType gives the depth (0 list, 1 gender, 2 stroke, 3 event, 4 record) and chooses
            // both the icon and how the label is built.
            try
            {
                // Every call opens and closes its own unbound load, so nodes can be appended one
                // at a time from the nested loops.
                treePreview.BeginUnboundLoad();
                int imgIndex = 0;
                string impression = nodeName;
                switch (nodeType)
                {
                    case 1:
                        //genero  
                        switch ((objectNode as csGender).Gender)
                        {
                            case "M": imgIndex = csTreeMeetManager.TREE_IMAGE_MAN; break;
                            case "F": imgIndex = csTreeMeetManager.TREE_IMAGE_WOMAN; break;
                            case "X": imgIndex = csTreeMeetManager.TREE_IMAGE_2_LANE; break;
                        }
                        break;
                    case 2:
                        //Estilo               
                        switch ((objectNode as csStroke).Stroke)
                        {
                            case "FREESTYLE": imgIndex = csTreeMeetManager.TREE_IMAGE_SWIMMER_2; break;
                            case "BACKSTROKE": imgIndex = csTreeMeetManager.TREE_IMAGE_SWIMMER_2; break;
                            case "BREASTSTROKE": imgIndex = csTreeMeetManager.TREE_IMAGE_SWIMMER_2; break;
                            case "BUTTERFLY": imgIndex = csTreeMeetManager.TREE_IMAGE_SWIMMER_2; break;
                            case "MEDLEY": imgIndex = csTreeMeetManager.TREE_IMAGE_SWIMMER_2; break;
                        }
                        break;
                    case 3:
                        //Distancia
                        imgIndex = csTreeMeetManager.TREE_IMAGE_SWIMMER_2;
                        break;
                    case 4:
                        //Record
                        csRecord record = objectNode as csRecord;
                        // Record labels add " from-to" when the years are set. For example,
                        // FromYear 25 and ToYear 29 add " 25-29", and with only FromYear 25 set
                        // they add " 25".
                        impression+= record.FromYear == Int32.MinValue ? string.Empty : " " + record.FromYear + (record.ToYear == Int32.MinValue ? string.Empty : "-" + record.ToYear);
                        impression+= record.TimeMilliSeconds == Int32.MinValue ? string.Empty : ": " + csResultsManager.convertTimeFromMilliseconds(record.TimeMilliSeconds);
                        imgIndex = csTreeMeetManager.TREE_IMAGE_INIT_CHRONO;
                        break;
                    case 0:
                        //Nivel al cual se aplican records: Senior/Master
                        imgIndex =  (objectNode as csMainRecord).Type == 0 ? csTreeMeetManager.TREE_IMAGE_GENERAL: csTreeMeetManager.TREE_IMAGE_MASTERS;
                        break;
                }

                // The two values map onto the preview's two columns: the label in column 0 and the
                // model object in column 1.
                TreeListNode node = treePreview.AppendNode(new object[] { impression, objectNode }, parentNode);
                node.StateImageIndex = imgIndex;
                // Stroke nodes open as soon as they are created, so their event nodes are visible
                // straight away.
                if (nodeType == 2) { node.Expand(); }
                treePreview.EndUnboundLoad();
                treePreview.Refresh();
                return node;
            }
            catch (Exception)
            {
                // On failure the user sees an error and null is returned. Callers that go on to
                // call Expand or Collapse on that null then throw into their own catch.
                csAppManager.Show(TranslateResources.Strings.MEET_PROGRAM_ErrorNode, TranslateResources.Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
        }

        /// <summary>
        /// Create detail record node
        /// </summary>
        /// <param name="recordObject"></param>
        /// <param name="eventName"></param>
        /// <returns></returns>
        private TreeListNode createDetailRecordNode(csRecord recordObject, string eventName)
        {
            try
            {
                // Appends one flat root row to the detail grid. Its sixteen values follow the
                // column order set in CreateColumns, with the csRecord itself last so it lands in
                // hidden column 15.
                treeDetailRecords.BeginUnboundLoad();
                string gender = string.Empty;
                int imgGender;
                switch (recordObject.Gender)
                {
                    case "M":
                        gender = TranslateResources.Strings.APPLICATION_Male;
                        imgGender = csTreeMeetManager.TREE_IMAGE_MAN;
                        break;
                    case "F":
                        gender = TranslateResources.Strings.APPLICATION_Female;
                        imgGender = csTreeMeetManager.TREE_IMAGE_WOMAN;
                        break;
                    case "X":
                        gender = TranslateResources.Strings.APPLICATION_Mixed;
                        imgGender = csTreeMeetManager.TREE_IMAGE_RELAY;
                        break;
                }

                TreeListNode children_2Node = treeDetailRecords.AppendNode(new object[] {eventName,
                                    recordObject.Type,
                                    recordObject.Description,
                                    recordObject.User_type,
                                    recordObject.User_description,
                                    recordObject.FromYear == Int32.MinValue ? "--" : recordObject.FromYear.ToString() ,
                                    recordObject.ToYear == Int32.MinValue ? "--" : recordObject.ToYear.ToString(),
                                    recordObject.RecordHolder,
                                    recordObject.TimeMilliSeconds == Int32.MinValue ? string.Empty : csResultsManager.convertTimeFromMilliseconds(recordObject.TimeMilliSeconds),
                                    recordObject.Country.Name,
                                    null,
                                    null,
                                    recordObject.ClubFederation,
                                    recordObject.Date,
                                    recordObject.Place,
                                    recordObject
                                    }, (TreeListNode)null);
                // Rows with no time get the pending icon, and all others get the loaded icon.
                // Edits later switch the icon to OK or NO, and validateStatusEntries reads that
                // icon.
                children_2Node.StateImageIndex = recordObject.TimeMilliSeconds == Int32.MinValue ? csTreeMeetManager.TREE_IMAGE_RECORD_PENDING : csTreeMeetManager.TREE_IMAGE_RECORD_LOAD;

                // The picture editor lets column 10 draw the flag image that is set in the next
                // statement, instead of showing text.
                RepositoryItem pictureEdit = treeDetailRecords.RepositoryItems.Add("PictureEdit");
                treeDetailRecords.Columns[10].ColumnEdit = pictureEdit;
                children_2Node.SetValue(10,csCountryManager.getImage( recordObject.Country));

                // The grid holds only root rows, so expanding everything only matters if rows gain
                // children somewhere else.
                treeDetailRecords.ExpandAll();
                treeDetailRecords.EndUnboundLoad();
                treeDetailRecords.Refresh();
                return children_2Node;
            }
            catch (System.Exception)
            {
                csAppManager.Show(TranslateResources.Strings.MEET_PROGRAM_ErrorNode, TranslateResources.Strings.APPLICATION_CriticalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
        }

        /// <summary>
        /// Focus changes in the detail grid go to setFocus, which decides which buttons and columns
        /// are active.
        /// </summary>
        private void treeMeetPreview_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            setFocus();
        }

        /// <summary>
        /// Turns off Add and Delete first, then turns them back on only when a root row of the
        /// detail grid is selected. For that row it makes the grid editable and opens columns 1 and
        /// 3 to 14 for editing. Columns 0 and 2 stay locked.
        /// </summary>
        private void setFocus()
        {
            try
            {
                btnAddRecord.Enabled = false;
                btnDeleteRecord.Enabled = false;

                foreach (TreeListNode node in treeDetailRecords.Nodes)
                {
                    if (node.Selected)
                    {
                        btnDeleteRecord.Enabled = true;
                        btnAddRecord.Enabled = true;

                        // The record is read from column 15 but not used further here.
                        csRecord record = node.GetValue(15) as csRecord;

                        treeDetailRecords.OptionsBehavior.Editable = true;
                        // Columns 3 to 14 become editable before columns 0 to 2 are locked. Column
                        // 1 is then opened again so that the record type can be picked from a
                        // list.
                        for (int i=3; i<=14;i++) { treeDetailRecords.Columns[i].OptionsColumn.AllowEdit = true; }
                        for (int i=0;i<=2;i++) { treeDetailRecords.Columns[i].OptionsColumn.AllowEdit=false;}
                        treeDetailRecords.Columns[1].OptionsColumn.AllowEdit =true;
                        // Column 1's editor is a combo box filled from
                        // csRecordsManager.defaultRecordTypesList. A new editor is assigned every
                        // time a row is selected.
                        var btnTypeRecord = new RepositoryItemComboBox();
                        btnTypeRecord.Items.AddRange(csRecordsManager.defaultRecordTypesList);
                        treeDetailRecords.Columns[1].ColumnEdit = btnTypeRecord;
                    }
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Disposing closes the form. Escape and the Exit button do the same.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        #region TreeMeetClick 
        /// <summary>
        /// Runs after each cell edit in the detail grid. The new text is checked according to its
        /// column, copied into the row's csRecord, and the icon is set to OK or NO. Afterwards the
        /// record is stored back in column 15 and the preview leaf is relabelled.
        /// </summary>
        private void treeMeetPreview_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // The cell value is read as text for every column. An empty cell gives null here,
                // ToString throws, and the catch drops the edit.
                string value = e.Node.GetValue(e.Column.AbsoluteIndex).ToString();
                csRecord record = e.Node.GetValue(15) as csRecord;
                switch (e.Column.AbsoluteIndex)
                {
                    case 8: //time
                        int milliseconds = 0;
                        string timeString = string.Empty;
                        // validateEntryTime returns the milliseconds and may return a normalised
                        // text. The cell shows the normalised text when there is one, and
                        // otherwise keeps what was typed.
                        if (Program.MeetManager.validateEntryTime(value, ref milliseconds, ref timeString))
                        {
                            e.Node.SetValue(e.Column.AbsoluteIndex, string.IsNullOrEmpty(timeString) ? value : timeString);
                            e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_OK;
                            record.TimeMilliSeconds = milliseconds;
                        }
                        else {
                            //Value is not valid
                            e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_NO;
                        }
                        break;
                    case 13:
                        //Validate date
                        if (Program.MeetManager.validateDate(value)) { e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_OK; } else { e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_NO; }
                        // The date is stored even when validateDate rejects it. The NO icon is the
                        // only sign that it is invalid.
                        record.Date = value;                        
                        break;
                    // For the from year, an empty cell or "--" stores Int32.MinValue (unset). A
                    // number such as "25" stores 25. Any other text leaves the record as it was
                    // and marks the row NO.
                    case 5:
                        //from age
                        if (value.Equals ("--") || string.IsNullOrEmpty(value)) { record.FromYear = Int32.MinValue; e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_OK; break; }
                        int number = 0;
                        if (Int32.TryParse(value, out number))
                        {
                            record.FromYear =number;
                            e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_OK; 
                        }
                        else { e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_NO; }
                        break;
                    // The to year follows the same rules as the from year in column 5, using the
                    // same "--" value for unset.
                    case 6:
                        //to age
                        if (value.Equals("--") || string.IsNullOrEmpty(value)) { record.ToYear = Int32.MinValue; e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_OK; break; }
                        int number1 = 0;
                        if (Int32.TryParse(value, out number1))
                        {
                            record.ToYear = number1;
                            e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_OK;
                        }
                        else { e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_NO; }
                        break;
                    case 7:
                        //recordHolder
                        record.RecordHolder = value;
                        e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_OK;
                        break;
                    case 12:
                        //Club
                        record.ClubFederation = value;
                        e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_OK;
                        break;
                    // The code is upper-cased before it is looked up, so "esp" and "ESP" find the
                    // same country. The flag in column 10 is then refreshed from whatever
                    // csRecordsManager.getCountry returns.
                    case 9:
                        //Country
                        record.Country =  csRecordsManager.getCountry(value.ToUpper());
                        e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_OK;
                        e.Node.SetValue(10, csCountryManager.getImage(record.Country));
                        break;
                    case 14:
                        //Place
                        record.Place= value;
                        e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_OK;
                        break; 
                    case 1:
                        //Type record
                        record.Type = value;
                        e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_OK;
                        // Choosing a type also fills in the default description for that type in
                        // column 2. The user type and user description in columns 3 and 4 are
                        // filled only while they are empty, so values the user typed there are
                        // kept.
                        record.Description = csRecordsManager.getDescriptionForRecord(value);
                        e.Node.SetValue(2, record.Description);
                        if(string.IsNullOrEmpty(e.Node.GetDisplayText (3))) { e.Node.SetValue(3, value); record.User_type = value; }
                        if (string.IsNullOrEmpty(e.Node.GetDisplayText(4))) { e.Node.SetValue(4, record.Description); record.User_description = record.Description; }
                        break;
                    case 2:
                        //Description
                        record.Description = value;
                        e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_OK;
                        break;
                    case 3:
                        //User type
                        record.User_type = value;
                        e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_OK;
                        break;
                    case 4:
                        //user description
                        record.User_description = value;
                        e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_RECORD_OK;
                        break;
                }
 
                // The record object is stored back into column 15. updatePreViewNode then rebuilds
                // the preview leaf's label from the edited values.
                e.Node.SetValue(15, record);
                updatePreViewNode(record);
            }
            catch (Exception) {  } 
        }



        /// <summary>
        /// Get record selected
        /// </summary>
        /// <returns></returns>
        private TreeListNode getNodeSelected()
        {
            // Returns the first selected root row of the detail grid, or null when no row is
            // selected.
            try
            {
                foreach (TreeListNode node in treeDetailRecords.Nodes) { if (node.Selected) { return node; } }
                return null;
            }
            catch (Exception) { return null; }
        }

        /// <summary>
        /// Validate all records. All records have to be in states ok/error
        /// </summary>
        /// <returns></returns>
        private bool validateStatusEntries()
        {
            // Returns false as soon as any row shows the NO icon. Rows still pending count as
            // valid, and an exception also gives false.
            try
            {
                foreach (TreeListNode node in treeDetailRecords.Nodes) { if (node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_RECORD_NO) { return false; } }
                return true;
            }
            catch (System.Exception) { return false; }
        }

        #endregion


        /// <summary>
        /// Save categories to meet 
        /// </summary>
        /// <returns></returns>
        private void saveCategories()
        {
            // Replaces the meet's category list with the csCategory objects taken from column 5 of
            // every detail row, in the order the rows appear.
            try
            {
                Program.MeetManager.TaltaniaMeet.CategoryList = new List<csCategory>();
                foreach (TreeListNode node in treeDetailRecords.Nodes)
                {
                    csCategory cc = node.GetValue(5) as csCategory;
                    Program.MeetManager.TaltaniaMeet.CategoryList.Add(cc);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Saves the categories first and then closes the form, so the list is written before the
        /// form is disposed.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                saveCategories();
                Dispose();
            }
            catch (Exception) { }
        }

        #region Menu
        /// <summary>
        /// Replaces the grid's own context menu with two items, one to add a record and one to
        /// delete it. Both carry the clicked row in their Tag, and right-clicking an empty area
        /// shows nothing.
        /// </summary>
        private void treeMeetPreview_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // Hit-testing the click point finds the row under the mouse, which may be a
                // different row from the focused one.
                TreeListHitInfo hitInfo = (sender as TreeList).CalcHitInfo(e.Point);
                TreeListNode node = null;
                node = hitInfo.Node;
                if (node == null) { return; }

                e.Menu.Items.Clear();
                DXMenuItem menuItem = null;
                csRecord record = node.GetValue(15) as csRecord;
                
                // The add item's caption ends with the record's event name. If column 15 holds no
                // record, the access to EventName throws and no menu items are added.
                menuItem = new DXMenuItem(TranslateResources.Strings.RECORDS_AddRecordMenu+record.EventName, new EventHandler(addNewRecordMenu)) { Tag = node };
                menuItem.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_ADD2];
                e.Menu.Items.Add(menuItem);

                menuItem = new DXMenuItem(TranslateResources.Strings.RECORDS_DeleteRecordMenu, new EventHandler(deleteRecordMenu)) { Tag = node };
                menuItem.Image = imageTree.Images[csTreeMeetManager.TREE_IMAGE_RECORD_NO];
                e.Menu.Items.Add(menuItem);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Takes the row from the menu item's Tag and passes it to addRecord. A missing item or row
        /// returns quietly.
        /// </summary>
        private void addNewRecordMenu(object sender, EventArgs e)
        {
            try
            {
                DXMenuItem menuItem = sender as DXMenuItem;
                if(menuItem == null) { return; }

                TreeListNode node = menuItem.Tag as TreeListNode;
                if (node == null) { return; }

                addRecord(node);
            }
            catch (Exception){ }
        }
        
        /// <summary>
        /// Add new record node
        /// </summary>
        /// <param name="node"></param>
        private void addRecord(TreeListNode node)
        {
            // After the user confirms, this clones the row's record and blanks every result field,
            // so the new row keeps only the event data. It then adds a detail row, registers the
            // clone with csRecordsManager, and appends a matching preview leaf.
            try
            {
                csRecord record = node.GetValue(15) as csRecord;
                if (csAppManager.Show(TranslateResources.Strings.RECORDS_Addnewrecord1 + record.EventName +"\n"+ TranslateResources.Strings.RECORDS_Addnewrecord2, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    //Create a new copy of record
                    csRecord r = (csRecord)record.Clone();
                    r.RecordHolder = string.Empty;
                    r.Country = new csCountry();
                    r.Place = string.Empty;
                    r.Date = string.Empty;
                    r.Type = string.Empty;
                    r.Description = string.Empty;
                    r.User_type = string.Empty;
                    r.User_description = string.Empty;
                    // An unset time makes createDetailRecordNode give the new row the pending
                    // icon.
                    r.TimeMilliSeconds = Int32.MinValue;
                    r.ClubFederation = string.Empty;

                    // The detail row is added before csRecordsManager.addNewRecord. If that call
                    // throws, the row stays in the grid.
                    createDetailRecordNode(r, r.EventName);
                    //add new record
                    csRecordsManager.addNewRecord(r);
                    // isNewNode makes updatePreViewNode append a leaf under the event instead of
                    // searching for an existing one.
                    updatePreViewNode(r, true);
                }
            }
            catch (Exception) { }
        }
        
        /// <summary>
        /// Delete record node
        /// </summary>
        /// <param name="node"></param>
        private void deleteRecord(TreeListNode node)
        {
            // After confirmation, which names the event and user description, this removes the
            // row, deletes the record through csRecordsManager, and removes the matching preview
            // leaf.
            try
            {
                csRecord record = node.GetValue(15) as csRecord;
                if (csAppManager.Show(TranslateResources.Strings.RECORDS_DeleteMenuMessage + record.EventName+" "+record.User_description, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    node.Remove();
                    csRecordsManager.deleteRecord(record);
                    // The preview leaf is found by user type and years. A record whose fields
                    // changed after its leaf was labelled is still matched on its current values.
                    updatePreViewNode(record,false,true);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Takes the row from the menu item's Tag and passes it to deleteRecord. A missing item or
        /// row returns quietly.
        /// </summary>
        private void deleteRecordMenu(object sender, EventArgs e)
        {
            try
            {
                DXMenuItem menuItem = sender as DXMenuItem;
                if (menuItem == null) { return; }

                TreeListNode node = menuItem.Tag as TreeListNode;
                if (node == null) { return; }

                deleteRecord(node);
            }
                catch (Exception){ }        
        }
        
        #endregion


        /// <summary>
        /// Add a new category to specific specialty
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addCategoryMenu(object sender, EventArgs e) { }  

        /// <summary>
        /// Apply same design to row selected
        /// </summary>
        private void treeMeetPreview_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            // Every cell of a selected detail row gets appearance style 3 from csDesignManager.
            try {
                if (e.Node.Selected){ csDesignManager.setAppearance(3, e.Appearance, false, null); }
            }
            catch (Exception) { }          
        }

        /// <summary>
        /// Loads the masters default list, asking first if a masters list already exists.
        /// </summary>
        private void btnMaster_Click(object sender, EventArgs e) { loadDefaultRecords(true); }

        /// <summary>
        /// Load defaults records record list
        /// </summary>
        /// <param name="isMasters"></param>
        /// <param name="initForm"></param>
        private void loadDefaultRecords(bool isMasters,bool initForm=false)
        {
            // When no list of the requested type exists, the defaults are built at once. Otherwise
            // the user is asked to confirm, and with initForm set nothing happens at all.
            try
            {
                // Type 1 is the masters list and Type 0 the general list, the same values the
                // preview icons and export choices use.
                if (Program.MeetManager.TaltaniaMeet.RecordsList.Find(x => x.Type ==(isMasters ? 1 : 0)) == null) { applyDefaultRecordsLists(isMasters); }
                else if(!initForm) { if (csAppManager.Show(TranslateResources.Strings.RECORDS_DeleteList1 + (isMasters ? TranslateResources.Strings.RECORDS_Masters : TranslateResources.Strings.RECORDS_General) + TranslateResources.Strings.RECORDS_DeleteList2, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo) == DialogResult.Yes) { applyDefaultRecordsLists(isMasters); } }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Clears both trees completely, including their columns. It then has csRecordsManager
        /// build the general or masters default list, recreates the columns and reloads every list.
        /// </summary>
        private void applyDefaultRecordsLists(bool isMasters)
        {
            try
            {
                //add new data
                treePreview.Nodes.Clear();
                // Columns are cleared along with nodes, so CreateColumns below rebuilds them
                // fully, including the column 11 button and the hidden column 15.
                treePreview.Columns.Clear();
                treeDetailRecords.Nodes.Clear();
                treeDetailRecords.Columns.Clear();
                if (isMasters) { csRecordsManager.createDefaultMastersRecordList(); }
                else { csRecordsManager.createDefaultRecordList(); }
                CreateColumns();
                // loadDefault is true, but the list was just built, so the empty-list prompt is
                // not expected to appear here.
                loadMeetRecords();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Apply style to row selected
        /// </summary>
        private void treeViewRecords_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            // A selected preview node is painted with style 3. Painting a selection also turns the
            // Add and Delete buttons on, even though setFocus turns them off whenever the detail
            // grid's focus changes.
            try
            {
                if (e.Node.Selected)
                {
                    csDesignManager.setAppearance(3, e.Appearance, false, null);
                    btnAddRecord.Enabled = true;
                    btnDeleteRecord.Enabled = true;
            }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Fills the detail grid from the focused preview node, choosing the filter by how deep the
        /// node is. A list shows all its events, a gender filters by gender, a stroke adds the
        /// stroke, and an event adds distance and key. Only records whose Course equals the meet's
        /// pool length are shown.
        /// </summary>
        private void treeViewRecords_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                // Any node without children is treated as a record leaf. That includes a stroke or
                // event node that has nothing under it.
                if (e.Node.HasChildren)
                {
                    //General Stroke list -> order by length
                    if (e.Node.ParentNode == null)
                    {
                        // The grid is cleared before every reload, so it never mixes rows from two
                        // preview nodes.
                        treeDetailRecords.Nodes.Clear();
                        foreach(csMeetBasicEvent bt in (e.Node.GetValue (1) as csMainRecord).EventsRecordsList)
                        {                         
                            foreach (csRecord record in bt.RecordsList.FindAll(x => x.Course.Equals(Program.MeetManager.TaltaniaMeet.meetpoolLength)).ToList())
                            {                              
                                createDetailRecordNode(record,Program.MeetManager.getEventName(bt.eventKey));
                            }
                        }
                    }
                    //General Gender list -> order by stroke
                    else if (e.Node.ParentNode.ParentNode == null)
                    {
                        treeDetailRecords.Nodes.Clear();
                        csMainRecord record = e.Node.ParentNode.GetValue(1) as csMainRecord;
                        csGender genero = e.Node.GetValue(1) as csGender;

                        foreach (csMeetBasicEvent eventobase in record.EventsRecordsList.FindAll(x => x.eventGender.Equals(genero.Gender)).ToList())
                        {
                            foreach (csRecord r in eventobase.RecordsList.FindAll(x => x.Course.Equals(Program.MeetManager.TaltaniaMeet.meetpoolLength)).ToList())
                            {
                                createDetailRecordNode(r, Program.MeetManager.getEventName(eventobase.eventKey));
                            }
                        }
                    }
                    else if (e.Node.ParentNode.ParentNode.ParentNode == null)
                    {
                        //Master category to a stroke type
                        treeDetailRecords.Nodes.Clear();
                        // Higher levels are reached through ParentNode, and each level's column 1
                        // value is cast to the type that loadMeetRecords put there.
                        csMainRecord record = e.Node.ParentNode.ParentNode.GetValue(1) as csMainRecord;
                        csGender genero = e.Node.ParentNode.GetValue(1) as csGender;
                        csStroke estilo = e.Node.GetValue(1) as csStroke;

                        foreach (csMeetBasicEvent eventobase in record.EventsRecordsList.FindAll(x => x.eventGender.Equals(genero.Gender) && x.eventStroke.Equals(estilo.Stroke)).ToList())
                        {
                            foreach (csRecord r in eventobase.RecordsList.FindAll(x => x.Course.Equals(Program.MeetManager.TaltaniaMeet.meetpoolLength)).ToList() )
                            {
                                createDetailRecordNode(r, Program.MeetManager.getEventName(eventobase.eventKey));
                            }
                        }
                    }
                    else
                    {
                        //Master category for distance,age
                        treeDetailRecords.Nodes.Clear();
                        csMainRecord record = e.Node.ParentNode.ParentNode.ParentNode.GetValue(1) as csMainRecord;
                        csGender genero = e.Node.ParentNode.ParentNode.GetValue(1) as csGender;
                        csStroke estilo = e.Node.ParentNode.GetValue(1) as csStroke;
                        csMeetBasicEvent distancia = e.Node.GetValue(1) as csMeetBasicEvent;

                        // An event node matches on gender, distance, event key and stroke, so only
                        // its own event's records are shown.
                        foreach (csMeetBasicEvent eventobase in record.EventsRecordsList.FindAll(x => x.eventGender.Equals(genero.Gender) && x.eventDistance.Equals(distancia.eventDistance) && x.eventKey.Equals(distancia.eventKey) && x.eventStroke.Equals(estilo.Stroke)).ToList())
                        {
                                    foreach (csRecord r in eventobase.RecordsList.FindAll(x => x.Course.Equals(Program.MeetManager.TaltaniaMeet.meetpoolLength)).ToList())
                                    {
                                        createDetailRecordNode(r, Program.MeetManager.getEventName(eventobase.eventKey));
                                    }
                                }
                            }
                }
                else
                {
                    //show categories for each year
                    treeDetailRecords.Nodes.Clear();
                    // A record leaf shows only its own record. The event name is taken from the
                    // parent event node's key, and no pool-length filter is applied.
                    csMeetBasicEvent eventobase = e.Node.ParentNode.GetValue(1) as csMeetBasicEvent;
                    csRecord r = e.Node.GetValue(1) as csRecord;
                    createDetailRecordNode(r, Program.MeetManager.getEventName(eventobase.eventKey));
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Loads the general default list, asking first if a general list already exists.
        /// </summary>
        private void btnGeneralRecords_Click(object sender, EventArgs e) { loadDefaultRecords(false); }

        /// <summary>
        /// Save records
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveRecords_Click(object sender, EventArgs e) { exportRecords(); }

        /// <summary>
        /// Export records to file
        /// </summary>
        private void exportRecords()
        {
            // Chooses which lists to export, asks for a path, and writes the chosen lists as XML.
            // A meet with no lists returns before any dialog.
            try
            {
                var records= new List <csMainRecord>();
                if (Program.MeetManager.TaltaniaMeet.RecordsList.Count == 0) { return; }
                // With more than one list, the three-button dialog chooses: Abort exports the
                // general lists (Type 0), Retry the masters lists (Type 1), and Ignore all of
                // them. Localizer.Active is set first so the buttons use csMessageBoxManager's
                // captions.
                if (Program.MeetManager.TaltaniaMeet.RecordsList.Count > 1)
                {
                    Localizer.Active = new csMessageBoxManager();
                    switch (csAppManager.Show(TranslateResources.Strings.RECORDS_ExportMessage, TranslateResources.Strings.APPLICATION_TaltaniaMeet,MessageBoxButtons.AbortRetryIgnore))
                    {
                        case DialogResult.Abort: records = Program.MeetManager.TaltaniaMeet.RecordsList.FindAll(x => x.Type == 0).ToList(); 
                            break;
                        case DialogResult.Retry: records = Program.MeetManager.TaltaniaMeet.RecordsList.FindAll(x => x.Type == 1).ToList();
                            break;
                        // Ignore, and a meet with a single list, serialize the meet's own list
                        // object rather than a filtered copy.
                        case DialogResult.Ignore: records = Program.MeetManager.TaltaniaMeet.RecordsList;
                            break;
                    }
                }
                else { records = Program.MeetManager.TaltaniaMeet.RecordsList; }

                string path = string.Empty;
                meetSaveDialog.Filter = Properties.Settings.Default.swimFilesFilter;
                meetSaveDialog.DefaultExt = Properties.Settings.Default.swimFilesType;
                // Cancelling the save dialog returns before the splash screen is shown, so nothing
                // needs to be hidden.
                if (meetSaveDialog.ShowDialog() == DialogResult.OK) { path = meetSaveDialog.FileName; }
                else { return; }
               
                // Export the main information of the meeting.
                csScreenLoadManager.loadSplashScreen(6);
                // The serializer writes the whole List<csMainRecord>. importRecords reads the same
                // type back, so the two must stay in step.
                XmlSerializer writer = new XmlSerializer(typeof(List<csMainRecord>));
                // An existing file is deleted before writing so that StreamWriter starts from an
                // empty file.
                if (File.Exists(path)) { File.Delete(path); }
                TextWriter file = new StreamWriter(path);
                writer.Serialize(file, records);
                file.Close();
                // The splash is hidden before the success message. The catch hides it as well, so
                // a failed write does not leave it showing.
                csScreenLoadManager.Hide();
                csAppManager.Show(TranslateResources.Strings.RECORDS_ExportOk, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon .Information);
            }
            catch (Exception)
            {
                // Hide the general progress bar.
                csScreenLoadManager.Hide();
                _ = csAppManager.Show(TranslateResources.Strings.RECORDS_ExportERR, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Import is handed to importRecords, which owns its dialogs and error messages.
        /// </summary>
        private void btnLoadRecords_Click(object sender, EventArgs e)
        {
            importRecords();
        }

        /// <summary>
        /// Import records from file
        /// </summary>
        private void importRecords()
        {
            // Reads a List<csMainRecord> from an XML file the user picks and merges it into the
            // meet. It then rebuilds both trees and reports success, and any failure hides the
            // splash and shows an import error.
            try
            {
                openImportEntries.Filter = Properties.Settings.Default.swimFilesFilter;
                openImportEntries.DefaultExt = Properties.Settings.Default.swimFilesType;
                if (openImportEntries.ShowDialog() == DialogResult.OK && File.Exists(openImportEntries.FileName))
                {
                    // Read the content of the selected file in XML format.
                    var xml = new XmlDocument();
                    // The resolver is set to null on both the document and the reader, so external
                    // references in the file are not resolved while loading or deserializing.
                    xml.XmlResolver = null;
                    xml.Load(openImportEntries.FileName);

                    var reader = new XmlSerializer(typeof(List<csMainRecord >));
                    List<csMainRecord> importedRecords;
                    // The document is loaded first and then deserialized from its OuterXml text,
                    // so a file that is not well-formed fails at Load before deserialization
                    // starts.
                    using (TextReader file = new StringReader(xml.OuterXml))
                    using (XmlTextReader xmlReader = new XmlTextReader(file) { XmlResolver = null })
                    { importedRecords = (List<csMainRecord>)reader.Deserialize(xmlReader); }

                    //Apply new record list 
                    if (Program.MeetManager.TaltaniaMeet.RecordsList.Count == 0)
                    {
                        Program.MeetManager.TaltaniaMeet.RecordsList.Clear();
                        // A meet with no lists takes the imported list object as it is, with no
                        // prompts.
                        Program.MeetManager.TaltaniaMeet.RecordsList = importedRecords;
                    }
                    else
                    {
                        //Check list to list
                        foreach (csMainRecord importedRecord in importedRecords)
                        {
                            // Otherwise each imported list is matched to the first existing list
                            // with the same Type. On a yes, the existing list's events are
                            // replaced. An imported list with no match is appended.
                            var list = Program.MeetManager.TaltaniaMeet.RecordsList.Find(x => x.Type == importedRecord.Type);
                            if (list != null)
                            {
                                if (csAppManager.Show(TranslateResources.Strings.RECORDS_ImportMessage1 + list.Name + TranslateResources.Strings.RECORDS_ImportMessage2, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    // Only the events are replaced. The existing list keeps its
                                    // Name and its other fields.
                                    list.EventsRecordsList = importedRecord.EventsRecordsList;
                                }
                            }
                            else { Program.MeetManager.TaltaniaMeet.RecordsList.Add(importedRecord); }
                        }
                    }

                    //Refresh tree with new data loaded
                    csScreenLoadManager.loadSplashScreen(6);
                    // Both trees are rebuilt from nothing so the tree shows the merged lists.
                    treePreview.Nodes.Clear();
                    treePreview.Columns.Clear();
                    treeDetailRecords.Nodes.Clear();
                    treeDetailRecords.Columns.Clear();
                    CreateColumns();
                    loadMeetRecords();
                    csScreenLoadManager.Hide();
                    csAppManager.Show(TranslateResources.Strings.RECORDS_ImportOK, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The splash is hidden on every path, including a cancelled dialog, where it was
                // never shown.
                csScreenLoadManager.Hide();
            }
            catch (Exception)
            {
                csScreenLoadManager.Hide();
                csAppManager.Show(TranslateResources.Strings.RECORDS_ImportError, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Deleting lists is handed to deleteListProcess, which asks which lists and confirms.
        /// </summary>
        private void btnDeleteLists_Click(object sender, EventArgs e) { deleteListProcess(); }

        /// <summary>
        /// Delete current list inserted
        /// </summary>
        private void deleteListProcess()
        {
            // Decides which lists to delete, asks for confirmation, and then either clears
            // everything or deletes one type and rebuilds. With no lists at all, RecordsList[0]
            // throws and the catch ends the call silently.
            try
            {
                int number = Int32.MinValue;
                string message = TranslateResources.Strings.RECORDS_DeleteListMsg2;
                // With more than one list, Abort selects general (0), Retry masters (1) and Ignore
                // all (2). Any other answer leaves number at Int32.MinValue.
                if (Program.MeetManager.TaltaniaMeet.RecordsList.Count > 1)
                {
                    Localizer.Active = new csMessageBoxManager();
                    switch (csAppManager.Show(TranslateResources.Strings.RECORDS_DeleteListMsg1, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.AbortRetryIgnore))
                    {
                        case DialogResult.Abort: number = 0;
                            break;
                        case DialogResult.Retry: number = 1;
                            break;
                        case DialogResult.Ignore: number = 2;
                            break;
                    }
                }
                else
                {
                    // With a single list, that list's Type is used, and the confirmation message
                    // starts with its name.
                    number = Program.MeetManager.TaltaniaMeet.RecordsList[0].Type;
                    message = TranslateResources.Strings.RECORDS_DeleteConfirm+ Program.MeetManager.TaltaniaMeet.RecordsList[0].Name+"\n"+ message;
                }

                if (csAppManager.Show(message, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Choice 2 empties the meet's list and both trees, columns included. No
                    // columns are recreated here, so the trees stay empty until another action
                    // rebuilds them.
                    if(number==2)
                    {
                        //deleted all records created
                        Program.MeetManager.TaltaniaMeet.RecordsList.Clear();
                        treePreview.Nodes.Clear();
                        treePreview.Columns.Clear();
                        treeDetailRecords.Nodes.Clear();
                        treeDetailRecords.Columns.Clear();
                    }
                    else
                    {
                        // The model is changed first, and then the preview root is removed without
                        // raising focus events.
                        csRecordsManager.deleteRecordList(number);
                        deleteListNode(number);
                        treePreview.Nodes.Clear();
                        treePreview.Columns.Clear();
                        treeDetailRecords.Nodes.Clear();
                        treeDetailRecords.Columns.Clear();
                        CreateColumns();
                        // Passing false stops the reload from offering default lists even if the
                        // deletion left none.
                        loadMeetRecords(false);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Delete the list node of the given record type
        /// </summary>
        private void deleteListNode(int recordType)
        {
            // Removes the preview root whose list has the given Type. If several share that Type,
            // the last one found is removed.
            try
            {
                // The focus handler is detached while the node is removed, so a focus change
                // caused by the removal cannot reload the grid from the node being deleted. It is
                // attached again afterwards.
                treePreview.FocusedNodeChanged -= treeViewRecords_FocusedNodeChanged;
                TreeListNode nodeDelete = null;
                foreach (TreeListNode node in treePreview.Nodes)
                {
                    if((node.GetValue(1) as csMainRecord ).Type==recordType) { nodeDelete = node; }
                }
                if (nodeDelete != null) { nodeDelete.Remove(); }
                treePreview.FocusedNodeChanged += treeViewRecords_FocusedNodeChanged;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Adds a record copied from the selected grid row.
        /// </summary>
        private void btnAddRecord_Click(object sender, EventArgs e) { addDeleteFromButton(false); }

        /// <summary>
        /// Add or delete record node from Add/Delete button
        /// </summary>
        /// <param name="isDelete"></param>
        private void addDeleteFromButton(bool isDelete)
        {
            // Acts on the first selected root row of the detail grid. With no selection it only
            // shows an information message asking the user to choose a row.
            try
            {
                foreach (TreeListNode node in treeDetailRecords.Nodes)
                {
                    if (node.Selected){ if(!isDelete) { addRecord(node); } else { deleteRecord(node); } return; }
                }
                
                csAppManager.Show(isDelete? TranslateResources.Strings.RECORDS_DeleteButtonMessage : TranslateResources.Strings.RECORDS_AddButtonMessage, TranslateResources.Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Deletes the selected grid row's record, after confirmation.
        /// </summary>
        private void btnDeleteRecord_Click(object sender, EventArgs e) { addDeleteFromButton(true); }

        private void checkAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // The meet's AutoUpdateMeetRecords flag always follows the check box.
            Program.MeetManager.TaltaniaMeet.AutoUpdateMeetRecords = checkAutoUpdate.Checked;
            //If general records do not exist, load general records
            if (Program.MeetManager.TaltaniaMeet.AutoUpdateMeetRecords)
            {
                // Turning auto-update on with no general list creates one. loadDefaultRecords does
                // that without prompting, because no general list exists.
                if (Program.MeetManager.TaltaniaMeet.RecordsList.Find(x => x.Type == 0) == null) { loadDefaultRecords(false); }
            }
        }

        /// <summary>
        /// Printing is done by csReportsManager. It receives the hidden logo picture box from the
        /// designer.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) { csReportsManager.printRecordsList(logoTaltania);  }

        /// <summary>
        /// Both trees get their column headers drawn by csDesignManager, so the two match.
        /// </summary>
        private void treePreview_CustomDrawColumnHeader(object sender, DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgs e) { csDesignManager.applyHeaderAppearance(e); }
        private void treeDetailRecords_CustomDrawColumnHeader(object sender, DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgs e) { csDesignManager.applyHeaderAppearance(e); }
        
        /// <summary>
        /// The Exit button disposes the form, like Escape.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e) {  Dispose(); }
        /// <summary>
        /// Close form when pressing Escape
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape) { Dispose(); return true; }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception) { return true; }
        }

        /// <summary>
        /// Set form size regarding screen resolution
        /// </summary>
        private void setFormSize()
        {
            // Only a screen that fully contains the form's bounds is considered. A working area
            // 1920 wide sets the size to 1363 by 730 and disables maximize, and one 1366 wide sets
            // the same size but allows maximize. Any other width keeps the current size.
            try
            {
                foreach (Screen screen in Screen.AllScreens)
                {
                    if (screen.Bounds.Contains(Bounds))
                    {
                        Rectangle workingArea = screen.WorkingArea;
                        if (workingArea.Width == 1920)
                        {
                            Height = 730;
                            Width = 1363;
                            MaximizeBox = false;
                            // The 1920 case returns at once. The 1366 case goes on checking the
                            // remaining screens.
                            return;
                        }
                        else
                        {
                            if (workingArea.Width == 1366)
                            {
                                Height = 730;
                                Width = 1363;
                                MaximizeBox = true;
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Moving the form re-runs the size check, so dragging it to another screen applies that
        /// screen's rule.
        /// </summary>
        private void frmRecordsManager_LocationChanged(object sender, EventArgs e) { setFormSize();  }

        /// <summary>
        /// The group box is painted through csDesignManager, like the tree headers.
        /// </summary>
        private void groupRecords_Paint(object sender, PaintEventArgs e) { csDesignManager.applyGroupAppearance(e, groupRecords); }
    }
}
