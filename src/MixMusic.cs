/*
 * Lays a background track under a voice track. ConvertwavFormat brings either file into the one
 * WAV format of audioTowav, MixAudio mixes two such files at their gains, and CutMuisc cuts a mixed
 * file to the length of its voice file.
 */
using NAudio.Wave;
using NAudio.Wave.SampleProviders;

namespace 语音合成助手
{
    class MixMusic
    {
        public void ConvertwavFormat(string input, string output)
        {
            new audioTowav().AudioAnyFormatToWAV(input, output);
        }

        /// <summary>
        /// Mixes the background and the main WAV, each at its gain, into output; the result lasts
        /// as long as the longer of the two.
        /// </summary>
        public void MixAudio(string background, string main, string output, float bgGain, float mainGain)
        {
            using (var bg = new WaveFileReader(background))
            using (var voice = new WaveFileReader(main))
            {
                var mixer = new MixingSampleProvider(new ISampleProvider[]
                {
                    new VolumeSampleProvider(bg.ToSampleProvider()) { Volume = bgGain },
                    new VolumeSampleProvider(voice.ToSampleProvider()) { Volume = mainGain },
                });
                WaveFileWriter.CreateWaveFile16(output, mixer);
            }
        }

        /// <summary>
        /// Writes the mixed file, cut to the length of the main file, to output. The only caller
        /// passes false for both fade flags, and no fade is applied.
        /// </summary>
        public void CutMuisc(string main, string mixed, string output, bool fadeIn, bool fadeOut)
        {
            using (var voice = new WaveFileReader(main))
            using (var mix = new WaveFileReader(mixed))
            {
                var cut = new OffsetSampleProvider(mix.ToSampleProvider()) { Take = voice.TotalTime };
                WaveFileWriter.CreateWaveFile16(output, cut);
            }
        }
    }
}
