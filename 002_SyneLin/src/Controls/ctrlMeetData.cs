/*
 * Edits the current meet's name, city, country, pool length, timing type, touchpads, lane range
 * and semi/final counts, with Program.MeetManager.TaltaniaMeet as the shared state. initForm must
 * run first: it sets settingsMode, fills the controls from the meet through loadData and
 * loadMemoryPoolData, and chooses which fields are shown. After that, change handlers write edits
 * straight back into the meet, gated by maximizedMode and settingsMode; pool and timing changes
 * can rebuild the entry list, and lane edits redraw the pool picture. SaveBasicData and
 * savePoolData are the explicit commit path: each gathers every problem into one warning and
 * returns false, or passes the texts to MeetManager and returns true.
 */
namespace SyneLin.Controls
{
    using DevExpress.Utils;
    using SyneLin.AppActions.Common;
    using SyneLin.AppActions.Meet;
    using SyneLin.Forms;
    using SyneLin.TranslateResources;
    using SyneLin.ViewModel;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Panel for editing the current meet's basic and pool data. Radio and text handlers write
    /// straight into Program.MeetManager.TaltaniaMeet depending on maximizedMode and settingsMode.
    /// SaveBasicData and savePoolData validate the values and hand them on.
    /// </summary>
    public class ctrlMeetData : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// One picker form is created with the control and reused on every country button click, so
        /// its image list is set up once in initForm.
        /// </summary>
        private frmCountry countryfrm = new frmCountry();
        /// <summary>
        /// Set only by initForm; true shows the name, city and country fields and lets pool and
        /// timing changes save immediately.
        /// </summary>
        private bool settingsMode = false;
        /// <summary>
        /// Set from outside; while true, text and radio handlers copy each edit into the meet at
        /// once instead of waiting for a save.
        /// </summary>
        public bool maximizedMode = false;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelMeetCity;
        private DevExpress.XtraEditors.LabelControl labelMeetName;
        private DevExpress.XtraEditors.TextEdit txtMeetName;
        private DevExpress.XtraEditors.LabelControl labelMeetCountry;        
        private DevExpress.XtraEditors.TextEdit txtMeetCity;
        private DevExpress.XtraEditors.LabelControl labelFinals;
        private DevExpress.XtraEditors.LabelControl labelLastLane;
        private DevExpress.XtraEditors.TextEdit txtFinals;
        private DevExpress.XtraEditors.LabelControl labelFirstlane;
        private DevExpress.XtraEditors.LabelControl labelSemis;
        private DevExpress.XtraEditors.TextEdit txtMeetLastLane;
        private DevExpress.XtraEditors.TextEdit txtMeet1stLane;
        private DevExpress.XtraEditors.TextEdit txtSemis;
        private DevExpress.XtraEditors.LabelControl lblPoolType;
        private DevExpress.XtraEditors.RadioGroup radioGroupPool;
        private DevExpress.XtraEditors.RadioGroup radioGroupPads;
        private DevExpress.XtraEditors.LabelControl lblChronoType;
        private DevExpress.XtraEditors.LabelControl labelTouchpads;
        private DevExpress.XtraEditors.RadioGroup radioGroupChrono;
        private DevExpress.XtraEditors.LabelControl labelInfo2;
        private DevExpress.XtraEditors.LabelControl labelInfo1;
        private DevExpress.XtraEditors.TextEdit textCountry;
        private DevExpress.XtraEditors.PictureEdit picCountry;
        private DevExpress.XtraEditors.SimpleButton btnCountry;

        public ctrlMeetData()
        {
            // The designer wires every TextChanged and SelectedIndexChanged handler here, so they
            // are live before initForm runs.
            InitializeComponent();            
        }

        #region Basic data

        /// <summary>
        /// settingsMode must be assigned before loadData, because loadLanguage picks the control
        /// title from it. Any exception stops the remaining setup and is swallowed, so the panel
        /// may show partly configured.
        /// </summary>
        public void initForm(bool psettingsMode)
        {
            try
            {
                // Country images are loaded before the picker's image list is set and before
                // checkCountry looks up a flag.
                csCountryManager.loadImagesCountry();
                countryfrm.setImageList(false);
                settingsMode = psettingsMode;
                loadData();
                // The info labels and the basic data fields are mutually exclusive: the info
                // labels show outside settings mode, the name, city and country controls only
                // inside it.
                labelInfo1.Visible = !settingsMode;
                labelInfo2.Visible = !settingsMode;
                labelMeetCity.Visible = settingsMode;
                txtMeetName.Visible = settingsMode;
                labelMeetName.Visible = settingsMode;
                txtMeetCity.Visible = settingsMode;
                labelMeetCountry.Visible = settingsMode;
                textCountry.Visible = settingsMode;
                btnCountry.Visible = settingsMode;
                picCountry.Visible = settingsMode;
                labelMeetName.Text = Strings.MEET_BASIC_DATA_Meetname;
                labelMeetCity.Text = Strings.MEET_BASIC_DATA_City;
                labelMeetCountry.Text = Strings.MEET_BASIC_DATA_Country;
                csDesignManager.applyButtonsHovered(btnCountry, false, false);

                if (settingsMode)
                {
                    // Null meet fields are shown as empty text, so SaveBasicData later reports
                    // them as missing.
                    txtMeetName.Text = (Program.MeetManager.TaltaniaMeet.meetName != null) ? Program.MeetManager.TaltaniaMeet.meetName : string.Empty;
                    txtMeetCity.Text = (Program.MeetManager.TaltaniaMeet.meetCity) != null ? Program.MeetManager.TaltaniaMeet.meetCity : string.Empty;
                    textCountry.Text = (Program.MeetManager.TaltaniaMeet.meetCountry) != null ? Program.MeetManager.TaltaniaMeet.meetCountry : string.Empty;
                    csCountryManager.checkCountry(textCountry, picCountry, maximizedMode);
                }
            }

            catch (Exception) { }
        }

        /// <summary>
        /// Each missing field adds its label and a newline to one message, so a meet with no name
        /// and no city shows both lines in a single warning.
        /// </summary>
        public bool SaveBasicData()
        {
            string errorInfo = string.Empty;
            string title = Strings.APPLICATION_MissingData;

            if (string.IsNullOrEmpty(txtMeetName.Text))
            {
                errorInfo = errorInfo + Strings.MEET_BASIC_DATA_Meetname + "\n";
            }

            if (string.IsNullOrEmpty(txtMeetCity.Text))
            {
                errorInfo = errorInfo + Strings.MEET_BASIC_DATA_City + "\n";
            }

            // A country counts as missing when empty or when the box background is LightSalmon.
            if (string.IsNullOrEmpty(textCountry.Text) || textCountry.BackColor == Color.LightSalmon)
            {
                errorInfo = errorInfo + Strings.MEET_BASIC_DATA_Country + "\n";
            }

            if (!string.IsNullOrEmpty(errorInfo))
            {
                csAppManager.Show(errorInfo, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The second argument is always passed as an empty string.
            Program.MeetManager.saveMeetBasicData(txtMeetName.Text, string.Empty, txtMeetCity.Text, textCountry.Text);
            return true;
        }

        #endregion

        #region Pool data

        /// <summary>
        /// First and last lane are required; semis and finals may be left empty. A value that fails
        /// int.Parse, or is below zero, adds a message, and every problem is reported together
        /// before anything is saved.
        /// </summary>
        public bool savePoolData()
        {
            string errorInfo = string.Empty;
            string title = Strings.APPLICATION_MissingData;

            if (txtMeet1stLane.Text.Equals(string.Empty))
            {
                errorInfo = errorInfo + Strings.MEET_POOL_DATA_FirstLane + "\n";
            }
            else
            {
                try
                {
                    // int.Parse throws on text too large for an int, so an overflowing entry falls
                    // into the catch and is reported like any other non-numeric value.
                    var intFirstLane = int.Parse(txtMeet1stLane.Text);

                    if (intFirstLane < 0)
                    {
                        errorInfo = errorInfo + Strings.MEET_POOL_DATA_NumberNegative1 + "\n";
                    }
                }

                catch (Exception) { errorInfo = errorInfo + Strings.MEET_POOL_DATA_NumberError1 + "\n"; }                
            }

            if (txtMeetLastLane.Text.Equals(string.Empty))
            {
                errorInfo = errorInfo + Strings.MEET_POOL_DATA_LastLane + "\n";
            }
            else
            {
                try
                {
                    var intLastLane = int.Parse(txtMeetLastLane.Text);

                    if (intLastLane < 0)
                    {
                        errorInfo = errorInfo + Strings.MEET_POOL_DATA_NumberNegative2 + "\n";
                    }
                }

                catch (Exception) { errorInfo = errorInfo + Strings.MEET_POOL_DATA_NumberError2 + "\n"; }
            }

            // Empty semis and finals skip validation and reach savePoolData as empty strings.
            if (!string.IsNullOrEmpty(txtFinals.Text))
            {
                try
                {
                    var intLanesFinal = int.Parse(txtFinals.Text);

                    if (intLanesFinal < 0)
                    {
                        errorInfo = errorInfo + Strings.MEET_POOL_DATA_NumberError2 + "\n";
                    }
                }

                catch (Exception) { errorInfo = errorInfo + Strings.MEET_POOL_DATA_NumberError2 + "\n"; }
            }

            if (!string.IsNullOrEmpty(txtSemis.Text))
            {
                try
                {
                    var intLanesFinal = int.Parse(txtSemis.Text);

                    if (intLanesFinal < 0)
                    {
                        errorInfo = errorInfo + Strings.MEET_POOL_DATA_NumberError1 + "\n";
                    }
                }

                catch (Exception) { errorInfo = errorInfo + Strings.MEET_POOL_DATA_NumberError1 + "\n"; }
            }

            if (!errorInfo.Equals(string.Empty))
            {
                csAppManager.Show(errorInfo, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The stored values are the radio items' Value strings (for example "25m", "E",
            // "ONE_SIDE"), not their translated descriptions.
            Program.MeetManager.savePoolData(radioGroupPool.Properties.Items[radioGroupPool.SelectedIndex].Value.ToString(),
                                             radioGroupChrono.Properties.Items[radioGroupChrono.SelectedIndex].Value.ToString(),
                                             radioGroupPads.Properties.Items[radioGroupPads.SelectedIndex].Value.ToString(),
                                             txtMeet1stLane.Text,
                                             txtMeetLastLane.Text,
                                             txtSemis.Text,
                                             txtFinals.Text);
            return true;
        }

        /// <summary>
        /// Overwrites the designer's placeholder texts with translated strings. The radio
        /// descriptions are set by index, so items 0 and 1 must keep the order defined in
        /// InitializeComponent.
        /// </summary>
        private void loadLanguage()
        {
            try
            {
                // The control title depends on settingsMode, which is why initForm assigns it
                // before calling loadData.
                this.Text = settingsMode ? Strings.MEET_PROGRAM_MeetSettings : Strings.MEET_POOL_DATA_Title;
                lblChronoType.Text = Strings.MEET_POOL_DATA_Timing;
                lblPoolType.Text = Strings.MEET_POOL_DATA_PoolLength;
                radioGroupChrono.Properties.Items[0].Description = Strings.MEET_POOL_DATA_Automatic;
                radioGroupChrono.Properties.Items[1].Description = Strings.MEET_POOL_DATA_Manual;
                radioGroupPads.Properties.Items[0].Description = Strings.MEET_POOL_DATA_Oneside;
                radioGroupPads.Properties.Items[1].Description = Strings.MEET_POOL_DATA_Twosides;                
                labelFirstlane.Text = Strings.MEET_POOL_DATA_FirstLane;
                labelLastLane.Text = Strings.MEET_POOL_DATA_LastLane;
                labelSemis.Text = Strings.MEET_POOL_Semis;
                labelFinals.Text = Strings.MEET_POOL_Finals;
                labelTouchpads.Text = Strings.MEET_POOL_DATA_Touchpads;
                labelInfo1.Text = Strings.WIZARD_Info1;
                labelInfo2.Text = Strings.WIZARD_Info3;
            }

            catch (Exception) { }
        }

        #endregion

        #region Load memory data

        /// <summary>
        /// The radio handlers are detached while indexes are reset and reloaded; otherwise each
        /// assignment could write into the meet and, for pool and timing, call reCreateEntryList
        /// during a plain load.
        /// </summary>
        private void loadData()
        {
            try
            {
                this.loadLanguage();
                radioGroupPads.SelectedIndexChanged -= new System.EventHandler(this.radioGroupPads_SelectedIndexChanged);
                radioGroupPool.SelectedIndexChanged -= new System.EventHandler(this.radioGroupPool_SelectedIndexChanged);
                radioGroupChrono.SelectedIndexChanged -= new System.EventHandler(this.radioGroupChrono_SelectedIndexChanged);
                // Index 0 is the default for all three groups; loadMemoryPoolData overrides it
                // only when the meet holds a recognised value.
                radioGroupChrono.SelectedIndex = 0;
                radioGroupPads.SelectedIndex = 0;
                radioGroupPool.SelectedIndex = 0;
                this.loadMemoryPoolData();
                radioGroupPads.SelectedIndexChanged += new System.EventHandler(this.radioGroupPads_SelectedIndexChanged);
                radioGroupPool.SelectedIndexChanged += new System.EventHandler(this.radioGroupPool_SelectedIndexChanged);
                radioGroupChrono.SelectedIndexChanged += new System.EventHandler(this.radioGroupChrono_SelectedIndexChanged);
            }

            catch (Exception) { }
        }

        /// <summary>
        /// Unknown or null pool, timing and touchpad strings leave the default index 0 in place.
        /// </summary>
        private void loadMemoryPoolData()
        {
            try
            {
                // Piscina

                if (Program.MeetManager.TaltaniaMeet.meetpoolLength != null)
                {
                    if (Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("25m"))
                    {
                        radioGroupPool.SelectedIndex = 0;
                    }

                    if (Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("25y"))
                    {
                        radioGroupPool.SelectedIndex = 1;
                    }

                    if (Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("50m"))
                    {
                        radioGroupPool.SelectedIndex = 2;
                    }
                }

                if (Program.MeetManager.TaltaniaMeet.meetpoolTiming != null)
                {
                    if (Program.MeetManager.TaltaniaMeet.meetpoolTiming.Equals("E"))
                    {
                        radioGroupChrono.SelectedIndex = 0;
                    }

                    if (Program.MeetManager.TaltaniaMeet.meetpoolTiming.Equals("M"))
                    {
                        radioGroupChrono.SelectedIndex = 1;
                    }
                }

                if (Program.MeetManager.TaltaniaMeet.meetpoolTouchpads != null)
                {
                    if (Program.MeetManager.TaltaniaMeet.meetpoolTouchpads.Equals("ONE_SIDE"))
                    {
                        radioGroupPads.SelectedIndex = 0;
                    }

                    if (Program.MeetManager.TaltaniaMeet.meetpoolTouchpads.Equals("TWO_SIDES"))
                    {
                        radioGroupPads.SelectedIndex = 1;
                    }
                }

                // Calles

                txtMeetLastLane.TextChanged -= new System.EventHandler(this.txtMeetLastLane_TextChanged);
                // Lane handlers are detached while the boxes are filled, so each assignment does
                // not trigger loadImagePoolLanes with a half-set range.
                txtMeet1stLane.TextChanged -= new System.EventHandler(this.txtMeet1stLane_TextChanged);
                txtMeet1stLane.Text = Program.MeetManager.TaltaniaMeet.meet1stLane.ToString();
                txtMeetLastLane.Text = Program.MeetManager.TaltaniaMeet.meetLastLane.ToString();
                txtMeetLastLane.TextChanged += new System.EventHandler(this.txtMeetLastLane_TextChanged);
                txtMeet1stLane.TextChanged += new System.EventHandler(this.txtMeet1stLane_TextChanged);
                // Int32.MinValue marks an unset count and is shown as an empty box. These
                // assignments fire the semis and finals handlers, which write the parsed value
                // back in maximized mode; empty text fails to parse and is ignored.
                txtSemis.Text = (Program.MeetManager.TaltaniaMeet.QualifiedSemis != Int32.MinValue) ? Program.MeetManager.TaltaniaMeet.QualifiedSemis.ToString() : string.Empty;
                txtFinals.Text = (Program.MeetManager.TaltaniaMeet.QualifiedFinals != Int32.MinValue) ? Program.MeetManager.TaltaniaMeet.QualifiedFinals.ToString() : string.Empty;
                txtMeet1stLane.TextChanged -= new System.EventHandler(this.txtMeet1stLane_TextChanged);
                txtMeetLastLane.TextChanged -= new System.EventHandler(this.txtMeetLastLane_TextChanged);
                txtMeet1stLane.Text = (txtMeet1stLane.Text.Equals("0")) ? "0" : txtMeet1stLane.Text;
                // A stored last lane of 0 is shown as 9, so a meet with lanes 0 to 0 displays 0 to
                // 9, which is ten lanes and inside the accepted range.
                txtMeetLastLane.Text = (txtMeetLastLane.Text.Equals("0")) ? "9" : txtMeetLastLane.Text;
                // With the handlers still detached, the pool picture is drawn once from the final
                // lane values, and those values are written back to the meet.
                this.loadImagePoolLanes();
                txtMeet1stLane.TextChanged += new System.EventHandler(this.txtMeet1stLane_TextChanged);
                txtMeetLastLane.TextChanged += new System.EventHandler(this.txtMeetLastLane_TextChanged);
            }

            catch (Exception) { }
        }

        #endregion

        #region Lanes

        /// <summary>
        /// Runs on every lane edit. Both boxes are parsed and stored in the meet before the range
        /// check, so an out-of-range pair is still saved. Lane count is last minus first plus one:
        /// 1 and 8 give 8 lanes; 0 and 2 give 3 and warn.
        /// </summary>
        private void loadImagePoolLanes()
        {
            try
            {
                var intFirst = int.Parse(txtMeet1stLane.Text);
                var intLast = int.Parse(txtMeetLastLane.Text);

                // Programa
                Program.MeetManager.TaltaniaMeet.meet1stLane = intFirst;
                Program.MeetManager.TaltaniaMeet.meetLastLane = intLast;

                // Dibujar calles
                var numLanes = intLast - intFirst + 1;

                // Only 4 to 10 lanes are accepted; outside that the warning is shown and the
                // picture is not redrawn.
                if (numLanes > 10 || numLanes < 4)
                {
                    csAppManager.Show(Strings.APPLICATION_ErrorNumberLanes, Strings.APPLICATION_DataError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            catch (Exception)
            {
                // An empty or non-numeric box lands here, shows a warning, and then continues to
                // the redraw below.
                csAppManager.Show(Strings.APPLICATION_ErrorNumericLanes, Strings.APPLICATION_DataError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            csAppManager.ctrlPoolPicture.loadPool(false, false, false);
        }

        private void txtMeet1stLane_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke that changes the first lane re-parses both boxes, so a partly typed
            // value can raise a warning.
            loadImagePoolLanes();
        }

        private void txtMeetLastLane_TextChanged(object sender, EventArgs e)
        {
            loadImagePoolLanes();
        }

        private void txtMeet1stLane_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace are let through, which is why the
            // minus sign cannot be typed here.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtMeetLastLane_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtFinals_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtSemis_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtFinals_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The count is copied only in maximized mode; empty or non-numeric text throws in
                // int.Parse and the previous value is kept.
                if (maximizedMode)
                {
                    Program.MeetManager.TaltaniaMeet.QualifiedFinals = int.Parse(txtFinals.Text);
                }
            }

            catch (Exception) { }
        }

        private void txtSemis_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as finals: maximized mode only, and unparseable text leaves the stored
                // semis count unchanged.
                if (maximizedMode)
                {
                    Program.MeetManager.TaltaniaMeet.QualifiedSemis = int.Parse(txtSemis.Text);
                }
            }

            catch (Exception) { }
        }

        private void txtMeetName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // In maximized mode every keystroke overwrites the meet name, including with an
                // empty string.
                if (maximizedMode)
                {
                    Program.MeetManager.TaltaniaMeet.meetName = txtMeetName.Text;
                }
            }

            catch (Exception) { }
        }

        private void txtMeetCity_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // In maximized mode every keystroke overwrites the meet city.
                if (maximizedMode)
                {
                    Program.MeetManager.TaltaniaMeet.meetCity = txtMeetCity.Text;
                }
            }

            catch (Exception) { }
        }

        #endregion

        #region Automatic saving data

        /// <summary>
        /// Saves in maximized or settings mode. bChanged compares the newly selected item's value
        /// with the stored length before overwriting it: stored "25m" and choosing "50m" stores
        /// "50m" and rebuilds the entry list, while reselecting "25m" rebuilds nothing.
        /// </summary>
        private void radioGroupPool_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (maximizedMode || settingsMode)
                {
                    bool bChanged = !radioGroupPool.Properties.Items[radioGroupPool.SelectedIndex].Value.ToString().Equals(Program.MeetManager.TaltaniaMeet.meetpoolLength);

                    switch (radioGroupPool.SelectedIndex)
                    {
                        case 0:
                            // Index 0, 1 and 2 map to the same strings as the item values set in
                            // InitializeComponent.
                            Program.MeetManager.TaltaniaMeet.meetpoolLength = "25m";
                            break;

                        case 1:
                            Program.MeetManager.TaltaniaMeet.meetpoolLength = "25y";
                            break;

                        case 2:
                            Program.MeetManager.TaltaniaMeet.meetpoolLength = "50m";
                            break;
                    }

                    if (bChanged)
                    {
                        csMeetLoadManager.reCreateEntryList();
                    }
                }
            }

            catch (Exception) { }
        }

        private void radioGroupChrono_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Like the pool group, timing saves in maximized or settings mode, and the entry
                // list is rebuilt only when the stored letter actually changes.
                if (maximizedMode || settingsMode)
                {
                    bool bChanged = !radioGroupChrono.Properties.Items[radioGroupChrono.SelectedIndex].Value.ToString().Equals(Program.MeetManager.TaltaniaMeet.meetpoolTiming);

                    switch (radioGroupChrono.SelectedIndex)
                    {
                        case 0:
                            // "E" and "M" are the same letters loadMemoryPoolData matches when
                            // reloading.
                            Program.MeetManager.TaltaniaMeet.meetpoolTiming = "E";
                            break;

                        case 1:
                            Program.MeetManager.TaltaniaMeet.meetpoolTiming = "M";
                            break;
                    }

                    if (bChanged)
                    {
                        csMeetLoadManager.reCreateEntryList();
                    }
                }
            }

            catch (Exception) { }
        }

        private void radioGroupPads_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Unlike pool and timing, touchpads are saved only in maximized mode, and a change
                // never rebuilds the entry list.
                if (maximizedMode)
                {
                    switch (radioGroupPads.SelectedIndex)
                    {
                        case 0:
                            Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = "ONE_SIDE";
                            break;

                        case 1:
                            Program.MeetManager.TaltaniaMeet.meetpoolTouchpads = "TWO_SIDES";
                            break;
                    }
                }
            }

            catch (Exception) { }
        }
        #endregion

        #region Country

        private void textCountry_KeyUp(object sender, KeyEventArgs e)
        {
            // The country is rechecked after every released key, so the flag picture follows the
            // typed text.
            csCountryManager.checkCountry(textCountry, picCountry, maximizedMode);
        }

        private void btnCountry_Click(object sender, EventArgs e)
        {
            // Opens the shared picker, which fills the country box and flag picture.
            csCountryManager.displayForm(countryfrm, textCountry, picCountry, maximizedMode);
        }

        #endregion

        #region Disposing

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base class release the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Radio item values defined here ("25m", "25y", "50m", "E", "M", "ONE_SIDE", "TWO_SIDES")
        /// are the strings the load and change handlers compare against, so they must stay in step.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlMeetData));
            this.labelMeetCity = new DevExpress.XtraEditors.LabelControl();
            this.labelMeetName = new DevExpress.XtraEditors.LabelControl();
            this.txtMeetName = new DevExpress.XtraEditors.TextEdit();
            this.labelMeetCountry = new DevExpress.XtraEditors.LabelControl();
            this.txtMeetCity = new DevExpress.XtraEditors.TextEdit();
            this.labelFinals = new DevExpress.XtraEditors.LabelControl();
            this.labelLastLane = new DevExpress.XtraEditors.LabelControl();
            this.txtFinals = new DevExpress.XtraEditors.TextEdit();
            this.labelFirstlane = new DevExpress.XtraEditors.LabelControl();
            this.labelSemis = new DevExpress.XtraEditors.LabelControl();
            this.txtMeetLastLane = new DevExpress.XtraEditors.TextEdit();
            this.txtMeet1stLane = new DevExpress.XtraEditors.TextEdit();
            this.txtSemis = new DevExpress.XtraEditors.TextEdit();
            this.lblPoolType = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupPool = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupPads = new DevExpress.XtraEditors.RadioGroup();
            this.lblChronoType = new DevExpress.XtraEditors.LabelControl();
            this.labelTouchpads = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupChrono = new DevExpress.XtraEditors.RadioGroup();
            this.labelInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labelInfo1 = new DevExpress.XtraEditors.LabelControl();
            this.textCountry = new DevExpress.XtraEditors.TextEdit();
            this.picCountry = new DevExpress.XtraEditors.PictureEdit();
            this.btnCountry = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetLastLane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeet1stLane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSemis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPads.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChrono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCountry.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMeetCity
            // 
            this.labelMeetCity.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeetCity.Appearance.Options.UseFont = true;
            this.labelMeetCity.Location = new System.Drawing.Point(11, 50);
            this.labelMeetCity.Name = "labelMeetCity";
            this.labelMeetCity.Size = new System.Drawing.Size(36, 14);
            this.labelMeetCity.TabIndex = 96;
            this.labelMeetCity.Text = "Ciudad";
            // 
            // labelMeetName
            // 
            this.labelMeetName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeetName.Appearance.Options.UseFont = true;
            this.labelMeetName.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelMeetName.Location = new System.Drawing.Point(12, 16);
            this.labelMeetName.Name = "labelMeetName";
            this.labelMeetName.Size = new System.Drawing.Size(62, 14);
            this.labelMeetName.TabIndex = 92;
            this.labelMeetName.Text = "Meet name";
            // 
            // txtMeetName
            // 
            this.txtMeetName.Location = new System.Drawing.Point(112, 14);
            this.txtMeetName.Name = "txtMeetName";
            this.txtMeetName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeetName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeetName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeetName.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeetName.Properties.Appearance.Options.UseFont = true;
            this.txtMeetName.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeetName.Size = new System.Drawing.Size(213, 20);
            this.txtMeetName.TabIndex = 1;
            this.txtMeetName.TextChanged += new System.EventHandler(this.txtMeetName_TextChanged);
            // 
            // labelMeetCountry
            // 
            this.labelMeetCountry.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeetCountry.Appearance.Options.UseFont = true;
            this.labelMeetCountry.Location = new System.Drawing.Point(11, 83);
            this.labelMeetCountry.Name = "labelMeetCountry";
            this.labelMeetCountry.Size = new System.Drawing.Size(20, 14);
            this.labelMeetCountry.TabIndex = 97;
            this.labelMeetCountry.Text = "País";
            // 
            // txtMeetCity
            // 
            this.txtMeetCity.Location = new System.Drawing.Point(112, 47);
            this.txtMeetCity.Name = "txtMeetCity";
            this.txtMeetCity.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeetCity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeetCity.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeetCity.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeetCity.Properties.Appearance.Options.UseFont = true;
            this.txtMeetCity.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeetCity.Size = new System.Drawing.Size(213, 20);
            this.txtMeetCity.TabIndex = 2;
            this.txtMeetCity.TextChanged += new System.EventHandler(this.txtMeetCity_TextChanged);
            // 
            // labelFinals
            // 
            this.labelFinals.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFinals.Appearance.Options.UseFont = true;
            this.labelFinals.Location = new System.Drawing.Point(173, 331);
            this.labelFinals.Name = "labelFinals";
            this.labelFinals.Size = new System.Drawing.Size(111, 14);
            this.labelFinals.TabIndex = 89;
            this.labelFinals.Text = "Nº nadadores finales";
            // 
            // labelLastLane
            // 
            this.labelLastLane.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastLane.Appearance.Options.UseFont = true;
            this.labelLastLane.Location = new System.Drawing.Point(173, 292);
            this.labelLastLane.Name = "labelLastLane";
            this.labelLastLane.Size = new System.Drawing.Size(77, 14);
            this.labelLastLane.TabIndex = 84;
            this.labelLastLane.Text = "Nº última calle";
            // 
            // txtFinals
            // 
            this.txtFinals.Location = new System.Drawing.Point(292, 328);
            this.txtFinals.Name = "txtFinals";
            this.txtFinals.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFinals.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFinals.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtFinals.Properties.Appearance.Options.UseBackColor = true;
            this.txtFinals.Properties.Appearance.Options.UseFont = true;
            this.txtFinals.Properties.Appearance.Options.UseForeColor = true;
            this.txtFinals.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFinals.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFinals.Size = new System.Drawing.Size(28, 20);
            this.txtFinals.TabIndex = 10;
            this.txtFinals.TextChanged += new System.EventHandler(this.txtFinals_TextChanged);
            this.txtFinals.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFinals_KeyPress_1);
            // 
            // labelFirstlane
            // 
            this.labelFirstlane.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFirstlane.Appearance.Options.UseFont = true;
            this.labelFirstlane.Location = new System.Drawing.Point(11, 292);
            this.labelFirstlane.Name = "labelFirstlane";
            this.labelFirstlane.Size = new System.Drawing.Size(58, 14);
            this.labelFirstlane.TabIndex = 82;
            this.labelFirstlane.Text = "Nº 1ª calle";
            // 
            // labelSemis
            // 
            this.labelSemis.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSemis.Appearance.Options.UseFont = true;
            this.labelSemis.Location = new System.Drawing.Point(11, 331);
            this.labelSemis.Name = "labelSemis";
            this.labelSemis.Size = new System.Drawing.Size(107, 14);
            this.labelSemis.TabIndex = 87;
            this.labelSemis.Text = "Nº nadadores semis";
            // 
            // txtMeetLastLane
            // 
            this.txtMeetLastLane.Location = new System.Drawing.Point(292, 289);
            this.txtMeetLastLane.Name = "txtMeetLastLane";
            this.txtMeetLastLane.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeetLastLane.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeetLastLane.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeetLastLane.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeetLastLane.Properties.Appearance.Options.UseFont = true;
            this.txtMeetLastLane.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeetLastLane.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMeetLastLane.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMeetLastLane.Size = new System.Drawing.Size(30, 20);
            this.txtMeetLastLane.TabIndex = 8;
            this.txtMeetLastLane.TextChanged += new System.EventHandler(this.txtMeetLastLane_TextChanged);
            this.txtMeetLastLane.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMeetLastLane_KeyPress_1);
            // 
            // txtMeet1stLane
            // 
            this.txtMeet1stLane.Location = new System.Drawing.Point(131, 289);
            this.txtMeet1stLane.Name = "txtMeet1stLane";
            this.txtMeet1stLane.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMeet1stLane.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeet1stLane.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMeet1stLane.Properties.Appearance.Options.UseBackColor = true;
            this.txtMeet1stLane.Properties.Appearance.Options.UseFont = true;
            this.txtMeet1stLane.Properties.Appearance.Options.UseForeColor = true;
            this.txtMeet1stLane.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMeet1stLane.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMeet1stLane.Size = new System.Drawing.Size(28, 20);
            this.txtMeet1stLane.TabIndex = 7;
            this.txtMeet1stLane.TextChanged += new System.EventHandler(this.txtMeet1stLane_TextChanged);
            this.txtMeet1stLane.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMeet1stLane_KeyPress_1);
            // 
            // txtSemis
            // 
            this.txtSemis.Location = new System.Drawing.Point(131, 328);
            this.txtSemis.Name = "txtSemis";
            this.txtSemis.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSemis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSemis.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSemis.Properties.Appearance.Options.UseBackColor = true;
            this.txtSemis.Properties.Appearance.Options.UseFont = true;
            this.txtSemis.Properties.Appearance.Options.UseForeColor = true;
            this.txtSemis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSemis.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSemis.Size = new System.Drawing.Size(30, 20);
            this.txtSemis.TabIndex = 9;
            this.txtSemis.TextChanged += new System.EventHandler(this.txtSemis_TextChanged);
            this.txtSemis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSemis_KeyPress_1);
            // 
            // lblPoolType
            // 
            this.lblPoolType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPoolType.Appearance.Options.UseFont = true;
            this.lblPoolType.Location = new System.Drawing.Point(9, 130);
            this.lblPoolType.Name = "lblPoolType";
            this.lblPoolType.Size = new System.Drawing.Size(81, 14);
            this.lblPoolType.TabIndex = 81;
            this.lblPoolType.Text = "Tipo de piscina";
            // 
            // radioGroupPool
            // 
            this.radioGroupPool.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.radioGroupPool.Location = new System.Drawing.Point(112, 123);
            this.radioGroupPool.Name = "radioGroupPool";
            this.radioGroupPool.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupPool.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupPool.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.radioGroupPool.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupPool.Properties.Appearance.Options.UseFont = true;
            this.radioGroupPool.Properties.Appearance.Options.UseForeColor = true;
            this.radioGroupPool.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.radioGroupPool.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.radioGroupPool.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.radioGroupPool.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("25m", "25m"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("25y", "25y"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("50m", "50m")});
            this.radioGroupPool.Size = new System.Drawing.Size(210, 28);
            this.radioGroupPool.TabIndex = 4;
            this.radioGroupPool.SelectedIndexChanged += new System.EventHandler(this.radioGroupPool_SelectedIndexChanged);
            // 
            // radioGroupPads
            // 
            this.radioGroupPads.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.radioGroupPads.Location = new System.Drawing.Point(112, 231);
            this.radioGroupPads.Name = "radioGroupPads";
            this.radioGroupPads.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupPads.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupPads.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupPads.Properties.Appearance.Options.UseFont = true;
            this.radioGroupPads.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.radioGroupPads.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ONE_SIDE", "Sólo un lado"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TWO_SIDES", "Ambos lados")});
            this.radioGroupPads.Size = new System.Drawing.Size(210, 34);
            this.radioGroupPads.TabIndex = 6;
            this.radioGroupPads.SelectedIndexChanged += new System.EventHandler(this.radioGroupPads_SelectedIndexChanged);
            // 
            // lblChronoType
            // 
            this.lblChronoType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChronoType.Appearance.Options.UseFont = true;
            this.lblChronoType.Location = new System.Drawing.Point(9, 185);
            this.lblChronoType.Name = "lblChronoType";
            this.lblChronoType.Size = new System.Drawing.Size(74, 14);
            this.lblChronoType.TabIndex = 83;
            this.lblChronoType.Text = "Cronometraje";
            // 
            // labelTouchpads
            // 
            this.labelTouchpads.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTouchpads.Appearance.Options.UseFont = true;
            this.labelTouchpads.Location = new System.Drawing.Point(9, 240);
            this.labelTouchpads.Name = "labelTouchpads";
            this.labelTouchpads.Size = new System.Drawing.Size(87, 14);
            this.labelTouchpads.TabIndex = 85;
            this.labelTouchpads.Text = "Placas de toque";
            // 
            // radioGroupChrono
            // 
            this.radioGroupChrono.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.radioGroupChrono.Location = new System.Drawing.Point(112, 176);
            this.radioGroupChrono.Name = "radioGroupChrono";
            this.radioGroupChrono.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupChrono.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupChrono.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupChrono.Properties.Appearance.Options.UseFont = true;
            this.radioGroupChrono.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.radioGroupChrono.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "Electrónico"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Manual")});
            this.radioGroupChrono.Size = new System.Drawing.Size(210, 31);
            this.radioGroupChrono.TabIndex = 5;
            this.radioGroupChrono.SelectedIndexChanged += new System.EventHandler(this.radioGroupChrono_SelectedIndexChanged);
            // 
            // labelInfo2
            // 
            this.labelInfo2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfo2.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.labelInfo2.Appearance.Options.UseFont = true;
            this.labelInfo2.Appearance.Options.UseForeColor = true;
            this.labelInfo2.Location = new System.Drawing.Point(11, 54);
            this.labelInfo2.Name = "labelInfo2";
            this.labelInfo2.Size = new System.Drawing.Size(146, 19);
            this.labelInfo2.TabIndex = 91;
            this.labelInfo2.Text = "Swimming pool data";
            // 
            // labelInfo1
            // 
            this.labelInfo1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfo1.Appearance.Options.UseFont = true;
            this.labelInfo1.Location = new System.Drawing.Point(9, 23);
            this.labelInfo1.Name = "labelInfo1";
            this.labelInfo1.Size = new System.Drawing.Size(179, 25);
            this.labelInfo1.TabIndex = 90;
            this.labelInfo1.Text = "Create a new meet";
            // 
            // textCountry
            // 
            this.textCountry.Location = new System.Drawing.Point(112, 80);
            this.textCountry.Name = "textCountry";
            this.textCountry.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCountry.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textCountry.Properties.Appearance.Options.UseBackColor = true;
            this.textCountry.Properties.Appearance.Options.UseFont = true;
            this.textCountry.Properties.Appearance.Options.UseForeColor = true;
            this.textCountry.Size = new System.Drawing.Size(138, 20);
            this.textCountry.TabIndex = 3;
            this.textCountry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textCountry_KeyUp);
            // 
            // picCountry
            // 
            this.picCountry.EditValue = ((object)(resources.GetObject("picCountry.EditValue")));
            this.picCountry.Location = new System.Drawing.Point(290, 73);
            this.picCountry.Name = "picCountry";
            this.picCountry.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picCountry.Properties.Appearance.Options.UseBackColor = true;
            this.picCountry.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCountry.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCountry.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picCountry.Size = new System.Drawing.Size(32, 32);
            this.picCountry.TabIndex = 100;
            this.picCountry.Visible = false;
            // 
            // btnCountry
            // 
            this.btnCountry.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCountry.Appearance.Options.UseBorderColor = true;
            this.btnCountry.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCountry.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCountry.ImageOptions.Image")));
            this.btnCountry.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCountry.Location = new System.Drawing.Point(253, 81);
            this.btnCountry.Name = "btnCountry";
            this.btnCountry.Size = new System.Drawing.Size(31, 18);
            this.btnCountry.TabIndex = 4;
            this.btnCountry.Click += new System.EventHandler(this.btnCountry_Click);
            // 
            // ctrlMeetData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCountry);
            this.Controls.Add(this.picCountry);
            this.Controls.Add(this.textCountry);
            this.Controls.Add(this.labelMeetCity);
            this.Controls.Add(this.labelMeetName);
            this.Controls.Add(this.txtMeetName);
            this.Controls.Add(this.labelMeetCountry);
            this.Controls.Add(this.txtMeetCity);
            this.Controls.Add(this.labelFinals);
            this.Controls.Add(this.labelLastLane);
            this.Controls.Add(this.txtFinals);
            this.Controls.Add(this.labelFirstlane);
            this.Controls.Add(this.labelSemis);
            this.Controls.Add(this.txtMeetLastLane);
            this.Controls.Add(this.txtMeet1stLane);
            this.Controls.Add(this.txtSemis);
            this.Controls.Add(this.lblPoolType);
            this.Controls.Add(this.radioGroupPool);
            this.Controls.Add(this.radioGroupPads);
            this.Controls.Add(this.lblChronoType);
            this.Controls.Add(this.labelTouchpads);
            this.Controls.Add(this.radioGroupChrono);
            this.Controls.Add(this.labelInfo2);
            this.Controls.Add(this.labelInfo1);
            this.Name = "ctrlMeetData";
            this.Size = new System.Drawing.Size(333, 363);
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeetLastLane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeet1stLane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSemis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPads.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChrono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCountry.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
