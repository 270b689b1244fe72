/*
 * Sends one text command to each selected lane unit in the tree, writing it through the unit's
 * chat writer and logging it in the unit's conversation log. Before each send, the unit must be
 * connected. Unless the command is direct, the unit must also have a lane type (UID commands
 * excepted) and pass the manager's lane-number check. When a check fails the user is asked whether
 * to skip that unit (Yes) or stop the whole loop (No). Sends run one unit after another, since
 * each store is awaited before the next node is visited.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using SyneLin.TranslateResources;
using System;
using System.Text;
using System.Windows.Forms;

namespace SyneLin.SolriVan
{
    public partial class ctrlBluetoothTiming : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// As an async void method, callers cannot await it or see its errors. directCommand set to
        /// true skips the lane-type, lane-number and starter/judge checks but not the connection or
        /// receive-audio checks.
        /// </summary>
        private async void sendCommand(String command, Boolean directCommand = false)
        {
            try
            {
                // An empty command returns before any unit is touched; a null command throws here
                // and ends in the outer catch.
                if (command.Length == 0) return;

                DateTime now = DateTime.Now;

                // Only the tree's root-level nodes are walked, and only those marked selected are
                // used.
                foreach (TreeListNode node in treeLaneUnits.Nodes)
                {
                    if (node.Selected)
                    {
                        csBTLaneUnit laneUnit;
                        String laneType;
                        // Column 0 is expected to hold the unit object and column 5 the lane type;
                        // the as casts yield null on any other value.
                        laneUnit = node.GetValue(0) as csBTLaneUnit;
                        laneType = node.GetValue(5) as String;
                        // A selected node without a unit object is passed over without a message.
                        if (laneUnit != null)
                        {
                            if (!isDeviceConnected(laneUnit))
                            {
                                DialogResult dr = XtraMessageBox.Show(Strings.SOLRIVAN_DeviceNotConnected + laneUnit.deviceName + "\n" + Strings.SOLRIVAN_Sendcommand, Strings.SOLRIVAN_Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                // No ends the loop, so units later in the tree get nothing while
                                // earlier ones have already been sent the command.
                                if (dr == DialogResult.Yes)
                                {
                                    continue;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            try
                            {
                                if (!directCommand)
                                {
                                    // Commands starting with UID may go to units that have no lane
                                    // type yet.
                                    if ((String.IsNullOrEmpty(laneType)) && !command.StartsWith("UID"))
                                    {
                                        DialogResult dr = XtraMessageBox.Show(Strings.SOLRIVAN_MissingLaneNumber + laneUnit.deviceName + "\n" + Strings.SOLRIVAN_Sendcommand, Strings.SOLRIVAN_Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        if (dr == DialogResult.Yes)
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }

                                    if (!csSolriVanManager.checkLaneNumberState(node))
                                    {
                                        DialogResult dr = XtraMessageBox.Show(Strings.SOLRIVAN_Laneassignmenterror + laneUnit.deviceName + "\n" + Strings.SOLRIVAN_Sendcommand, Strings.SOLRIVAN_Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        if (dr == DialogResult.Yes)
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    // Starter and judge units only receive commands starting with
                                    // MEET_INFO here; any other command skips them silently.
                                    if ("STARTER".Equals(laneType) || "JUDGE".Equals(laneType))
                                    {
                                        if (!command.StartsWith("MEET_INFO")) continue;
                                    }
                                }
                                // The receive-audio command goes only to judge units, even for
                                // direct commands, and each judge's name is recorded in
                                // radioDevicesSelected before sending.
                                if(command.Equals(csSolriVanConstants.COMMAND_RECEIVE_AUDIO))
                                {
                                    if (!"JUDGE".Equals(laneType)) continue;
                                    radioDevicesSelected.Add(laneUnit.deviceName);
                                }
                                //do the actual work
                                Byte[] bytes = Encoding.ASCII.GetBytes(command);
                                // Write the ASCII encoded characters out to the remote device
                                laneUnit.CommSettings.chatWriter.WriteString(command);
                                // The SENT entry is logged before the store is awaited, so a send
                                // that fails during StoreAsync still leaves it in the log.
                                string sentText = "SENT:" + command;
                                // log the message sent
                                laneUnit.ConversationLogList.Add(new csConversationLog { logDate = DateTime.Now, logMessage = sentText });
                                await laneUnit.CommSettings.chatWriter.StoreAsync();
                                //END do the actual work
                            }
                            catch (Exception ex) when (ex.HResult == -2147014843)
                            {
                                // This HResult is reported as a disconnect, and the loop then goes
                                // on with the next unit. Other exceptions are reported below and
                                // the loop also goes on with the next unit.
                                NotifyUser("Remote side disconnect: " + ex.HResult.ToString() + " - " + ex.Message, NotifyType.StatusMessage);
                            }
                            catch (Exception ex)
                            {
                                // A failure for one unit is reported and the loop goes on with the
                                // next selected node.
                                NotifyUser("Send failed for " + laneUnit.deviceName + ": " + ex.HResult.ToString() + " - " + ex.Message, NotifyType.StatusMessage);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }       
    }
}
