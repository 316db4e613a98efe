// Stand-in for System.Speech.Synthesis (Windows speech), which Mono does not have. It lists the
// voices it has, and with no sound device here, Speak writes the voice and the text to standard
// output. Only the members the add-in calls exist.
using System.Collections.ObjectModel;
using System.Globalization;

namespace System.Speech.Synthesis
{
    public class VoiceInfo
    {
        internal VoiceInfo(string name, CultureInfo culture)
        {
            Name = name;
            Culture = culture;
        }

        public string Name { get; }
        public CultureInfo Culture { get; }
    }

    public class InstalledVoice
    {
        internal InstalledVoice(VoiceInfo voiceInfo)
        {
            VoiceInfo = voiceInfo;
        }

        public VoiceInfo VoiceInfo { get; }
    }

    public sealed class SpeechSynthesizer : IDisposable
    {
        private static readonly VoiceInfo[] Voices =
        {
            new VoiceInfo("Stand-in English Voice", new CultureInfo("en-US")),
            new VoiceInfo("Stand-in Chinese Voice", new CultureInfo("zh-CN")),
        };

        private VoiceInfo _voice = Voices[0];

        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            return Array.AsReadOnly(Array.ConvertAll(Voices, voice => new InstalledVoice(voice)));
        }

        public void SelectVoice(string name)
        {
            _voice = Array.Find(Voices, voice => voice.Name == name)
                ?? throw new ArgumentException("No installed voice is named " + name + ".", nameof(name));
        }

        public void SetOutputToDefaultAudioDevice()
        {
        }

        public void Speak(string textToSpeak)
        {
            Console.WriteLine(_voice.Name + ": " + textToSpeak);
        }

        public void Dispose()
        {
        }
    }
}
