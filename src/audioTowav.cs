/*
 * Converts an MP3 or WAV file into a WAV of one format, 44.1 kHz 16-bit stereo, so that any two
 * converted files can be mixed together. MP3 is decoded with NLayer, WAV read with NAudio.
 */
using System.IO;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using NLayer;

namespace 语音合成助手
{
    class audioTowav
    {
        public void AudioAnyFormatToWAV(string input, string output)
        {
            if (Path.GetExtension(input).ToLower() == ".mp3")
            {
                using (var mp3 = new MpegFile(input))
                {
                    Write(new Mp3Samples(mp3), output);
                }
            }
            else
            {
                using (var wav = new WaveFileReader(input))
                {
                    Write(wav.ToSampleProvider(), output);
                }
            }
        }

        static void Write(ISampleProvider source, string output)
        {
            if (source.WaveFormat.Channels == 1)
                source = new MonoToStereoSampleProvider(source);
            if (source.WaveFormat.SampleRate != 44100)
                source = new WdlResamplingSampleProvider(source, 44100);
            WaveFileWriter.CreateWaveFile16(output, source);
        }

        /// <summary>The decoded samples of an MP3 file, as NAudio reads them.</summary>
        class Mp3Samples : ISampleProvider
        {
            readonly MpegFile mp3;

            public Mp3Samples(MpegFile mp3)
            {
                this.mp3 = mp3;
                WaveFormat = WaveFormat.CreateIeeeFloatWaveFormat(mp3.SampleRate, mp3.Channels);
            }

            public WaveFormat WaveFormat { get; }

            public int Read(float[] buffer, int offset, int count)
            {
                return mp3.ReadSamples(buffer, offset, count);
            }
        }
    }
}
