using DevExpress.XtraEditors;
using SyneLin.Timing;
using SyneLin.ViewModel;
using System;
using System.Diagnostics;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace SyneLin.AppActions.Timing
{
    /// <summary>
    /// Holds no fields and works only on the controls passed in and on Program.MeetManager's
    /// current meet, so, as with any WinForms control access, calls belong on the thread that owns
    /// groupLanes.
    /// </summary>
    public static class csPoolManager
    {
        /// <summary>
        /// Rebuilds the row of a single lane without touching the others. It keeps that lane's
        /// PIC_LANE_ picture and LANE_ number label, disposes its id labels, LU images and sensor
        /// icons on both sides, then recreates them from laneUnit's current ids and connection
        /// flags. The sample controls serve only as templates for Left, size, font, colour and
        /// image; each row's Top is computed from the lane number.
        /// </summary>
        public static void createPoolPictureTimingModeLaneMode(SyneLin.Timing.csLaneUnit laneUnit, GroupControl groupLanes, PictureEdit pictureLanes, LabelControl labelSample,
            LabelControl labelIdSample, PictureEdit picRTStart, PictureEdit picButStart, PictureEdit picPADStart, PictureEdit picRTTurn,
            LabelControl labelIDTurnSample, PictureEdit picButTurn, PictureEdit picPADTurn, PictureEdit LUEnabledStart, PictureEdit LUEnabledTurn, PictureEdit LUDisabled)
        {
            // Everything below runs inside this try, and its empty catch means any exception, such
            // as a LaneNumber that is not an integer, ends the rebuild silently with the row only
            // partly recreated.
            try
            {

                // LaneNumber must parse as an integer or int.Parse throws before anything is
                // disposed. Names are built from the parsed value, so a stored "05" is looked up
                // as lane 5.
                int laneIndex = int.Parse(laneUnit.LaneNumber);
                // Fallback used only when no control named PIC_LANE_<n> exists; such a fresh
                // PictureEdit has no image and no template size, and it is added at the end as the
                // row's background.
                PictureEdit new_line_picture = new PictureEdit();
                try
                {
                    // Iterates a copy, because disposing a WinForms control also removes it from
                    // its parent's Controls, and that would break enumeration of the live
                    // collection. The lane picture is kept for reuse, the LANE_ number label is
                    // left alone, and the ten other per-lane names are disposed.
                    foreach (Control ctr in groupLanes.Controls.Cast<Control>().ToList())
                    {
                        // The exact name comparison keeps lane 1 from matching lane 10's controls,
                        // which a prefix test would not do.
                        if (ctr.Name.Equals("PIC_LANE_" + laneIndex.ToString()))
                            new_line_picture = ctr as PictureEdit;
                        else if (ctr.Name.Equals("PIC_BUT_START_" + (laneIndex).ToString())
                        || ctr.Name.Equals("LABELSTART_" + (laneIndex).ToString())
                        || ctr.Name.Equals("LABELTURN_" + (laneIndex).ToString())
                        || ctr.Name.Equals("PIC_PAD_START_" + (laneIndex).ToString())
                        || ctr.Name.Equals("PIC_RT_START_" + (laneIndex).ToString())
                        || ctr.Name.Equals("PIC_PAD_TURN_" + (laneIndex).ToString())
                        || ctr.Name.Equals("PIC_LU_START_" + (laneIndex).ToString())
                        || ctr.Name.Equals("PIC_LU_TURN_" + (laneIndex).ToString())
                        || ctr.Name.Equals("PIC_BUT_TURN_" + (laneIndex).ToString())
                        || ctr.Name.Equals("PIC_RT_TURN_" + (laneIndex).ToString()))
                            ctr.Dispose();
                    }
                }
                catch (Exception DisposeException)
                { }

                // top_ is the template lane picture's Top, which is where the last lane's row sits
                // in the full layout.
                int top_ = pictureLanes.Top, labelTop = picPADStart.Top;

                // Places the lane picture one row height below the sample's Top for each lane
                // after it, counting from the last lane, which sits at the sample's Top.
                new_line_picture.Top = top_ + (Program.MeetManager.TaltaniaMeet.meetLastLane - laneIndex) * pictureLanes.Height;
                // Worked example: template Top 30, Height 40, last lane 8, rebuilding lane 5 gives
                // 30 + (8 - 5) * 40 = 150, the same Top that createPoolPictureTimingMode gives
                // lane 5, so the rebuilt row lines up with its neighbours. top carries this value
                // into the label positions below.
                int top = new_line_picture.Top, index_top = new_line_picture.Top;
                if (laneIndex == Program.MeetManager.TaltaniaMeet.meetLastLane)
                {
                    new_line_picture.Top = top;
                }
                // The start id label and the start LU image are built only when a start id
                // template is given. A lane without IdStartSide shows "-" and the disabled LU
                // image.
                if (labelIdSample != null)
                {
                    LabelControl new_Label = new LabelControl();
                    new_Label.Name = "LABELSTART_" + laneIndex.ToString();
                    new_Label.Left = labelIdSample.Left;
                    new_Label.Font = labelIdSample.Font;
                    new_Label.ForeColor = labelIdSample.ForeColor;
                    new_Label.Text = string.IsNullOrEmpty(laneUnit.IdStartSide) ? "-" : laneUnit.IdStartSide;
                    // Centres the label on the row: with top 150 and a picture height of 40 the
                    // label Top is 150 + 20 - 8 = 162. The height comes from the picture being
                    // reused, not from the template.
                    new_Label.Top = top + new_line_picture.Height / 2 - 8;
                    groupLanes.Controls.Add(new_Label);

                    PictureEdit LU = new PictureEdit();
                    LU.Image = string.IsNullOrEmpty(laneUnit.IdStartSide) ? LUDisabled.Image : LUEnabledStart.Image;
                    LU.Width = LUEnabledStart.Width;
                    LU.Height = LUEnabledStart.Height;
                    LU.BackColor = Color.Transparent;
                    LU.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    LU.Name = "PIC_LU_START_" + laneIndex.ToString();
                    LU.Visible = true;
                    LU.Left = LUEnabledStart.Left;
                    // LU images sit 8 px below the row top and sensor icons 7 px, the same offsets
                    // the full builders use, so a rebuilt row matches the rest.
                    LU.Top = new_line_picture.Top + 8;
                    LU.Visible = true;
                    groupLanes.Controls.Add(LU);
                }

                // Each start-side sensor icon needs both its connection flag and a non-empty
                // IdStartSide, so a sensor flagged connected on a lane with no start id shows no
                // icon. Icons copy the template's image, size and Left, so only Top differs from
                // lane to lane.
                if (laneUnit.StartConnected && (!string.IsNullOrEmpty(laneUnit.IdStartSide)))
                {
                    PictureEdit rt = new PictureEdit();
                    rt.Image = picRTStart.Image;
                    rt.Width = picRTStart.Width;
                    rt.Height = picRTStart.Height;
                    rt.BackColor = Color.Transparent;
                    rt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    rt.Name = "PIC_RT_START_" + laneIndex.ToString();
                    rt.Visible = true;
                    rt.Left = picRTStart.Left;
                    rt.Top = new_line_picture.Top + 7;
                    rt.Visible = true;
                    groupLanes.Controls.Add(rt);
                }

                // Button icon, under the same rule with ButtonConnected.
                if (laneUnit.ButtonConnected && (!string.IsNullOrEmpty(laneUnit.IdStartSide)))
                {
                    PictureEdit but = new PictureEdit();
                    but.Image = picButStart.Image;
                    but.Width = picButStart.Width;
                    but.Height = picButStart.Height;
                    but.BackColor = Color.Transparent;
                    but.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    but.Name = "PIC_BUT_START_" + laneIndex.ToString();
                    but.Visible = true;
                    but.Left = picButStart.Left;
                    but.Top = new_line_picture.Top + 7;
                    but.Visible = true;
                    groupLanes.Controls.Add(but);

                }
                // Touch-pad icon, under the same rule with TouchPadConnected.
                if (laneUnit.TouchPadConnected && (!string.IsNullOrEmpty(laneUnit.IdStartSide)))
                {

                    PictureEdit pad = new PictureEdit();
                    pad.Image = picPADStart.Image;
                    pad.Width = picPADStart.Width;
                    pad.Height = picPADStart.Height;
                    pad.BackColor = Color.Transparent;
                    pad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    pad.Name = "PIC_PAD_START_" + laneIndex.ToString();
                    pad.Visible = true;
                    pad.Left = picPADStart.Left;
                    pad.Top = new_line_picture.Top + 7;
                    pad.Visible = true;
                    groupLanes.Controls.Add(pad);
                }


                //----TURN VISUALIZATION
                LabelControl new_LabelTurn = new LabelControl();
                // The turn LU image is added for every lane, whether or not a turn id template is
                // given or the meet has two sides; its image only reflects whether IdTurnSide is
                // set.
                PictureEdit LU_Turn = new PictureEdit();
                LU_Turn.Image = string.IsNullOrEmpty(laneUnit.IdTurnSide) ? LUDisabled.Image : LUEnabledTurn.Image;
                LU_Turn.Width = LUEnabledTurn.Width;
                LU_Turn.Height = LUEnabledTurn.Height;
                LU_Turn.BackColor = Color.Transparent;
                LU_Turn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                LU_Turn.Name = "PIC_LU_TURN_" + laneIndex.ToString();
                LU_Turn.Visible = true;
                LU_Turn.Left = LUEnabledTurn.Left;
                LU_Turn.Top = new_line_picture.Top + 8;
                LU_Turn.Visible = true;
                groupLanes.Controls.Add(LU_Turn);

                // The turn id label is added only when a turn template is given, and it shows "-"
                // when IdTurnSide is empty.
                if (labelIDTurnSample != null)
                {
                    new_LabelTurn.Name = "LABELTURN_" + laneIndex.ToString();
                    new_LabelTurn.Left = labelIDTurnSample.Left;
                    new_LabelTurn.Font = labelIDTurnSample.Font;
                    new_LabelTurn.Text = string.IsNullOrEmpty(laneUnit.IdTurnSide) ? "-" : laneUnit.IdTurnSide;
                    new_LabelTurn.Top = top + new_line_picture.Height / 2 - 8;
                    // The colour is taken from labelIdSample, so this branch also needs the start
                    // template to be non-null; otherwise the exception ends the rebuild before the
                    // lane picture is added back.
                    new_LabelTurn.ForeColor = labelIdSample.ForeColor;
                    groupLanes.Controls.Add(new_LabelTurn);
                }

                // Turn-side sensor icons exist only on two-sided meets; on a one-sided meet the
                // turn side shows only its LU image and label.
                if (Program.MeetManager.isMeetTwoSides())
                {
                    // Same rule as the start side: the turn-side flag for that sensor plus a
                    // non-empty IdTurnSide.
                    if (laneUnit.StartConnectedTurnSide && (!string.IsNullOrEmpty(laneUnit.IdTurnSide)))
                    {
                        PictureEdit rt = new PictureEdit();
                        rt.Image = picRTTurn.Image;
                        rt.Width = picRTTurn.Width;
                        rt.Height = picRTTurn.Height;
                        rt.BackColor = Color.Transparent;
                        rt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        rt.Name = "PIC_RT_TURN_" + laneIndex.ToString();
                        rt.Visible = true;
                        rt.Left = picRTTurn.Left;
                        rt.Top = new_line_picture.Top + 7;
                        rt.Visible = true;
                        groupLanes.Controls.Add(rt);

                    }
                    if (laneUnit.ButtonConnectedTurnSide && (!string.IsNullOrEmpty(laneUnit.IdTurnSide)))
                    {
                        PictureEdit but = new PictureEdit();
                        but.Image = picButTurn.Image;
                        but.Width = picButTurn.Width;
                        but.Height = picButTurn.Height;
                        but.BackColor = Color.Transparent;
                        but.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        but.Name = "PIC_BUT_TURN_" + laneIndex.ToString();
                        but.Visible = true;
                        but.Left = picButTurn.Left;
                        but.Top = new_line_picture.Top + 7;
                        but.Visible = true;
                        groupLanes.Controls.Add(but);

                    }
                    if (laneUnit.TouchPadConnectedTurnSide && (!string.IsNullOrEmpty(laneUnit.IdTurnSide)))
                    {

                        PictureEdit pad = new PictureEdit();
                        pad.Image = picPADTurn.Image;
                        pad.Width = picPADTurn.Width;
                        pad.Height = picPADTurn.Height;
                        pad.BackColor = Color.Transparent;
                        pad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        pad.Name = "PIC_PAD_TURN_" + laneIndex.ToString();
                        pad.Visible = true;
                        pad.Left = picPADTurn.Left;
                        pad.Top = new_line_picture.Top + 7;
                        pad.Visible = true;
                        groupLanes.Controls.Add(pad);
                    }
                }



                // The lane picture is added after the overlays because the control earliest in a
                // Controls collection is drawn on top, so the row background lands behind its
                // labels and icons.
                groupLanes.Controls.Add(new_line_picture);
            }
            catch (Exception EX)
            {

            }

        }

        /// <summary>
        /// Disposes the RT, button and pad icons of one side of a single lane (turn side if isTurn,
        /// start side otherwise) and leaves that lane's picture, labels and LU images in place.
        /// Names come from the LaneNumber string as stored, so it matches only when that string has
        /// the form the builders produce with int.ToString(), such as "7". A null or empty
        /// LaneNumber does nothing.
        /// </summary>
        public static void removeLaneSensors(GroupControl groupLanes, SyneLin.Timing.csLaneUnit laneUnit, bool isTurn)
        {
            // An exception from any disposal ends the sweep silently, leaving later matches in
            // place.
            try
            {
                if (!string.IsNullOrEmpty(laneUnit.LaneNumber))
                {
                    // Iterates a copy because each Dispose also removes the control from
                    // groupLanes.Controls.
                    foreach (Control ctr in groupLanes.Controls.Cast<Control>().ToList())
                    {
                        // For lane 3 with isTurn false, the three targets are PIC_BUT_START_3,
                        // PIC_PAD_START_3 and PIC_RT_START_3; with isTurn true they are the _TURN_
                        // forms.
                        string but_name = isTurn ? "PIC_BUT_TURN_" + (laneUnit.LaneNumber).ToString() : "PIC_BUT_START_" + (laneUnit.LaneNumber).ToString();
                        string pad_name = isTurn ? "PIC_PAD_TURN_" + (laneUnit.LaneNumber).ToString() : "PIC_PAD_START_" + (laneUnit.LaneNumber).ToString();
                        string sw = isTurn ? "PIC_RT_TURN_" + (laneUnit.LaneNumber).ToString() : "PIC_RT_START_" + (laneUnit.LaneNumber).ToString();
                        // The matches use an exact comparison of the names.
                        if (ctr.Name.Equals(but_name))
                            ctr.Dispose();
                        if (ctr.Name.Equals(pad_name))
                            ctr.Dispose();
                        if (ctr.Name.Equals(sw))
                            ctr.Dispose();
                    }
                }
            }
            catch (Exception DisposeException)
            { }
        }

        /// <summary>
        /// Rebuilds the whole timing-mode diagram: it clears every generated lane control, tops up
        /// the meet's lane-unit list, then draws one row per lane from meetLastLane down to
        /// meet1stLane, with start-side icons and, on two-sided meets, turn-side icons. delay adds
        /// a 20 ms pause before each disposal, and applyDimensions resizes groupLanes to fixed
        /// sizes; otherwise the group keeps its size. Failures go to debug output with their stack
        /// trace.
        /// </summary>
        public static void createPoolPictureTimingMode(GroupControl groupLanes, PictureEdit pictureLanes, LabelControl labelSample,
            LabelControl labelIdSample, PictureEdit picRTStart, PictureEdit picButStart, PictureEdit picPADStart, PictureEdit picRTTurn,
            LabelControl labelIDTurnSample, PictureEdit picButTurn, PictureEdit picPADTurn, 
            PictureEdit LUEnabledStart, PictureEdit LUEnabledTurn, PictureEdit LUDisabled,
            bool delay, bool applyDimensions)
        {
            try
            {
                // The lane count comes from the inclusive range, so lanes 1 to 8 give 8 - 1 + 1 =
                // 8. Only 4 to 10 lanes are drawn; outside that range the method returns before
                // clearing anything, so the previous diagram stays.
                int numeroCorsie = Program.MeetManager.TaltaniaMeet.meetLastLane - Program.MeetManager.TaltaniaMeet.meet1stLane + 1;
                if (numeroCorsie > 10 || numeroCorsie < 4)
                    return;
                // This value is replaced by a new picture for each lane in the loop below.
                PictureEdit new_line_picture = new PictureEdit();
                // top_ starts at the template's Top and then follows the Top of the row most
                // recently placed.
                int top_ = pictureLanes.Top, labelTop = picPADStart.Top;
                try
                {
                    // Disposing a control removes it from the live Controls collection, so one
                    // foreach pass can step past the control that moves into the removed one's
                    // place. The outer loop repeats the sweep as long as
                    // csLaneUnitsManager.searchExistingObjectsSettings returns true for the group.
                    // Matching is by prefix, so the controls of every lane go, including the LANE_
                    // number labels and the lane pictures.
                    while (csLaneUnitsManager.searchExistingObjectsSettings(groupLanes))
                        foreach (Control ctr in groupLanes.Controls)
                            if (ctr.Name.StartsWith("LANE_") || ctr.Name.StartsWith("LABELSTART_")
                                || ctr.Name.StartsWith("LABELTURN_") || ctr.Name.StartsWith("PIC_LANE_")
                                || ctr.Name.StartsWith("PIC_BUT_START_") || ctr.Name.StartsWith("PIC_PAD_START_")
                                || ctr.Name.StartsWith("PIC_RT_START_") || ctr.Name.StartsWith("PIC_PAD_TURN_")
                                || ctr.Name.StartsWith("PIC_LU_START_") || ctr.Name.StartsWith("PIC_LU_TURN_")
                                || ctr.Name.StartsWith("PIC_BUT_TURN_") || ctr.Name.StartsWith("PIC_RT_TURN_"))
                            {
                                // With delay set, each disposal first blocks the calling thread
                                // for 20 ms; clearing 40 controls then takes at least 800 ms.
                                if (delay)
                                    System.Threading.Thread.Sleep(20);
                                ctr.Dispose();
                            }
                }
                catch (Exception DisposeException)
                { }

                //Inizializzo le lane settings
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Count == 0)
                    for (int j = Program.MeetManager.TaltaniaMeet.meet1stLane; j <= Program.MeetManager.TaltaniaMeet.meetLastLane; j++)
                    {
                        // An empty list gets one csLaneUnit per lane in the meet range, with
                        // LaneNumber as the plain integer string, which is the form every Find and
                        // control name below depends on.
                        csLaneUnit current = new csLaneUnit();
                        current.LaneNumber = j.ToString();
                        Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Add(current);
                    }
                else if (Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Count != numeroCorsie) // se la lista esiste già ma il numero di lane è cambiato
                {
                    // When the count differs from the lane range, only the missing lane numbers
                    // are added, and units outside the current range are kept. For example, a list
                    // for lanes 1 to 6 and a meet of 1 to 8 gains units for 7 and 8. When the
                    // count already equals the lane count, the list is used as it is.
                    for (int j = Program.MeetManager.TaltaniaMeet.meet1stLane; j <= Program.MeetManager.TaltaniaMeet.meetLastLane; j++)
                    {
                        // Find compares LaneNumber with j.ToString() exactly, so a unit stored as
                        // "07" does not count as lane 7, and a new unit is added beside it.
                        if (Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x => x.LaneNumber.Equals(j.ToString()))==null)
                        {
                            //Non esiste la corsia j la aggiungo:
                            csLaneUnit current = new csLaneUnit();
                            current.LaneNumber = j.ToString();
                            Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Add(current);
                        }
                    }
                }
                //Finito di inizializzare le corsie:
                for (int laneIndex = Program.MeetManager.TaltaniaMeet.meetLastLane; laneIndex >= Program.MeetManager.TaltaniaMeet.meet1stLane; laneIndex--)
                {
                    // The lane's unit, whose ids and connection flags decide which labels and
                    // icons this row gets.
                    csLaneUnit current = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x => x.LaneNumber.Equals(laneIndex.ToString()));
                    new_line_picture = new PictureEdit();
                    new_line_picture.Image = pictureLanes.Image;
                    new_line_picture.Name = "PIC_LANE_" + laneIndex.ToString();
                    new_line_picture.Visible = true;
                    new_line_picture.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    new_line_picture.Height = pictureLanes.Height;
                    new_line_picture.Width = pictureLanes.Width;
                    new_line_picture.Left = pictureLanes.Left;
                    // Rows are placed from the last lane downward: the last lane takes the
                    // template's Top, and each earlier lane sits one lane height lower. With Top
                    // 30, height 40 and lanes 1 to 8, lane 8 is at 30, lane 7 at 70 and lane 1 at
                    // 310, the same positions the single-lane rebuild computes.
                    if (laneIndex == Program.MeetManager.TaltaniaMeet.meetLastLane)
                        new_line_picture.Top = top_;
                    else
                    {
                        new_line_picture.Top = top_ + new_line_picture.Height;
                        // top_ advances to this row, so the labels and the next lane are
                        // positioned from it.
                        top_ = new_line_picture.Top;
                    }
                    LabelControl new_Label = new LabelControl();
                    new_Label.Name = "LANE_" + laneIndex.ToString();
                    new_Label.Left = labelSample.Left;
                    new_Label.Font = labelSample.Font;
                    new_Label.ForeColor = labelSample.ForeColor;
                    new_Label.Text = laneIndex.ToString();
                    // top_ equals this row's Top in both branches, so the label is centred on the
                    // row: Top 70 and height 40 give 70 + 20 - 8 = 82.
                    new_Label.Top = top_ + new_line_picture.Height / 2 - 8;

                    // The start id label and start LU image are drawn only when a start id
                    // template is supplied; a lane without IdStartSide gets "-" and the disabled
                    // LU image.
                    if (labelIdSample != null)
                    {
                        LabelControl new_Label_id = new LabelControl();
                        new_Label_id.Name = "LABELSTART_" + laneIndex.ToString();
                        new_Label_id.Left = labelIdSample.Left;
                        new_Label_id.Font = labelIdSample.Font;
                        new_Label_id.Text = string.IsNullOrEmpty(current.IdStartSide) ? "-" : current.IdStartSide;
                        new_Label_id.Top = top_ + new_line_picture.Height / 2 - 8;
                        new_Label_id.ForeColor = labelIdSample.ForeColor;
                        groupLanes.Controls.Add(new_Label_id);

                        PictureEdit LU = new PictureEdit();
                        LU.Image = string.IsNullOrEmpty(current.IdStartSide) ? LUDisabled.Image : LUEnabledStart.Image;
                        LU.Width = LUEnabledStart.Width;
                        LU.Height = LUEnabledStart.Height;
                        LU.BackColor = Color.Transparent;
                        LU.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        LU.Name = "PIC_LU_START_" + laneIndex.ToString();
                        LU.Visible = true;
                        LU.Left = LUEnabledStart.Left;
                        LU.Top = new_line_picture.Top + 8;
                        LU.Visible = true;
                        groupLanes.Controls.Add(LU);
                    }

                    // Start-side icons need both their connection flag and a non-empty
                    // IdStartSide. They copy the template's image, size and Left and sit 7 px
                    // below the row top.
                    if (current.StartConnected && (!string.IsNullOrEmpty(current.IdStartSide)))
                    {
                        PictureEdit rt = new PictureEdit();
                        rt.Image = picRTStart.Image;
                        rt.Width = picRTStart.Width;
                        rt.Height = picRTStart.Height;
                        rt.BackColor = Color.Transparent;
                        rt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        rt.Name = "PIC_RT_START_" + laneIndex.ToString();
                        rt.Visible = true;
                        rt.Left = picRTStart.Left;
                        rt.Top = new_line_picture.Top + 7;
                        rt.Visible = true;
                        groupLanes.Controls.Add(rt);
                    }

                    if (current.ButtonConnected && (!string.IsNullOrEmpty(current.IdStartSide)))
                    {
                        PictureEdit but = new PictureEdit();
                        but.Image = picButStart.Image;
                        but.Width = picButStart.Width;
                        but.Height = picButStart.Height;
                        but.BackColor = Color.Transparent;
                        but.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        but.Name = "PIC_BUT_START_" + laneIndex.ToString();
                        but.Visible = true;
                        but.Left = picButStart.Left;
                        but.Top = new_line_picture.Top + 7;
                        but.Visible = true;
                        groupLanes.Controls.Add(but);

                    }
                    if (current.TouchPadConnected && (!string.IsNullOrEmpty(current.IdStartSide)))
                    {

                        PictureEdit pad = new PictureEdit();
                        pad.Image = picPADStart.Image;
                        pad.Width = picPADStart.Width;
                        pad.Height = picPADStart.Height;
                        pad.BackColor = Color.Transparent;
                        pad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        pad.Name = "PIC_PAD_START_" + laneIndex.ToString();
                        pad.Visible = true;
                        pad.Left = picPADStart.Left;
                        pad.Top = new_line_picture.Top + 7;
                        pad.Visible = true;
                        groupLanes.Controls.Add(pad);
                    }


                    //----TURN VISUALIZATION
                    LabelControl new_LabelTurn = new LabelControl();

                    // The turn LU image is added for every lane, even on one-sided meets or
                    // without a turn id template.
                    PictureEdit LU_Turn = new PictureEdit();
                    LU_Turn.Image = string.IsNullOrEmpty(current.IdTurnSide) ? LUDisabled.Image : LUEnabledTurn.Image;
                    LU_Turn.Width = LUEnabledTurn.Width;
                    LU_Turn.Height = LUEnabledTurn.Height;
                    LU_Turn.BackColor = Color.Transparent;
                    LU_Turn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    LU_Turn.Name = "PIC_LU_TURN_" + laneIndex.ToString();
                    LU_Turn.Visible = true;
                    LU_Turn.Left = LUEnabledTurn.Left;
                    LU_Turn.Top = new_line_picture.Top + 8;
                    LU_Turn.Visible = true;
                    groupLanes.Controls.Add(LU_Turn);


                    // The turn id label is added only with a turn template, and its colour comes
                    // from labelIdSample, so that start template must be non-null here too.
                    if (labelIDTurnSample != null)
                    {
                        new_LabelTurn.Name = "LABELTURN_" + laneIndex.ToString();
                        new_LabelTurn.Left = labelIDTurnSample.Left;
                        new_LabelTurn.Font = labelIDTurnSample.Font;
                        new_LabelTurn.Text = string.IsNullOrEmpty(current.IdTurnSide) ? "-" : current.IdTurnSide;
                        new_LabelTurn.Top = top_ + new_line_picture.Height / 2 - 8;
                        new_LabelTurn.ForeColor = labelIdSample.ForeColor;
                        groupLanes.Controls.Add(new_LabelTurn);
                    }


                    // Turn-side sensor icons appear only on two-sided meets, each needing its
                    // turn-side flag and a non-empty IdTurnSide.
                    if (Program.MeetManager.isMeetTwoSides())
                    {
                        if (current.StartConnectedTurnSide && (!string.IsNullOrEmpty(current.IdTurnSide)))
                        {
                            PictureEdit rt = new PictureEdit();
                            rt.Image = picRTTurn.Image;
                            rt.Width = picRTTurn.Width;
                            rt.Height = picRTTurn.Height;
                            rt.BackColor = Color.Transparent;
                            rt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                            rt.Name = "PIC_RT_TURN_" + laneIndex.ToString();
                            rt.Visible = true;
                            rt.Left = picRTTurn.Left;
                            rt.Top = new_line_picture.Top + 7;
                            rt.Visible = true;
                            groupLanes.Controls.Add(rt);

                        }
                        if (current.ButtonConnectedTurnSide && (!string.IsNullOrEmpty(current.IdTurnSide)))
                        {
                            PictureEdit but = new PictureEdit();
                            but.Image = picButTurn.Image;
                            but.Width = picButTurn.Width;
                            but.Height = picButTurn.Height;
                            but.BackColor = Color.Transparent;
                            but.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                            but.Name = "PIC_BUT_TURN_" + laneIndex.ToString();
                            but.Visible = true;
                            but.Left = picButTurn.Left;
                            but.Top = new_line_picture.Top + 7;
                            but.Visible = true;
                            groupLanes.Controls.Add(but);

                        }
                        if (current.TouchPadConnectedTurnSide && (!string.IsNullOrEmpty(current.IdTurnSide)))
                        {

                            PictureEdit pad = new PictureEdit();
                            pad.Image = picPADTurn.Image;
                            pad.Width = picPADTurn.Width;
                            pad.Height = picPADTurn.Height;
                            pad.BackColor = Color.Transparent;
                            pad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                            pad.Name = "PIC_PAD_TURN_" + laneIndex.ToString();
                            pad.Visible = true;
                            pad.Left = picPADTurn.Left;
                            pad.Top = new_line_picture.Top + 7;
                            pad.Visible = true;
                            groupLanes.Controls.Add(pad);
                        }
                    }



                    // The lane picture is added after its icons and id labels, so it lies behind
                    // them, because the control earliest in a Controls collection is drawn on top.
                    groupLanes.Controls.Add(new_line_picture);
                    groupLanes.Controls.Add(new_Label);
                    // With applyDimensions, each lane sets the group width to 618 on two-sided
                    // meets and 467 otherwise, the same value on every pass. After the loop the
                    // height becomes 641 for 10 lanes and 42 * n + 42 for other counts, so 8 lanes
                    // give 378. Without applyDimensions both sizes stay as they were.
                    if (Program.MeetManager.isMeetTwoSides())
                        groupLanes.Width = applyDimensions ? 618 : groupLanes.Width;
                    else
                        groupLanes.Width = applyDimensions ? 467 : groupLanes.Width;

                }

                //aggiusto l'altezza del group controller
                if (numeroCorsie == 10)
                    groupLanes.Height = applyDimensions ? 641 : groupLanes.Height;
                else
                    groupLanes.Height = applyDimensions ? 42 * (numeroCorsie) + 42 : groupLanes.Height;
            }
            catch (Exception EX) { Debug.WriteLine("EX" + EX.StackTrace);  }
        }


        /// <summary>
        /// A start-side-only version of the full rebuild. It has the same range check, sweep,
        /// lane-unit top-up and downward layout, but each row gets only the lane picture, number
        /// label, start id label, start LU image and a touch-pad icon. No width or height is
        /// applied, and failures go to debug output.
        /// </summary>
        public static void createPoolPictureSolriVanMode(GroupControl groupLanes, PictureEdit pictureLanes, LabelControl labelSample,
    LabelControl labelIdSample, PictureEdit LUEnabledStart, PictureEdit picPadStart, PictureEdit LUDisabled)
        {
            try
            {
                // Same limit of 4 to 10 lanes as the timing builder; outside it nothing is cleared
                // or drawn.
                int numeroCorsie = Program.MeetManager.TaltaniaMeet.meetLastLane - Program.MeetManager.TaltaniaMeet.meet1stLane + 1;
                if (numeroCorsie > 10 || numeroCorsie < 4)
                    return;
                PictureEdit new_line_picture = new PictureEdit();
                int top_ = pictureLanes.Top;

                try
                {
                    // Only these five prefixes are swept, so other controls in the group, such as
                    // turn-side or RT icons, stay in place. The outer loop repeats the sweep while
                    // the helper reports true, which covers controls stepped past when a disposal
                    // shifts the live collection.
                    while (csLaneUnitsManager.searchExistingObjectsSettings(groupLanes))
                        foreach (Control ctr in groupLanes.Controls)
                            if (ctr.Name.StartsWith("LANE_") || ctr.Name.StartsWith("LABELSTART_")
                                || ctr.Name.StartsWith("PIC_LANE_")
                                || ctr.Name.StartsWith("PIC_LU_START_")
                                || ctr.Name.StartsWith("PIC_PAD_START_"))
                            {
                                ctr.Dispose();
                            }
                }
                catch (Exception DisposeException)
                { }

                //Inizializzo le lane settings
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Count == 0)
                    for (int j = Program.MeetManager.TaltaniaMeet.meet1stLane; j <= Program.MeetManager.TaltaniaMeet.meetLastLane; j++)
                    {
                        // Same lane-unit setup as the timing builder: a full list when empty,
                        // otherwise only the missing lanes when the count differs from the range.
                        csLaneUnit current = new csLaneUnit();
                        current.LaneNumber = j.ToString();
                        Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Add(current);
                    }
                else if (Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Count != numeroCorsie) // se la lista esiste già ma il numero di lane è cambiato
                {
                    for (int j = Program.MeetManager.TaltaniaMeet.meet1stLane; j <= Program.MeetManager.TaltaniaMeet.meetLastLane; j++)
                    {
                        // Exact string match on LaneNumber, so only lanes stored in plain integer
                        // form count as present.
                        if (Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x => x.LaneNumber.Equals(j.ToString())) == null)
                        {
                            //Non esiste la corsia j la aggiungo:
                            csLaneUnit current = new csLaneUnit();
                            current.LaneNumber = j.ToString();
                            Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Add(current);
                        }
                    }
                }
                //Finito di inizializzare le corsie:
                for (int laneIndex = Program.MeetManager.TaltaniaMeet.meetLastLane; laneIndex >= Program.MeetManager.TaltaniaMeet.meet1stLane; laneIndex--)
                {
                    // The lane's unit; only IdStartSide and TouchPadConnected are read from it in
                    // this mode.
                    csLaneUnit current = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x => x.LaneNumber.Equals(laneIndex.ToString()));
                    new_line_picture = new PictureEdit();
                    new_line_picture.Image = pictureLanes.Image;
                    new_line_picture.Name = "PIC_LANE_" + laneIndex.ToString();
                    new_line_picture.Visible = true;
                    new_line_picture.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    new_line_picture.Height = pictureLanes.Height;
                    new_line_picture.Width = pictureLanes.Width;
                    new_line_picture.Left = pictureLanes.Left;
                    // Same layout: the last lane at the template Top, and each earlier lane one
                    // picture height lower.
                    if (laneIndex == Program.MeetManager.TaltaniaMeet.meetLastLane)
                        new_line_picture.Top = top_;
                    else
                    {
                        new_line_picture.Top = top_ + new_line_picture.Height;
                        top_ = new_line_picture.Top;
                    }
                    LabelControl new_Label = new LabelControl();
                    new_Label.Name = "LANE_" + laneIndex.ToString();
                    new_Label.Left = labelSample.Left;
                    new_Label.Font = labelSample.Font;
                    new_Label.ForeColor = labelSample.ForeColor;
                    new_Label.Text = laneIndex.ToString();
                    // Centred as in the timing builder: row Top 110 and height 40 give 110 + 20 -
                    // 8 = 122.
                    new_Label.Top = top_ + new_line_picture.Height / 2 - 8;

                    // The id label and LU image appear only when a start id template is given;
                    // without IdStartSide they show "-" and the disabled image.
                    if (labelIdSample != null)
                    {
                        LabelControl new_Label_id = new LabelControl();
                        new_Label_id.Name = "LABELSTART_" + laneIndex.ToString();
                        new_Label_id.Left = labelIdSample.Left;
                        new_Label_id.Font = labelIdSample.Font;
                        new_Label_id.ForeColor = labelIdSample.ForeColor;
                        new_Label_id.Text = string.IsNullOrEmpty(current.IdStartSide) ? "-" : current.IdStartSide;
                        new_Label_id.Top = top_ + new_line_picture.Height / 2 - 8;
                        groupLanes.Controls.Add(new_Label_id);

                        PictureEdit LU = new PictureEdit();
                        LU.Image = string.IsNullOrEmpty(current.IdStartSide) ? LUDisabled.Image : LUEnabledStart.Image;
                        LU.Width = LUEnabledStart.Width;
                        LU.Height = LUEnabledStart.Height;
                        LU.BackColor = Color.Transparent;
                        LU.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        LU.Name = "PIC_LU_START_" + laneIndex.ToString();
                        LU.Visible = true;
                        LU.Left = LUEnabledStart.Left;
                        LU.Top = new_line_picture.Top + 8;
                        LU.Visible = true;
                        groupLanes.Controls.Add(LU);
                    }

                    // The pad icon requires TouchPadConnected and a non-empty IdStartSide; the RT
                    // and button flags are not read in this mode.
                    if (current.TouchPadConnected && (!string.IsNullOrEmpty(current.IdStartSide)))
                    {

                        PictureEdit pad = new PictureEdit();
                        pad.Image = picPadStart.Image;
                        pad.Width = picPadStart.Width;
                        pad.Height = picPadStart.Height;
                        pad.BackColor = Color.Transparent;
                        pad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        pad.Name = "PIC_PAD_START_" + laneIndex.ToString();
                        pad.Visible = true;
                        pad.Left = picPadStart.Left;
                        pad.Top = new_line_picture.Top + 7;
                        pad.Visible = true;
                        groupLanes.Controls.Add(pad);
                    }

                    // The picture is added after the row's overlays, so it is drawn behind them.
                    groupLanes.Controls.Add(new_line_picture);
                    groupLanes.Controls.Add(new_Label);
                }
            }
            catch (Exception EX) { Debug.WriteLine("EX" + EX.StackTrace); }
        }


        /// <summary>
        /// Builds the running-mode rows. Each lane gets a lane picture, a number label, a timer
        /// label and start and turn LU images, and each connected sensor gets a status label
        /// instead of an icon. The timer and status labels are created hidden and with empty text,
        /// copying Left, font and colours from their templates; this method never shows or fills
        /// them. The group size is not changed, and failures go to debug output.
        /// </summary>
        public static void createPoolPictureRunningMode(GroupControl groupLanes, PictureEdit pictureLanes, LabelControl labelSample,
            PictureEdit LUEnabledStart, PictureEdit LUEnabledTurn, PictureEdit LUDisabled,
 LabelControl RTStart, LabelControl RTTurn, LabelControl TPStart, LabelControl TPTurn, LabelControl BTStart, LabelControl BTTurn, LabelControl labelTimer)
        {
            try
            {
                // Same limit of 4 to 10 lanes; outside it the method returns before clearing
                // anything.
                int numeroCorsie = Program.MeetManager.TaltaniaMeet.meetLastLane - Program.MeetManager.TaltaniaMeet.meet1stLane + 1;
                if (numeroCorsie > 10 || numeroCorsie < 4)
                    return;
                PictureEdit new_line_picture = new PictureEdit();
                // top_ starts at the template's Top and follows the last placed row.
                int top_ = pictureLanes.Top, labelTop = pictureLanes.Top;

                try
                {
                    // The prefix list covers the timer and status labels and also every prefix the
                    // timing builder creates, so the timing-mode controls are swept too.
                    // "LABEL_RT_ST" and "LABEL_RT_TU" have no trailing underscore, matching the
                    // names built below.
                    while (csLaneUnitsManager.searchExistingObjectsSettings(groupLanes))
                        foreach (Control ctr in groupLanes.Controls)
                            if (ctr.Name.StartsWith("LANE_") || ctr.Name.StartsWith("LABELSTART_")
                                || ctr.Name.StartsWith("LABELTURN_") || ctr.Name.StartsWith("LABEL_PAD_ST_")
                                || ctr.Name.StartsWith("LABEL_PAD_TU_") || ctr.Name.StartsWith("LABEL_BUT_ST_")
                                || ctr.Name.StartsWith("LABEL_BUT_TU_") || ctr.Name.StartsWith("LABEL_RT_ST")
                                || ctr.Name.StartsWith("LABEL_RT_TU") || ctr.Name.StartsWith("PIC_LANE_")
                                || ctr.Name.StartsWith("PIC_BUT_START_") || ctr.Name.StartsWith("PIC_PAD_START_")
                                || ctr.Name.StartsWith("PIC_RT_START_") || ctr.Name.StartsWith("PIC_PAD_TURN_")
                                || ctr.Name.StartsWith("PIC_LU_START_") || ctr.Name.StartsWith("LABEL_TIMER_")
                                || ctr.Name.StartsWith("PIC_LU_TURN_") || ctr.Name.StartsWith("PIC_BUT_TURN_")
                                || ctr.Name.StartsWith("PIC_RT_TURN_"))
                            {
                                ctr.Dispose();
                            }
                }
                catch (Exception DisposeException)
                { }

                //Inizializzo le lane settings
                if (Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Count == 0)
                    for (int j = Program.MeetManager.TaltaniaMeet.meet1stLane; j <= Program.MeetManager.TaltaniaMeet.meetLastLane; j++)
                    {
                        // Same lane-unit setup as the other builders: a full list when empty,
                        // otherwise the missing lanes when the count differs.
                        csLaneUnit current = new csLaneUnit();
                        current.LaneNumber = j.ToString();
                        Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Add(current);
                    }
                else if (Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Count != numeroCorsie) // se la lista esiste già ma il numero di lane è cambiato
                {
                    for (int j = Program.MeetManager.TaltaniaMeet.meet1stLane; j <= Program.MeetManager.TaltaniaMeet.meetLastLane; j++)
                    {
                        if (Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x => x.LaneNumber.Equals(j.ToString())) == null)
                        {
                            //Non esiste la corsia j la aggiungo:
                            csLaneUnit current = new csLaneUnit();
                            current.LaneNumber = j.ToString();
                            Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Add(current);
                        }
                    }
                }
                //Finito di inizializzare le corsie:
                for (int laneIndex = Program.MeetManager.TaltaniaMeet.meetLastLane; laneIndex >= Program.MeetManager.TaltaniaMeet.meet1stLane; laneIndex--)
                {
                    // The lane's unit, whose ids and connection flags decide which status labels
                    // this row gets.
                    csLaneUnit current = Program.MeetManager.TaltaniaMeet.TimingSettings.LaneUnitsList.Find(x => x.LaneNumber.Equals(laneIndex.ToString()));
                    new_line_picture = new PictureEdit();
                    new_line_picture.Image = pictureLanes.Image;
                    new_line_picture.Name = "PIC_LANE_" + laneIndex.ToString();
                    new_line_picture.Visible = true;
                    new_line_picture.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    new_line_picture.Height = pictureLanes.Height;
                    new_line_picture.Width = pictureLanes.Width;
                    new_line_picture.Left = pictureLanes.Left;
                    // Same layout: the last lane at the template Top, and each earlier lane one
                    // height lower.
                    if (laneIndex == Program.MeetManager.TaltaniaMeet.meetLastLane)
                        new_line_picture.Top = top_;
                    else
                    {
                        new_line_picture.Top = top_ + new_line_picture.Height;
                        top_ = new_line_picture.Top;
                    }
                    LabelControl new_Label = new LabelControl();
                    new_Label.Name = "LANE_" + laneIndex.ToString();
                    new_Label.Left = labelSample.Left;
                    new_Label.Font = labelSample.Font;
                    new_Label.ForeColor = labelSample.ForeColor;
                    new_Label.Text = laneIndex.ToString();
                    // In this mode the number label sits 4 px above centre rather than 8: row Top
                    // 70 and height 40 give 70 + 20 - 4 = 86. The status labels below use 7,
                    // giving 83.
                    new_Label.Top = top_ + new_line_picture.Height / 2 - 4;


                    // Every lane gets a timer label named LABEL_TIMER_<n>, whatever its sensors,
                    // with a simple border and starting hidden.
                    LabelControl timer = new LabelControl();
                    timer.Name = "LABEL_TIMER_" + (laneIndex).ToString();
                    timer.Left = labelTimer.Left;
                    timer.Font = labelTimer.Font;
                    timer.ForeColor = labelTimer.ForeColor;
                    timer.BackColor = labelTimer.BackColor;
                    timer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                    timer.Text = string.Empty;
                    timer.Visible = false;
                    timer.Top = top_ + new_line_picture.Height / 2 - 7;
                    groupLanes.Controls.Add(timer);

                    // The start LU image is added for every lane, with no template check; it uses
                    // the disabled image when IdStartSide is empty.
                    PictureEdit LU = new PictureEdit();
                    LU.Image = string.IsNullOrEmpty(current.IdStartSide) ? LUDisabled.Image : LUEnabledStart.Image;
                    LU.Width = LUEnabledStart.Width;
                    LU.Height = LUEnabledStart.Height;
                    LU.BackColor = Color.Transparent;
                    LU.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    LU.Name = "PIC_LU_START_" + laneIndex.ToString();
                    LU.Visible = true;
                    LU.Left = LUEnabledStart.Left;
                    LU.Top = new_line_picture.Top + 8;
                    LU.Visible = true;
                    groupLanes.Controls.Add(LU);

                    // A status label is created only for a sensor flagged connected on a lane with
                    // a start id.
                    if (current.StartConnected && (!string.IsNullOrEmpty(current.IdStartSide)))
                    {
                        LabelControl RTStathe = new LabelControl();
                        // The RT label names have no underscore before the lane number
                        // (LABEL_RT_ST3, LABEL_RT_TU3), while the button and pad labels have one
                        // (LABEL_BUT_ST_3, LABEL_PAD_ST_3), so a name lookup must use these exact
                        // forms.
                        RTStathe.Name = "LABEL_RT_ST" + (laneIndex).ToString();
                        RTStathe.Left = RTStart.Left;
                        RTStathe.Font = RTStart.Font;
                        RTStathe.ForeColor = RTStart.ForeColor;
                        RTStathe.BackColor = RTStart.BackColor;
                        RTStathe.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                        RTStathe.Text = string.Empty;
                        RTStathe.Visible = false;
                        RTStathe.Top = top_ + new_line_picture.Height / 2 - 7;
                        groupLanes.Controls.Add(RTStathe);
                    }

                    if (current.ButtonConnected && (!string.IsNullOrEmpty(current.IdStartSide)))
                    {
                        LabelControl BUTStatheLabel = new LabelControl();
                        BUTStatheLabel.Name = "LABEL_BUT_ST_" + (laneIndex).ToString();
                        BUTStatheLabel.Left = BTStart.Left;
                        BUTStatheLabel.Font = BTStart.Font;
                        BUTStatheLabel.ForeColor = BTStart.ForeColor;
                        BUTStatheLabel.BackColor = BTStart.BackColor;
                        BUTStatheLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                        BUTStatheLabel.Text = string.Empty;
                        BUTStatheLabel.Visible = false;
                        BUTStatheLabel.Top = top_ + new_line_picture.Height / 2 - 7;
                        groupLanes.Controls.Add(BUTStatheLabel);
                    }

                    if (current.TouchPadConnected && (!string.IsNullOrEmpty(current.IdStartSide)))
                    {
                        LabelControl PADStatheLabel = new LabelControl();
                        PADStatheLabel.Name = "LABEL_PAD_ST_" + (laneIndex).ToString();
                        PADStatheLabel.Left = TPStart.Left;
                        PADStatheLabel.Font = TPStart.Font;
                        PADStatheLabel.ForeColor = TPStart.ForeColor;
                        PADStatheLabel.BackColor = TPStart.BackColor;
                        PADStatheLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                        PADStatheLabel.Text = string.Empty;
                        PADStatheLabel.Visible = false;
                        PADStatheLabel.Top = top_ + new_line_picture.Height / 2 - 7;
                        groupLanes.Controls.Add(PADStatheLabel);
                    }


                    //----TURN VISUALIZATION
                    PictureEdit LU_Turn = new PictureEdit();
                    // The turn LU image is added for every lane, whether or not the meet is
                    // two-sided.
                    LU_Turn.Image = string.IsNullOrEmpty(current.IdTurnSide) ? LUDisabled.Image : LUEnabledTurn.Image;
                    LU_Turn.Width = LUEnabledTurn.Width;
                    LU_Turn.Height = LUEnabledTurn.Height;
                    LU_Turn.BackColor = Color.Transparent;
                    LU_Turn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    LU_Turn.Name = "PIC_LU_TURN_" + laneIndex.ToString();
                    LU_Turn.Visible = true;
                    LU_Turn.Left = LUEnabledTurn.Left;
                    LU_Turn.Top = new_line_picture.Top + 8;
                    LU_Turn.Visible = true;
                    groupLanes.Controls.Add(LU_Turn);

                    // Turn-side status labels exist only on two-sided meets, each needing its
                    // turn-side flag and a non-empty IdTurnSide.
                    if (Program.MeetManager.isMeetTwoSides())
                    {
                        if (current.StartConnectedTurnSide && (!string.IsNullOrEmpty(current.IdTurnSide)))
                        {
                            LabelControl RTStathe = new LabelControl();
                            RTStathe.Name = "LABEL_RT_TU" + (laneIndex).ToString();
                            RTStathe.Left = RTTurn.Left;
                            RTStathe.Font = RTTurn.Font;
                            RTStathe.ForeColor = RTTurn.ForeColor;
                            RTStathe.BackColor = RTTurn.BackColor;
                            RTStathe.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                            RTStathe.Text = string.Empty;
                            RTStathe.Visible = false;
                            RTStathe.Top = top_ + new_line_picture.Height / 2 - 7;
                            groupLanes.Controls.Add(RTStathe);
                        }
                        if (current.ButtonConnectedTurnSide && (!string.IsNullOrEmpty(current.IdTurnSide)))
                        {
                            LabelControl BUTStatheLabel = new LabelControl();
                            BUTStatheLabel.Name = "LABEL_BUT_TU_" + (laneIndex).ToString();
                            BUTStatheLabel.Left = BTTurn.Left;
                            BUTStatheLabel.Font = BTTurn.Font;
                            BUTStatheLabel.ForeColor = BTTurn.ForeColor;
                            BUTStatheLabel.BackColor = BTTurn.BackColor;
                            BUTStatheLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                            BUTStatheLabel.Text = string.Empty;
                            BUTStatheLabel.Visible = false;
                            BUTStatheLabel.Top = top_ + new_line_picture.Height / 2 - 7;
                            groupLanes.Controls.Add(BUTStatheLabel);

                        }
                        if (current.TouchPadConnectedTurnSide && (!string.IsNullOrEmpty(current.IdTurnSide)))
                        {
                            LabelControl PADStatheLabel = new LabelControl();
                            PADStatheLabel.Name = "LABEL_PAD_TU_" + (laneIndex).ToString();
                            PADStatheLabel.Left = TPTurn.Left;
                            PADStatheLabel.Font = TPTurn.Font;
                            PADStatheLabel.ForeColor = TPTurn.ForeColor;
                            PADStatheLabel.BackColor = TPTurn.BackColor;
                            PADStatheLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                            PADStatheLabel.Text = string.Empty;
                            PADStatheLabel.Visible = false;
                            PADStatheLabel.Top = top_ + new_line_picture.Height / 2 - 7;
                            groupLanes.Controls.Add(PADStatheLabel);
                        }
                    }



                    // The picture is added after the row's labels and images, so it is drawn
                    // behind them.
                    groupLanes.Controls.Add(new_line_picture);
                    groupLanes.Controls.Add(new_Label);

                }
            }
            catch (Exception EX) { Debug.WriteLine("EX" + EX.StackTrace); }
        }
    }
}
