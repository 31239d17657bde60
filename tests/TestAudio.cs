/*
 * Writes mono 440 Hz sine tones at a chosen gain, either as 16-bit WAV files or as MP3 files
 * through the lame command. It also reads back a WAV file's length and its peak sample within a
 * time window. NewFolder gives each caller its own folder under the system temp path, named by a
 * new GUID.
 */
using System.Diagnostics;
using System.IO;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;

namespace Tests
{
    /// <summary>Sine-tone test files, written as WAV and, through lame, as MP3.</summary>
    static class TestAudio
    {
        /// <summary>A new empty folder for a test's files.</summary>
        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), System.Guid.NewGuid().ToString())).FullName;
        }

        public static string Wav(string path, double seconds, int sampleRate, float gain)
        {
            var tone = new SignalGenerator(sampleRate, 1) { Frequency = 440, Gain = gain };
            // TakeSamples is seconds times the sample rate, truncated. For example, 1.5 s at 16000
            // Hz gives 24000 samples.
            WaveFileWriter.CreateWaveFile16(path, new OffsetSampleProvider(tone) { TakeSamples = (int)(seconds * sampleRate) });
            return path;
        }

        public static string Mp3(string path, double seconds, float gain)
        {
            // The source WAV is written at 22050 Hz to the MP3's path with ".wav" appended, and it
            // is kept after encoding.
            string wav = Wav(path + ".wav", seconds, 22050, gain);
            // The method waits for lame to exit so the MP3 is complete before it returns. The exit
            // code is not checked.
            Process.Start(new ProcessStartInfo("lame", "--quiet \"" + wav + "\" \"" + path + "\"") { UseShellExecute = false }).WaitForExit();
            return path;
        }

        /// <summary>
        /// WaveFileReader only opens WAV files, so the MP3 outputs are measured elsewhere.
        /// </summary>
        public static double Length(string wav)
        {
            using (var reader = new WaveFileReader(wav))
                return reader.TotalTime.TotalSeconds;
        }

        /// <summary>The largest sample between two times, in seconds, of a WAV file.</summary>
        public static float Peak(string path, double from, double to)
        {
            using (var reader = new WaveFileReader(path))
            {
                // The window skips the first from seconds and takes the next to minus from
                // seconds. For example, 1.5 to 2.5 skips 1.5 s and reads 1 s.
                var samples = new OffsetSampleProvider(reader.ToSampleProvider())
                {
                    SkipOver = System.TimeSpan.FromSeconds(from),
                    Take = System.TimeSpan.FromSeconds(to - from)
                };
                float peak = 0;
                var buffer = new float[4096];
                int read;
                while ((read = samples.Read(buffer, 0, buffer.Length)) > 0)
                    for (int i = 0; i < read; i++)
                        peak = System.Math.Max(peak, System.Math.Abs(buffer[i]));
                return peak;
            }
        }
    }
}
