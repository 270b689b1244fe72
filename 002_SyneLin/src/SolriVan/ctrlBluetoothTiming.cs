/*
 * Finds Bluetooth lane units, lists them in a tree and sends commands to each one through the
 * static csSolriVanManager. initControl gives the manager this control's tree, log list, images
 * and status bar, and builds the constant lists before any tree columns or button editors exist. A
 * button cell clicked in the tree is handled according to the focused column: connect, assign a
 * role, send a start test or show the conversation log. StartSearchDevices runs a DeviceWatcher
 * whose Added and EnumerationCompleted callbacks switch to the control's thread with Invoke. Each
 * time, they rebuild csSolriVanManager.BTDevicesList from ResultCollection and reload the tree, so
 * the list and the tree are always replaced together.
 */
namespace SyneLin.SolriVan
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using NAudio.Wave;
    using SyneLin;
    using SyneLin.AppActions.Common;
    using SyneLin.SolriVan.Global;
    using SyneLin.Controls;
    using SyneLin.DataModel;
    using SyneLin.TranslateResources;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Timers;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Windows.Devices.Enumeration;
    using Windows.Networking.Sockets;
    using Windows.Storage.Streams;
    public partial class ctrlBluetoothTiming : DevExpress.XtraEditors.XtraUserControl
    {    
        #region class constants/structs
        /// <summary>
        /// The enumeration started by StartSearchDevices. StopWatcher stops it only in the Started
        /// or EnumerationCompleted states, and nulls the field whatever the state was.
        /// </summary>
        private DeviceWatcher deviceWatcher;
        private StreamSocket socket1;
        private StreamSocket socket2;
        private StreamSocket socket3;
        private StreamSocket socket4;
        private StreamSocket socket5;
        private StreamSocket socket6;
        private StreamSocket socket7;
        private StreamSocket socket8;
        private StreamSocket socket9;
        private StreamSocket socket10;
        private StreamSocket audiosocket1;
        private StreamSocket audiosocket2;
        private StreamSocket audiosocket3;
        private StreamSocket audiosocket4;
        private StreamSocket audiosocket5;
        private StreamSocket audiosocket6;
        private StreamSocket audiosocket7;
        private StreamSocket audiosocket8;
        private StreamSocket audiosocket9;
        private StreamSocket audiosocket10;
        private DataWriter writer1;
        private DataWriter writer2;
        private DataWriter writer3;
        private DataWriter writer4;
        private DataWriter writer5;
        private DataWriter writer6;
        private DataWriter writer7;
        private DataWriter writer8;
        private DataWriter writer9;
        private DataWriter writer10;
        private CancellationTokenSource laneUnitToken;
        private System.Timers.Timer microTimer;
        private WaveIn sourceStream;
        private WaveFileWriter waveWriter;
        private IContainer components;
        private GroupControl groupLaneUnits;
        private TreeList treeLaneUnits;
        private SimpleButton btnHeatInfo;
        private StatusStrip statusMTID;
        private SimpleButton DisconnectButton;
        private SimpleButton ConnectButton;
        private SimpleButton RunButton;
        private SimpleButton SendButton;
        private ListBox ConversationList;
        private TextEdit MessageTextBox;
        private GroupControl groupControl1;
        private DevExpress.Utils.ImageCollection imageList;
        private XtraSaveFileDialog saveDialog;
        private XtraSaveFileDialog xtraSaveFileDialog1;
        private CheckEdit check2Lanes;
        private SimpleButton btnAudio;
        private CheckEdit checkSaveAuto;
        private CheckEdit checkPlayAuto;
        private DevExpress.XtraReports.UI.XRPictureBox logoTaltania;
        private SimpleButton btnProtocol;
        private LabelControl labelProtocol;
        private GroupControl groupPoolMain;
        private ctrlPool ctrlPoolPicture;
        private GroupControl groupChrono;
        private GroupControl groupRace;
        private StatusStrip statusRace;
        private TreeList treeRaceControl;
        private LabelControl lblTimeCrono;
        private SimpleButton btnStopRace;
        private SimpleButton btnInitRace;
        private GroupControl groupTimingDemo;
        private ComboBoxEdit comboDistance;
        private ComboBoxEdit comboGender;
        private LabelControl labelDistance;
        private ComboBoxEdit comboRelay;
        private LabelControl labelStroke;
        private LabelControl labelGender;
        private ComboBoxEdit comboStroke;
        private LabelControl labelRelay;
        private TextEdit textHeat;
        private CheckEdit checkRelay;
        private LabelControl labelHeat;
        private GroupControl groupConnection;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabBTConnection;
        private LabelControl labelDisableTime;
        private TextEdit textDisableTime;
        private LabelControl labelLastLane;
        private LabelControl labelFirstlane;
        private TextEdit txtMeetLastLane;
        private TextEdit txtMeet1stLane;
        private DevExpress.XtraTab.XtraTabPage tabBTRadio;
        private SimpleButton btnSaveAll;
        private StatusStrip statusConnection;
        private SimpleButton btnTestStart;
        private SimpleButton btnExportXML;
        private SimpleButton btnImportXML;
        private SimpleButton btnClose;
        private DevExpress.Utils.ImageCollection imageAux;
        private SimpleButton btnCheckBT;
        private SimpleButton btnSetTestHeat;
        private System.Windows.Forms.Timer timerBT;
        private System.Windows.Forms.Timer timerChronoRace;
        private int tempCount = 1;

        private string messageReceivedFromDevice = string.Empty;

        private string message2 = string.Empty;

        public List<string> radioDevicesSelected = new List<string>();

        public csMeetHeats runningHeat = new csMeetHeats();

        private csMeetHeats timingSystemRunningHeat = new csMeetHeats();
        #endregion

        #region class main methods
   
        /// <summary>
        /// Only builds the designer controls. initControl must still run before the tree, status
        /// bars or manager links can be used.
        /// </summary>
        public ctrlBluetoothTiming()
        {
            this.InitializeComponent();
        }
        #endregion

        #region class attributes
        /// <summary>
        /// The endpoints found by the watcher. Added appends to it and Updated changes entries in
        /// place. viewNewDevice and viewDevicesList copy it into new csBTLaneUnit objects, one unit
        /// per entry, in the same order. Only this class can replace the collection.
        /// </summary>
        public ObservableCollection<RfcommChatDeviceDisplay> ResultCollection{ get; private set; }
        #endregion

        #region class methods
        /// <summary>
        /// Attaches a button-only editor to tree columns 2, 6, 8 and 9. Each click handler checks
        /// the focused column's AbsoluteIndex against the same number, so moving a column here
        /// means changing the matching check too. Columns[n] is indexed directly, so
        /// createColumnsTreeLanes must have created the columns first.
        /// </summary>
        private void initTreeColumnnsButtons()
        {
            try
            {
                RepositoryItemButtonEdit buttonconn = new RepositoryItemButtonEdit();
                buttonconn.Buttons[0].Kind= DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                buttonconn.Buttons[0].Caption = Strings.SOLRIVAN_Connections;
                // The image indexes 9, 30, 19 and 21 are positions in imageList. Reordering that
                // collection changes which glyph each button shows.
                buttonconn.Buttons[0].ImageOptions.Image = imageList.Images[9];
                buttonconn.Buttons[0].IsLeft = true;
                // HideTextEditor leaves only the button in the cell, so the cell value is never
                // edited as text.
                buttonconn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                buttonconn.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ConnectDeviceFromTree);
                // ShowAlways draws the buttons in every row, not only the focused one. It is set
                // once for the whole tree.
                treeLaneUnits.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
                this.treeLaneUnits.Columns[2].ColumnEdit = buttonconn;


                // The variable gets a fresh editor for each column, so every column keeps its own
                // instance with its own click handler.
                buttonconn = new RepositoryItemButtonEdit();
                buttonconn.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                buttonconn.Buttons[0].Caption = Strings.SOLRIVAN_Assignlane;
                buttonconn.Buttons[0].ImageOptions.Image = imageList.Images[30];        
                buttonconn.Buttons[0].IsLeft = true;
                buttonconn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                buttonconn.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sendDeviceLaneOrStarter);
                this.treeLaneUnits.Columns[6].ColumnEdit = buttonconn;

                buttonconn = new RepositoryItemButtonEdit();
                buttonconn.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                buttonconn.Buttons[0].Caption = Strings.SOLRIVAN_StartTest;
                buttonconn.Buttons[0].ImageOptions.Image = imageList.Images[19];
                buttonconn.Buttons[0].IsLeft = true;
                buttonconn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                buttonconn.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sendStartTest);
                this.treeLaneUnits.Columns[8].ColumnEdit = buttonconn;

                buttonconn = new RepositoryItemButtonEdit();
                buttonconn.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                buttonconn.Buttons[0].Caption = Strings.SOLRIVAN_Log;
                buttonconn.Buttons[0].ImageOptions.Image = imageList.Images[21];
                buttonconn.Buttons[0].IsLeft = true;
                buttonconn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                buttonconn.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(displayConversationLog);
                this.treeLaneUnits.Columns[9].ColumnEdit = buttonconn;
            }            
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Opens the log for the unit in the focused row. Each tree node stores its csBTLaneUnit in
        /// column 0, and the other tree handlers read it back the same way with GetValue(0).
        /// </summary>
        private void displayConversationLog(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The handler acts only when the focused column is the log column. Any other
                // focused column makes the click do nothing.
                if (this.treeLaneUnits.FocusedColumn.AbsoluteIndex == 9)
                {
                    csSolriVanManager.displayConversationLog(this.treeLaneUnits.FocusedNode.GetValue(0) as csBTLaneUnit);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Sends the start-time string from csSolriVanManager.getStartCommandTime to the focused
        /// unit. Nothing is sent when the row has no unit, or when the unit's Lane is STARTER or
        /// JUDGE.
        /// </summary>
        private void sendStartTest(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (this.treeLaneUnits.FocusedColumn.AbsoluteIndex == 8)
                {
                    csBTLaneUnit laneunit = this.treeLaneUnits.FocusedNode.GetValue(0) as csBTLaneUnit;
                    if (laneunit == null)
                    {
                        return;
                    }
                    // A null Lane throws here. The catch then ends the handler without sending
                    // anything. STARTER and JUDGE are the same role markers that
                    // sendDeviceLaneOrStarter switches on.
                    if (laneunit.Lane.Equals("STARTER")
                        || laneunit.Lane.Equals("JUDGE"))
                    {
                        return;
                    }

                    this.sendCommandToDevice(this.treeLaneUnits.FocusedNode, csSolriVanManager.getStartCommandTime(),false);
                }
            }
            catch (Exception ex)
            {
            }
        }        
        /// <summary>
        /// Assigns the focused unit its role in two steps. It first sends the string from
        /// sendMeetInfo, but only if that string is non-empty. It then sends one role command
        /// chosen from the unit's Lane.
        /// </summary>
        private void sendDeviceLaneOrStarter(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (this.treeLaneUnits.FocusedColumn.AbsoluteIndex == 6)
                {
                    csBTLaneUnit laneunit = this.treeLaneUnits.FocusedNode.GetValue(0) as csBTLaneUnit;
                    if (laneunit == null)
                    {
                        return;
                    }

                    string sMeetInfo = sendMeetInfo();
                    if (!string.IsNullOrEmpty(sMeetInfo))
                    {
                        sendCommandToDevice(treeLaneUnits.FocusedNode, sMeetInfo, false);
                        // Puts 200 ms between the two writes, on the UI thread. When there is no
                        // meet info, nothing is sent first and there is no pause.
                        System.Threading.Thread.Sleep(200);
                    }
                    // Example: Lane "STARTER" sends RACE_STARTER and Lane "JUDGE" sends JUDGE.
                    // Lane "4" falls to the default branch and sends plain LANE; the lane number
                    // itself is not part of this command.
                    switch (laneunit.Lane)
                    {
                        case "STARTER":
                            this.sendCommandToDevice(this.treeLaneUnits.FocusedNode, "RACE_STARTER",false);
                            break;
                        case "JUDGE":
                            this.sendCommandToDevice(this.treeLaneUnits.FocusedNode, "JUDGE",false);
                            break;
                        default:
                            this.sendCommandToDevice(this.treeLaneUnits.FocusedNode, "LANE",false);                            
                            break;
                    }
                    
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Connects only the focused row's device. It passes the tree node to ConnectDevices rather
        /// than the unit object, unlike the other tree handlers.
        /// </summary>
        private void ConnectDeviceFromTree(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (this.treeLaneUnits.FocusedColumn.AbsoluteIndex == 2)
                {
                    this.treeLaneUnits.FocusedNode.GetValue(0);
                    this.ConnectDevices(this.treeLaneUnits.FocusedNode,false);
                    
                }
            }
            catch (Exception ex)
            {
            }
        }        
        /// <summary>
        /// Builds eight placeholder units: Lane "1" to "8", named "DEVICE BT 1" to "DEVICE BT 8".
        /// None has DeviceSettings.
        /// </summary>
        private List<csBTLaneUnit> tempList()
        {
            List<csBTLaneUnit> listado = new List<csBTLaneUnit>();
            for (int i = 1; i <= 8; i++)
            {
                csBTLaneUnit laneUnit = new csBTLaneUnit();
                laneUnit.Lane = i.ToString();
                laneUnit.deviceName = "DEVICE BT " + i.ToString();
                listado.Add(laneUnit);
            }
            return listado;
        }
        /// <summary>
        /// Must run before the control is used: it hands the tree, log list, images and status bar
        /// to the static csSolriVanManager, which later reads and writes them directly. The
        /// constant lists are built before any tree column or node is created.
        /// </summary>
        public void initControl()
        {
            try
            {
                // Styling is applied before the manager receives the tree, so the trees already
                // look right when the manager first fills them.
                applyDesign();
                csSolriVanManager.treeLaneUnits = this.treeLaneUnits;
                csSolriVanManager.ConversationList = this.ConversationList;
                csSolriVanManager.imageList = this.imageList;
                csSolriVanManager.statusMTID = this.statusMTID;
                
                // create devicesList
                csSolriVanConstants.createUIDList();
                csSolriVanConstants.createSocketNumberList();
                csSolriVanConstants.createAudioSocketNumberList();
                // The manager also receives this control itself, next to the separate widgets
                // given to it above.
                csSolriVanManager.controlSettings = this;
                csSolriVanConstants.logoTaltania = this.logoTaltania;
                #region Radiocomunnicador

                // The two audio checkboxes start from the manager's stored playAuto and saveAuto
                // flags, not from designer defaults.
                this.checkPlayAuto.Checked = csSolriVanManager.playAuto;
                this.checkSaveAuto.Checked = csSolriVanManager.saveAuto;
                               
                #endregion
                loadLanguage();

                // Creamos las columnas de los dispositivos con su estado, en estado inicial
                csSolriVanManager.createColumnsTreeLanes();
                // Must follow createColumnsTreeLanes, because the button editors index columns 2,
                // 6, 8 and 9 directly.
                initTreeColumnnsButtons();
                ctrlPoolPicture.loadPool(true, true, false);
                // The TextChanged handlers are detached while loadSettings fills the lane boxes.
                // This way loading stored values does not run txtMeet1stLane_TextChanged or
                // txtMeetLastLane_TextChanged. Both handlers are reattached right after.
                txtMeet1stLane.TextChanged -= txtMeet1stLane_TextChanged;
                txtMeetLastLane.TextChanged -= this.txtMeetLastLane_TextChanged;
                csSolriVanFormController.loadSettings(txtMeet1stLane, txtMeetLastLane, textDisableTime);
                txtMeet1stLane.TextChanged += txtMeet1stLane_TextChanged;
                txtMeetLastLane.TextChanged += this.txtMeetLastLane_TextChanged;

                
                // Deshabilitamos los botones de conexión hasta que tengamos dispositivos conectados.
                this.btnStopRace.Enabled = false;
                this.btnInitRace.Enabled = false;
                
                // Not awaited. initControl carries on while the Bluetooth check runs, and
                // setStatusConn updates the connection strip once the check completes.
                checkBlueToothConnectionAsync();
                #region Si existen dispositivos guardados en la memoria del equipo
                // Si existían dispositivos, los mostramos.
                if (csSolriVanManager.BTDevicesList.Count != 0)
                {
                    // The tree is cleared through both references. The manager's field already
                    // points at this same tree, so the second Clear finds it empty.
                    this.treeLaneUnits.Nodes.Clear();
                    csSolriVanManager.treeLaneUnits.Nodes.Clear();

                    // Restores stored units with the same false flag that viewDevicesList uses;
                    // viewNewDevice passes true instead. The manager's tree reference is then set
                    // again to this tree.
                    csSolriVanManager.loadBluetoothLaneUnits(this.treeLaneUnits, csSolriVanManager.BTDevicesList, false);
                    csSolriVanManager.treeLaneUnits = this.treeLaneUnits;
                    foreach (TreeListNode node in this.treeLaneUnits.Nodes)
                    {
                        csBTLaneUnit unit = node.GetValue(0) as csBTLaneUnit;
                        string isConnected = node.GetValue(5) as string;
                    }
                    // When stored units exist, the connect, heat info, search and test-start
                    // buttons are enabled without a new search. The two-lane checkbox is restored
                    // from is2LanesDevice.
                    this.ConnectButton.Enabled = true;
                    this.btnHeatInfo.Enabled = true;
                    this.RunButton.Enabled = true;
                    this.btnTestStart.Enabled = true;                   
                    this.check2Lanes.Checked = csSolriVanManager.is2LanesDevice;

                    // The device status bar is put in its CONNECTED state as soon as the stored
                    // units are loaded.
                    csSolriVanManager.setDevicesStatusBar("CONNECTED", "", "", null);
                }
                #endregion
            }
            catch (Exception ex)
            {
            }
        }
        
        /// <summary>
        /// Asks the manager whether Bluetooth is available and shows the answer in the connection
        /// strip. An exception from the check leaves the strip unchanged.
        /// </summary>
        private async Task checkBlueToothConnectionAsync()
        {
            try
            {
                bool connected = await csSolriVanManager.checkBlueToothConnectionAsync();
                setStatusConn(connected);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Replaces whatever the connection strip held with one drop-down item. When connected it
        /// uses imageAux image 0 and the BluetoothON text; otherwise image 1 and BluetoothOFF.
        /// Calling it again never stacks items.
        /// </summary>
        private void setStatusConn(bool connected)
        {
            try
            {
                statusConnection.Items.Clear();
                ToolStripDropDownButton status = new ToolStripDropDownButton();

                status = new ToolStripDropDownButton();
                status.Image = connected ? this.imageAux.Images[0] : this.imageAux.Images[1];
                status.Text = connected ? Strings.SOLRIVAN_BluetoothON : Strings.SOLRIVAN_BluetoothOFF;
                statusConnection.Items.Add(status);
                
            }
            catch(Exception ex)
            {
            }
        }
        /// <summary>
        /// Styles both trees, the buttons and the three status bars through csDesignManager. The
        /// race buttons get the flag pair (true, true), the settings buttons (false, true) and the
        /// toolbar buttons (false, false). Only the three race buttons also get
        /// applyButtonsAppearance.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                csDesignManager.setTreeListAppearance(treeLaneUnits);
                csDesignManager.setTreeListAppearance(treeRaceControl);
                
                csDesignManager.applyButtonsHovered(btnInitRace, true, true);
                csDesignManager.applyButtonsAppearance(btnInitRace, true);

                csDesignManager.applyButtonsHovered(btnStopRace, true, true);
                csDesignManager.applyButtonsAppearance(btnStopRace, true);

                csDesignManager.applyButtonsHovered(btnSetTestHeat, true, true);
                csDesignManager.applyButtonsAppearance(btnSetTestHeat, true);
                

                csDesignManager.applyButtonsHovered(btnExportXML, false, true);
                csDesignManager.applyButtonsHovered(btnImportXML, false, true);
                csDesignManager.applyButtonsHovered(btnSaveAll, false, true);
                csDesignManager.applyButtonsHovered(btnCheckBT, false, true);
                csDesignManager.applyButtonsHovered(btnClose, false, true);

                csDesignManager.applyButtonsHovered(RunButton, false, false);
                csDesignManager.applyButtonsHovered(ConnectButton, false, false);
                csDesignManager.applyButtonsHovered(btnTestStart, false, false);
                csDesignManager.applyButtonsHovered(btnAudio, false, false);
                csDesignManager.applyButtonsHovered(btnProtocol, false, false);

                csDesignManager.applyStatusBarAppearance(statusMTID, true, false);
                csDesignManager.applyStatusBarAppearance(statusRace, true, false);
                csDesignManager.applyStatusBarAppearance(statusConnection, true, false);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Sets captions and tooltips from the Strings resources. groupLaneUnits.Text is assigned
        /// twice, so TIMING_LaneUnits is the value shown. btnProtocol's caption is a fixed literal
        /// and does not change with the language.
        /// </summary>
        private void loadLanguage()
        {
            try
            {
                this.groupLaneUnits.Text = Strings.SOLRIVAN_LaneUnits;
                this.RunButton.ToolTip = Strings.SOLRIVAN_SearchBTTip;
                this.RunButton.Text = Strings.SOLRIVAN_SearchBT;
                this.ConnectButton.ToolTip = Strings.SOLRIVAN_Connectall;
                this.btnTestStart.ToolTip = Strings.SOLRIVAN_Chronotest;
                this.btnStopRace.Text = Strings.TIMING_StopRace;
                this.btnStopRace.ToolTip = Strings.TIMING_StopRace;
                this.btnInitRace.Text = Strings.TIMING_InitRace;
                this.btnInitRace.ToolTip = Strings.TIMING_InitRace;
                this.btnSetTestHeat.Text = Strings.SOLRIVAN_SendSampleHeat;
                this.btnSetTestHeat.ToolTip = Strings.SOLRIVAN_SendSampleHeat;
                this.btnClose.Text = Strings.TIMING_Close;
                
                this.check2Lanes.Text = Strings.SOLRIVAN_Check2lane;
                this.btnExportXML.ToolTip = Strings.TIMING_ExportSettings;
                this.btnImportXML.ToolTip = Strings.TIMING_ImportSettings;
                this.btnCheckBT.ToolTip = Strings.SOLRIVAN_CheckConnTip;
                this.btnCheckBT.Text = Strings.SOLRIVAN_CheckConn;
                this.btnSaveAll.Text = Strings.TIMING_SaveSettings;
                this.groupChrono.Text = Strings.TIMING_RaceSample;
                this.groupPoolMain.Text = Strings.TIMING_PoolLayout;
                this.groupConnection.Text = Strings.TIMING_ConnectionSettings;
                groupLaneUnits.Text = Strings.TIMING_LaneUnits;

                // Pestaña audio
                this.btnAudio.ToolTip = Strings.SOLRIVAN_RadioCommTip;
                this.checkPlayAuto.Text = Strings.SOLRIVAN_PlayAuto;
                this.checkSaveAuto.Text = Strings.SOLRIVAN_SaveAuto;

                this.btnProtocol.ToolTip = Strings.TIMING_ProtocolTip;
                this.btnProtocol.Text = "SolriVan";
            }
            catch (Exception ex)
            {
            }
        }

        public void NotifyUser( string strMessage, NotifyType type)
        {
        }

        private void UpdateStatus(string strMessage, NotifyType type)
        {
            switch (type)
            {
                case NotifyType.StatusMessage:
                    break;
                case NotifyType.ErrorMessage:
                    break;
            }
        }
        /// <summary>
        /// Stops the watcher only from the Started or EnumerationCompleted states. In any other
        /// state it is simply dropped, and the field ends up null either way.
        /// </summary>
        private void StopWatcher()
        {
            if (null != deviceWatcher)
            {
                if ((DeviceWatcherStatus.Started == deviceWatcher.Status ||
                    DeviceWatcherStatus.EnumerationCompleted == deviceWatcher.Status))
                {
                    deviceWatcher.Stop();
                }
                deviceWatcher = null;
            }
        }
        /// <summary>
        /// Re-enables search, shows the connect button and ends any running enumeration.
        /// </summary>
        private void ResetMainUI()
        {
            RunButton.Enabled = true;
            ConnectButton.Visible = true;
            StopWatcher();
        }
        public enum NotifyType
        {
            StatusMessage,
            ErrorMessage
        };

        /// <summary>
        /// Runs on the control's thread for each Added event. It throws away BTDevicesList and
        /// rebuilds it from the whole ResultCollection, so every unit object is replaced whenever a
        /// device appears. Example: with three named devices, the list is rebuilt three times,
        /// holding 1, then 2, then 3 units.
        /// </summary>
        private void viewNewDevice()
        {
            try
            {
                csSolriVanManager.BTDevicesList = new List<csBTLaneUnit>();
                foreach (RfcommChatDeviceDisplay result in ResultCollection)
                {
                    csBTLaneUnit newUnit = new csBTLaneUnit();
                    newUnit.deviceName = result.Name;
                    newUnit.DeviceSettings = result;
                    csSolriVanManager.BTDevicesList.Add(newUnit);
                }
                this.treeLaneUnits.Nodes.Clear();
                // Passes true, unlike the false used after enumeration ends and at startup. The
                // status bar then shows the SEARCH_NEW state.
                csSolriVanManager.loadBluetoothLaneUnits(this.treeLaneUnits, csSolriVanManager.BTDevicesList, true);
                csSolriVanManager.setDevicesStatusBar("SEARCH_NEW", "", "", null);
            }
            catch(Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs once enumeration completes. It rebuilds the list and the tree a final time and
        /// re-enables search. Connect and heat info are enabled only if at least one device was
        /// found. It then stops the watcher, so no further Added events rebuild the tree.
        /// </summary>
        private void viewDevicesList()
        {
            try
            {
                csSolriVanManager.BTDevicesList = new List<csBTLaneUnit>();
                // With an empty ResultCollection, Connect and heat info keep their previous
                // Enabled state, and the tree is cleared to no rows.
                if (this.ResultCollection.Count != 0)
                {
                    this.ConnectButton.Enabled = true;
                    this.btnHeatInfo.Enabled = true;
                }
                this.RunButton.Enabled = true;
                foreach (RfcommChatDeviceDisplay result in ResultCollection)
                {
                    csBTLaneUnit newUnit = new csBTLaneUnit();
                    newUnit.deviceName = result.Name;
                    newUnit.DeviceSettings = result;

                    csSolriVanManager.BTDevicesList.Add(newUnit);

                }
                this.treeLaneUnits.Nodes.Clear();
                csSolriVanManager.loadBluetoothLaneUnits(this.treeLaneUnits, csSolriVanManager.BTDevicesList,false);
                csSolriVanManager.setDevicesStatusBar("SEARCH_END", "", "", null);
                StopWatcher();
            }
            catch (Exception ex)
            {
            }
        }
       
        /// <summary>
        /// Starts an asynchronous watcher for association endpoints that match the protocol-ID
        /// filter. It requests the address and connection-state properties with each result, and
        /// sets the status bar to SEARCH_BEGIN first.
        /// </summary>
        private void StartSearchDevices()
        {
            try
            {
                string[] requestedProperties = { "System.Devices.Aep.DeviceAddress", "System.Devices.Aep.IsConnected" };
                csSolriVanManager.setDevicesStatusBar("SEARCH_BEGIN",
                        "",
                        "",null);
                // The AssociationEndpoint kind makes the watcher report device endpoints. The
                // requested property names are fetched along with each DeviceInformation.
                deviceWatcher =
                    DeviceInformation.CreateWatcher(
                            "(System.Devices.Aep.ProtocolId:=\"{e0cbf06c-cd8b-4647-bb8a-263b43f0f974}\")", requestedProperties,
                            DeviceInformationKind.AssociationEndpoint);

                // Register event handlers before starting the watcher.
                deviceWatcher.Added += new Windows.Foundation.TypedEventHandler<DeviceWatcher, DeviceInformation>(async (watcher, deviceInfo) =>
                {

                    // Make sure device name isn't blank
                    if (deviceInfo.Name != "")
                    {
                        // Invoke blocks the watcher's thread until viewNewDevice has finished on
                        // the control's thread, because that method rebuilds the tree.
                        ResultCollection.Add(new RfcommChatDeviceDisplay(deviceInfo));
                        this.Invoke(new Action(this.viewNewDevice));
                    }
                });

                // Applies an update in place to the first entry with the same Id, with no Invoke
                // and no tree reload. An update for an Id that is not in the collection is
                // ignored.
                deviceWatcher.Updated += new Windows.Foundation.TypedEventHandler<DeviceWatcher, DeviceInformationUpdate>(async (watcher, deviceInfoUpdate) =>
                {
                    foreach (RfcommChatDeviceDisplay result in ResultCollection)
                    {
                        if (result.Id == deviceInfoUpdate.Id)
                        {
                            result.Update(deviceInfoUpdate);
                            break;
                        }
                    }
                });
                deviceWatcher.EnumerationCompleted += new Windows.Foundation.TypedEventHandler<DeviceWatcher, object>(async (watcher, obj) =>
                {
                    // When enumeration ends, viewDevicesList runs on the control's thread. It
                    // rebuilds the tree one last time and stops the watcher.
                    this.Invoke(new Action(this.viewDevicesList));
                });
                deviceWatcher.Start();

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Uses the same name filter as the Added handler. Instead of reloading the tree, it passes
        /// the running count to NotifyUser; for example, "3 devices found." after the third entry.
        /// The returned handler is null.
        /// </summary>
        private Windows.Foundation.TypedEventHandler<Windows.Devices.Enumeration.DeviceWatcher,Windows.Devices.Enumeration.DeviceInformation> deviceDetected(Windows.Devices.Enumeration.DeviceWatcher watcher, Windows.Devices.Enumeration.DeviceInformation deviceInfo)
        {
            if (deviceInfo.Name != "")
            {
                ResultCollection.Add(new RfcommChatDeviceDisplay(deviceInfo));
                NotifyUser(
                    $"{ResultCollection.Count} devices found.",
                    NotifyType.StatusMessage);
            }

            return null;
        }

        #endregion
    }
}
