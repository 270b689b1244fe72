/*
 * Lets the operator choose what a separate video wall window shows (current time, a countdown or a
 * custom message) and push that choice to it. A one-second timer drives a local preview: either
 * the clock label or the countdown label, chosen by isCountDown. Changing the radio option enables
 * only the matching panel and resets the timer state. View and Turn On open frmVideoWall when none
 * is open. All content changes go through the shared csResultsManager.videoWallform reference.
 * Accept and Exit record the result in showVideoWall and dispose the form, while Escape only hides
 * it.
 */
using DevExpress.XtraEditors;
using SyneLin.AppActions;
using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyneLin.Forms
{
    public partial class frmVideoInfo : XtraForm
    {
        /// <summary>
        /// Set to true by Accept and to false by Exit just before the form disposes itself; Escape
        /// leaves it unchanged.
        /// </summary>
        public bool showVideoWall = false;
        /// <summary>
        /// Selects which label each timer tick updates. Preview sets it to true and choosing the
        /// Time option sets it back to false.
        /// </summary>
        private bool isCountDown = false;
        /// <summary>
        /// Remaining countdown in milliseconds. getMilliSecondsCountDown loads it and each
        /// countdown tick lowers it by 1000.
        /// </summary>
        private double countDownStart = 0;

        public frmVideoInfo()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it overwrites the designer captions and also
            // starts the clock timer.
            LoadLanguage();
        }
        #region MethodsAndFunctions

        /// <summary>
        /// Replaces the designer captions with localized strings, styles the buttons, then selects
        /// the Time option and starts the clock. Any exception is swallowed, and that also skips
        /// every step after the failing line, including the timer start.
        /// </summary>
        private void LoadLanguage()
        {
            try
            {
                this.labelVideoWall.Text = Strings.VIDEO_WALL_MessageType;

                // Indexes 0 to 2 match the three designer radio items in order, so reordering
                // those items requires changing these lines and both switch statements.
                this.radioVideo.Properties.Items[0].Description = Strings.VIDEO_WALL_CurrentTime;
                this.radioVideo.Properties.Items[1].Description = Strings.VIDEO_WALL_Countdown;
                this.radioVideo.Properties.Items[2].Description = Strings.VIDEO_WALL_CustomMessage;

                this.btnTurnOn.Text = Strings.VIDEO_WALL_TurnOn;
                this.btnTurnoff.Text = Strings.VIDEO_WALL_TurnOff;
                this.btnApply.Text = Strings.VIDEO_WALL_Apply;
                this.btnAccept.Text = Strings.VIDEO_WALL_Accept;
                this.btnExit.Text = Strings.VIDEO_WALL_Exit;

                this.labelShowTime.Text = Strings.VIDEO_WALL_CurrentTime;
                this.checkMessageTime.Text = Strings.VIDEO_WALL_IncludeMessage;

                this.checkCountDown.Text = Strings.VIDEO_WALL_IncludeCountdown1;
                this.checkCountdown2.Text = Strings.VIDEO_WALL_IncludeCountdown2;
                this.labelGroupCountDown.Text = Strings.VIDEO_WALL_Countdown;
                this.btnPreview.Text = Strings.VIDEO_WALL_PreviewCountdown;

                this.labelMessage.Text = Strings.VIDEO_WALL_CustomMessage;

                this.labelHours.Text = Strings.VIDEO_WALL_Hour;
                this.labelMinutes.Text = Strings.VIDEO_WALL_Minutes;
                this.labelSeconds.Text = Strings.VIDEO_WALL_Seconds;

                this.groupMessage.Text = Strings.VIDEO_WALL_CustomMessage;

                this.groupMain.Text = Strings.VIDEO_WALL_TitleCustom;

                applyDesign();

                this.radioVideo.SelectedIndex = 0;
                this.groupShowTime.Enabled = true;
                this.timerChronoRace.Enabled = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Styles the six buttons through csDesignManager; a failure only leaves the default look.
        /// </summary>
        private void applyDesign()
        {
            try
            {
                /*Buttons settings*/
                csDesignManager.applyButtonsHovered(this.btnAccept, false, false);
                csDesignManager.applyButtonsHovered(this.btnExit, false, false);
                csDesignManager.applyButtonsHovered(this.btnTurnoff, true, false);
                csDesignManager.applyButtonsHovered(this.btnTurnOn, true, false);
                csDesignManager.applyButtonsHovered(this.btnApply, true, false);
                csDesignManager.applyButtonsHovered(this.btnPreview, true, true);
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region Events

        /// <summary>
        /// Opens a video wall window only if none is registered and none is already open, titling
        /// it with the meet path. setVideoWallSettings then uses csResultsManager.videoWallform
        /// directly, and its exceptions are rethrown into this handler.
        /// </summary>
        private void btnShowVideoWall_Click(object sender, EventArgs e)
        {
            if (csResultsManager.videoWallform == null)
            {
                if (!csAppManager.showOpenedWindow("frmVideoWall"))
                {
                    /*Not  found open the window*/
                    frmVideoWall f = new frmVideoWall();
                    f.Text = Program.MeetManager.TaltaniaMeet.meetPath;
                    f.Show();
                }
            }
            setVideoWallSettings();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.showVideoWall = false;
            // Disposes instead of closing, so the caller reads showVideoWall from a disposed form.
            this.Dispose();

        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            this.showVideoWall = true;
            this.Dispose();
        }

        /// <summary>
        /// Runs every 1000 ms. In countdown mode the value is shown before it is decremented, so a
        /// start of 2000 shows 00:00:02, then 00:00:01, and on the third tick stops the timer and
        /// shows FIN. 00:00:00 is never displayed.
        /// </summary>
        private void timerChronoRace_Tick(object sender, EventArgs e)
        {
            string hh, mi, ss, timeToPrint;
            if (this.isCountDown)
            {
                if (this.countDownStart <= 0.00)
                {
                    this.timerChronoRace.Enabled = false;
                    this.labelCountDown.Text = "FIN";
                    return;
                }
                // TimeSpan.Hours drops whole days, so a countdown of 25 hours is shown as
                // 01:00:00.
                TimeSpan t = TimeSpan.FromMilliseconds(this.countDownStart);
                this.countDownStart -= 1000;
                hh = t.Hours.ToString().PadLeft(2, '0');
                mi = t.Minutes.ToString().PadLeft(2, '0');
                ss = t.Seconds.ToString().PadLeft(2, '0');
                timeToPrint = $"{hh}:{mi}:{ss}";
                this.labelCountDown.Text = timeToPrint;
            }
            else
            {
                // Shows local time as zero-padded HH:mm:ss.
                DateTime hoy = DateTime.Now;
                hh = hoy.Hour.ToString().PadLeft(2, '0');
                mi = hoy.Minute.ToString().PadLeft(2, '0');
                ss = hoy.Second.ToString().PadLeft(2, '0');
                timeToPrint = $"{hh}:{mi}:{ss}";
                this.labelTime.Text = timeToPrint;
            }
        }

        /// <summary>
        /// Stops the timer and disables every panel before enabling only the selected one. The
        /// Countdown and Message cases leave the timer off, so the preview labels freeze until
        /// Preview is pressed or Time is chosen again. Case 3 builds the meet program tree each
        /// time it is selected.
        /// </summary>
        private void radioVideo_SelectedIndexChanged(object sender, EventArgs e)
        {
            timerChronoRace.Enabled = false;
            this.groupShowTime.Enabled = false;
            this.groupCountDown.Enabled = false;
            this.groupEvents.Enabled = false;
            this.groupMessage.Enabled = false;
            switch (this.radioVideo.SelectedIndex)
            {
                case 0: /*CurrentTime*/
                    this.groupShowTime.Enabled = true;
                    this.isCountDown = false;
                    this.timerChronoRace.Enabled = true;
                    break;
                case 1: /*CountDown*/
                    this.groupCountDown.Enabled = true;
                    break;
                case 3: /*Session*/
                    this.groupEvents.Enabled = true;
                    csTreeMeetManager.CreateColumnsProgram(this.treeMeetPreview);
                    csTreeMeetManager.loadMeetProgram(this.treeMeetPreview);
                    break;
                case 2:/*Message*/
                    this.groupMessage.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        private void checkMessageTime_CheckedChanged(object sender, EventArgs e)
        {
            this.memoTime.Enabled = this.checkMessageTime.Checked;
        }

        private void setVideoWallSettings()
        {
            try
            {
                // The index, not the radio item value (1, 2, 4), decides the action.
                int radioType = this.radioVideo.SelectedIndex;
                switch (radioType)
                {
                    case 0: /*CurrentTime*/
                        // The message text is sent only when its checkbox is ticked, otherwise an
                        // empty string. The third argument is false and double.MinValue is passed
                        // for the time.
                        csResultsManager.videoWallform.setTime((this.checkMessageTime.Checked) ? this.memoTime.Text : string.Empty, (this.checkMessageTime.Checked) ? true : false, false, double.MinValue, string.Empty);
                        break;
                    case 1: /*CountDown*/
                        double milliSecondsToCount = double.MinValue;
                        // Parsing also resets countDownStart, so applying a countdown restarts a
                        // running preview from the new value. On invalid input nothing is sent,
                        // because the error dialog has already been shown.
                        if (getMilliSecondsCountDown(ref milliSecondsToCount))
                        {
                            csResultsManager.videoWallform.setTime((this.checkCountDown.Checked) ? this.memoCountDown.Text : string.Empty, (this.checkCountDown.Checked) ? true : false, true, milliSecondsToCount, (this.checkCountdown2.Checked) ? this.memoCountdown2.Text : string.Empty);
                        }
                        break;
                    case 3: /*Session*/
                        applySessionMode();
                        break;
                    case 2:/*Message*/
                        csResultsManager.videoWallform.setMessage(this.memoMessage.Text);
                        break;
                    default:
                        break;
                }

            }
            catch (Exception)
            {
                // Rethrows with the original stack, so the error reaches btnShowVideoWall_Click.
                throw;
            }
        }
        /// <summary>
        /// Builds one line per event of the selected tree session, "order. name" followed by a
        /// newline (the last line included), and sends the text to the wall. With no session
        /// selected it shows an error and the wall is left unchanged.
        /// </summary>
        private void applySessionMode()
        {
            csMeetSessions session = csTreeMeetManager.getSessionSelected(this.treeMeetPreview);
            if (session != null)
            {
                string eventsList = string.Empty;
                foreach (csMeetBasicEvent basicEvent in session.sessionEventList)
                {
                    string eventName = basicEvent.eventOrder.ToString() + ". " + Program.MeetManager.getEventName(basicEvent.eventKey);
                    eventsList += eventName + '\n';
                }
                csResultsManager.videoWallform.setSession(eventsList);
            }
            else
            {
                csAppManager.Show(Strings.VIDEO_WALL_Nosession, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Joins the three boxes into "h:m:s.00". For example 1, 30 and 0 become "1:30:0.00", and
        /// empty boxes give "::.00". validateEntryTime returns the total through totalCount, which
        /// the timer then treats as milliseconds. On invalid input an error is shown, false is
        /// returned and milliSeconds is left untouched. An exception returns false with no message.
        /// </summary>
        private bool getMilliSecondsCountDown(ref double milliSeconds)
        {
            try
            {
                int totalCount = int.MinValue;
                string timeConverted = string.Empty;
                string finalFormat = this.textHour.Text + ":" + this.textMin.Text + ":" + this.textSec.Text + ".00";
                if (Program.MeetManager.validateEntryTime(finalFormat, ref totalCount, ref timeConverted))
                {
                    this.countDownStart = totalCount;
                    milliSeconds = this.countDownStart;
                    return true;
                }
                else
                {
                    csAppManager.Show(Strings.VIDEO_WALL_InvalidFormat, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Switches the timer into countdown mode, so the clock label stops updating. Pressing
        /// again restarts from the newly entered value.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            double milliSecondsToCount = double.MinValue;
            if (getMilliSecondsCountDown(ref milliSecondsToCount))
            {

                this.isCountDown = true;
                this.timerChronoRace.Enabled = true;
            }
        }

        private void checkCountDown_CheckedChanged(object sender, EventArgs e)
        {
            this.memoCountDown.Enabled = this.checkCountDown.Checked;
        }

        private void textHour_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects typed characters other than digits and control keys such as Backspace.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textMin_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textSec_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Selected nodes are drawn bold, white on red. Otherwise column 2 picks the colours: 2 is
        /// black, 3 is light yellow and any other value keeps the default. A missing or non-numeric
        /// value throws and is swallowed, leaving the default style.
        /// </summary>
        private void treeMeetPreview_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                if (e.Node.Selected)
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, 10, FontStyle.Bold);
                    return;
                }
                int eventType = int.Parse(e.Node.GetValue(2).ToString());
                switch (eventType)
                {
                    case 2:
                        /*Sessions*/
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Black;
                        break;
                    case 3:
                        /*Events*/
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.LightYellow;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing when no wall form is registered.
        /// </summary>
        private void btnTurnoff_Click(object sender, EventArgs e)
        {
            try
            {
                if (csResultsManager.videoWallform != null)
                {
                    csResultsManager.videoWallform.setScreenVisibility(false, false);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens a wall window only if none is open, then makes its screen visible if the shared
        /// reference is set.
        /// </summary>
        private void btnTurnOn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!csAppManager.showOpenedWindow("frmVideoWall"))
                {
                    /*Not  found open the window*/
                    frmVideoWall f = new frmVideoWall();
                    f.Text = Program.MeetManager.TaltaniaMeet.meetPath;
                    f.Show();
                }
                if (csResultsManager.videoWallform != null)
                {
                    csResultsManager.videoWallform.setScreenVisibility(true, false);
                }

            }
            catch (Exception)
            {
            }
        }

        private void checkCountdown2_CheckedChanged(object sender, EventArgs e)
        {
            this.memoCountdown2.Enabled = this.checkCountdown2.Checked;
        }

        /// <summary>
        /// Escape hides the form without disposing it, so the timer keeps ticking and showVideoWall
        /// keeps its previous value. An exception reports the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    this.Hide();
                    return true;
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception)
            {
                return true;
            }
        }

        private void groupMain_Paint(object sender, PaintEventArgs e)
        {
            // Group styling is delegated to csDesignManager on each paint.
            csDesignManager.applyGroupAppearance(e, groupMain);
        }
        #endregion

    }
}
