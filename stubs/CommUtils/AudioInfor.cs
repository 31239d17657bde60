/*
 * Stand-in for CommUtils.AudioInfor (the CommUtils library is not served here): the length of an
 * MP3 file, handed on to the managed NLayer decoder.
 */
using System;
using NLayer;

namespace CommUtils
{
    public static class AudioInfor
    {
        public static TimeSpan GetTotalTime(string path)
        {
            using (var mp3 = new MpegFile(path))
            {
                return mp3.Duration;
            }
        }
    }
}
