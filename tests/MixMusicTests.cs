using System.IO;
using Xunit;
using 语音合成助手;

namespace Tests
{
    public class MixMusicTests
    {
        readonly string folder = TestAudio.NewFolder();
        readonly MixMusic music = new MixMusic();
        readonly string background, voice;

        public MixMusicTests()
        {
            // A 3 s MP3 background at 0.8 and a 1 s mono 16 kHz WAV voice at 0.5, converted as
            // the mix page converts them.
            background = Path.Combine(folder, "bg.wav");
            voice = Path.Combine(folder, "voice.wav");
            music.ConvertwavFormat(TestAudio.Mp3(Path.Combine(folder, "bg.mp3"), 3, 0.8f), background);
            music.ConvertwavFormat(TestAudio.Wav(Path.Combine(folder, "voice.in.wav"), 1, 16000, 0.5f), voice);
        }

        [Fact]
        public void MixWithoutTheCutLastsAsLongAsTheLongerFile()
        {
            string mixed = Path.Combine(folder, "mixed.wav");
            music.MixAudio(background, voice, mixed, 0.1f, 1.0f);
            Assert.Equal(3, TestAudio.Length(mixed), 0.1);
        }

        [Fact]
        public void EachTrackIsMixedAtItsGain()
        {
            string quiet = Path.Combine(folder, "quiet.wav"), loud = Path.Combine(folder, "loud.wav");
            music.MixAudio(background, voice, quiet, 0.1f, 1.0f);
            music.MixAudio(background, voice, loud, 0.5f, 0.2f);

            // After the voice ends only the background plays, at 0.8 times its gain.
            Assert.Equal(0.08, TestAudio.Peak(quiet, 1.5, 2.5), 2);
            Assert.Equal(0.40, TestAudio.Peak(loud, 1.5, 2.5), 1);
            // While the voice plays it adds 0.5 times its gain.
            Assert.Equal(0.58, TestAudio.Peak(quiet, 0.2, 0.8), 1);
            Assert.Equal(0.50, TestAudio.Peak(loud, 0.2, 0.8), 1);
        }
    }
}
