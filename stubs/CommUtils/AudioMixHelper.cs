/*
 * Stand-in for CommUtils.AudioMixHelper and CommUtils.AudioCombine2 (the CommUtils library is not
 * served here): joins MP3 files by copying the MP3 frames of each file in turn into one stream,
 * with NAudio's managed frame reader. Both classes share WriteFrames; each raises its own
 * CombineMp3ToMp3Finish once the stream is closed.
 */
using System;
using System.IO;
using NAudio.Wave;

namespace CommUtils
{
    public static class AudioMixHelper
    {
        public static event Action CombineMp3ToMp3Finish;

        public static void CombineMp3ToMp3(string[] files, Stream output)
        {
            WriteFrames(files, output);
            CombineMp3ToMp3Finish?.Invoke();
        }

        /// <summary>
        /// Writes the MP3 frames of each file in order and closes output; a file's ID3v2 tag is
        /// left out.
        /// </summary>
        internal static void WriteFrames(string[] files, Stream output)
        {
            using (output)
            {
                foreach (var file in files)
                {
                    using (var input = File.OpenRead(file))
                    {
                        Id3v2Tag.ReadTag(input);
                        Mp3Frame frame;
                        while ((frame = Mp3Frame.LoadFromStream(input)) != null)
                            output.Write(frame.RawData, 0, frame.RawData.Length);
                    }
                }
            }
        }
    }

    public class AudioCombine2
    {
        public event Action CombineMp3ToMp3Finish;

        public void CombineMp3ToMp3(string[] files, Stream output)
        {
            AudioMixHelper.WriteFrames(files, output);
            CombineMp3ToMp3Finish?.Invoke();
        }
    }
}
