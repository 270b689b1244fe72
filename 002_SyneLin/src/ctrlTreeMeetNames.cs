/*
 * Reacts to a finished cell edit in the meet program tree, treeMeetPreview. A date typed on a
 * session date-time node is written into that node's csMeetSessions and passed, with the day node
 * two levels up, to Program.MeetManager.updateDateTimeSession. Other main-column edits, and
 * race-type values that match a known label, go to updateTreeProgram in edit mode, the latter
 * followed by refreshTreeMeet. A start time typed in a column without an editor is checked and
 * stored on the node's session, and the state image shows whether it parsed. Every exception is
 * swallowed, so a failing edit ends silently.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Windows.Forms;

namespace SyneLin
{
    public partial class ctrlTreeMeet
    {
        /// <summary>
        /// Update node edited into program
        /// </summary>
        /// <param name="e"></param>
        private void treeMeetPreview_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // The main column is matched by visible position, while the branch below matches
                // by absolute index, so moving columns on screen changes which edits reach this
                // branch.
                if (e.Column.VisibleIndex == csTreeMeetManager.TREE_COL_MAIN_NODE)
                {
                    if (e.Node.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString().IndexOf("*SESSIONDATETIME*") != -1)
                    {
                        // A date-time node sits under a session node, which sits under a day node,
                        // so ParentNode.ParentNode yields the day; the session object is read from
                        // the date-time node's own data.
                        csMeetDays parentDay = e.Node.ParentNode.ParentNode.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetDays;
                        csMeetSessions parentSession = e.Node.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                        // DateTime.Parse throws on text it cannot read; the outer catch then ends
                        // the handler before the manager or the state image is touched.
                        parentSession.dateStart = DateTime.Parse(e.Value.ToString());

                        Program.MeetManager.updateDateTimeSession(parentDay, parentSession);
                        // Update state image
                        e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_NEW_UI_TIME_OK_GREEN;
                    }
                    else
                        updateTreeProgram(false, true, e.Column.VisibleIndex, e.Value.ToString());
                }
                else if (e.Column.AbsoluteIndex == csTreeMeetManager.TREE_COL_RACE_TYPE ||
                    e.Column.AbsoluteIndex == csTreeMeetManager.TREE_COL_START_TIME)
                {
                    if (e.Value != null)
                    {
                        string valueCellReading = e.Value.ToString();
                        // FINAL is matched as a prefix, so any value starting with it qualifies;
                        // the other six labels must match exactly, case included.
                        if (valueCellReading.StartsWith("FINAL") ||
                            valueCellReading.Equals("TIMED EVENT") ||
                            valueCellReading.Equals("SEMIS") ||
                            valueCellReading.Equals("PRELIM") ||
                            valueCellReading.Equals("SLOWER HEATS") ||
                            valueCellReading.Equals("FASTEST HEAT") ||
                            valueCellReading.Equals("SWIM OFF")
                            )
                        {
                            // The visible index is passed on, and updateTreeProgram acts on an
                            // edit only when that index equals TREE_COL_MAIN_NODE (session time)
                            // or TREE_COL_KEY (race type).
                            updateTreeProgram(false, true, e.Column.VisibleIndex, e.Value.ToString());
                            refreshTreeMeet(false);
                        }
                        else
                        {
                            // A column without a repository editor holds free-typed text, which is
                            // treated as a start time, but only when the node's data is a
                            // csMeetSessions.
                            if (e.Column.ColumnEdit == null)
                            {
                                if (e.Column.AbsoluteIndex != csTreeMeetManager.TREE_OBJECTDATA)
                                {
                                    try
                                    {
                                        if (e.Node.GetValue(csTreeMeetManager.TREE_OBJECTDATA) is csMeetSessions)
                                        {
                                            // Text that does not parse as a date or time shows a
                                            // warning, marks the node with the error image and
                                            // leaves timeStart unchanged.
                                            if (!DateTime.TryParse(e.Value.ToString(), out DateTime outRaceStartTimer))
                                            {
                                                csAppManager.Show(Strings.MEET_PROGRAM_ValidTime,
                                                               Strings.MEET_PROGRAM_ErrorRace,
                                                               MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                                e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_NEW_UI_TIME_ERR;
                                                return;
                                            }
                                            else
                                            {
                                                e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_NEW_UI_TIME_OK_GREEN;
                                                try
                                                {
                                                    // Update state image
                                                    csMeetSessions sessionClickParent = e.Node.GetValue(csTreeMeetManager.TREE_OBJECTDATA) as csMeetSessions;
                                                    e.Node.StateImageIndex = csTreeMeetManager.TREE_IMAGE_NEW_UI_TIME_OK_GREEN;
                                                    // Only timeStart changes here; unlike the date
                                                    // branch above, Program.MeetManager is not called.
                                                    sessionClickParent.timeStart = outRaceStartTimer;
                                                }
                                                catch (Exception) { }
                                            }
                                        }
                                    }
                                    catch (Exception) { }
                                }
                            }
                            else
                            {
                                string dayKeyName = string.Empty;
                                string sessionKeyName = string.Empty;
                                bool isDayNode = false;
                                bool isSessionNode = false;
                                TreeListNode selectedNodeResults = null;
                                bool nodeIsEvent = false;
                                string eventName = string.Empty;
                                bool isNodeInsideTreeView = false;

                                // With an editor on the column and a value outside the known
                                // labels, getSelectedNode fills these locals and the race-type
                                // cell of the returned node is emptied; if no node comes back, the
                                // indexer throws and the outer catch ends the handler.
                                getSelectedNode(ref dayKeyName, ref sessionKeyName, ref isDayNode, ref isSessionNode, ref selectedNodeResults, ref nodeIsEvent, ref eventName, ref isNodeInsideTreeView);
                                if (!string.IsNullOrEmpty(valueCellReading))
                                    selectedNodeResults[csTreeMeetManager.TREE_COL_RACE_TYPE] = string.Empty;
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }
    }
}
