// Stand-in for System.Speech (Windows speech synthesis), which Mono does not have: only the members
// SpeechAnnouncer calls. It speaks through espeak-ng or espeak found on the PATH; without either,
// no synthesizer can be made, as on a Windows system without a voice.
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public enum VoiceGender
    {
        Male = 1,
        Female = 2
    }

    public sealed class SpeechSynthesizer
    {
        private readonly string program;
        private string voice = "";

        public SpeechSynthesizer()
        {
            program = new[] { "espeak-ng", "espeak" }
                .SelectMany(name => (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator).Select(dir => Path.Combine(dir, name)))
                .FirstOrDefault(File.Exists)
                ?? throw new PlatformNotSupportedException("No speech synthesizer: neither espeak-ng nor espeak is on the PATH");
        }

        /// <summary>
        /// espeak's voice variants: f3 is a female voice, m3 a male one.
        /// </summary>
        public void SelectVoiceByHints(VoiceGender gender)
        {
            voice = gender == VoiceGender.Female ? "-v en+f3 " : gender == VoiceGender.Male ? "-v en+m3 " : "";
        }

        public void Speak(string textToSpeak) => Start(textToSpeak).WaitForExit();

        public void SpeakAsync(string textToSpeak) => Start(textToSpeak);

        private Process Start(string text)
        {
            string quoted = "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
            return Process.Start(new ProcessStartInfo(program, voice + quoted) { UseShellExecute = false, CreateNoWindow = true });
        }
    }
}
