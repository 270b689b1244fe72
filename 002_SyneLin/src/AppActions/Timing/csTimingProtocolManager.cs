/*
 * Keeps the list of timing protocols and the active protocol choice for the current meet, sharing
 * state through static fields and Program.MeetManager.TaltaniaMeet.TimingSettings.
 * createInitialTimingList builds the list and writes it to an XML file, and loadTimingProtocols
 * reads that file back and binds it to a list box, so the file must be written before it is read.
 * selectProtocol records a picked entry in protocolSelected and in TimingSettings.
 * loadFormProtocol shows the selection form, reads protocolSelected and maps the protocol to a
 * numeric code, and changeProtocol uses the old and new codes to pick a toolbar action. The class
 * also exports and imports TimingSettings as XML, builds default lane units, and sets the CPU-time
 * and USB-disconnect flags after a confirmation.
 */
using DevExpress.XtraEditors;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Meet;
using SyneLin.SolriVan;
using SyneLin.DataModel;
using SyneLin.DataModel.Timing;
using SyneLin.Forms;
using SyneLin.Properties;
using SyneLin.Timing;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace SyneLin.AppActions.Timing
{
    public static class csTimingProtocolManager
    {
        /// <summary>
        /// Replaced by a new instance in loadTimingSystemsList, so a control bound to the old
        /// instance does not see reloaded entries until it is bound again, as loadTimingProtocols
        /// does.
        /// </summary>
        public static BindingList<csTimingProtocol> timingSystemsList = new BindingList<csTimingProtocol>();
        /// <summary>
        /// Starts as an empty object rather than null. selectProtocol sets it to null on rejection
        /// or failure, and loadFormProtocol returns code 2 in that case. If the form closes without
        /// a new pick, the previous value stays and is used again.
        /// </summary>
        public static csTimingProtocol protocolSelected = new csTimingProtocol();
        /// <summary>
        /// Set only by showSolriVanSettings when it opens a new settings form.
        /// </summary>
        public static frmBTSettings frmSolriVan = null;

        public static void createInitialTimingList()
        {
            try
            {
                // Clearing first means a second call rebuilds the list instead of appending
                // duplicate entries.
                timingSystemsList.Clear();
                //Available Systems.
                timingSystemsList.Add(new csTimingProtocol() { Name = "Dorrotra Swim-3", Company = "DORROTRA", Enabled = true, Value = "SWIM3" });
                timingSystemsList.Add(new csTimingProtocol() { Name = "Dorrotra Swim-8H", Company = "DORROTRA", Enabled = true, Value = "8H" });
                //Test Systems.
                if (Settings.Default.APP_RUN_MODE == 0)
                {
                    // The entries from here on are added only when APP_RUN_MODE is 0. The last
                    // three have Enabled = false, so selectProtocol rejects them with a warning
                    // and timingSysEnabled reports false for them.
                    timingSystemsList.Add(new csTimingProtocol() { Name = "Taltania Timing Simulator", Company = "DORROTRA", Enabled = true, Value = "SIMULATOR" });
                    timingSystemsList.Add(new csTimingProtocol() { Name = "SolriVan", Company = "DORROTRA", Enabled = true, Value = "SOLRIVAN" });
                    //External Systems.
                    timingSystemsList.Add(new csTimingProtocol() { Name = "Swiss Timing Quantum Aquatic", Company = "SWISS TIMING", Enabled = false, Value = "QUANTUM", ImageIndex = 23 });
                    timingSystemsList.Add(new csTimingProtocol() { Name = "Omega ARES 21", Company = "OMEGA", Enabled = false, Value = "OMEGA_ARES", ImageIndex = 23 });
                    timingSystemsList.Add(new csTimingProtocol() { Name = "Alge SwimTime", Company = "ALGE", Enabled = false, Value = "ALGE_SWIM_TIME", ImageIndex = 23 });
                }

                //Serialize
                serializeTimingList();
            }
            catch (Exception exp)
            {
            }
        }

        private static void serializeTimingList()
        {
            try
            {
                // The base directory and the TIMING_SYSTEMS setting are joined by plain
                // concatenation, so the setting is a file name relative to the application folder;
                // loadTimingSystemsList builds the same path.
                string fileURI = AppDomain.CurrentDomain.BaseDirectory + Settings.Default.TIMING_SYSTEMS;
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(BindingList<csTimingProtocol>));

                // Any earlier file is removed so the new list fully replaces it.
                if (File.Exists(fileURI))
                {
                    File.Delete(fileURI);
                }

                TextWriter textwriter = new StreamWriter(fileURI);
                xmlSerializer.Serialize(textwriter, timingSystemsList);
                textwriter.Close();
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Looks up the first entry whose Value matches timingName exactly (case-sensitive) and
        /// returns its Enabled flag. Returns false when no entry matches or when an exception
        /// occurs.
        /// </summary>
        public static bool timingSysEnabled(string timingName)
        {
            try
            {
                foreach (csTimingProtocol timingSys in timingSystemsList)
                {
                    if (timingSys.Value.Equals(timingName))
                    {
                        return timingSys.Enabled;
                    }
                }
                return false;
            }
            catch (Exception exp)
            {
                return false;
            }
        }

        private static void loadTimingSystemsList()
        {
            try
            {
                // Resetting before the load means a missing or unreadable file leaves an empty
                // list rather than the previous one.
                timingSystemsList = new BindingList<csTimingProtocol>();

                XmlDocument xmldoc = new XmlDocument();
                string fileURI = AppDomain.CurrentDomain.BaseDirectory + Settings.Default.TIMING_SYSTEMS;
                // The file is parsed into an XmlDocument first, and its OuterXml text is then
                // deserialized through a string reader.
                xmldoc.Load(fileURI);

                //Parse Data.
                using (TextReader sr = new StringReader(xmldoc.OuterXml))
                {
                    using (XmlTextReader reader = new XmlTextReader(sr))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(BindingList<csTimingProtocol>));
                        timingSystemsList = (BindingList<csTimingProtocol>)serializer.Deserialize(reader);
                    }
                }
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Reloads the list from the XML file, then binds it to the given DevExpress list box.
        /// Display, value and image-index members are set before DataSource so the binding can use
        /// them.
        /// </summary>
        public static void loadTimingProtocols(ImageListBoxControl timingSysList)
        {
            try
            {
                loadTimingSystemsList();

                // These three constant names must match properties of csTimingProtocol for the box
                // to show each entry's text, value and icon.
                timingSysList.DisplayMember = csTreeMeetManager.IMAGE_LIST_NAME;
                timingSysList.ValueMember = csTreeMeetManager.IMAGE_LIST_VALUE;
                timingSysList.ImageIndexMember = csTreeMeetManager.IMAGE_LIST_IMAGE_INDEX;

                timingSysList.DataSource = timingSystemsList;
                timingSysList.Enabled = true;
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Returns the numeric code of the protocol to use. With changeMode false and
        /// TimingSettings.Connected true, no form is shown and the stored protocol is used; for
        /// example, a stored "8H" gives 0. Otherwise the form is shown and protocolSelected is read
        /// after it closes.
        /// </summary>
        public static int loadFormProtocol(bool changeMode = false)
        {
            try
            {
                string protocol = "";
                //Open a Window TO select Protocol.
                //Sometimes the protocol has been selected before.
                //Open It if this is the first TIME.
                if (!Program.MeetManager.TaltaniaMeet.TimingSettings.Connected || changeMode)
                {
                    frmTimingProtocol frmTiming = new frmTimingProtocol();
                    frmTiming.loadForm();
                    // ShowDialog blocks until the form closes, so protocolSelected is read only
                    // after the user's choice is made.
                    frmTiming.ShowDialog();
                    //Process selected protocol
                    if (protocolSelected == null)
                    {
                        return 2;
                    }
                    else
                    {
                        protocol = protocolSelected.Value;
                    }
                }

                // An empty choice falls back to the stored protocol only when connected. If
                // protocol ends up null (not connected and the selection has a null Value), the
                // Equals calls below throw and the catch returns 2.
                protocol = string.IsNullOrEmpty(protocol) ? Program.MeetManager.TaltaniaMeet.TimingSettings.Connected ? Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol : protocol : protocol;
                // The codes are 0 for the USB devices SWIM3 and 8H, 1 for the simulator, 3 for
                // SolriVan, 4 for Omega ARES and 2 for none, cancelled or unknown.
                // changeProtocol switches on these same numbers, so both must change together.
                return protocol.Equals("SWIM3") ? 0 :
                       protocol.Equals("8H") ? 0 :
                       protocol.Equals("SOLRIVAN") ? 3 :
                       protocol.Equals("SIMULATOR") ? 1 :
                       protocol.Equals("OMEGA_ARES") ? 4 :
                    2;
            }
            catch (Exception exp)
            {
                return 2;
            }
        }

        /// <summary>
        /// Applies the entry selected in the list box to TimingSettings. If nothing is selected,
        /// the cast gives null and the catch sets protocolSelected to null and returns false. A
        /// disabled entry shows a warning and also returns false.
        /// </summary>
        internal static bool selectProtocol(ImageListBoxControl timingSysList)
        {
            try
            {
                csTimingProtocol selectedProtocol = timingSysList.SelectedItem as csTimingProtocol;
                if (selectedProtocol.Enabled)
                {
                    //TaltaniaDevice.
                    if (!selectedProtocol.Value.Equals("SOLRIVAN"))
                    {
                        if (selectedProtocol.Value.Equals("SIMULATOR") || selectedProtocol.Value.Equals("SWIM3") || selectedProtocol.Value.Equals("8H"))
                        {
                            // When a connected meet with lane units moves into SIMULATOR from
                            // another protocol, clones of its real lane units and its touchpad
                            // setting are saved. The restore branch below brings them back later.
                            if (!Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SIMULATOR") && selectedProtocol.Value.Equals("SIMULATOR") && Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Count != 0 && Program.MeetManager.TaltaniaMeet.TimingSettings.Connected)
                            {
                                Program.MeetManager.TaltaniaMeet.TimingSettings.SavedTimingLUList = new List<csLaneUnit>();
                                Program.MeetManager.TaltaniaMeet.TimingSettings.SavedIsBothSides = Program.MeetManager.TaltaniaMeet.meetpoolTouchpads;
                                foreach (csLaneUnit lu in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                                {
                                    Program.MeetManager.TaltaniaMeet.TimingSettings.SavedTimingLUList.Add(csLaneUnitsManager.cloneLaneUnit(lu));
                                }
                            }

                            // When leaving SIMULATOR, the simulator's lane units are discarded and
                            // replaced with clones of the saved list. The touchpad setting is
                            // restored only if a non-empty value was saved. If no saved list
                            // exists, the loop throws and the method returns false.
                            if (Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SIMULATOR") && !selectedProtocol.Value.Equals("SIMULATOR"))
                            {
                                Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Clear();
                                Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = !string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.TimingSettings.SavedIsBothSides) ? Program.MeetManager.TaltaniaMeet.TimingSettings.SavedIsBothSides : Program.MeetManager.TaltaniaMeet.meetpoolTouchpads;
                                foreach (csLaneUnit lu in Program.MeetManager.TaltaniaMeet.TimingSettings.SavedTimingLUList)
                                {
                                    Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Add(csLaneUnitsManager.cloneLaneUnit(lu));
                                }
                            }

                            // Protocol must be set before the next line, because that line reads
                            // it.
                            Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol = selectedProtocol.Value;
                            // The output COM flag keeps its current value only when the new
                            // protocol is neither SIMULATOR nor 8H. For example, SWIM3 with the
                            // flag true keeps it true, while 8H always turns it off.
                            Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled = !Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SIMULATOR") && !Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("8H") && Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled;
                            protocolSelected = selectedProtocol;
                        }

                        else if (selectedProtocol.Value.Equals("OMEGA_ARES"))
                        {
                            // For this entry the output COM flag is always turned off, and none of
                            // the lane-unit save or restore steps run.
                            Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled = false;
                            Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol = selectedProtocol.Value;
                            protocolSelected = selectedProtocol;
                        }

                        // Also reached for an enabled value that neither branch handles; that
                        // returns true without changing TimingSettings or protocolSelected.
                        return true;
                    }
                    //BluetTooth Timing.
                    else
                    {
                        Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol = selectedProtocol.Value;
                        protocolSelected = selectedProtocol;
                        // Only this branch sets SolriVanActivated; the other branches leave its
                        // current value as it is.
                        Program.MeetManager.TaltaniaMeet.SolriVanActivated = true;
                        return true;
                    }
                }
                else
                {
                    //Show a small message that the Timing System is not available yet.
                    csAppManager.Show(Strings.TIMING_ProtocolNotAvailable1 + "\n" + Strings.TIMING_ProtocolNotAvailable2, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    protocolSelected = null;
                    return false;
                }
            }
            catch (Exception exp)
            {
                protocolSelected = null;
                return false;
            }
        }

        internal static bool checkTaltaniaTimingSystem()
        {
            try
            {
                // True only for SWIM3, 8H and SIMULATOR; SOLRIVAN and any other value give false.
                return Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SWIM3") || Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("8H") || Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SIMULATOR");
            }
            catch (Exception exp)
            {
                // If Protocol is null or the meet is missing, this returns true, so callers treat
                // an unknown state as a Taltania system.
                return true;
            }
        }

        internal static bool checkUSBTimingSystem()
        {
            try
            {
                // True only for SWIM3 and 8H; csUSBManager.handleConnection uses this to decide
                // whether to close the device link.
                return Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SWIM3") || Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("8H");
            }
            catch (Exception exp)
            {
                // As in checkTaltaniaTimingSystem, a failure reads as a USB system.
                return true;
            }
        }

        internal static void showTimingSettings()
        {
            try
            {
                // Creates and shows a new non-modal form on every call.
                frmTempTiming frmTemp = new frmTempTiming();
                frmTemp.Show();
            }
            catch (Exception exp)
            {

            }
        }

        //OLD
        internal static bool selectProtocolOld(ImageListBoxControl timingSysList)
        {
            // Differs from selectProtocol in two ways. It accepts an entry when its Company
            // matches the string used by the built-in entries, whatever Enabled says. It also has
            // no separate external branch, so every accepted non-SOLRIVAN entry goes through the
            // simulator save and restore and the output COM rule.
            try
            {
                csTimingProtocol selectedProtocol = timingSysList.SelectedItem as csTimingProtocol;
                if (selectedProtocol.Company.Equals("DORROTRA"))
                {
                    //TaltaniaDevice.
                    if (!selectedProtocol.Value.Equals("SOLRIVAN"))
                    {
                        if (!Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SIMULATOR") && selectedProtocol.Value.Equals("SIMULATOR") && Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Count != 0 && Program.MeetManager.TaltaniaMeet.TimingSettings.Connected)
                        {
                            Program.MeetManager.TaltaniaMeet.TimingSettings.SavedTimingLUList = new List<csLaneUnit>();
                            Program.MeetManager.TaltaniaMeet.TimingSettings.SavedIsBothSides = Program.MeetManager.TaltaniaMeet.meetpoolTouchpads;
                            foreach (csLaneUnit lu in Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList)
                            {
                                Program.MeetManager.TaltaniaMeet.TimingSettings.SavedTimingLUList.Add(csLaneUnitsManager.cloneLaneUnit(lu));
                            }
                        }

                        if (Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SIMULATOR") && !selectedProtocol.Value.Equals("SIMULATOR"))
                        {
                            Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Clear();
                            Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = !string.IsNullOrEmpty(Program.MeetManager.TaltaniaMeet.TimingSettings.SavedIsBothSides) ? Program.MeetManager.TaltaniaMeet.TimingSettings.SavedIsBothSides : Program.MeetManager.TaltaniaMeet.meetpoolTouchpads;
                            foreach (csLaneUnit lu in Program.MeetManager.TaltaniaMeet.TimingSettings.SavedTimingLUList)
                            {
                                Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Add(csLaneUnitsManager.cloneLaneUnit(lu));
                            }
                        }


                        Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol = selectedProtocol.Value;
                        Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled = !Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("SIMULATOR") && !Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol.Equals("8H") && Program.MeetManager.TaltaniaMeet.TimingSettings.OutputCOMEnabled;
                        protocolSelected = selectedProtocol;
                        return true;
                    }
                    //BluetTooth Timing.
                    else
                    {
                        Program.MeetManager.TaltaniaMeet.TimingSettings.Protocol = selectedProtocol.Value;
                        protocolSelected = selectedProtocol;
                        Program.MeetManager.TaltaniaMeet.SolriVanActivated = true;
                        return true;
                    }
                }
                else
                {
                    //Show a small message that the Timing System is not available yet.
                    csAppManager.Show(Strings.TIMING_ProtocolNotAvailable1 + "\n" + Strings.TIMING_ProtocolNotAvailable2, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    protocolSelected = null;
                    return false;
                }
            }
            catch (Exception exp)
            {
                protocolSelected = null;
                return false;
            }
        }

        /// <summary>
        /// Writes the meet's whole TimingSettings object as XML to a file the user chooses.
        /// Cancelling the dialog returns quietly, and any exception shows the export error message.
        /// </summary>
        internal static void exportTimingSettings(XtraSaveFileDialog exportDialog)
        {
            try
            {
                string fileURI = string.Empty;
                exportDialog.Filter = Settings.Default.TIMING_FILTER;
                exportDialog.DefaultExt = Settings.Default.TIMING_FILE_TYPE;

                if (exportDialog.ShowDialog() == DialogResult.OK)
                {
                    fileURI = exportDialog.FileName;
                }
                else
                {
                    return;
                }

                // BothSides is refreshed from the meet's current layout before serializing, so the
                // file records it. importTimingSettings turns it back into meetpoolTouchpads.
                Program.MeetManager.TaltaniaMeet.TimingSettings.BothSides = Program.MeetManager.isMeetTwoSides();
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(csMeetTimingSystem));

                if (File.Exists(fileURI))
                {
                    File.Delete(fileURI);
                }

                TextWriter textwriter = new StreamWriter(fileURI);
                xmlSerializer.Serialize(textwriter, Program.MeetManager.TaltaniaMeet.TimingSettings);
                textwriter.Close();

                csAppManager.Show(Strings.TIMING_ExportOK, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exp)
            {
                csAppManager.Show(Strings.TIMING_ExportError, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true only when a file is chosen, exists and deserializes. Cancel or a missing
        /// file returns false with no message, and a parse failure shows the import error.
        /// </summary>
        internal static bool importTimingSettings(XtraOpenFileDialog importDialog)
        {
            try
            {
                importDialog.Filter = Settings.Default.TIMING_FILTER;
                importDialog.DefaultExt = Settings.Default.TIMING_FILE_TYPE;

                if (importDialog.ShowDialog() == DialogResult.OK)
                {
                    if (File.Exists(importDialog.FileName))
                    {
                        XmlDocument xmldoc = new XmlDocument();
                        // With the resolver cleared on both the document and the reader, external
                        // resources that the file refers to are not loaded.
                        xmldoc.XmlResolver = null;
                        xmldoc.Load(importDialog.FileName);
                        csMeetTimingSystem timingSettings;

                        //Parse Data.
                        using (TextReader sr = new StringReader(xmldoc.OuterXml))
                        {
                            using (XmlTextReader reader = new XmlTextReader(sr))
                            {
                                reader.XmlResolver = null;
                                XmlSerializer serializer = new XmlSerializer(typeof(csMeetTimingSystem));
                                timingSettings = (csMeetTimingSystem)serializer.Deserialize(reader);
                            }
                        }

                        // The whole TimingSettings object is replaced, so any current value
                        // missing from the file takes the deserialized default.
                        Program.MeetManager.TaltaniaMeet.TimingSettings = timingSettings;
                        // Derives the pool layout from the imported flag: true gives "TWO_SIDES"
                        // and false gives "ONE_SIDE".
                        Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = timingSettings.BothSides ? "TWO_SIDES" : "ONE_SIDE";

                        csAppManager.Show(Strings.TIMING_ImportOK, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                csAppManager.Show(Strings.TIMING_ImportErrror, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //This happens after user selected a protocol and when user wants to change.
        public static int changeProtocol(int inComingProtocol)
        {
            try
            {
                // Passing true always shows the selection form, even when a protocol is already
                // connected.
                int outGoinProtocol = loadFormProtocol(true);
                // The outer switch selects the current code and the inner one the new code. For
                // example, 0 then 3 runs "closeSettingsOpenBT". Keeping the same code, or a new
                // code of 2, matches no case and runs no swap action.
                switch (inComingProtocol)
                {
                    case 0:
                        switch (outGoinProtocol)
                        {
                            case 3:
                                csToolbarManager.executeToolBarTiming("closeSettingsOpenBT", 0);
                                break;
                            case 1:
                                csToolbarManager.executeToolBarTiming("closeSettingsOpenSimulator", 0);
                                break;
                            case 4:
                                csToolbarManager.executeToolBarTiming("closeSettingsOpenOmega", 0);
                                break;
                        }
                        break;

                    case 3:
                        switch (outGoinProtocol)
                        {
                            case 0:
                                csToolbarManager.executeToolBarTiming("closeBTOpenSettings", 0);
                                break;
                            case 1:
                                csToolbarManager.executeToolBarTiming("closeBTOpenSimulator", 0);
                                break;
                            case 4:
                                csToolbarManager.executeToolBarTiming("closeBTOpenOmega", 0);
                                break;
                        }
                        break;
                    case 1:
                        switch (outGoinProtocol)
                        {
                            case 0:
                                csToolbarManager.executeToolBarTiming("closeSimulatorOpenSettings", 0);
                                break;
                            case 3:
                                csToolbarManager.executeToolBarTiming("closeSimulatorOpenBT", 0);
                                break;
                            case 4:
                                csToolbarManager.executeToolBarTiming("closeSimulatorOpenOmega", 0);
                                break;
                        }
                        break;
                    case 4:
                        switch (outGoinProtocol)
                        {
                            case 0:
                                csToolbarManager.executeToolBarTiming("closeOmegaOpenSettings", 0);
                                break;
                            case 3:
                                csToolbarManager.executeToolBarTiming("closeOmegaOpenBT", 0);
                                break;
                            case 1:
                                csToolbarManager.executeToolBarTiming("closeOmegaOpenSimulator", 0);
                                break;
                        }
                        break;
                    default:

                        break;
                }
                // Runs for every outcome, including a cancelled choice.
                csToolbarManager.executeToolBarAction("frmRaceControl", 1, null);
                return outGoinProtocol;
            }
            catch (Exception exp)
            {
                return 2;
            }
        }

        /// <summary>
        /// Converts the typed value from seconds to milliseconds; for example, "5" gives 5000.
        /// Empty or non-numeric text falls back to csTimingConstants.DEFAULT_ARM_TIME_MS.
        /// </summary>
        internal static void changeArmedRearmedTime(string text)
        {
            try
            {
                int result = 0;
                if (int.TryParse(text, out result))
                {
                    Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime = result * 1000; //User write on SECONDS, we work in MILLISECONDS.
                }
                else
                {
                    Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime = csTimingConstants.DEFAULT_ARM_TIME_MS;
                }
            }
            catch (Exception exp)
            {

            }
        }

        internal static void showSolriVanSettings()
        {
            try
            {
                // A new settings form is created only when showOpenedWindow returns false for this
                // form name, which avoids a second copy.
                if(!csAppManager.showOpenedWindow("frmBTSettings"))
                {
                    frmSolriVan = new frmBTSettings();
                    frmSolriVan.initBTControl();
                    frmSolriVan.Show();
                }
            }
            catch (Exception exp)
            {
            }
        }

        internal static void showOmegaAres()
        {
            try
            {
                // Unlike the settings form above, a new form is created on every call.
                frmOmegaTiming frmOmega = new frmOmegaTiming();
                frmOmega.loadForm();
                frmOmega.Show();
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// Marks the meet as connected, then builds one fully connected lane unit per lane from
        /// meet1stLane to meetLastLane inclusive. If the first lane is above the last, the list is
        /// left empty.
        /// </summary>
        internal static void setDefaultLaneUnits()
        {
            try
            {
                // Connected is set before the list is built, so it stays true even if building the
                // list fails.
                Program.MeetManager.TaltaniaMeet.TimingSettings.Connected = true;
                int laneLast = Program.MeetManager.TaltaniaMeet.meetLastLane;
                int laneFirst = Program.MeetManager.TaltaniaMeet.meet1stLane;
                Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList = new List<csLaneUnit>();
                Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList = new List<csLaneUnit>();

                for (int i = laneFirst; i <= laneLast; i++)
                {
                    csLaneUnit lu = new csLaneUnit();
                    lu.LaneNumber = i.ToString();
                    // IDs are padded to two characters. Start-side IDs get a leading '1', so lane
                    // 5 gives "15", while lane 10 gives "10" because it is already two characters.
                    // Turn-side IDs get a leading '2', so lane 5 gives "25".
                    lu.IdStartSide = i.ToString().PadLeft(2, '1');
                    lu.LaneConnected = true;
                    lu.LaneConnectedManual = true;
                    lu.StartConnected = true;
                    lu.ButtonConnected = true;
                    lu.TouchPadConnected = true;

                    // Turn-side IDs and flags are filled only for two-sided meets; otherwise they
                    // keep their defaults.
                    if (Program.MeetManager.isMeetTwoSides())
                    {
                        lu.IdTurnSide = i.ToString().PadLeft(2, '2');
                        lu.StartConnectedTurnSide = true;
                        lu.ButtonConnectedTurnSide = true;
                        lu.TouchPadConnectedTurnSide = true;
                    }

                    Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Add(lu);
                }
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// Clearing the box turns CPU time off with no prompt. Checking it asks for confirmation;
        /// answering No stores false and unchecks the box again, so the box and the setting stay in
        /// step.
        /// </summary>
        internal static void setCPUTime(CheckEdit checkCPUTime)
        {
            try
            {
                if (!checkCPUTime.Checked)
                {
                    Program.MeetManager.TaltaniaMeet.TimingSettings.UseCPUTime = false;
                }
                else
                {
                    Program.MeetManager.TaltaniaMeet.TimingSettings.UseCPUTime = csAppManager.Show(Strings.TIMING_CPUTIMEMessage1 + "\n" + Strings.TIMING_CPUTIMEMessage2 + "\n" + Strings.RECORDS_DeleteListMsg2, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                    checkCPUTime.Checked = Program.MeetManager.TaltaniaMeet.TimingSettings.UseCPUTime;
                }
            }
            catch (Exception exp)
            {
                Program.MeetManager.TaltaniaMeet.TimingSettings.UseCPUTime = false;
            }
        }

        /// <summary>
        /// Follows the same pattern as setCPUTime for the USB-disconnect flag: clearing turns it
        /// off at once, and checking needs a Yes, otherwise the box is unchecked.
        /// </summary>
        internal static void setUSBProtocol(CheckEdit checkUSB)
        {
            try
            {

                if (!checkUSB.Checked)
                {
                    Program.MeetManager.TaltaniaMeet.TimingSettings.DisconnectUSB = false;
                }
                else
                {
                    Program.MeetManager.TaltaniaMeet.TimingSettings.DisconnectUSB = csAppManager.Show(Strings.TIMING_USB1 + "\n" + Strings.TIMING_DisconnectUSBTip + "\n" +Strings.RECORDS_DeleteListMsg2, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                    checkUSB.Checked = Program.MeetManager.TaltaniaMeet.TimingSettings.DisconnectUSB;
                }
            }
            catch (Exception exp)
            {
                Program.MeetManager.TaltaniaMeet.TimingSettings.DisconnectUSB = false;
            }
        }
    }
}
