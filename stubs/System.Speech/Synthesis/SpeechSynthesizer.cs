// Stand-in for System.Speech.Synthesis.SpeechSynthesizer (.NET Framework). A plain stand-in: there is
// no speech engine here, so the text is taken and not spoken.
namespace System.Speech.Synthesis
{
    public sealed class SpeechSynthesizer
    {
        public void SpeakAsync(string textToSpeak)
        {
        }
    }
}
