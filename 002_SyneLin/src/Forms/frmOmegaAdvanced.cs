/*
 * Collects the data needed to import a meet from a folder: name, source folder, target file, city,
 * country, date and time, plus pool length, timing, touchpads and first and last lane. loadForm
 * has to run before the form is used, because it translates the texts, styles the buttons, creates
 * a basic meet in Program.MeetManager and copies that meet's pool values into the radio groups and
 * lane boxes. The Import button runs importOmegaProject, which stops at the first failing step:
 * validateData, then savePoolData, then csOmegaManager.checkFolder. Only after all three pass does
 * it open frmImportProgress as a modal dialog. The public imported field holds the outcome. It is
 * set by every import attempt and cleared by Exit and Escape.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SyneLin.AppActions.Common;
using SyneLin.AppActions.Export;
using SyneLin.AppActions.Import;
using SyneLin.DataModel;
using SyneLin.Properties;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace SyneLin.Forms
{
    /// <summary>
    /// Formulario de importación avanzada de una competición desde una carpeta Omega
    /// </summary>
    public partial class frmOmegaAdvanced : XtraForm
    {
        /// <summary>
        /// Booleano que nos indica si se ha importado la competición o no
        /// </summary>
        public bool imported;

        /// <summary>
        /// Ruta del fichero Taltania seleccionado.
        /// </summary>
        string fileTaltania = string.Empty;

        /// <summary>
        /// Formulario de selección de países
        /// </summary>
        frmCountry countryfrm = new frmCountry();

        /// <summary>
        /// Only builds the designer controls. Texts, button styling, the basic meet and the pool
        /// selections all come from loadForm, which this constructor does not call.
        /// </summary>
        public frmOmegaAdvanced()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Método para seleccionar la carpeta Omega a partir del cuadro de diálogo abierto
        /// </summary>
        /// <param name="textControl"></param>
        public void selectOmegaFolder(DevExpress.XtraEditors.TextEdit textControl)
        {
            // Exceptions from the dialog or from setOmegaFolder end here with no message shown,
            // and the method returns nothing to its caller.
            try
            {
                // On Cancel the text box is left as it was. When the chosen path differs from
                // txtFolder's current text, setting Text also raises txtFolder_TextChanged, so
                // setOmegaFolder runs once from that handler and once on the next line.
                if (this.folderDialog.ShowDialog() == DialogResult.OK) {
                    textControl.Text = this.folderDialog.SelectedPath;
                    csOmegaManager.setOmegaFolder(textControl); }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Método para seleccionar el fichero del Taltania a partir del cuadro de diálogo abierto
        /// </summary>
        public void openTaltaniaFile()
        {
            try
            {

                // A save dialog picks the target file, so the user can name a file that does not
                // exist yet. The filter and default extension come from application settings.
                this.meetSaveDialog.Filter = Settings.Default.swimFilesFilter;
                this.meetSaveDialog.DefaultExt = Settings.Default.swimFilesType;
                // Prefilling FileName makes the dialog open on the file already entered.
                if (!string.IsNullOrEmpty(this.txtTaltaniaPath.Text))
                {
                    this.meetSaveDialog.FileName = this.txtTaltaniaPath.Text;
                }

                if (this.meetSaveDialog.ShowDialog() == DialogResult.OK)
                {
                    // The value passed to the import comes from fileTaltania, which the import
                    // takes from txtTaltaniaPath, so typed text is used as well.
                    this.fileTaltania = this.meetSaveDialog.FileName;
                    this.txtTaltaniaPath.Text = this.fileTaltania;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Crea las opciones de importación de la competición
        /// </summary>
        /// <returns></returns>
        private csSplashImport getFeaturesToImport()
        {
            // Returns a csSplashImport with its default settings, unchanged, which
            // importOmegaProject passes on to the progress form.
            csSplashImport features = new csSplashImport();


            return features;
        }

        /// <summary>
        /// Checks the two lane boxes and collects every problem before showing one message, so a
        /// call can report several errors at once. For example, an empty first lane together with a
        /// last lane of 99999999999 gives both the FirstLane message and NumberError2, because
        /// int.Parse overflows past 2147483647. Only when both checks pass are the selected radio
        /// values and the lane texts handed to Program.MeetManager.savePoolData.
        /// </summary>
        private bool savePoolData()
        {
            try
            {
                string errors = string.Empty;
                string alert = Strings.APPLICATION_MissingData;

                if (this.txtMeet1stLane.Text.Equals(string.Empty))
                {
                    errors += Strings.MEET_POOL_DATA_FirstLane + "\n";
                }
                else
                {
                    try
                    {
                        int lane = int.Parse(txtMeet1stLane.Text);
                        // Zero is accepted and only negative values are rejected. Nothing checks
                        // that the first lane is lower than the last lane.
                        if (lane < 0)
                        {

                            errors += Strings.MEET_POOL_DATA_NumberNegative1 + "\n";
                        }
                    }
                    catch (Exception ex)
                    {
                        errors += Strings.MEET_POOL_DATA_NumberError1 + "\n";
                    }

                }
                if (this.txtMeetLastLane.Text.Equals(string.Empty))
                {
                    errors += Strings.MEET_POOL_DATA_LastLane + "\n";
                }
                else
                {
                    try
                    {
                        int lane = int.Parse(txtMeetLastLane.Text);
                        if (lane < 0)
                        {

                            errors += Strings.MEET_POOL_DATA_NumberNegative2 + "\n";
                        }
                    }
                    catch (Exception ex)
                    {
                        errors += Strings.MEET_POOL_DATA_NumberError2 + "\n";
                    }

                }

                // Any collected text means at least one check failed. In that case nothing is
                // stored and the method returns false.
                if (!errors.Equals(string.Empty))
                {
                    csAppManager.Show(errors, alert, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else
                {
                    // The radio Value strings are stored, not the translated descriptions. For
                    // example, "50m", "E" and "TWO_SIDES" are passed along with lane texts such as
                    // "1" and "8". If a group has no selection, SelectedIndex is -1, Items[-1]
                    // throws, and the catch returns false without showing a message.
                    Program.MeetManager.savePoolData(this.radioGroupPool.Properties.Items[this.radioGroupPool.SelectedIndex].Value.ToString(), this.radioGroupChrono.Properties.Items[this.radioGroupChrono.SelectedIndex].Value.ToString(), this.radioGroupPads.Properties.Items[this.radioGroupPads.SelectedIndex].Value.ToString(), this.txtMeet1stLane.Text, this.txtMeetLastLane.Text, string.Empty, string.Empty);
                    return true;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Importa la competición.
        /// </summary>
        public bool importOmegaProject()
        {
            // Each step that fails sets imported to false and returns. validateData and
            // savePoolData show their own messages, while a false result from checkFolder adds
            // nothing here. checkFolder receives the folder text and the pool length value, for
            // example "25y".
            try
            {
                if (validateData()) {


                    if (savePoolData()) {

                        if (csOmegaManager.checkFolder(this.txtFolder.Text, this.radioGroupPool.Properties.Items[this.radioGroupPool.SelectedIndex].Value.ToString()))
                        {


                            frmImportProgress importProgress = new frmImportProgress();
                            importProgress.Text = Strings.SPLASH_ImportGroup;
                            this.fileTaltania = this.txtTaltaniaPath.Text;
                            // Date and time are passed as the editors' display text. The radio
                            // groups and lane boxes are passed as controls, so the progress form
                            // reads their current state itself.
                            importProgress.loadFormOmegaAdvanced(this.txtFolder.Text,
                                txtMeetCity.Text,
                                textCountry.Text,
                                txtMeetName.Text, openMeetDialog, getFeaturesToImport(), fileTaltania,
                                this.dateMeet.Text, this.timeMeet.Text,
                                this.radioGroupChrono, this.radioGroupPads, radioGroupPool, txtMeet1stLane, txtMeetLastLane);


                            // Blocks until the progress form closes. Only then does its imported
                            // flag become this form's result and the return value.
                            importProgress.ShowDialog();
                            this.imported = importProgress.imported;
                            return importProgress.imported;
                        }
                        else
                        {
                            this.imported = false;
                            return false;
                        }
                        

                    }
                    else
                    {
                        this.imported = false;
                        return false;
                    }

                }
                else
                {
                    this.imported = false;
                    return false;
                }
            }
            catch (Exception ex)
            {
                
                this.imported = false;
                return false;
            }
        }
        /// <summary>
        /// Carga el formulario
        /// </summary>
        public void loadForm()
        {
            try
            {
                // Order matters. Texts and design are applied first, then the basic meet is
                // created, and its pool values are loaded last.
                loadLanguage();
                applyDesign();
                // Runs before loadMemoryPoolData, which reads the pool values from
                // Program.MeetManager.TaltaniaMeet.
                csImportManager.createBasicMeet();
                loadMemoryPoolData();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Aplica el diseño de los botones
        /// </summary>
        private void applyDesign()
        {
            try
            {
                csDesignManager.applyButtonsHovered(this.btnFolder, true, false);
                csDesignManager.applyButtonsHovered(this.btnTaltania, true, false);
                csDesignManager.applyButtonsHovered(this.btnTaltania, true, false);
                csDesignManager.applyButtonsHovered(this.btnImport, false, false);
                csDesignManager.applyButtonsHovered(this.btnOk, true, false);
                csDesignManager.applyButtonsHovered(this.btnExit, false, false);
                csDesignManager.applyButtonsHovered(this.btnCountry, false, false);
                // Loads the country images before countryfrm builds its image list from them.
                csCountryManager.loadImagesCountry();
                countryfrm.setImageList(false);

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Disposes without touching imported, so the value set by the successful import stays.
        /// This button only becomes visible after importOmegaProject returns true.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// The button that opens the imported meet appears only after a successful import. A failed
        /// attempt leaves it as it was.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (importOmegaProject())
            {
                this.btnOk.Visible = true;
            }
        }

        /// <summary>
        /// Leaving through Exit always reports that nothing was imported.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            imported = false;
            Dispose();
        }

        private void btnMeetPath_Click(object sender, EventArgs e)
        {
            this.selectOmegaFolder(this.txtFolder);

        }

        /// <summary>
        /// Carga el idioma de la aplicación.
        /// </summary>
        private void loadLanguage()
        {
            // Only the radio item Descriptions are translated. Their Values ("E", "M", "ONE_SIDE",
            // "TWO_SIDES") stay fixed, because savePoolData and loadMemoryPoolData compare and
            // store those values.
            try
            {
                groupData.Text = Strings.SPLASH_OmegaTitle;
                labelMeetName.Text = Strings.MEET_BASIC_DATA_Meetname;
                labelFolder.Text = Strings.OMEGA_Folder;
                labelTaltania.Text = Strings.SPLASH_FileTaltania;
                labelMeetCity.Text = Strings.MEET_BASIC_DATA_City;
                labelMeetCountry.Text = Strings.MEET_BASIC_DATA_Country;
                btnExit.Text = Strings.SPLASH_Exitbutton;
                btnExit.ToolTip = Strings.SPLASH_ExitTooltip;
                btnImport.Text = Strings.SPLASH_StartImportButton;
                btnImport.ToolTip = Strings.SPLASH_StartImportTip;
                btnOk.Text = Strings.SPLASH_OpenMeetButton;
                btnOk.ToolTip = Strings.SPLASH_OpenMeetTip;
                btnTaltania.Text = Strings.APPLICATION_Browse;
                btnFolder.Text = Strings.APPLICATION_Browse;
                btnTaltania.ToolTip = Strings.SPLASH_Rufusfiletip;
                btnFolder.ToolTip = Strings.OMEGA_FolderTip;

                // Controles de configuración
                groupPool.Text = Strings.MEET_POOL_DATA_PanelTitle;

                lblChronoType.Text = Strings.MEET_POOL_DATA_Timing;
                lblPoolType.Text = Strings.MEET_POOL_DATA_PoolLength;                
                this.radioGroupChrono.Properties.Items[0].Description = Strings.MEET_POOL_DATA_Automatic;
                this.radioGroupChrono.Properties.Items[1].Description = Strings.MEET_POOL_DATA_Manual;
                this.radioGroupPads.Properties.Items[0].Description = Strings.MEET_POOL_DATA_Oneside;
                this.radioGroupPads.Properties.Items[1].Description = Strings.MEET_POOL_DATA_Twosides;
                this.labelFirstlane.Text = Strings.OMEGA_FirstLane;
                this.labelLastLane.Text = Strings.OMEGA_LastLane;
                this.labelTouchpads.Text = Strings.MEET_POOL_DATA_Touchpads;                
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Maps the stored pool strings onto radio indices, for example "25y" to index 1 and "M" to
        /// index 1. A null or unrecognised value leaves that group's selection unchanged. The lane
        /// values are written as text through ToString.
        /// </summary>
        private void loadMemoryPoolData()
        {
            try
            {
              
                // Selección de radios
                if (Program.MeetManager.TaltaniaMeet.meetpoolLength != null)
                {
                    if (Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("25m"))
                    {
                        this.radioGroupPool.SelectedIndex = 0;
                    }
                    if (Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("25y"))
                    {
                        this.radioGroupPool.SelectedIndex = 1;
                    }
                    if (Program.MeetManager.TaltaniaMeet.meetpoolLength.Equals("50m"))
                    {
                        this.radioGroupPool.SelectedIndex = 2;
                    }
                }
                if (Program.MeetManager.TaltaniaMeet.meetpoolTiming != null)
                {
                    if (Program.MeetManager.TaltaniaMeet.meetpoolTiming.Equals("E"))
                    {
                        this.radioGroupChrono.SelectedIndex = 0;
                    }
                    if (Program.MeetManager.TaltaniaMeet.meetpoolTiming.Equals("M"))
                    {
                        this.radioGroupChrono.SelectedIndex = 1;
                    }
                }
                if (Program.MeetManager.TaltaniaMeet.meetpoolTouchpads != null)
                {
                    if (Program.MeetManager.TaltaniaMeet.meetpoolTouchpads.Equals("ONE_SIDE"))
                    {
                        this.radioGroupPads.SelectedIndex = 0;
                    }
                    if (Program.MeetManager.TaltaniaMeet.meetpoolTouchpads.Equals("TWO_SIDES"))
                    {
                        this.radioGroupPads.SelectedIndex = 1;
                    }
                }                
                this.txtMeet1stLane.Text = Program.MeetManager.TaltaniaMeet.meet1stLane.ToString();
                this.txtMeetLastLane.Text = Program.MeetManager.TaltaniaMeet.meetLastLane.ToString();                
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Valida que todos los datos del configurador existan y sean correctos
        /// </summary>
        /// <returns></returns>
        bool validateData()
        {
            // Builds one message listing every missing or invalid field, in the order name, target
            // file, folder, city, country. It returns true only when the list stays empty.
            try
            {
                string errors = string.Empty;
                string alert = Strings.APPLICATION_MissingData;

                // Control del nombre de la competición
                if (this.txtMeetName.Text.Equals(string.Empty))
                {
                    errors += Strings.MEET_BASIC_DATA_Meetname + "\n";
                }

                // Control del fichero Taltania
                if (this.txtTaltaniaPath.Text.Equals(string.Empty))
                {
                    errors += Strings.MEET_BASIC_TaltaniaPathMissing + "\n";
                }
                // Control del path Omega
                if (this.txtFolder.Text.Equals(string.Empty))
                {
                    errors += Strings.OMEGA_FolderMissing + "\n";
                }
                else
                {
                    // The existence check runs only when some text was entered, so an empty folder
                    // reports FolderMissing and never FolderWrong.
                    if (!Directory.Exists(this.txtFolder.Text))
                    {
                        errors += Strings.OMEGA_FolderWrong + "\n";
                    }
                }
                // Control de la ciudad
                if (this.txtMeetCity.Text.Equals(string.Empty))
                {
                    errors += Strings.MEET_BASIC_DATA_City + "\n";
                }
                // Control del país
                if (string.IsNullOrEmpty(this.textCountry.Text) || this.textCountry.BackColor == Color.LightSalmon)
                {
                    // A LightSalmon background on the country box counts as an invalid country
                    // even when text is present.
                    errors += Strings.MEET_BASIC_DATA_Country + "\n";
                }

                if (!errors.Equals(string.Empty))
                {
                    csAppManager.Show(errors, alert, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                } else { return true;  }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Botón para buscar el fichero a importar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTaltania_Click(object sender, EventArgs e)
        {
            openTaltaniaFile();
        }

        /// <summary>
        /// Control characters are let through so that keys such as Backspace still work in the lane
        /// boxes.
        /// </summary>
        private void txtMeet1stLane_KeyPress(object sender, KeyPressEventArgs e)
        {
            //solo 0-9 todos los demás rechazados

            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void txtMeetLastLane_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void groupData_Paint(object sender, PaintEventArgs e)
        {
            // Draws each group's look through csDesignManager every time the group paints.
            csDesignManager.applyGroupAppearance(e, groupData);
        }

        private void groupPool_Paint(object sender, PaintEventArgs e)
        {
            csDesignManager.applyGroupAppearance(e, groupPool);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Escape hides the form instead of disposing it, and reports that nothing was
                // imported. Returning true marks the key as handled.
                if (keyData == Keys.Escape)
                {
                    this.imported = false;
                    this.Hide();
                    return true;
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                // An exception also counts as handled, so the key is not passed on.
                return true;
            }


        }

        private void btnCountry_Click(object sender, EventArgs e)
        {
            // The same countryfrm instance is reused on every click. The selection is written into
            // textCountry and picCountry.
            csCountryManager.displayForm(this.countryfrm, this.textCountry, this.picCountry, false);
        }

        private void textCountry_KeyUp(object sender, KeyEventArgs e)
        {
            // Re-checks the country after every key release, on top of the country check in
            // validateData.
            csCountryManager.checkCountry(this.textCountry, this.picCountry, false);
        }

        private void txtFolder_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change to the folder text, whether typed or set by selectOmegaFolder.
            csOmegaManager.setOmegaFolder(this.txtFolder);
        }
    }
}
