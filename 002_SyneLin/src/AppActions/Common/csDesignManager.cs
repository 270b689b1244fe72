/*
 * Central styling helpers for DevExpress and WinForms controls: a palette of shared colors, a
 * COLORS enum naming kinds of rows, and methods that write colors and fonts into control
 * appearances or paint directly inside custom-draw events. Most control-level methods switch on
 * APP_STYLE, a shared mutable int holding a SKIN_STYLE value. Row-level styling goes through
 * setAppearance, which maps a COLORS value to font weight, foreground and background no matter
 * what APP_STYLE holds. The three tree-node methods take a TreeList's node cell style event args,
 * classify the node by the object it carries or by markers in its key string, and hand the chosen
 * COLORS value to setAppearance. Most methods swallow their exceptions, so a failed lookup leaves
 * the control with the appearance it already had.
 */
using System;
using System.Windows.Forms;
using SyneLin.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraTreeList;
using SyneLin.ViewModel;
using SyneLin.AppActions.Timing;

namespace SyneLin.AppActions.Common
{
    /// <summary>
    /// All state here is static and shared by every caller. The methods only write appearance
    /// values at the moment they are called, so changing APP_STYLE or a palette color later does
    /// not restyle controls that were already styled; they must be styled again.
    /// </summary>
    public static class csDesignManager
    {

        internal static int left_start_side;
        internal static int left_turn_side;
        internal static int left_stop_system;

        /// <summary>
        /// The members take the implicit values dark = 0, light = 1, blue = 2. The switches below
        /// compare APP_STYLE against these casts, so reordering the members changes which branch a
        /// stored value selects.
        /// </summary>
        public enum SKIN_STYLE
        {
            dark,
            light,
            blue
        }

        /// <summary>
        /// Starts as 2 (blue). A value outside 0 to 2 matches no case in the style switches, and
        /// those methods then leave the control untouched.
        /// </summary>
        public static int APP_STYLE = (int)SKIN_STYLE.blue;

        internal static int height_group_mtid = 453;
        internal static int height_group_mtid_low = 433;

        /// <summary>
        /// These colors are public static fields, not readonly, so reassigning one changes the
        /// result of every later call that reads it. Color is a struct, so each assignment into an
        /// appearance copies the value at that moment.
        /// </summary>
        public static Color ColorGray = Color.FromArgb(51, 51, 51);
        public static Color ColorMagenta = Color.FromArgb(215, 11, 82);
        public static Color ColorBlueTaltania = Color.FromArgb(0, 112, 255);
        /// <summary>
        /// Unlike its neighbours, this uses the four-argument overload, whose first argument is
        /// alpha, so the color is dark blue at alpha 215 of 255 and is partly transparent.
        /// </summary>
        public static Color ColorDarkBlue = Color.FromArgb(215, 0, 11, 82);
        public static Color ColorLightGray = Color.FromArgb(80, 80, 80);
        public static Color ColorYellow = Color.FromArgb(220, 213, 154);
        public static Color ColorGreen = Color.FromArgb(0, 193, 159);

        /// <summary>
        /// Timing styles, each one the COLORS value it is drawn with.
        /// </summary>
        public static class AppStyles
        {
            /// <summary>
            /// Traced through setDarkAppearence, a valid lane unit draws like valid_result (bold
            /// black on LimeGreen), one with a warning draws like pushbutton (bold black on
            /// Yellow), and a selected list entry draws like selected (white on ColorMagenta unless
            /// record checking applies).
            /// </summary>
            public const int eLaneUnitValid = (int)COLORS.valid_result;
            public const int eLaneUnitValidWithWarning = (int)COLORS.pushbutton;
            public const int eListSelected = (int)COLORS.selected;
        }

        /// <summary>
        /// The values are used as plain ints (club = 0 up to invalid_result = 22) through casts at
        /// every call site. Inserting or reordering members changes the numbers that callers and
        /// AppStyles pass in.
        /// </summary>
        public enum COLORS
        {
            club,
            swimmer_header,
            relay,
            selected,
            day,
            session,
            session_time,
            session_events_header,
            session_event_name,
            relay_swimmer,
            heat_group,
            heat_single,
            swimmer_name,
            relay_name,
            entries,
            invalid_entry,
            new_event,
            inverse_order,
            missing_prelims,
            touchpad,
            pushbutton,
            valid_result,
            invalid_result,

        }

        private static Color getColor(int colorType)
        {
            try
            {
                switch (colorType)
                {
                    case ((int)COLORS.club):
                        {
                            return Color.DodgerBlue;
                        }
                    case ((int)COLORS.swimmer_header):
                        {
                            return ColorDarkBlue;
                        }
                    case ((int)COLORS.relay):
                        {
                            return ColorDarkBlue;
                        }
                    case ((int)COLORS.selected):
                        {
                            return ColorMagenta;
                        }
                    case ((int)COLORS.day):
                        {

                            return ColorMagenta;
                        }
                    case ((int)COLORS.session):
                        {
                            return ColorDarkBlue;
                        }
                    case ((int)COLORS.session_time):
                        {
                            return ColorDarkBlue;
                        }
                    case ((int)COLORS.session_events_header):
                        {
                            return ColorDarkBlue;
                        }
                    case ((int)COLORS.session_event_name):
                        {
                            return Color.White;
                        }
                    case ((int)COLORS.relay_swimmer):
                        {
                            return Color.Black;
                        }
                    case ((int)COLORS.heat_group):
                        {
                            return ColorDarkBlue;
                        }
                    case ((int)COLORS.heat_single):
                        {
                            return ColorDarkBlue;
                        }
                    default:
                        {
                            return Color.Red;
                        }
                }
            }
            catch (Exception err)
            {
                return Color.Red;
            }
        }

        /// <summary>
        /// Only the blue style changes the list box, to a white background with black text. Dark
        /// and light leave the control's current colors in place.
        /// </summary>
        internal static void applyListBoxAppearance(ImageListBoxControl listBox)
        {
            try
            {
                switch (APP_STYLE)
                {
                    case ((int)SKIN_STYLE.blue):
                        {
                            listBox.BackColor = Color.White;
                            listBox.ForeColor = Color.Black;
                            break;
                        }

                    case ((int)SKIN_STYLE.dark):
                        {
                            break;
                        }

                    case ((int)SKIN_STYLE.light):
                        {
                            break;
                        }
                }
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// The blue and dark styles set the same values: black rows, white text, black empty area.
        /// Light is the only style that also sets row and empty-area borders and both grid-line
        /// colors, all to black, on top of white rows with black text.
        /// </summary>
        public static void setTreeListAppearance(TreeList treelist)
        {
            try
            {
                switch (APP_STYLE)
                {
                    // dark
                    case ((int)SKIN_STYLE.dark):
                        {
                            treelist.Appearance.Row.BackColor = Color.Black;
                            treelist.Appearance.Row.ForeColor = Color.White;
                            treelist.Appearance.Empty.BackColor = Color.Black;
                            break;
                        }
                    case ((int)SKIN_STYLE.light):
                        {
                            treelist.Appearance.Row.BackColor = Color.White;
                            treelist.Appearance.Row.BorderColor = Color.Black;
                            treelist.Appearance.Row.ForeColor = Color.Black;
                            treelist.Appearance.Empty.BackColor = Color.White;
                            treelist.Appearance.Empty.BorderColor = Color.Black;
                            treelist.Appearance.VertLine.BackColor = Color.Black;
                            treelist.Appearance.HorzLine.BackColor = Color.Black;
                            break;
                        }
                    case ((int)SKIN_STYLE.blue):
                        {
                            treelist.Appearance.Row.BackColor = Color.Black;
                            treelist.Appearance.Row.ForeColor = Color.White;
                            treelist.Appearance.Empty.BackColor = Color.Black;
                            break;
                        }
                }
            }
            catch (Exception err)
            {
            }
        }

        internal static void applyLabelAppearance(LabelControl label)
        {
            try
            {
                switch (APP_STYLE)
                {
                    case ((int)SKIN_STYLE.blue):
                        {
                            break;
                        }

                    case ((int)SKIN_STYLE.dark):
                        {
                            break;
                        }

                    case ((int)SKIN_STYLE.light):
                        {
                            break;

                        }
                }
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Forwards to setDarkAppearence whatever APP_STYLE holds, so row colors are the same under
        /// every skin. checkRecord and e matter only for COLORS.selected; with checkRecord true, e
        /// must carry a node, because its StateImageIndex is read.
        /// </summary>
        internal static void setAppearance(int colorType, DevExpress.Utils.AppearanceObject appearance, bool checkRecord = false, GetCustomNodeCellStyleEventArgs e = null)
        {
            try
            {
                setDarkAppearence(colorType, appearance, checkRecord, e);
            }
            catch (Exception err)
            {

            }
        }

        /// <summary>
        /// Each case writes its values straight into the given AppearanceObject and stops at break.
        /// Every COLORS member has a case, so only an int outside 0 to 22 leaves the appearance
        /// unchanged. The cases that set no font (session_time, entries, relay_swimmer) keep
        /// whatever font the appearance already had.
        /// </summary>
        private static void setDarkAppearence(int colorType, AppearanceObject appearance, bool checkRecord = false, GetCustomNodeCellStyleEventArgs e = null)
        {
            try
            {
                switch (colorType)
                {
                    case ((int)COLORS.club):
                        {
                            // The new font keeps only the family and size and sets the style to
                            // Bold alone, so any italic or underline on the incoming font is
                            // replaced.
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.Black;
                            appearance.BackColor = ColorYellow;
                            break;
                        }
                    case ((int)COLORS.swimmer_header):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.White;
                            appearance.BackColor = ColorBlueTaltania;
                            break;
                        }
                    case ((int)COLORS.swimmer_name):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.White;
                            appearance.BackColor = ColorGray;
                            break;
                        }
                    case ((int)COLORS.relay_name):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.White;
                            appearance.BackColor = ColorGray;
                            break;
                        }
                    case ((int)COLORS.relay):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.White;
                            appearance.BackColor = ColorBlueTaltania;
                            break;
                        }
                    case ((int)COLORS.selected):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            // With checkRecord false, a selected row is always white on
                            // ColorMagenta. With checkRecord true and a node whose state image is
                            // TREE_IMAGE_WR or TREE_IMAGE_RECORD, it becomes black on LimeGreen.
                            // If e is null here, the bold font is already set, the
                            // NullReferenceException is caught below, and the colors stay as they
                            // were.
                            appearance.BackColor = checkRecord ? (e.Node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_WR || e.Node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_RECORD ? Color.LimeGreen : ColorMagenta) : ColorMagenta;
                            appearance.ForeColor = checkRecord ? (e.Node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_WR || e.Node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_RECORD ? Color.Black : Color.White) : Color.White;
                            break;
                        }
                    case ((int)COLORS.day):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.White;
                            appearance.BackColor = ColorGray;
                            break;
                        }
                    case ((int)COLORS.session):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.Black;
                            appearance.BackColor = ColorYellow;
                            break;
                        }
                    case ((int)COLORS.session_time):
                        {
                            // A session time row keeps its current font weight and shows white
                            // text on black.
                            appearance.ForeColor = Color.White;
                            appearance.BackColor = Color.Black;
                            break;
                        }
                    case ((int)COLORS.session_events_header):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.Black;
                            appearance.BackColor = Color.White;
                            break;
                        }
                    case ((int)COLORS.session_event_name):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.White;
                            appearance.BackColor = ColorBlueTaltania;
                            break;
                        }
                    case ((int)COLORS.entries):
                        {
                            appearance.ForeColor = Color.White;
                            appearance.BackColor = Color.Black;
                            break;
                        }
                    case ((int)COLORS.relay_swimmer):
                        {
                            appearance.ForeColor = Color.White;
                            appearance.BackColor = Color.Black;
                            break;
                        }
                    // invalid_entry, inverse_order and missing_prelims all produce the same look,
                    // bold black on LightSalmon.
                    case ((int)COLORS.invalid_entry):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.Black;
                            appearance.BackColor = Color.LightSalmon;
                            break;
                        }
                    case ((int)COLORS.new_event):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.White;
                            appearance.BackColor = ColorGray;
                            break;
                        }
                    case ((int)COLORS.inverse_order):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.Black;
                            appearance.BackColor = Color.LightSalmon;
                            break;
                        }
                    case ((int)COLORS.missing_prelims):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.Black;
                            appearance.BackColor = Color.LightSalmon;
                            break;
                        }
                    case ((int)COLORS.heat_group):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.White;
                            appearance.BackColor = ColorGray;
                            break;
                        }
                    case ((int)COLORS.heat_single):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.White;
                            appearance.BackColor = ColorBlueTaltania;
                            break;
                        }
                    case ((int)COLORS.touchpad):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.Black;
                            appearance.BackColor = Color.LimeGreen;
                            break;
                        }
                    case ((int)COLORS.pushbutton):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.Black;
                            appearance.BackColor = Color.Yellow;
                            break;
                        }
                    case ((int)COLORS.valid_result):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.Black;
                            appearance.BackColor = Color.LimeGreen;
                            break;
                        }
                    case ((int)COLORS.invalid_result):
                        {
                            appearance.Font = new Font(appearance.Font.FontFamily, appearance.Font.Size, FontStyle.Bold);
                            appearance.ForeColor = Color.White;
                            appearance.BackColor = Color.Red;
                            break;
                        }
                }
            }
            catch (Exception err)
            {
            }
        }

        internal static void applyCheckBoxAppearance(CheckButton check)
        {
            try
            {
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// The color depends only on gray: ColorGray when true and black otherwise, whatever
        /// APP_STYLE holds.
        /// </summary>
        internal static void applyStatusBarAppearance(StatusStrip statusBar, bool dark = true, bool gray = false)
        {
            try
            {
                statusBar.BackColor = gray ? ColorGray : Color.Black;
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Every style sets the selected-item background to ColorMagenta, so the result is the same
        /// unless APP_STYLE falls outside 0 to 2.
        /// </summary>
        internal static void applyEventListAppearance(ListBoxControl comboList)
        {
            try
            {
                switch (APP_STYLE)
                {
                    case ((int)SKIN_STYLE.blue):
                        {
                            comboList.AppearanceSelected.BackColor = ColorMagenta;
                            break;
                        }

                    case ((int)SKIN_STYLE.dark):
                        {
                            comboList.AppearanceSelected.BackColor = ColorMagenta;
                            break;
                        }

                    case ((int)SKIN_STYLE.light):
                        {
                            comboList.AppearanceSelected.BackColor = ColorMagenta;
                            break;
                        }
                }
            }
            catch (Exception err)
            {
                // Unlike the other helpers, this rethrows, so any failure reaches the caller with
                // its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Hover always gets a magenta border, and its background is ColorBlueTaltania when
        /// applyBlue is true and ColorMagenta when it is false. When applyEnabled is false, the
        /// disabled background is assigned its own current value, so it stays as it was.
        /// </summary>
        internal static void applyButtonsHovered(SimpleButton button, bool applyBlue = false, bool applyEnabled = false)
        {
            try
            {
                button.AppearanceHovered.BorderColor = ColorMagenta;
                button.AppearanceHovered.BackColor = applyBlue ? ColorBlueTaltania : ColorMagenta;
                button.AppearanceDisabled.BackColor = applyEnabled ? ColorGray : button.AppearanceDisabled.BackColor;
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Writes the same three values as applyButtonsHovered, applied to a DropDownButton.
        /// </summary>
        internal static void applyButtonsAppearanceDropDown(DropDownButton button, bool applyBlue = false, bool applyEnabled = false)
        {
            try
            {
                button.AppearanceHovered.BorderColor = ColorMagenta;
                button.AppearanceHovered.BackColor = applyBlue ? ColorBlueTaltania : ColorMagenta;
                button.AppearanceDisabled.BackColor = applyEnabled ? ColorGray : button.AppearanceDisabled.BackColor;
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Under blue every button gets a magenta background. Under dark and light, dialog = true
        /// gives black and dialog = false gives ColorMagenta.
        /// </summary>
        internal static void applyButtonsAppearance(SimpleButton button, bool dialog = true)
        {
            try
            {
                switch (APP_STYLE)
                {
                    case ((int)SKIN_STYLE.blue):
                        {
                            button.Appearance.BackColor = ColorMagenta;
                            break;
                        }

                    case ((int)SKIN_STYLE.dark):
                        {
                            button.Appearance.BackColor = dialog ? Color.Black : ColorMagenta;
                            break;
                        }

                    case ((int)SKIN_STYLE.light):
                        {
                            button.Appearance.BackColor = dialog ? Color.Black : ColorMagenta;
                            break;
                        }
                }
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Hover shows ColorMagenta and the pressed (checked) state shows ColorBlueTaltania,
        /// independent of APP_STYLE.
        /// </summary>
        internal static void applyCheckAppearance(BarCheckItem btnUpdateSplash)
        {
            try
            {
                btnUpdateSplash.ItemAppearance.Hovered.BackColor = ColorMagenta;
                btnUpdateSplash.ItemAppearance.Pressed.BackColor = ColorBlueTaltania;
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Disabled text is always DarkGray. Hover background is ColorBlueTaltania when raceControl
        /// is true and ColorMagenta otherwise.
        /// </summary>
        internal static void applyButtonsAppearance(BarButtonItem button, bool raceControl = false)
        {
            try
            {
                button.ItemAppearance.Disabled.ForeColor = Color.DarkGray;
                button.ItemAppearance.Hovered.BackColor = raceControl ? ColorBlueTaltania : ColorMagenta;
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Takes the group's Paint event args and draws into its Graphics. Only the blue style
        /// draws; dark and light leave the group's own caption as painted.
        /// </summary>
        internal static void applyGroupAppearance(PaintEventArgs e, GroupControl group)
        {
            try
            {
                switch (APP_STYLE)
                {
                    case ((int)SKIN_STYLE.blue):
                        {
                            Rectangle rect = group.ClientRectangle;
                            // Clips the client rectangle to its top 22 pixels, so the blue strip
                            // and the white caption text cover only the header band and leave the
                            // body untouched.
                            rect.Height = 22;
                            e.Graphics.FillRectangle(new SolidBrush(ColorBlueTaltania), rect);
                            e.Graphics.DrawString(group.Text, group.AppearanceCaption.Font, Brushes.White, rect);
                            break;
                        }

                    case ((int)SKIN_STYLE.dark):
                        {
                            break;
                        }

                    case ((int)SKIN_STYLE.light):
                        {
                            break;
                        }
                }
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Only the blue style custom-draws headers; under dark or light the TreeList paints them
        /// itself.
        /// </summary>
        internal static void applyHeaderAppearance(CustomDrawColumnHeaderEventArgs e)
        {
            try
            {
                switch (APP_STYLE)
                {
                    case ((int)SKIN_STYLE.blue):
                        {
                            {
                                // The area behind the last column is left to default drawing and
                                // is not filled blue.
                                if (e.ColumnType == HitInfoType.BehindColumn)
                                {
                                    return;
                                }
                                CustomDrawClickedColumnHeader(e, ColorBlueTaltania);
                            }
                            break;
                        }

                    case ((int)SKIN_STYLE.dark):
                        {
                            break;
                        }

                    case ((int)SKIN_STYLE.light):
                        {
                            break;
                        }
                }
            }
            catch (Exception err)
            {
            }
        }

        internal static void applyStaticItemAppearance(BarStaticItem button)
        {
            try
            {
                button.ItemAppearance.Disabled.ForeColor = Color.DarkGray;
                button.ItemAppearance.Hovered.BackColor = ColorMagenta;
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Has no try of its own; it relies on the calling method's catch.
        /// </summary>
        private static void CustomDrawClickedColumnHeader(CustomDrawColumnHeaderEventArgs e, Color highlighedColor)
        {
            e.Graphics.FillRectangle(new SolidBrush(highlighedColor), e.Bounds);
            e.Graphics.DrawRectangle(new Pen(Color.Black), e.Bounds);
            // Replaces the header font with a regular-weight copy of the same family and size
            // before drawing the caption.
            e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Regular);
            e.Graphics.DrawString(e.Caption, e.Appearance.Font, new SolidBrush(Color.White), e.CaptionRect, e.Appearance.GetStringFormat());
            // Handled = true tells the TreeList that the header is already painted, so it skips
            // its default drawing, which would otherwise paint over the blue fill.
            e.Handled = true;
        }

        /// <summary>
        /// The later steps override the earlier ones. The text color comes first from the
        /// timing-protocol check, selection then forces white on magenta, and disabled = true
        /// finally forces ColorLightGray even on a selected item. For example, a protocol item
        /// whose timing system is off, selected and not disabled, ends up white on magenta.
        /// </summary>
        internal static void applyItemColorListBox(object item, ListBoxDrawItemEventArgs e, bool fromProtocol = true, bool disabled = false)
        {
            try
            {
                // With fromProtocol true, the item is cast to string and passed to
                // csTimingProtocolManager.timingSysEnabled. A non-string item throws
                // InvalidCastException, which is caught below, and the item keeps its default
                // colors.
                e.Appearance.ForeColor = fromProtocol ? (csTimingProtocolManager.timingSysEnabled((string)item) ? Color.White : ColorLightGray) : Color.White;
                // if selected background magenta
                if ((e.State & System.Windows.Forms.DrawItemState.Selected) == System.Windows.Forms.DrawItemState.Selected)
                {
                    e.Appearance.BackColor = ColorMagenta;
                    e.Appearance.ForeColor = Color.White;
                }
                e.Appearance.ForeColor = disabled ? ColorLightGray : e.Appearance.ForeColor;
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Changes only selected items. Unselected items keep the colors the list box supplies.
        /// </summary>
        internal static void applyItemColorListBoxMain(object item, ListBoxDrawItemEventArgs e)
        {
            try
            {
                // if selected background magenta
                if ((e.State & System.Windows.Forms.DrawItemState.Selected) == System.Windows.Forms.DrawItemState.Selected)
                {
                    e.Appearance.BackColor = ColorMagenta;
                    e.Appearance.ForeColor = Color.White;
                }
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// All three styles apply the same selection look, white on ColorMagenta. With APP_STYLE
        /// outside 0 to 2, nothing changes.
        /// </summary>
        internal static void applyListBoxSelectedAppearance(ListBoxDrawItemEventArgs e)
        {
            try
            {
                switch (APP_STYLE)
                {
                    case ((int)SKIN_STYLE.blue):
                        {
                            // if selected background magenta
                            if ((e.State & System.Windows.Forms.DrawItemState.Selected) == System.Windows.Forms.DrawItemState.Selected)
                            {
                                e.Appearance.BackColor = ColorMagenta;
                                e.Appearance.ForeColor = Color.White;
                            }
                            break;
                        }

                    case ((int)SKIN_STYLE.dark):
                        {
                            // if selected background magenta
                            if ((e.State & System.Windows.Forms.DrawItemState.Selected) == System.Windows.Forms.DrawItemState.Selected)
                            {
                                e.Appearance.BackColor = ColorMagenta;
                                e.Appearance.ForeColor = Color.White;
                            }
                            break;
                        }

                    case ((int)SKIN_STYLE.light):
                        {
                            // if selected background magenta
                            if ((e.State & System.Windows.Forms.DrawItemState.Selected) == System.Windows.Forms.DrawItemState.Selected)
                            {
                                e.Appearance.BackColor = ColorMagenta;
                                e.Appearance.ForeColor = Color.White;
                            }
                            break;
                        }
                }
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Classifies the node by the type of object in TREE_COL_MAIN_NODE: an event, a day or a
        /// session. Only session nodes use the session type id. Nodes that match none of these
        /// types, and sessions of any other type id, keep their default style.
        /// </summary>
        internal static void applyTreeMeetNodeStyleSwimOFF(GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                // Read before any type test and unboxed straight to int. If the column holds null
                // or a non-int value, the cast throws, the catch ends the method, and even event
                // and day nodes go unstyled.
                int eventTypeID = (int)e.Node.GetValue(csTreeMeetManager.TREE_COL_EVENT);
                if (e.Node.GetValue(csTreeMeetManager.TREE_COL_MAIN_NODE) is csMeetBasicEvent)
                {
                    // is event
                    csDesignManager.setAppearance((int)csDesignManager.COLORS.session_event_name, e.Appearance, false, null);
                }
                else
                {
                    if (e.Node.GetValue(csTreeMeetManager.TREE_COL_MAIN_NODE) is csMeetDays)
                    {
                        csDesignManager.setAppearance((int)csDesignManager.COLORS.day, e.Appearance, false, null);
                    }
                    else
                    {
                        if (e.Node.GetValue(csTreeMeetManager.TREE_COL_MAIN_NODE) is csMeetSessions)
                        {
                            // As coded, a RELAYS session gets the events-header look (bold black
                            // on white), MIXED_TIME gets the session-time look (white on black),
                            // and SWIMMING gets the session look (bold black on ColorYellow).
                            switch (eventTypeID)
                            {
                                case (int)csFWConstantsManager.SESSION_TYPE_ID_ENUM.RELAYS:
                                    {
                                        csDesignManager.setAppearance((int)csDesignManager.COLORS.session_events_header, e.Appearance, false, null);
                                        break;
                                    }
                                case (int)csFWConstantsManager.SESSION_TYPE_ID_ENUM.MIXED_TIME:
                                    {
                                        csDesignManager.setAppearance((int)csDesignManager.COLORS.session_time, e.Appearance, false, null);
                                        break;
                                    }
                                case (int)csFWConstantsManager.SESSION_TYPE_ID_ENUM.SWIMMING:
                                    {
                                        csDesignManager.setAppearance((int)csDesignManager.COLORS.session, e.Appearance, false, null);
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// The stored object is tested first, then the key. Key markers are tried in a fixed order
        /// and the first match wins, so a key holding both "*EVENTS*" and "DAY" is styled as an
        /// events header. Contains here is ordinal and case-sensitive, so "day" does not match
        /// "DAY".
        /// </summary>
        internal static void applyTreeMeetNodeStyle(GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                // A null key value makes ToString throw, and the catch leaves the node unstyled.
                string key = e.Node.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();
                if (e.Node.GetValue(csTreeMeetManager.TREE_OBJECTDATA) is csMeetBasicEvent)
                {
                    // is event
                    csDesignManager.setAppearance((int)csDesignManager.COLORS.session_event_name, e.Appearance, false, null);
                }
                else
                {
                    if (key.Contains("*EVENTS*"))
                    {
                        csDesignManager.setAppearance((int)csDesignManager.COLORS.session_events_header, e.Appearance, false, null);
                    }
                    else
                    {
                        if (key.Contains("*SESSIONDATETIME*"))
                        {
                            csDesignManager.setAppearance((int)csDesignManager.COLORS.session_time, e.Appearance, false, null);
                        }
                        else
                        {
                            if (key.Contains("treeSESSIONKey"))
                            {
                                csDesignManager.setAppearance((int)csDesignManager.COLORS.session, e.Appearance, false, null);
                            }
                            else
                            {
                                if (key.Contains("DAY"))
                                {
                                    csDesignManager.setAppearance((int)csDesignManager.COLORS.day, e.Appearance, false, null);
                                }
                                else
                                {
                                    if (key.Contains("*RELAY_MEMBERS*"))
                                    {
                                        csDesignManager.setAppearance((int)COLORS.relay_swimmer, e.Appearance, false, null);
                                    }
                                    else
                                    {
                                        // Any node that matches no marker falls through to the
                                        // entries look, white on black.
                                        csDesignManager.setAppearance((int)COLORS.entries, e.Appearance, false, null);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Same marker checks as applyTreeMeetNodeStyle, with heat markers added at the front. An
        /// event object here is styled as a heat group rather than an event name.
        /// </summary>
        internal static void applyTreeMeetStartListNodeStyle(GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                // Selection is tested before anything else and overrides every other look.
                // checkRecord is false, so a selected node is always white on magenta.
                if (e.Node.Selected)
                    csDesignManager.setAppearance((int)csDesignManager.COLORS.selected, e.Appearance, false, null);
                else
                {
                    string key = e.Node.GetValue(csTreeMeetManager.TREE_COL_KEY).ToString();
                    if (e.Node.GetValue(csTreeMeetManager.TREE_OBJECTDATA) is csMeetBasicEvent)
                    {
                        // is event
                        csDesignManager.setAppearance((int)csDesignManager.COLORS.heat_group, e.Appearance, false, null);
                    }
                    else
                    {

                        // A heat swimmer key is styled here, as an invalid or plain entry, and never
                        // reaches the later tests in this chain.
                        if (key.Contains("*HEAT_SWIMMER*"))
                        {
                            // TREE_IMAGE_NO as the state image gives the invalid look, bold black
                            // on LightSalmon. Any other image gives white on black.
                            csDesignManager.setAppearance(e.Node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NO ? (int)COLORS.invalid_entry : (int)COLORS.entries, e.Appearance, false, null);
                        }
                        else
                        {
                            if (key.Contains("*HEAT_NUMBER*"))
                            {
                                // A heat number row shows bold white text on ColorBlueTaltania.
                                csDesignManager.setAppearance((int)COLORS.heat_single, e.Appearance, false, null);
                            }
                            else
                            {
                                if (key.Contains("*HEAT_SWIMMER*"))
                                {
                                    csDesignManager.setAppearance(e.Node.StateImageIndex == csTreeMeetManager.TREE_IMAGE_NO ? (int)COLORS.invalid_entry : (int)COLORS.entries, e.Appearance, false, null);
                                }
                                else
                                {
                                    if (key.Contains("*RELAY_MEMBERS*"))
                                    {
                                        // In this tree, relay members use the entries look rather
                                        // than relay_swimmer. Both currently produce white text on
                                        // black.
                                        csDesignManager.setAppearance((int)COLORS.entries, e.Appearance, false, null);
                                    }
                                    else
                                    {
                                        if (key.Contains("*EVENTS*"))
                                        {
                                            csDesignManager.setAppearance((int)csDesignManager.COLORS.session_events_header, e.Appearance, false, null);
                                        }
                                        else
                                        {
                                            if (key.Contains("*SESSIONDATETIME*"))
                                            {
                                                csDesignManager.setAppearance((int)csDesignManager.COLORS.session_time, e.Appearance, false, null);
                                            }
                                            else
                                            {
                                                if (key.Contains("treeSESSIONKey"))
                                                {
                                                    csDesignManager.setAppearance((int)csDesignManager.COLORS.session, e.Appearance, false, null);
                                                }
                                                else
                                                {
                                                    // Here a key with no known marker gets no else
                                                    // branch and keeps its default style, unlike
                                                    // applyTreeMeetNodeStyle, which falls back to
                                                    // entries.
                                                    if (key.Contains("DAY"))
                                                    {
                                                        csDesignManager.setAppearance((int)csDesignManager.COLORS.day, e.Appearance, false, null);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
            }
        }


    }


}
