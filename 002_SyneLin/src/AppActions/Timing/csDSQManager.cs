/*
 * Manages disqualification codes for a swimmer's event entry and moves them between two DevExpress
 * image list boxes: one for codes that are available and one for codes assigned to the swimmer.
 * loadDSQList must run first, because it stores the node's swimmer in shared static state that the
 * other helpers and saveData read. It reads the code catalogue from an XML file, removes the codes
 * already assigned, and binds both boxes. moveDSQItems then shifts selected codes between the
 * boxes. saveData writes the assigned list and notes back onto the swimmer and the tree node.
 * createDSQList builds the catalogue in code and serializes it to XML.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.DataModel;
using SyneLin.DataModel.Swim;
using SyneLin.Properties;
using SyneLin.ViewModel;

namespace SyneLin.AppActions.Timing
{
    public static class csDSQManager
    {
        /// <summary>
        /// Shared catalogue of available codes, bound to the available-codes box. createDSQList
        /// refills this instance in place, but loadDSQFile replaces it with a new instance, so a
        /// control bound earlier keeps pointing at the old list. updateDSQList and moveDSQItems can
        /// shrink it, so after a load it holds the file's codes minus the ones assigned to the
        /// current swimmer.
        /// </summary>
        public static BindingList<csDSQ> dsqList = new BindingList<csDSQ>();
        /// <summary>
        /// Swimmer entry taken from the selected tree node by loadDSQList. It is null until that
        /// call succeeds, so saveData and the private helpers depend on loadDSQList having run
        /// first for the same node.
        /// </summary>
        private static csMeetSwimmerEvent swimmer;

        /// <summary>
        /// Builds the list of disqualification codes and writes it to an xml file.
        /// </summary>
        public static void createDSQList()
        {
            // Any exception while building or writing the list ends the method silently, so
            // callers get no signal that the XML file was not written.
            try
            {
                // Clearing first lets repeated calls rebuild the same list instance without
                // duplicating entries, and controls already bound to it see the change.
                dsqList.Clear();
                #region DSQ Codes

                // Each entry pairs a short Code, which the move and filter logic use as its
                // identity, with a rule reference, a Category and an ImageIndex. The ImageIndex
                // picks the icon shown in the list box; the values run from Race = 0 and Start = 1
                // through Relay = 7.
                dsqList.Add(new csDSQ{Code="7B", Category="Start", ImageIndex=1, FinaCode="4.4", Description="Start before starting signal"});
                dsqList.Add(new csDSQ{Code="7A", Category="Start", ImageIndex=1, FinaCode="2.3.2", Description="Delaying the start"});
                dsqList.Add(new csDSQ{Code="7C", Category="Race", ImageIndex=0, FinaCode="10.2", Description="A swimmer did not cover the whole distance – DNF"});
                dsqList.Add(new csDSQ{Code="7J", Category="Race", ImageIndex=0, FinaCode="10.3", Description="Swimmer did not remain and finish in lane in which he/she started"});
                dsqList.Add(new csDSQ{Code="7D", Category="Race", ImageIndex=0, FinaCode="10.4", Description="No contact with wall during turn or turn not made from wall or took stride/step from bottom"});
                dsqList.Add(new csDSQ{Code="7E", Category="Race", ImageIndex=0, FinaCode="10.5", Description="Walks during freestyle events or during the freestyle portion of the medley"});
                dsqList.Add(new csDSQ{Code="7F", Category="Race", ImageIndex=0, FinaCode="10.6", Description="Pulled on the lane rope"});
                dsqList.Add(new csDSQ{Code="7G", Category="Race", ImageIndex=0, FinaCode="10.7", Description="Obstructing or interfering with another swimmer – foul"});
                dsqList.Add(new csDSQ{Code="7H", Category="Race", ImageIndex=0, FinaCode="10.8", Description="Device or swimsuit aiding speed, buoyancy, endurance or unauthorized use of tape on body"});
                dsqList.Add(new csDSQ{Code="7K", Category="Race", ImageIndex=0, FinaCode="10.9", Description="Swimmer enters water during an event in which he/she is not scheduled to swim"});
                dsqList.Add(new csDSQ{Code="7L", Category="Race", ImageIndex=0, FinaCode="10.14", Description="Obstructing another swimmer/team when leaving pool after completion of relay leg or race"});
                dsqList.Add(new csDSQ{Code="7I", Category="Race", ImageIndex=0, FinaCode="10.16", Description="Pacemaking, plan or device or instruction given"});
                //FREESTYLE
                dsqList.Add(new csDSQ
                {
                    Code = "4A", Category = "Freestyle", ImageIndex = 2, FinaCode = "5.2",
                    Description = "Did not touch the wall at the turn or finish"
                });
                // Several entries share a FinaCode (here 4B and 4C both use 5.3), so FinaCode is
                // not unique. Only Code is compared elsewhere.
                dsqList.Add(new csDSQ
                {
                    Code = "4B", Category = "Freestyle", ImageIndex = 2, FinaCode = "5.3",
                    Description = "Totally submerged (except for the first 15m at start and turn)"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "4C", Category = "Freestyle", ImageIndex = 2, FinaCode = "5.3",
                    Description = "Head did not break surface at or before 15m mark following start or turn"
                });

                //BACK STROKE

                dsqList.Add(new csDSQ
                {
                    Code = "2A", Category = "Backstroke", ImageIndex = 4, FinaCode = "6.2",
                    Description = "Left position on the back (other than to initiate a turn)"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "2B", Category = "Backstroke", ImageIndex = 4, FinaCode = "6.3",
                    Description = "Totally submerged, (except for first 15m following the start or turn or at the finish"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "2C", Category = "Backstroke", ImageIndex = 4, FinaCode = "6.4",
                    Description = "Not on back when leaving the wall"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "2F", Category = "Backstroke", ImageIndex = 4, FinaCode = "6.4",
                    Description = "More than one single or double simultaneous arm pull used to initiate the turn"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "2D", Category = "Backstroke", ImageIndex = 4, FinaCode = "6.4",
                    Description = "Did not touch the wall during the turn"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "2E", Category = "Backstroke", ImageIndex = 4, FinaCode = "6.5",
                    Description = "Not on the back at finish"
                });
                //BREAST STROKE
                dsqList.Add(new csDSQ
                {
                    Code = "3D", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.1",
                    Description = "Single fly kick not performed during the 1st arm stroke or followed by a breast kick"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "3B", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.2",
                    Description = "Stroke cycle not one arm stroke to one leg kick"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "3C", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.2",
                    Description = "Arm movements not simultaneous or not in the same horizontal plane"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "3A", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.2",
                    Description = "Body not on the breast"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "3E", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.3",
                    Description = "Hands not pushed forward together from the breast on, under, or over the water"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "3F", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.3",
                    Description = "Elbows over water except last stroke before turn, during turn or final stroke at finish"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "3Q", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.3",
                    Description = "Hands not brought back on or under surface of the water"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "3G", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.3",
                    Description = "Hands brought back beyond hip line (except after 1st stroke following start or turn)"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "3H", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.4",
                    Description = "Head not breaking surface during stroke cycle (except after start & turn)"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "3I", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.4",
                    Description = "Head did not break surface before hands turn inward at widest point in 2nd stroke after start or on turn"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "3K", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.4",
                    Description = "Leg movements not simultaneous (alternating leg movement)"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "3L", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.4",
                    Description = "Leg movements not on the same plane"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "3N", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.5",
                    Description = "Executed scissors, flutter, or downward fly kick (except after start or after turn: SW7.1)"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "3M", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.5",
                    Description = "Feet not turned out during the propulsive part of the kick"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "3P", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.6",
                    Description = "Head not breaking surface during the last complete or incomplete cycle preceding touch"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "3O", Category = "Breaststroke", ImageIndex = 5, FinaCode = "7.6",
                    Description = "Did not touch at turn or finish with both hands, or touch not simultaneous"
                });

                //BUTTERFLY STROKE

                dsqList.Add(new csDSQ
                {
                    Code = "1A", Category = "Butterfly", ImageIndex = 3, FinaCode = "8.1",
                    Description = "Body not on the breast (except when executing a turn)"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "1D", Category = "Butterfly", ImageIndex = 3, FinaCode = "8.2",
                    Description = "Arms not brought backward simultaneously"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "1B", Category = "Butterfly", ImageIndex = 3, FinaCode = "8.2",
                    Description = "Arms not brought forward together"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "1C", Category = "Butterfly", ImageIndex = 3, FinaCode = "8.2",
                    Description = "Arms not brought forward over the water"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "1G", Category = "Butterfly", ImageIndex = 3, FinaCode = "8.3",
                    Description = "Breaststroke kick used (legal in Masters’ Competitions)"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "1E", Category = "Butterfly", ImageIndex = 3, FinaCode = "8.3",
                    Description = "Movements of the legs not simultaneous"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "1F", Category = "Butterfly", ImageIndex = 3, FinaCode = "8.3",
                    Description = "Alternating movement of legs or feet"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "1H", Category = "Butterfly", ImageIndex = 3, FinaCode = "8.4",
                    Description = "Did not touch at turn or finish with both hands, or touch not simultaneous"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "1I", Category = "Butterfly", ImageIndex = 3, FinaCode = "8.5",
                    Description = "More than one arm pull under water (following start or turn)"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "1J", Category = "Butterfly", ImageIndex = 3, FinaCode = "8.5",
                    Description = "Head did not break the surface at or before 15m mark following start or turn"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "1K", Category = "Butterfly", ImageIndex = 3, FinaCode = "8.5",
                    Description = "Not on surface during stroke (except first 15m following start or turn)"
                });
                //MEDLEY

                dsqList.Add(new csDSQ
                {
                    Code = "5A", Category = "Medley", ImageIndex = 6, FinaCode = "9.1",
                    Description = "Incorrect individual stroke order (Fly, Back, Breast, Free)"
                });
                dsqList.Add(new csDSQ
                {
                    Code = "5B", Category = "Medley", ImageIndex = 6, FinaCode = "9.3",
                    Description = "Finish of each stroke not in accordance with rules for the particular stroke"
                });
                // 6A sits in the Relay category but uses ImageIndex 6, the same icon as the Medley
                // entries, while the other relay codes use 7.
                dsqList.Add(new csDSQ{Code="6A", Category="Relay", ImageIndex=6, FinaCode="9.2", Description="Incorrect medley relay order (Back, Breast, Fly, Free)"});
                dsqList.Add(new csDSQ{Code="61", Category="Relay", ImageIndex=7, FinaCode="10.1", Description="Stroke Infraction swimmer #1"});
                dsqList.Add(new csDSQ{Code="62", Category="Relay", ImageIndex=7, FinaCode="10.1", Description="Stroke Infraction swimmer #2"});
                dsqList.Add(new csDSQ{Code="63", Category="Relay", ImageIndex=7, FinaCode="10.1", Description="Stroke Infraction swimmer #3"});
                dsqList.Add(new csDSQ{Code="64", Category="Relay", ImageIndex=7, FinaCode="10.1", Description="Stroke Infraction swimmer #4"});
                dsqList.Add(new csDSQ{Code="6C", Category="Relay", ImageIndex=7, FinaCode="10.10", Description="Fewer than four swimmers in a relay team"});
                dsqList.Add(new csDSQ{Code="66", Category="Relay", ImageIndex=7, FinaCode="10.11", Description="Swimmer #2 feet lost touch with starting place before preceding team-mate touches"});
                dsqList.Add(new csDSQ{Code="67", Category="Relay", ImageIndex=7, FinaCode="10.11", Description="Swimmer #3 feet lost touch with starting place before preceding team-mate touches"});
                dsqList.Add(new csDSQ{Code="68", Category="Relay", ImageIndex=7, FinaCode="10.11", Description="Swimmer #4 feet lost touch with starting place before preceding team-mate touches"});
                dsqList.Add(new csDSQ{Code="6D", Category="Relay", ImageIndex=7, FinaCode="10.12", Description="Team member enters water during race not to swim their length"});
                dsqList.Add(new csDSQ{Code="6B", Category="Relay", ImageIndex=7, FinaCode="10.13", Description="Team swum in incorrect order to that previously nominated"});

                #endregion DSQ Codes

                //Write the codes in dsqList to an xml file.
                XmlSerializer SerializerbigObj = new XmlSerializer(typeof(BindingList<csDSQ>));
                // Serialization writes to this fixed path. loadDSQFile reads from a path built
                // from the application base directory and a setting, so this output is only picked
                // up if the two paths resolve to the same file.
                var file = @"c:\examplefolder\exampleuser\mio.xml";
                // Any existing file is removed before a new writer is opened on the same path.
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
                TextWriter Filestream = new StreamWriter(file);
                // Serializing the BindingList type writes every csDSQ with its public properties.
                // loadDSQFile must use the same root type, BindingList<csDSQ>, to read the file
                // back.
                SerializerbigObj.Serialize(Filestream, dsqList);
                Filestream.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Commits the edits from the DSQ dialog onto the swimmer captured by loadDSQList. If
        /// loadDSQList has not run, swimmer is null and the resulting exception is swallowed, so
        /// nothing is saved.
        /// </summary>
        internal static void saveData(ImageListBoxControl dsqAssigned, MemoEdit memoAdditional, TreeListNode nodeSelected)
        {
            try
            {
                // Takes the assigned box's current list instance itself rather than a copy. Later
                // changes to that bound list therefore also change the swimmer's DsqList.
                swimmer.DSQInfo.DsqList = (BindingList<csDSQ>) dsqAssigned.DataSource;
                swimmer.DSQInfo.Notes = memoAdditional.Text;

                // Stores the updated swimmer object back into column 0 of the node. loadDSQList
                // reads that same column, so the next load of this node shows the saved codes and
                // notes.
                nodeSelected.SetValue(0, swimmer);//object
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Prepares the dialog for one tree node. It loads the full catalogue from disk, removes
        /// the codes the swimmer already has, binds the remainder to dsqListBox and a copy of the
        /// swimmer's codes to dsqListAssigned, and fills the notes memo. Unlike the other methods,
        /// it rethrows exceptions to the caller.
        /// </summary>
        public static void loadDSQList(ImageListBoxControl dsqListBox, ImageListBoxControl dsqListAssigned, TreeListNode nodeSelected, MemoEdit memoAdditional)
        {
            try
            {
                // The as-cast gives null if column 0 does not hold a csMeetSwimmerEvent. The next
                // steps then throw a NullReferenceException, which the catch rethrows.
                swimmer = nodeSelected.GetValue(0) as csMeetSwimmerEvent; //object
                // Replaces dsqList with a fresh copy from the file each time, so codes removed for
                // a previous swimmer reappear before this swimmer's codes are filtered out.
                loadDSQFile();
                // Filtering only runs when the swimmer already has codes. Example: with 7B and 3A
                // assigned, both are removed from the available list, leaving every other
                // catalogue entry.
                if(swimmer.DSQInfo.DsqList.Count != 0)
                {
                    updateDSQList();
                }
                dsqListBox.DisplayMember = csTreeMeetManager.IMAGE_LIST_DISPLAYMEMBER;
                dsqListBox.ValueMember = csTreeMeetManager.IMAGE_LIST_CODE;
                dsqListBox.ImageIndexMember = csTreeMeetManager.IMAGE_LIST_IMAGE_INDEX;
                // The available box binds to the static list instance. moveDSQItems can later
                // clear or replace that binding.
                dsqListBox.DataSource = dsqList;
                // The assigned box gets a new list holding the swimmer's items, so moving codes in
                // the dialog changes this copy until saveData assigns it back to the swimmer.
                dsqListAssigned.DataSource = loadSwimmerDSQList();
                dsqListAssigned.DisplayMember = csTreeMeetManager.IMAGE_LIST_DISPLAYMEMBER;
                dsqListAssigned.ValueMember = csTreeMeetManager.IMAGE_LIST_CODE;
                dsqListAssigned.ImageIndexMember = csTreeMeetManager.IMAGE_LIST_IMAGE_INDEX;
                memoAdditional.Text = swimmer.DSQInfo.Notes;
                dsqListBox.Enabled = true;
            }//try
            catch (Exception ex)
            {
                throw;
            }//catch
        }

        /// <summary>
        /// Copies the swimmer's assigned codes into a new BindingList. The list object is new, but
        /// it holds the same csDSQ item references, not clones. If swimmer or its DSQ data is
        /// missing, the exception is caught and null is returned, which leaves the assigned box
        /// with no data source.
        /// </summary>
        private static BindingList<csDSQ> loadSwimmerDSQList()
        {
            try
            {
                BindingList<csDSQ> dsq = new BindingList<csDSQ>();
                foreach (csDSQ item in swimmer.DSQInfo.DsqList)
                {
                    dsq.Add(item);
                }
                return dsq;
            }
            catch (Exception ex)
            {
                
                return null;
            }
            
        }

        /// <summary>
        /// Removes each of the swimmer's assigned codes from the available catalogue, matching by
        /// Code string.
        /// </summary>
        private static void updateDSQList()
        {
            try
            {
                foreach (var item in swimmer.DSQInfo.DsqList)
                {
                    // ToList takes a fresh snapshot on every pass, so an index found here matches
                    // dsqList after the previous removals. FindIndex returns only the first entry
                    // with that Code.
                    int index = dsqList.ToList().FindIndex(x => x.Code.Equals(item.Code));
                    // A code assigned to the swimmer but absent from the catalogue file gives -1
                    // and is skipped. For example, an assigned code missing from the XML leaves
                    // the available list unchanged.
                    if (index != -1)
                    {
                        dsqList.RemoveAt(index);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Replaces dsqList with the catalogue deserialized from the XML file named by the
        /// DSQ_CODES setting, relative to the application's base directory.
        /// </summary>
        private static void loadDSQFile()
        {
            try
            {
                // The new empty list is assigned before loading, so if the file is missing or
                // unreadable the exception is swallowed and dsqList stays empty. The available box
                // then shows no codes.
                dsqList = new BindingList<csDSQ>();
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, the document does not fetch external DTDs or entities while it
                // loads.
                xmlDoc.XmlResolver = null;
                string xmlPath = AppDomain.CurrentDomain.BaseDirectory + @Settings.Default.DSQ_CODES;
                xmlDoc.Load(xmlPath);
                // The loaded document is turned back into a string and re-read, so XmlSerializer
                // reads through an XmlTextReader whose resolver is also turned off.
                using (TextReader textReader = new StringReader(xmlDoc.OuterXml))
                {
                    using (XmlTextReader _xmlReader = new XmlTextReader(textReader))
                    {
                        _xmlReader.XmlResolver = null;
                        XmlSerializer deserializer = new XmlSerializer(typeof(BindingList<csDSQ>));
                        // The cast matches the root type written by createDSQList. A file with a
                        // different root element makes Deserialize throw, which leaves the empty
                        // list in place.
                        dsqList = (BindingList<csDSQ>)deserializer.Deserialize(_xmlReader);
                    }
                }
            }
            catch(Exception ex)
            {
            }
        }

        /// <summary>
        /// Moves the selected codes from one box to the other. The same method serves both
        /// directions: assigning from the available box and removing from the assigned box. Any
        /// failure, such as a data source that is not a BindingList&lt;csDSQ&gt;, is swallowed and
        /// leaves the boxes as they were, or partly changed.
        /// </summary>
        public static void moveDSQItems(ImageListBoxControl fromList, ImageListBoxControl toList)
        {
            try
            {
                // These initial instances are placeholders. The first two are replaced at once by
                // the controls' own data sources.
                BindingList<csDSQ> fromListOriginal = new BindingList<csDSQ>();
                BindingList<csDSQ> toListNew = new BindingList<csDSQ>();
                BindingList<csDSQ> tempFromListNew = new BindingList<csDSQ>();

                fromListOriginal = (BindingList<csDSQ>)fromList.DataSource;
                // The target's bound list is edited in place, so the new items appear in that box
                // through the binding before DataSource is reassigned below.
                toListNew = (BindingList<csDSQ>)toList.DataSource;

                foreach (csDSQ item in fromList.SelectedItems)
                {
                    toListNew.Add(item);
                }

                // When every item is selected, the source list is cleared in place. If that list
                // is the static dsqList, the shared catalogue is emptied too.
                if (fromList.SelectedItems.Count == fromListOriginal.Count)
                {
                    fromListOriginal.Clear();
                    fromList.DataSource = fromListOriginal;
                }
                else
                {
                    // Otherwise a new list of the unselected items is built, and the original
                    // source list is left unchanged. Example: source [7A, 7B, 7C] with 7B selected
                    // gives target + 7B and a new source list [7A, 7C].
                    foreach (var item in fromListOriginal)
                    {
                        bool foundSelection = false;
                        foreach (csDSQ selectedItem in fromList.SelectedItems)
                        {
                            // Selection is matched by Code, so any other entries in the source
                            // with the same Code as a selected item are also dropped from the
                            // rebuilt list.
                            if (item.Code.Equals(selectedItem.Code))
                            {
                                foundSelection = true;
                            }
                        }
                        if (!foundSelection) //item is not selected so keep it in the from list
                        {
                            tempFromListNew.Add(item);
                        }
                    }
                    // Binding the box to the new list means the available box no longer points at
                    // dsqList after a partial move.
                    fromList.DataSource = tempFromListNew;
                }
                toList.DataSource = toListNew;
            }
            catch (Exception ex)
            {
            }
        }
    }
}
