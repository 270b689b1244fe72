using System;
using System.Windows.Forms;
using SyneLin.AppActions.Common;
using SyneLin.DataModel;
using SyneLin.TranslateResources;
using SyneLin.ViewModel;
using DevExpress.XtraEditors;

namespace SyneLin.Forms
{
    /// <summary>
    /// Formulario gestion de nuevos eventos a una competicion
    /// </summary>
    public partial class frmNewEvent : XtraForm
    {
        #region "Variables"
        /// <summary>
        /// Variable para controlar si evento a sido creado
        /// </summary>
        public bool eventCreated;
        /// <summary>
        /// Variable para comprobar el fichero de meetManager seleccionado
        /// </summary>
        private string fileName = string.Empty;
        #endregion
        #region "Constructor"
        /// <summary>
        /// Constructor por defecto del formulario
        /// </summary>
        public frmNewEvent()
        {
            // Only builds the controls. Captions and combo items come from loadForm, which the
            // owner calls before showing the form.
            InitializeComponent();
        }
        #endregion
        #region "Metodos Publicos"
        /// <summary>
        /// Metodo para cargar el formulario
        /// </summary>
        public void loadForm()
        {
            try
            {
                //Cargamos idioma
                loadLanguage();
                //Cargamos combos
                loadCombosList();
                //Deshabilitamos combo de relevos
                checkRelay.Checked = false;
                // Setting Checked to the value it already has raises no CheckedChanged, so Enabled
                // is set here directly to match.
                comboRelaymembers.Enabled = false;
                //Deshabilitamos combo de generos
                checkGender.Checked = true;
                // "All genders" starts checked, so the gender combo starts disabled.
                comboGenders.Enabled = false;
                //Asignamos la apariencia a los botones cancel y ok
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(btnCancel, false, false);
                SyneLin.AppActions.Common.csDesignManager.applyButtonsHovered(btnOk, false, false);
            }
            catch (Exception ex) { }
        }
        #endregion
        #region "Metodos Privados"
        /// <summary>
        /// Metodo para cargar idioma
        /// </summary>
        private void loadLanguage()
        {
            try
            {
                //groupData
                groupData.Text = Strings.NEW_EVENT_NewEvent;
                //labelDistance
                labelDistance.Text = Strings.NEW_EVENT_Distance;
                //labelStroke
                labelStroke.Text = Strings.NEW_EVENT_Stroke;
                //labelAdditional
                labelAdditional.Text = Strings.NEW_EVENT_Additional;
                //labelRelayMembers
                labelRelayMembers.Text = Strings.NEW_EVENT_RelayMembers;
                //btnOk
                btnOk.Text = Strings.APPLICATION_GeneralSave;
                //btnCancel
                btnCancel.Text = Strings.APPLICATION_Cancel;
                //labelGender
                labelGender.Text = Strings.APPLICATION_Gender;
                //checkRelay
                checkRelay.Text = Strings.NEW_EVENT_RelayEvent;
                //checkGender
                checkGender.Text = Strings.NEW_EVENT_Allgenders;
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Metodo para cargar combos
        /// </summary>
        private void loadCombosList()
        {
            try
            {
                //Carga stroke
                comboStroke.Properties.Items.Add(Strings.APPLICATION_Freestyle);
                // The translated text of the selected stroke is what createNewEvent receives, so
                // the stored value follows the current language.
                comboStroke.Properties.Items.Add(Strings.APPLICATION_Butterfly);
                comboStroke.Properties.Items.Add(Strings.APPLICATION_Breaststroke);
                comboStroke.Properties.Items.Add(Strings.APPLICATION_Backstroke);
                comboStroke.Properties.Items.Add(Strings.APPLICATION_Medley);
                //Carga relaymembers
                for (Int32 i = 4; i <= 20; i++)
                {
                    // Items are Int32 values from 4 to 20 inclusive. Their ToString() ("4" to
                    // "20") becomes relayMembers.
                    comboRelaymembers.Properties.Items.Add(i);
                }
                //Carga generos
                comboGenders.Properties.Items.Add(Strings.APPLICATION_Male);
                // As with strokes, the translated gender text is what gets passed on.
                comboGenders.Properties.Items.Add(Strings.APPLICATION_Female);
                comboGenders.Properties.Items.Add(Strings.APPLICATION_Mixed);
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Metodo para mostrar si es evento de relevos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkRelay_CheckedChanged(object sender, EventArgs e)
        {
            //Activamos y desactivamos el combo si no es relevo
            comboRelaymembers.Enabled = checkRelay.Checked;
        }
        /// <summary>
        /// Metodo para comprobar la distancia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDistance_TextChanged(object sender, EventArgs e)
        {
            // The handler unsubscribes itself before it writes txtDistance.Text, so clearing the
            // box does not fire it again and repeat the prompt. Both the normal path and the catch
            // subscribe it again, so the box stays checked after an exception.
            try
            {
                //Desasociamos evento
                txtDistance.TextChanged -= txtDistance_TextChanged;
                //Verificamos si es numerica la distancia
                Int32 distanceTime = 0;
                // TryParse fails on empty text, on pasted non-digits (KeyPress only filters typed
                // keys) and on numbers above Int32.MaxValue, such as "99999999999". All of these
                // clear the box.
                if (!Int32.TryParse(txtDistance.Text, out distanceTime))
                {
                    txtDistance.Text = string.Empty;
                }
                else
                {
                    //Comprobamos si supera los 10km
                    if (distanceTime > 10000)
                    {
                        // The check runs on every change, so typing "120000" asks once at "12000"
                        // and again at "120000". Yes keeps the value; No clears the whole field.
                        if (csAppManager.Show(Strings.NEW_EVENT_Distancebigger, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            txtDistance.Text = string.Empty;
                        }
                    }
                }
                //Asociamos evento
                txtDistance.TextChanged += txtDistance_TextChanged;
            }
            catch (Exception ex)
            {
                //Asociamos evento
                txtDistance.TextChanged += txtDistance_TextChanged;
            }
        }
        /// <summary>
        /// Metodo para seleccionar los generos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkGender_CheckedChanged(object sender, EventArgs e)
        {
            //Activamos o desactivamos el combobox de genero si no es para todos los generos
            comboGenders.Enabled = !checkGender.Checked;
        }
        /// <summary>
        /// Comprobamos que solo se puedan introducir numeros
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDistance_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Verificamos si se trata de un numero o de un caracter de control(borrado)
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
        /// <summary>
        /// Metodo para guardar nuevo evento
        /// </summary>
        private void saveNewEvent()
        {
            try
            {
                // Collects the caption of every invalid field, one per line, so all problems show
                // in one message.
                string textErr = string.Empty;
                //Comprobamos si el stroke es nulo
                if (comboStroke.SelectedItem == null)
                {
                    textErr += labelStroke.Text + "\n";
                }
                else if (string.IsNullOrEmpty(comboStroke.SelectedItem.ToString()))
                {
                    // An item whose text is empty counts as not chosen.
                    textErr += labelStroke.Text + "\n";
                }
                //Comprobamos campo distancia
                if (string.IsNullOrEmpty(txtDistance.Text))
                {
                    // Only emptiness is checked here. TextChanged has already cleared non-numeric
                    // text, and "0" passes.
                    textErr += labelDistance.Text + "\n";
                }
                //Comprobamos campo relayMembers si Relay = true
                if (checkRelay.Checked && comboRelaymembers.SelectedItem == null)
                {
                    // The relay size is required only when the event is a relay.
                    textErr += labelRelayMembers.Text + "\n";
                }
                //Comprobamos campo genero si no es para todos los generos
                if (!checkGender.Checked && comboGenders.SelectedItem == null)
                {
                    // A gender is required only when "All genders" is unchecked.
                    textErr += labelGender.Text + "\n";
                }
                //Comprobamos campo additional si no esta vacio
                if (!string.IsNullOrEmpty(txtAdditional.Text) && txtAdditional.Text.Length < 3)
                {
                    // Additional info is optional, but if given it needs at least 3 characters: ""
                    // passes and "AB" fails.
                    textErr += Strings.NEW_EVENT_ErrInfo + "\n";
                }
                //Comprobamos si hubo errores
                if (!string.IsNullOrEmpty(textErr))
                {
                    //Mostramos mensaje
                    textErr = Strings.NEW_EVENT_MissingFields + "\n" + textErr;
                    // Puts the missing-fields header above the collected list.
                    csAppManager.Show(textErr, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // An empty string stands for "not relay" and "all genders". The checkbox
                    // states are passed alongside as flags.
                    string relayMembers = string.Empty, gender = string.Empty;
                    //Si relevos capturamos el valor
                    relayMembers = checkRelay.Checked ? comboRelaymembers.SelectedItem.ToString() : string.Empty;
                    //Comprobamos si no es para todos los generos para capturar genero
                    gender = checkGender.Checked == false ? comboGenders.SelectedItem.ToString() : string.Empty;
                    string err = string.Empty;
                    //Grabamos nuevo evento
                    if (csSwimManager.createNewEvent(comboStroke.SelectedItem.ToString(), txtDistance.Text, txtAdditional.Text, relayMembers, checkRelay.Checked, gender, checkGender.Checked, out err))
                    {
                        // err is shown even on success, above the confirmation text.
                        csAppManager.Show(err + "\n" + Strings.NEW_EVENT_Created, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        eventCreated = true;
                        // On success the form is disposed, while cancel and Escape only hide it.
                        // The caller reads eventCreated in both cases.
                        Dispose();
                    }
                    else
                    {
                        csAppManager.Show(Strings.NEW_EVENT_ErrorCreating + "\n" + err, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        eventCreated = false;
                    }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Metodo para cerrar formulario
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                //Comprobamos si pulsaron la tecla escape
                if (keyData == Keys.Escape)
                {
                    // Escape is caught here before any control gets it. Returning true marks the
                    // key as handled.
                    eventCreated = false;
                    this.Hide();
                    return true;
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception ex)
            {
                // If an exception occurs, the key is reported as handled and goes no further.
                return true;
            }
        }
        /// <summary>
        /// Evento al botton okay
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            saveNewEvent();
        }
        /// <summary>
        /// Evento al botton cancelar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Same result as Escape: the form is only hidden and eventCreated stays false.
            eventCreated = false;
            this.Hide();
        }
        /// <summary>
        /// Apariencia en groupcontrols
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void groupData_Paint(object sender, PaintEventArgs e)
        {
            //Aplicamos apariencia grupo
            csDesignManager.applyGroupAppearance(e, groupData);
        }
        #endregion
    }
}
