/*
 * Records sound from a numbered wave input device at 44100 Hz, using as many channels as that
 * device reports. StartRecordingMicro sends each captured buffer on to the selected Bluetooth
 * devices through csSolriVanManager.controlSettings. StartRecording instead writes the buffers to
 * a wave file at a fixed path. RecordEnd stops the capture and disposes the capture and the file
 * writer, whichever of them exist.
 */
using NAudio.Wave;
using System;

namespace SyneLin.SolriVan
{
    public partial class csBTAudioRecorder
    {
        private WaveIn sourceStream;
        private WaveFileWriter waveWriter;

        private readonly string FilePath;
        private readonly string FileName;
        private readonly int InputDeviceIndex;

        public csBTAudioRecorder(int inputDeviceIndex)
        {
            InputDeviceIndex = inputDeviceIndex;
        }


        /// <summary>
        /// Takes the sender and EventArgs parameters so it can be attached directly as an event
        /// handler; the parameters themselves are not used.
        /// </summary>
        public void StartRecordingMicro(object sender, EventArgs e)
        {
            sourceStream = new WaveIn
            {
                DeviceNumber = InputDeviceIndex,
                WaveFormat = new WaveFormat(44100, WaveIn.GetCapabilities(InputDeviceIndex).Channels)
            };

            sourceStream.DataAvailable += new EventHandler<WaveInEventArgs>(SendAudioDevice);

            sourceStream.StartRecording();

        }

        private void SendAudioDevice(object sender, WaveInEventArgs e)
        {
            // Only the first BytesRecorded bytes of e.Buffer hold new audio, so the buffer is
            // passed together with that count.
            csSolriVanManager.controlSettings.sendAudioToSelectedDevices(e.Buffer, e.BytesRecorded);
        }

        public void StartRecording()
        {
            sourceStream = new WaveIn
            {
                DeviceNumber = InputDeviceIndex,
                WaveFormat = new WaveFormat(44100, WaveIn.GetCapabilities(InputDeviceIndex).Channels)
            };

            sourceStream.DataAvailable += new EventHandler<WaveInEventArgs>(SourceStreamDataAvailable);

            // The writer takes the capture's WaveFormat, so the file header matches the data that
            // is written into it.
            waveWriter = new WaveFileWriter("C:\\AquaCronos\\mio.wav", sourceStream.WaveFormat);

            sourceStream.StartRecording();

        }


        public void SourceStreamDataAvailable(object sender, WaveInEventArgs e)
        {
            // RecordEnd sets waveWriter to null, so a buffer that arrives after recording ends, or
            // during a micro-only capture, is dropped.
            if (waveWriter == null) return;
            waveWriter.Write(e.Buffer, 0, e.BytesRecorded);
            // Flushing after every buffer keeps the file on disk up to date with the data recorded
            // so far.
            waveWriter.Flush();
        }


        /// <summary>
        /// Each part is set to null after it is disposed, so a second call does nothing.
        /// </summary>
        public void RecordEnd()
        {
            if (sourceStream != null)
            {
                sourceStream.StopRecording();
                sourceStream.Dispose();
                sourceStream = null;
            }
            if (waveWriter == null) return;
            waveWriter.Dispose();
            waveWriter = null;
        }

    }
}
