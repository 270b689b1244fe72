/*
 * Runs a small radio dialog with two modes, picked by calling loadSpeakMode or loadReceiveMode
 * after construction. Speak mode sends a receive-audio command through
 * csSolriVanManager.controlSettings and lists the names in radioDevicesSelected. It then records
 * the default microphone and forwards each captured buffer with sendAudioToSelectedDevices until
 * timerMicro's countdown ends, when stopRadioMessage sends the stop command and releases the
 * recorder. Receive mode only shows a countdown for one lane unit. Both modes share timerCount and
 * blink two overlapping icons once a second.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using SyneLin.TranslateResources;
using NAudio.Wave;
using System.Threading;


namespace SyneLin.SolriVan
{
    public class frmBTRadioComm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared countdown for whichever timer is running; each tick shows the value and then
        /// decrements it. Starting at 10 with a 1000 ms interval, ticks at 1 s to 11 s show 10 down
        /// to 0, and the tick at 12 s (count -1) ends the session.
        /// </summary>
        private int timerCount = 0;
        private int timerCountColor = 0;

        private csBTLaneUnit incomingDevice;

       // ============================= Mic Sound Tools =============================

        private NAudio.Wave.WaveIn sourceStream = null;
        private NAudio.Wave.WaveFileWriter waveWriter = null;

        // ============================= Controls =============================

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupDevice;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupMessages;
        private System.Windows.Forms.ListBox messagesList;
        private DevExpress.XtraEditors.LabelControl lblSpeakMicro;
        private DevExpress.XtraEditors.GroupControl groupMicro;
        private System.Windows.Forms.PictureBox blackMicro;
        private System.Windows.Forms.ListBox devicesList;
        private System.Windows.Forms.Timer timerMicro;
        private System.Windows.Forms.PictureBox whiteMicro;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraEditors.LabelControl labelSending;
        private DevExpress.XtraEditors.GroupControl groupReceive;
        private DevExpress.XtraEditors.LabelControl labelReceive;
        private System.Windows.Forms.PictureBox whiteSpeaker;
        private System.Windows.Forms.PictureBox blackSpeaker;
        private DevExpress.XtraEditors.LabelControl labelSpeaker;
        private System.Windows.Forms.Timer timerReceive;
        private DevExpress.XtraEditors.SimpleButton btnPlay;

        #region Constructors
 
        /// <summary>
        /// InitializeComponent must run first because loadLanguage writes into the controls it
        /// creates.
        /// </summary>
        public frmBTRadioComm()
        {
            this.InitializeComponent();
            this.loadLanguage();
        }

        /// <summary>
        /// Replaces the designer captions with localized strings; if any lookup throws, the rest
        /// keep their designer text.
        /// </summary>
        private void loadLanguage()
        {
            try
            {
                this.groupDevice.Text = Strings.SOLRIVAN_RadioDevices;
                this.groupMessages.Text = Strings.SOLRIVAN_RadioMessages;
                this.groupMicro.Text = Strings.SOLRIVAN_Speak;
                this.btnSend.ToolTip = Strings.SOLRIVAN_SendAgain;
                this.btnCancel.ToolTip = Strings.CATEGORY_Exit;
                this.Text = Strings.SOLRIVAN_RadioTitle;
                this.labelSending.Text = Strings.SOLRIVAN_SendingMessage;
                this.groupReceive.Text = Strings.SOLRIVAN_IncomingMessage;
                this.btnPlay.ToolTip = Strings.SOLRIVAN_ReplayMessage;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// groupReceive sits at the same location as groupMicro, so showing it replaces the
        /// microphone panel. No audio is started here; the send button stays disabled until the
        /// countdown finishes. A null laneUnit throws at the Add call, after the caption change, so
        /// the timer never starts.
        /// </summary>
        public void loadReceiveMode(csBTLaneUnit laneUnit)
        {
            try
            {
                this.groupReceive.Visible = true;
                this.btnPlay.Visible = true;
                this.groupDevice.Text = Strings.SOLRIVAN_ReceivingMessageFrom;
                this.devicesList.Items.Clear();
                this.devicesList.Items.Add(laneUnit.deviceName);
                this.btnSend.Enabled = false;
                // The label and timerCount both start at 10, so the first tick shows 10 again
                // before counting down.
                this.labelSpeaker.Text = "10";
                this.blackSpeaker.Visible = true;
                this.whiteSpeaker.Visible = false;
                this.labelReceive.Text = String.Empty;
                this.timerCount = 10;
                // Overrides the designer's 10000 ms interval so the countdown runs in seconds.
                this.timerReceive.Interval = 1000;
                this.timerReceive.Enabled = true;
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Hides the receive panel so the microphone panel shows, then starts a full send session.
        /// </summary>
        public void loadSpeakMode()
        {
            try
            {
                this.devicesList.Items.Clear();
                this.btnPlay.Visible = false;
                this.groupReceive.Visible = false;
                this.startAudio();
            }
            catch (Exception ex) { }
        }

        #endregion

        #region Methods

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Hiding keeps the instance for a later load call; Dispose is not reached here.
            this.Hide();
        }

        private void timerMicro_Tick(object sender, EventArgs e)
        {
            try
            {
                if (timerCount >= 0)
                {
                    this.lblSpeakMicro.Text = timerCount.ToString();
                    timerCount--;
                    // Swaps the two icons: with white hidden and black shown, black becomes
                    // hidden, then white becomes shown, and the next tick reverses it.
                    this.blackMicro.Visible = this.whiteMicro.Visible ? true : false;
                    this.whiteMicro.Visible = this.blackMicro.Visible ? false : true;
                    // Alternates the text with empty on every tick, so it flashes.
                    if (!String.IsNullOrEmpty(this.labelSending.Text))
                    {
                        this.labelSending.Text = String.Empty;
                    }
                    else
                    {
                        this.labelSending.Text = Strings.SOLRIVAN_SendingMessage;
                    }
                }
                else
                {
                    // Reached on the tick after the count passes 0. It restores the resting icon,
                    // re-enables resend and stops the audio last.
                    this.timerMicro.Enabled = false;
                    this.blackMicro.Visible = true;
                    this.whiteMicro.Visible = false;
                    this.btnSend.Enabled = true;
                    this.labelSending.Text = Strings.SOLRIVAN_MessageSent;
                    this.lblSpeakMicro.ForeColor = Color.Red;

                    stopRadioMessage();
                }
            }
            catch (Exception ex) { }
        }

        private void startAudio()
        {
            try
            {
                // Timer setup and the count reset both run on the UI thread, so no tick can fall
                // between them.
                this.timerMicro.Interval = 1000;
                this.timerMicro.Enabled = true;
                this.timerCount = 10;
                this.lblSpeakMicro.ForeColor = Color.Green;
                this.btnSend.Enabled = false;
                this.lblSpeakMicro.Text = "10";
                this.blackMicro.Visible = true;
                this.whiteMicro.Visible = false;
                this.labelSending.Text = String.Empty;

                // A fresh list keeps names from a previous session out of the device list, which
                // is read back right after the command.
                csSolriVanManager.controlSettings.radioDevicesSelected = new List<string>();
                csSolriVanManager.controlSettings.sendCommandToAllDevices(csSolriVanConstants.COMMAND_RECEIVE_AUDIO, true);

                this.devicesList.Items.Clear();
                {
                    foreach (string item in csSolriVanManager.controlSettings.radioDevicesSelected)
                    {
                        this.devicesList.Items.Add(item);
                    }
                }

                try
                {
                    // On resend the previous recorder is stopped and disposed, so two recorders
                    // never capture at once.
                    if (sourceStream != null)
                    {
                        sourceStream.StopRecording();
                        sourceStream.Dispose();
                    }
                    // 16 kHz, 16-bit, mono gives 16000 × 2 × 1 = 32000 bytes of audio per second.
                    sourceStream = new WaveIn()
                    {
                        DeviceNumber = 0,
                        WaveFormat = new WaveFormat(16000, 16, 1)
                    };
                    // The handler is attached before StartRecording so no early buffer is missed.
                    // A failure to open the microphone is caught by the inner catch, and the
                    // countdown still runs.
                    sourceStream.DataAvailable += this.SendAudioDevice;
                    sourceStream.StartRecording();
                }
                catch (Exception) { }
            }
            catch (Exception ex) { }
        }

        private void stopRadioMessage()
        {
            try
            {
                // The stop command goes out before the recorder is released, and it is sent even
                // when no recorder exists.
                csSolriVanManager.controlSettings.sendCommandToAllDevices(csSolriVanConstants.COMMAND_STOP_AUDIO, true);

                try
                {
                    if (sourceStream != null)
                    {
                        sourceStream.StopRecording();
                        sourceStream.Dispose();
                        // Clearing the field lets Dispose and startAudio see that nothing is
                        // recording.
                        sourceStream = null;
                    }
                }
                catch (Exception) { }

            }
            catch (Exception ex) { }
        }

        private void microTimer_tick(object sender, System.Timers.ElapsedEventArgs e)
        {
            stopRadioMessage(); ;
        }

     //====================== DEVICE SOUND ==================

        // ====================== SEND MON SOUND TO DEVICE ===============================
        private void SendAudioDevice(object sender, WaveInEventArgs e)
        {
           // Only BytesRecorded bytes of the buffer hold data from this capture, so that count is
           // passed with it.
           csSolriVanManager.controlSettings.sendAudioToSelectedDevices(e.Buffer, e.BytesRecorded);
        }

       // -- SEND THE MESSAGE AGAIN
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Resending restarts the whole session: a new command, a new device list, a new
            // recorder and the countdown.
            this.startAudio();
        }

 //==============================================================

        private void timerReceive_Tick(object sender, EventArgs e)
        {
            try
            {
                // Same countdown and blink as the microphone tick, but it drives only the display;
                // nothing is sent when it ends.
                if (timerCount >= 0)
                {
                    this.labelSpeaker.Text = timerCount.ToString();
                    timerCount--;
                    this.blackSpeaker.Visible = this.whiteSpeaker.Visible ? true : false;
                    this.whiteSpeaker.Visible = this.blackSpeaker.Visible ? false : true;
                    if (!String.IsNullOrEmpty(this.labelReceive.Text))
                    {
                        this.labelReceive.Text = String.Empty;
                    }
                    else
                    {
                        this.labelReceive.Text = Strings.SOLRIVAN_ReceiveMessage;
                    }
                }
                else
                {
                    this.timerReceive.Enabled = false;
                    this.blackSpeaker.Visible = true;
                    this.whiteSpeaker.Visible = false;
                    // Enabling send lets the user answer with a new speak session.
                    this.btnSend.Enabled = true;
                    this.labelReceive.Text = Strings.SOLRIVAN_MessageReceived;
                    this.labelSpeaker.ForeColor = Color.Red;
                }
            }
            catch (Exception ex) { }
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // If the form is disposed while recording, devices still receive the stop command.
            if (disposing && sourceStream != null)
            {
                stopRadioMessage();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer gives both timers a 10000 ms interval, but each is reset to 1000 ms before
        /// being enabled. The microphone and receive groups are placed at the same point.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBTRadioComm));
            this.groupDevice = new DevExpress.XtraEditors.GroupControl();
            this.devicesList = new System.Windows.Forms.ListBox();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupMessages = new DevExpress.XtraEditors.GroupControl();
            this.messagesList = new System.Windows.Forms.ListBox();
            this.lblSpeakMicro = new DevExpress.XtraEditors.LabelControl();
            this.groupMicro = new DevExpress.XtraEditors.GroupControl();
            this.labelSending = new DevExpress.XtraEditors.LabelControl();
            this.whiteMicro = new System.Windows.Forms.PictureBox();
            this.blackMicro = new System.Windows.Forms.PictureBox();
            this.timerMicro = new System.Windows.Forms.Timer(this.components);
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.groupReceive = new DevExpress.XtraEditors.GroupControl();
            this.labelReceive = new DevExpress.XtraEditors.LabelControl();
            this.whiteSpeaker = new System.Windows.Forms.PictureBox();
            this.blackSpeaker = new System.Windows.Forms.PictureBox();
            this.labelSpeaker = new DevExpress.XtraEditors.LabelControl();
            this.timerReceive = new System.Windows.Forms.Timer(this.components);
            this.btnPlay = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupDevice)).BeginInit();
            this.groupDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMessages)).BeginInit();
            this.groupMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMicro)).BeginInit();
            this.groupMicro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.whiteMicro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackMicro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupReceive)).BeginInit();
            this.groupReceive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.whiteSpeaker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackSpeaker)).BeginInit();
            this.SuspendLayout();
            // 
            // groupDevice
            // 
            this.groupDevice.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupDevice.AppearanceCaption.Options.UseFont = true;
            this.groupDevice.Controls.Add(this.devicesList);
            this.groupDevice.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupDevice.Location = new System.Drawing.Point(2, 12);
            this.groupDevice.Name = "groupDevice";
            this.groupDevice.Size = new System.Drawing.Size(193, 125);
            this.groupDevice.TabIndex = 61;
            this.groupDevice.Text = "Sending Radio Message to:";
            // 
            // devicesList
            // 
            this.devicesList.FormattingEnabled = true;
            this.devicesList.Location = new System.Drawing.Point(5, 25);
            this.devicesList.Name = "devicesList";
            this.devicesList.Size = new System.Drawing.Size(183, 95);
            this.devicesList.TabIndex = 72;
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(347, 143);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(47, 46);
            this.btnCancel.TabIndex = 62;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupMessages
            // 
            this.groupMessages.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMessages.AppearanceCaption.Options.UseFont = true;
            this.groupMessages.Controls.Add(this.messagesList);
            this.groupMessages.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupMessages.Location = new System.Drawing.Point(7, 167);
            this.groupMessages.Name = "groupMessages";
            this.groupMessages.Size = new System.Drawing.Size(181, 143);
            this.groupMessages.TabIndex = 81;
            this.groupMessages.Text = "Messages Received";
            this.groupMessages.Visible = false;
            // 
            // messagesList
            // 
            this.messagesList.FormattingEnabled = true;
            this.messagesList.Location = new System.Drawing.Point(6, 25);
            this.messagesList.Name = "messagesList";
            this.messagesList.Size = new System.Drawing.Size(170, 108);
            this.messagesList.TabIndex = 71;
            // 
            // lblSpeakMicro
            // 
            this.lblSpeakMicro.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeakMicro.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblSpeakMicro.Appearance.Options.UseFont = true;
            this.lblSpeakMicro.Appearance.Options.UseForeColor = true;
            this.lblSpeakMicro.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.lblSpeakMicro.Location = new System.Drawing.Point(98, 24);
            this.lblSpeakMicro.Name = "lblSpeakMicro";
            this.lblSpeakMicro.Size = new System.Drawing.Size(62, 58);
            this.lblSpeakMicro.TabIndex = 12;
            this.lblSpeakMicro.Text = "10";
            // 
            // groupMicro
            // 
            this.groupMicro.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMicro.AppearanceCaption.Options.UseFont = true;
            this.groupMicro.Controls.Add(this.labelSending);
            this.groupMicro.Controls.Add(this.whiteMicro);
            this.groupMicro.Controls.Add(this.blackMicro);
            this.groupMicro.Controls.Add(this.lblSpeakMicro);
            this.groupMicro.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupMicro.Location = new System.Drawing.Point(201, 12);
            this.groupMicro.Name = "groupMicro";
            this.groupMicro.Size = new System.Drawing.Size(193, 125);
            this.groupMicro.TabIndex = 82;
            this.groupMicro.Text = "Speak";
            // 
            // labelSending
            // 
            this.labelSending.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSending.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelSending.Appearance.Options.UseFont = true;
            this.labelSending.Appearance.Options.UseForeColor = true;
            this.labelSending.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.labelSending.Location = new System.Drawing.Point(26, 98);
            this.labelSending.Name = "labelSending";
            this.labelSending.Size = new System.Drawing.Size(144, 18);
            this.labelSending.TabIndex = 15;
            this.labelSending.Text = "Sending message...";
            // 
            // whiteMicro
            // 
            this.whiteMicro.Image = ((System.Drawing.Image)(resources.GetObject("whiteMicro.Image")));
            this.whiteMicro.Location = new System.Drawing.Point(17, 23);
            this.whiteMicro.Name = "whiteMicro";
            this.whiteMicro.Size = new System.Drawing.Size(64, 64);
            this.whiteMicro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.whiteMicro.TabIndex = 14;
            this.whiteMicro.TabStop = false;
            this.whiteMicro.Visible = false;
            // 
            // blackMicro
            // 
            this.blackMicro.Image = ((System.Drawing.Image)(resources.GetObject("blackMicro.Image")));
            this.blackMicro.Location = new System.Drawing.Point(17, 23);
            this.blackMicro.Name = "blackMicro";
            this.blackMicro.Size = new System.Drawing.Size(64, 64);
            this.blackMicro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.blackMicro.TabIndex = 13;
            this.blackMicro.TabStop = false;
            // 
            // timerMicro
            // 
            this.timerMicro.Interval = 10000;
            this.timerMicro.Tick += new System.EventHandler(this.timerMicro_Tick);
            // 
            // btnSend
            // 
            this.btnSend.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSend.ImageOptions.Image")));
            this.btnSend.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnSend.Location = new System.Drawing.Point(298, 143);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(47, 46);
            this.btnSend.TabIndex = 83;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // groupReceive
            // 
            this.groupReceive.AppearanceCaption.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupReceive.AppearanceCaption.Options.UseFont = true;
            this.groupReceive.Controls.Add(this.labelReceive);
            this.groupReceive.Controls.Add(this.whiteSpeaker);
            this.groupReceive.Controls.Add(this.blackSpeaker);
            this.groupReceive.Controls.Add(this.labelSpeaker);
            this.groupReceive.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupReceive.Location = new System.Drawing.Point(201, 12);
            this.groupReceive.Name = "groupReceive";
            this.groupReceive.Size = new System.Drawing.Size(193, 125);
            this.groupReceive.TabIndex = 84;
            this.groupReceive.Text = "Device: ";
            // 
            // labelReceive
            // 
            this.labelReceive.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReceive.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelReceive.Appearance.Options.UseFont = true;
            this.labelReceive.Appearance.Options.UseForeColor = true;
            this.labelReceive.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.labelReceive.Location = new System.Drawing.Point(26, 98);
            this.labelReceive.Name = "labelReceive";
            this.labelReceive.Size = new System.Drawing.Size(158, 18);
            this.labelReceive.TabIndex = 15;
            this.labelReceive.Text = "Receiving message...";
            // 
            // whiteSpeaker
            // 
            this.whiteSpeaker.Image = ((System.Drawing.Image)(resources.GetObject("whiteSpeaker.Image")));
            this.whiteSpeaker.Location = new System.Drawing.Point(17, 23);
            this.whiteSpeaker.Name = "whiteSpeaker";
            this.whiteSpeaker.Size = new System.Drawing.Size(64, 64);
            this.whiteSpeaker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.whiteSpeaker.TabIndex = 14;
            this.whiteSpeaker.TabStop = false;
            this.whiteSpeaker.Visible = false;
            // 
            // blackSpeaker
            // 
            this.blackSpeaker.Image = ((System.Drawing.Image)(resources.GetObject("blackSpeaker.Image")));
            this.blackSpeaker.Location = new System.Drawing.Point(17, 23);
            this.blackSpeaker.Name = "blackSpeaker";
            this.blackSpeaker.Size = new System.Drawing.Size(64, 64);
            this.blackSpeaker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.blackSpeaker.TabIndex = 13;
            this.blackSpeaker.TabStop = false;
            // 
            // labelSpeaker
            // 
            this.labelSpeaker.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSpeaker.Appearance.ForeColor = System.Drawing.Color.Green;
            this.labelSpeaker.Appearance.Options.UseFont = true;
            this.labelSpeaker.Appearance.Options.UseForeColor = true;
            this.labelSpeaker.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.labelSpeaker.Location = new System.Drawing.Point(98, 24);
            this.labelSpeaker.Name = "labelSpeaker";
            this.labelSpeaker.Size = new System.Drawing.Size(62, 58);
            this.labelSpeaker.TabIndex = 12;
            this.labelSpeaker.Text = "10";
            // 
            // timerReceive
            // 
            this.timerReceive.Interval = 10000;
            this.timerReceive.Tick += new System.EventHandler(this.timerReceive_Tick);
            // 
            // btnPlay
            // 
            this.btnPlay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnPlay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPlay.ImageOptions.Image")));
            this.btnPlay.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnPlay.Location = new System.Drawing.Point(249, 143);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(47, 46);
            this.btnPlay.TabIndex = 85;
            // 
            // frmBTRadioComm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 197);
            this.Controls.Add(this.btnPlay);
            this.Controls.Add(this.groupReceive);
            this.Controls.Add(this.groupMessages);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.groupMicro);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupDevice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBTRadioComm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolriVan";
            ((System.ComponentModel.ISupportInitialize)(this.groupDevice)).EndInit();
            this.groupDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupMessages)).EndInit();
            this.groupMessages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupMicro)).EndInit();
            this.groupMicro.ResumeLayout(false);
            this.groupMicro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.whiteMicro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackMicro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupReceive)).EndInit();
            this.groupReceive.ResumeLayout(false);
            this.groupReceive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.whiteSpeaker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackSpeaker)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
