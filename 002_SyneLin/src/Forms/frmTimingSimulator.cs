/*
 * Simulates a timing device for a ten-lane pool. It implements csDevice and exposes its response
 * object through responseCU, and the user fires touch events by clicking per-lane buttons. On load
 * it applies translated captions, button styling and the meet's timing settings. Those settings
 * pick one or two touchpad sides and enable only the lanes that have a lane unit. Every lane
 * button click goes through sendTimeCommand, which turns the clicked button's name into a time
 * string with processDateTime and passes it to sendCommand. OK, Escape and executeToolBarAction
 * hide the form rather than close it, so its fields and control states persist between showings.
 */
#pragma warning disable CA1416, CA1416, CA1416, CA1416, CA1416, CA1416

using System;

using SyneLin.Timing;
using SyneLin.TranslateResources;

using SyneLin.AppActions.Common;
using DevExpress.XtraEditors.Repository;
using SyneLin.AppActions.Timing;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using System.ComponentModel;

namespace SyneLin.Forms
{
    public partial class frmTimingSimulator : DevExpress.XtraEditors.XtraForm, csDevice
    {
        private csDeviceInterface deviceInterface;
        DateTime startTime;

        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.ImageCollection imageTree;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.XtraOpenFileDialog openPhotoSwimmer;
        private DevExpress.XtraEditors.GroupControl groupConnection;
        private DevExpress.XtraTab.XtraTabControl tabConnection;
        private DevExpress.XtraTab.XtraTabPage tabConnMain;
        private DevExpress.XtraEditors.SimpleButton btnProtocol;
        private DevExpress.XtraEditors.LabelControl labelDisableTime;
        private DevExpress.XtraEditors.TextEdit textDisableTime;
        private DevExpress.XtraEditors.LabelControl labelProtocol;
        private DevExpress.XtraEditors.RadioGroup radioGroupPads;
        private DevExpress.XtraEditors.LabelControl labelSides;
        private DevExpress.XtraEditors.GroupControl groupPool;
        private DevExpress.XtraEditors.PictureEdit LUDisabled;
        private DevExpress.XtraEditors.PictureEdit Turn9;
        private DevExpress.XtraEditors.PictureEdit Start9;
        private DevExpress.XtraEditors.LabelControl labelTurn;
        private DevExpress.XtraEditors.LabelControl labelStart;
        private DevExpress.XtraEditors.LabelControl lane9;
        private DevExpress.XtraEditors.PictureEdit picLane9;
        /// <summary>
        /// Lane buttons are named prefix_S_n and prefix_T_n for lanes 0 to 9. The S buttons pair
        /// with the Start picture of the lane and the T buttons with the Turn picture, and
        /// enableTurnSide and enableLanes address them by these names, so renaming a control breaks
        /// those lookups.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton TP_S_9;
        private DevExpress.XtraEditors.SimpleButton TP_T_9;
        private DevExpress.XtraEditors.SimpleButton RP_T_9;
        private DevExpress.XtraEditors.SimpleButton RP_S_9;
        private DevExpress.XtraEditors.SimpleButton BT_S_9;
        private DevExpress.XtraEditors.SimpleButton BT_T_9;
        private DevExpress.XtraEditors.SimpleButton TP_T_0;
        private DevExpress.XtraEditors.SimpleButton RP_T_0;
        private DevExpress.XtraEditors.SimpleButton RP_S_0;
        private DevExpress.XtraEditors.SimpleButton BT_S_0;
        private DevExpress.XtraEditors.SimpleButton BT_T_0;
        private DevExpress.XtraEditors.SimpleButton TP_S_0;
        private DevExpress.XtraEditors.PictureEdit Turn0;
        private DevExpress.XtraEditors.PictureEdit Start0;
        private DevExpress.XtraEditors.LabelControl lane0;
        private DevExpress.XtraEditors.PictureEdit pictureEdit27;
        private DevExpress.XtraEditors.SimpleButton TP_T_1;
        private DevExpress.XtraEditors.SimpleButton RP_T_1;
        private DevExpress.XtraEditors.SimpleButton RP_S_1;
        private DevExpress.XtraEditors.SimpleButton BT_S_1;
        private DevExpress.XtraEditors.SimpleButton BT_T_1;
        private DevExpress.XtraEditors.SimpleButton TP_S_1;
        private DevExpress.XtraEditors.PictureEdit Turn1;
        private DevExpress.XtraEditors.PictureEdit Start1;
        private DevExpress.XtraEditors.LabelControl lane1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit24;
        private DevExpress.XtraEditors.SimpleButton TP_T_2;
        private DevExpress.XtraEditors.SimpleButton RP_T_2;
        private DevExpress.XtraEditors.SimpleButton RP_S_2;
        private DevExpress.XtraEditors.SimpleButton BT_S_2;
        private DevExpress.XtraEditors.SimpleButton BT_T_2;
        private DevExpress.XtraEditors.SimpleButton TP_S_2;
        private DevExpress.XtraEditors.PictureEdit Turn2;
        private DevExpress.XtraEditors.PictureEdit Start2;
        private DevExpress.XtraEditors.LabelControl lane2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit21;
        private DevExpress.XtraEditors.SimpleButton TP_T_3;
        private DevExpress.XtraEditors.SimpleButton RP_T_3;
        private DevExpress.XtraEditors.SimpleButton RP_S_3;
        private DevExpress.XtraEditors.SimpleButton BT_S_3;
        private DevExpress.XtraEditors.SimpleButton BT_T_3;
        private DevExpress.XtraEditors.SimpleButton TP_S_3;
        private DevExpress.XtraEditors.PictureEdit Turn3;
        private DevExpress.XtraEditors.PictureEdit Start3;
        private DevExpress.XtraEditors.LabelControl lane3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit18;
        private DevExpress.XtraEditors.SimpleButton TP_T_4;
        private DevExpress.XtraEditors.SimpleButton RP_T_4;
        private DevExpress.XtraEditors.SimpleButton RP_S_4;
        private DevExpress.XtraEditors.SimpleButton BT_S_4;
        private DevExpress.XtraEditors.SimpleButton BT_T_4;
        private DevExpress.XtraEditors.SimpleButton TP_S_4;
        private DevExpress.XtraEditors.PictureEdit Turn4;
        private DevExpress.XtraEditors.PictureEdit Start4;
        private DevExpress.XtraEditors.LabelControl lane4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit15;
        private DevExpress.XtraEditors.SimpleButton TP_T_5;
        private DevExpress.XtraEditors.SimpleButton RP_T_5;
        private DevExpress.XtraEditors.SimpleButton RP_S_5;
        private DevExpress.XtraEditors.SimpleButton BT_S_5;
        private DevExpress.XtraEditors.SimpleButton BT_T_5;
        private DevExpress.XtraEditors.SimpleButton TP_S_5;
        private DevExpress.XtraEditors.PictureEdit Turn5;
        private DevExpress.XtraEditors.PictureEdit Start5;
        private DevExpress.XtraEditors.LabelControl lane5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit12;
        private DevExpress.XtraEditors.SimpleButton TP_T_6;
        private DevExpress.XtraEditors.SimpleButton RP_T_6;
        private DevExpress.XtraEditors.SimpleButton RP_S_6;
        private DevExpress.XtraEditors.SimpleButton BT_S_6;
        private DevExpress.XtraEditors.SimpleButton BT_T_6;
        private DevExpress.XtraEditors.SimpleButton TP_S_6;
        private DevExpress.XtraEditors.PictureEdit Turn6;
        private DevExpress.XtraEditors.PictureEdit Start6;
        private DevExpress.XtraEditors.LabelControl lane6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.SimpleButton TP_T_7;
        private DevExpress.XtraEditors.SimpleButton RP_T_7;
        private DevExpress.XtraEditors.SimpleButton RP_S_7;
        private DevExpress.XtraEditors.SimpleButton BT_S_7;
        private DevExpress.XtraEditors.SimpleButton BT_T_7;
        private DevExpress.XtraEditors.SimpleButton TP_S_7;
        private DevExpress.XtraEditors.PictureEdit Turn7;
        private DevExpress.XtraEditors.PictureEdit Start7;
        private DevExpress.XtraEditors.LabelControl lane7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.SimpleButton TP_T_8;
        private DevExpress.XtraEditors.SimpleButton RP_T_8;
        private DevExpress.XtraEditors.SimpleButton RP_S_8;
        private DevExpress.XtraEditors.SimpleButton BT_S_8;
        private DevExpress.XtraEditors.SimpleButton BT_T_8;
        private DevExpress.XtraEditors.SimpleButton TP_S_8;
        private DevExpress.XtraEditors.PictureEdit Turn8;
        private DevExpress.XtraEditors.PictureEdit Start8;
        private DevExpress.XtraEditors.LabelControl lane8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private DevExpress.XtraEditors.LabelControl lblTimeCrono;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraEditors.SimpleButton btnFalseStart;
        private DevExpress.XtraEditors.PictureEdit picDorrotra;

        /// <summary>
        /// Explicit implementation of csDevice.responseCU: reads and writes go straight to
        /// deviceTimingResponse, so code holding the form as a csDevice works on the same object
        /// the form keeps.
        /// </summary>
        csResponseCU csDevice.responseCU { get { return this.deviceTimingResponse; } set { this.deviceTimingResponse = value; } }
        /// <summary>
        /// Starts as a new instance, so responseCU returns a non-null object until something
        /// assigns another value through the setter.
        /// </summary>
        private csResponseCU deviceTimingResponse = new csResponseCU();

        /// <summary>
        /// The fixed size is set after InitializeComponent so it overrides whatever the designer
        /// set; it is scaled as the designer's controls were (font 6x13 at design time).
        /// </summary>
        public frmTimingSimulator()
        {
            // Exceptions from InitializeComponent or the resize are caught and discarded, so this
            // block never throws; a failure can leave the form partly built or at its designer
            // size.
            try
            {
                InitializeComponent();

                // Example: with CurrentAutoScaleDimensions of 12x26, twice the design-time 6x13,
                // width becomes 695*12/6 = 1390 and height 695*26/13 = 1390. At the design font
                // both stay 695, and the cast drops any fraction.
                this.Width = (int)(695 * CurrentAutoScaleDimensions.Width / 6F);
                this.Height= (int)(695 * CurrentAutoScaleDimensions.Height / 13F);
            }
            catch (Exception ex)
            {

            }
        }

        #region Language & Design

        /// <summary>
        /// Styles every button through csDesignManager.applyButtonsHovered. OK and protocol pass
        /// (false, false), the three race control buttons pass (true, true) and all sixty lane
        /// buttons pass (false, true). A new button needs a line here to get the same look.
        /// </summary>
        private void applyDesign()
        {
            // An exception stops the styling at the failing button and is ignored, so the buttons
            // after it in the list keep their default look.
            try
            {
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(btnOk, false,false);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(btnStart, true, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(btnStop, true, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(btnFalseStart, true, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(btnProtocol, false,false);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_S_0,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_S_1,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_S_2,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_S_3,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_S_4,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_S_5,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_S_6,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_S_7,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_S_8,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_S_9,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_T_0,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_T_1,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_T_2,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_T_3,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_T_4,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_T_5,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_T_6,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_T_7,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_T_8,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(TP_T_9,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_S_0,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_S_1,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_S_2,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_S_3,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_S_4,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_S_5, false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_S_6,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_S_7,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_S_8, false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_S_9, false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_T_0,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_T_1,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_T_2,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_T_3, false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_T_4,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_T_5,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_T_6, false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_T_7, false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_T_8,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(BT_T_9,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_S_0,false,true);

                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_S_1,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_S_2,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_S_3, false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_S_4,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_S_5,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_S_6,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_S_7,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_S_8,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_S_9,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_T_0,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_T_1,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_T_2,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_T_3, false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_T_4,false, true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_T_5,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_T_6, false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_T_7,false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_T_8, false,true);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(RP_T_9, false,true);
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        /// <summary>
        /// The action code is not examined: any value just hides the form, keeping the instance and
        /// its state for the next Show.
        /// </summary>
        internal void executeToolBarAction(int action)
        {
            this.Hide();
        }

        #region Auxiliary

        /// <summary>
        /// Switches the turn-side buttons of all ten lanes together, without looking at lane units.
        /// Callers run it before enableLanes. In two-side mode it enables every turn button and
        /// enableLanes then disables lanes without a unit. In one-side mode enableLanes leaves turn
        /// buttons untouched, so this call is what keeps them off.
        /// </summary>
        private void enableTurnSide(bool value)
        {
            try
            {
                RP_T_0.Enabled = value;
                RP_T_1.Enabled = value;
                RP_T_2.Enabled = value;
                RP_T_3.Enabled = value;
                RP_T_4.Enabled = value;
                RP_T_5.Enabled = value;
                RP_T_6.Enabled = value;
                RP_T_7.Enabled = value;
                RP_T_8.Enabled = value;
                RP_T_9.Enabled = value;

                TP_T_0.Enabled = value;
                TP_T_1.Enabled = value;
                TP_T_2.Enabled = value;
                TP_T_3.Enabled = value;
                TP_T_4.Enabled = value;
                TP_T_5.Enabled = value;
                TP_T_6.Enabled = value;
                TP_T_7.Enabled = value;
                TP_T_8.Enabled = value;
                TP_T_9.Enabled = value;

                BT_T_0.Enabled = value;
                BT_T_1.Enabled = value;
                BT_T_2.Enabled = value;
                BT_T_3.Enabled = value;
                BT_T_4.Enabled = value;
                BT_T_5.Enabled = value;
                BT_T_6.Enabled = value;
                BT_T_7.Enabled = value;
                BT_T_8.Enabled = value;
                BT_T_9.Enabled = value;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Fills captions from the Strings resources; the title is built as application name, "-[",
        /// simulator title, "]".
        /// </summary>
        private void loadLanguage()
        {
            try
            {
                this.Text = Strings.APPLICATION_TaltaniaMeet + "-[" + Strings.SIMULATOR_Title + "]";
                this.btnOk.Text = Strings.HEATS_Exit;

                this.picDorrotra.ToolTip = Strings.SIMULATOR_WebTip;

                // Item 0 is labelled as the one-side option and item 1 as the two-side option,
                // matching how radioGroupPads_SelectedIndexChanged maps the index. Both indexes
                // must exist, or the exception skips every caption after this point.
                radioGroupPads.Properties.Items[0].Description = Strings.TIMING_MODE_Side1;
                radioGroupPads.Properties.Items[1].Description = Strings.TIMING_MODE_Side2;
                this.labelSides.Text = Strings.TIMING_PoolSides;

                this.groupConnection.Text =Strings.RUN_MEET_RaceControl;
                this.groupPool.Text = Strings.TIMING_PoolLayout;
                this.btnStop.Text = Strings.TIMING_StopRace;
                this.btnStart.Text  = Strings.TIMING_InitRace;
                this.btnFalseStart.Text = Strings.SIMULATOR_FalseStart;
                this.labelProtocol.Text = Strings.TIMING_Protocol;
                // This caption is a fixed literal rather than a resource string, so it is the same
                // in every language.
                this.btnProtocol.Text = "Taltania Timing Simulator";
            }
            catch (Exception ex)
            {
            }
        }

        private DevExpress.XtraEditors.PictureEdit LUEnabled;

        #endregion

        #region ProcessCmdKey

        /// <summary>
        /// Escape is handled at form level, so it hides the form even while a child control has
        /// focus. Returning true marks the key as handled so it goes no further.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    this.Hide();
                    return true;    
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                // If anything above throws, the key is reported as handled and dropped instead of
                // reaching base processing.
                return true;
            }
        }
        #endregion
        /// <summary>
        /// Hides rather than closes, the same as Escape and executeToolBarAction.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

 

        /// <summary>
        /// The sixty click handlers below are identical: each forwards its button as sender to
        /// sendTimeCommand, which uses the button's Name, so the handler itself carries no lane or
        /// side information.
        /// </summary>
        private void TP_S_9_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_S_9_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_S_9_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_T_9_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_T_9_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_T_9_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_S_8_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_S_8_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_S_8_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_T_8_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_T_8_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_T_8_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_S_7_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_S_7_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_S_7_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_T_7_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_T_7_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_T_7_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_S_6_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_S_6_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_S_6_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_T_6_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_T_6_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_T_6_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_S_5_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_S_5_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_S_5_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_T_5_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_T_5_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_T_5_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_S_4_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_S_4_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_S_4_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_T_4_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_T_4_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_T_4_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_S_3_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_S_3_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_S_3_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_T_3_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_T_3_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_T_3_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_S_2_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_S_2_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_S_2_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_T_2_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_T_2_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_T_2_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_S_1_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_S_1_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_S_1_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_T_1_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_T_1_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_T_1_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_S_0_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_S_0_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_S_0_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void RP_T_0_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void BT_T_0_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        private void TP_T_0_Click(object sender, EventArgs e)
        {
            sendTimeCommand(sender);
        }

        /// <summary>
        /// Common path for every lane button: the sender's Name, for example "RP_T_4", goes to
        /// processDateTime, and the returned string is sent with sendCommand(time, false, null).
        /// </summary>
        private void sendTimeCommand(object sender)
        {
            try
            {
                // If sender is not a SimpleButton, the cast yields null and reading Name throws;
                // the catch below then drops the click without sending anything.
                DevExpress.XtraEditors.SimpleButton btnSender = sender as DevExpress.XtraEditors.SimpleButton;

                string time = processDateTime(btnSender.Name);

                sendCommand(time, false, null);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Both group boxes paint through csDesignManager.applyGroupAppearance, passing the paint
        /// arguments and the group itself.
        /// </summary>
        private void groupPool_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e,groupPool);
        }

        private void groupConnection_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e,groupConnection);
        }

        /// <summary>
        /// Opens the value of the DORROTRA_WEB setting with Process.Start; if it cannot be started,
        /// the exception is swallowed and the user sees nothing.
        /// </summary>
        private void picDorrotra_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(SyneLin.Properties.Settings.Default.DORROTRA_WEB);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Runs captions, styling and timing settings in sequence. Each step catches its own
        /// exceptions, so a failure in one does not stop the next.
        /// </summary>
        private void frmTimingSimulator_Load(object sender, EventArgs e)
        {
            try
            {
                loadLanguage();
                applyDesign();
                loadTimingSettings();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Brings the controls in line with the current meet: side-mode radio, turn buttons, sensor
        /// disable time, race buttons and lane availability.
        /// </summary>
        private void loadTimingSettings()
        {
            try
            {
                // Index 1 is chosen for a two-side meet and 0 otherwise, the inverse of the
                // mapping in radioGroupPads_SelectedIndexChanged.
                this.radioGroupPads.SelectedIndex = Program.MeetManager.isMeetTwoSides() ? 1 : 0;
                enableTurnSide(Program.MeetManager.isMeetTwoSides());
                // The stored SensorsDisableTime is shown divided by 1000; for example, 3000
                // displays as "3". Edits to this box go back through changeArmedRearmedTime.
                this.textDisableTime.Text = (Program.MeetManager.TaltaniaMeet.TimingSettings.SensorsDisableTime / 1000).ToString();

                // The three race control buttons are disabled each time the settings are loaded.
                this.btnFalseStart.Enabled = false;
                this.btnStart.Enabled=false;
                this.btnStop.Enabled = false;
                // setDefaultLaneUnits runs before enableLanes, so enableLanes reads LaneUnitsList
                // as that call leaves it.
                csTimingProtocolManager.setDefaultLaneUnits();
                enableLanes();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Always passes 1 to changeProtocol; the button offers no choice of protocol.
        /// </summary>
        private void btnProtocol_Click(object sender, EventArgs e)
        {
            csTimingProtocolManager.changeProtocol(1);
        }

        /// <summary>
        /// The filter acts per keystroke, so Backspace and other control keys still work and can
        /// leave the box empty.
        /// </summary>
        private void textDisableTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control characters accepted
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Forwards the raw text on every change, including intermediate and empty values such as
        /// "" after the last digit is deleted. Interpreting it, including the divide-by-1000 used
        /// for display, is left to changeArmedRearmedTime.
        /// </summary>
        private void textDisableTime_TextChanged(object sender, EventArgs e)
        {
            csTimingProtocolManager.changeArmedRearmedTime(this.textDisableTime.Text);
        }

        /// <summary>
        /// Writes the side mode to the meet first, because the calls below read it back through
        /// isMeetTwoSides. Index 0 stores "ONE_SIDE" and any other index "TWO_SIDES".
        /// </summary>
        private void radioGroupPads_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = this.radioGroupPads.SelectedIndex == 0 ? "ONE_SIDE" : "TWO_SIDES";
                enableTurnSide(Program.MeetManager.isMeetTwoSides());
                // Lane units are reset for the new side mode and the lane buttons re-evaluated, in
                // the same order as loadTimingSettings.
                csTimingProtocolManager.setDefaultLaneUnits();
                enableLanes();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Checks lanes 0 to 9 against LaneUnitsList. A lane's start-side buttons and Start picture
        /// are enabled only when a unit with that lane number exists. In two-side mode the
        /// turn-side buttons and Turn picture follow the same rule; in one-side mode only the Turn
        /// picture is switched off.
        /// </summary>
        private void enableLanes()
        {
            try
            {
                for (int x = 0; x <= 9; x++)
                {
                    // LaneNumber is compared with Equals against the text of x (for example "3"),
                    // so only a value equal to that text matches. Find returns the first matching
                    // unit, or null when the lane has none.
                    csLaneUnit laneU = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(p => p.LaneNumber.Equals(x.ToString()));
                    // Names are built with the same prefixes as the declared fields; for example,
                    // x = 3 yields "TP_S_3", "BT_S_3", "RP_S_3" and "Start3".
                    searchLaneButtons("TP_S_" + x.ToString(), laneU!= null);
                    searchLaneButtons("BT_S_" + x.ToString(), laneU!=null);
                    searchLaneButtons("RP_S_" + x.ToString(), laneU != null);
                    searchPicture("Start" + x.ToString(), laneU != null);
                    // isMeetTwoSides is read again for every lane, so it must already reflect the
                    // radio choice. radioGroupPads_SelectedIndexChanged ensures this by writing
                    // meetpoolTouchpads before calling here.
                    if (Program.MeetManager.isMeetTwoSides())
                    {
                        searchLaneButtons("TP_T_" + x.ToString(), laneU != null);
                        searchLaneButtons("BT_T_" + x.ToString(), laneU != null);
                        searchLaneButtons("RP_T_" + x.ToString(), laneU != null);
                        searchPicture("Turn" + x.ToString(), laneU != null);
                    }
                    else
                    {
                        searchPicture("Turn" + x.ToString(), false);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
