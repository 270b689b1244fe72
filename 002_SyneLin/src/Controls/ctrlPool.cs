/*
 * Shows a pool either as a plain lane layout or as a timing layout, held in two overlapping groups
 * of which `loadPool` makes only one visible. In plain mode it deletes lane controls built on a
 * previous call and builds a picture and a number label for each lane of the current meet, copying
 * size, image and font from hidden template controls. In timing mode it sets the side captions and
 * passes the group and its hidden templates to `csPoolManager` to build the layout. Every public
 * method swallows any exception it meets.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SyneLin.ViewModel;
using SyneLin.Timing;

namespace SyneLin.Controls
{
    public partial class ctrlPool : DevExpress.XtraEditors.XtraUserControl
    {
        public ctrlPool()
        {
            InitializeComponent();
        }

        private void ctrlPool_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Any exception from the dispose is caught and dropped.
        /// </summary>
        public void disposeGroupLanes()
        {
            try
            {
                this.groupLanes.Dispose();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// `timingMode` chooses both the visible group and the loader; `solriVan` is only used in
        /// timing mode.
        /// </summary>
        public void loadPool(Boolean timingMode, bool solriVan = false, bool isTurn = false)
        {
            try
            {
                this.groupLanes.Visible = !timingMode;
                this.groupTiming.Visible = timingMode;
                if (timingMode)
                {
                    loadTimingSettingsLanes(solriVan);
                }
                else
                { 
                    loadNoTimingSettingsLanes();
                }
               

            }
            catch (Exception ex)
            {
                
            }
        }
        /// <summary>
        /// Hides the plain layout, shows the timing group and hands it, with the lane unit and side
        /// flag, to `csPoolManager.removeLaneSensors`.
        /// </summary>
        public void loadPoolLaneMode(csLaneUnit laneUnit, bool isTurn)
        {
            try
            {
                this.groupLanes.Visible = false;
                this.groupTiming.Visible = true;
                AppActions.Timing.csPoolManager.removeLaneSensors(this.groupTiming, laneUnit, isTurn);
            }
            catch (Exception ex)
            {

            }
        }
        private void loadTimingSettingsLanes(bool solriVan)
        {
            try
            {
                // Captions come from translated strings, shown upper-cased.
                this.labelTurn.Text = TranslateResources.Strings.TIMING_TurnSide.ToUpper();
                this.labelStart.Text = TranslateResources.Strings.TIMING_StartSide.ToUpper();
                // The standard layout gets both start and turn templates with two false flags; the
                // other layout hides the turn caption and gets only start-side templates.
                if (!solriVan)
                    AppActions.Timing.csPoolManager.createPoolPictureTimingMode(this.groupTiming, this.pictureLaneTiming, this.labelLaneTiming, this.labelIdSample, picRTStart, this.picButStart, this.picPADStart, this.picRTTurn, this.labelIDTurnSample, this.picButTurn, this.picPADTurn, this.LUEnabledStart, this.LUEnabledTurn, this.LUDisabled, false, false);
                else
                {
                    this.labelTurn.Visible = false;
                    AppActions.Timing.csPoolManager.createPoolPictureSolriVanMode(this.groupTiming, this.pictureLaneTiming, this.labelLaneTiming, this.labelIdSample, LUEnabledStart, picPADStart, LUDisabled);
                }
               

            }
            catch (Exception ex)
            {

            }
        }

        private void loadNoTimingSettingsLanes()
        {
            try
            {
                // Tracks the top of the lane picture placed last, starting at the template's top.
                int middle_position = pictureLanes.Top;

                Boolean waiting = true;
                try
                {
                    this.groupLanes.Visible = true;
                    // Repeats the sweep until `searchExistingObjectsSettings` returns false;
                    // controls named with one of the three generated prefixes are disposed, each
                    // after a 20 ms pause, and the inner catch ends a sweep on any exception.
                    while (csLaneUnitsManager.searchExistingObjectsSettings(this.groupLanes))
                    {
                        foreach (System.Windows.Forms.Control ctrl in this.groupLanes.Controls)
                        {
                            if (ctrl.Name.StartsWith("LANE_") || ctrl.Name.StartsWith("PIC_RT_START_") || ctrl.Name.StartsWith("PIC_LANE_"))
                            {
                                if (waiting)
                                    Thread.Sleep(20);
                                ctrl.Dispose();

                            }

                        }
                    }
                } catch(Exception ex)
                {

                }
                // Lanes are placed from the last down to the first; with lanes 1 to 8, lane 8 sits
                // at the template's top, lane 7 one picture height below it, and lane 1 lowest.
                for (int a = Program.MeetManager.TaltaniaMeet.meetLastLane; a >= Program.MeetManager.TaltaniaMeet.meet1stLane; a--)
                {


                    //----- NEW LANES
                    DevExpress.XtraEditors.PictureEdit newLane = new DevExpress.XtraEditors.PictureEdit();
                    newLane.Image = this.pictureLanes.Image;
                    newLane.Name = "PIC_LANE_" + a.ToString();
                    newLane.Visible = true;
                    newLane.Height = this.pictureLanes.Height;
                    newLane.Width = this.pictureLanes.Width;
                    newLane.Left = this.pictureLanes.Left;

                    newLane.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    if (a == Program.MeetManager.TaltaniaMeet.meetLastLane)
                    {
                        newLane.Top = middle_position;
                    }
                    else
                    {
                        newLane.Top = middle_position + newLane.Height;
                        middle_position = newLane.Top;
                    }

                    DevExpress.XtraEditors.LabelControl lbl = new LabelControl();
                    lbl.Name = "LANE_" + a.ToString();


                    lbl.Left = this.labelSample.Left;
                    lbl.Font = this.labelSample.Font;
                    lbl.ForeColor = this.labelSample.ForeColor;
                    lbl.Text = a.ToString();
                    lbl.Visible = true;
                    // Centres the label on its lane: half the lane height minus 8, half the
                    // template label's 16 px height; with a 38 px lane it sits 11 px below the
                    // lane's top.
                    lbl.Top = middle_position + (newLane.Height) / 2 - 8;
                    // Added with the generated names, so the next plain-mode load can find and
                    // remove them.
                    this.groupLanes.Controls.Add(newLane);
                    this.groupLanes.Controls.Add(lbl);
                }
            }catch (Exception ex)
            {

            }
        }
    }
}
