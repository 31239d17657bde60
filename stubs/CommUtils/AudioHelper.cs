/*
 * Stand-in for CommUtils.AudioHelper (the CommUtils library is not served here). There is no
 * sound device on this machine, so this stands in for the device: a file "plays" for its length,
 * then PlayStoped is raised on the thread that called PlayAudio (through its synchronization
 * context). StopAudio ends a playing file at once and raises PlayStoped.
 */
using System;
using System.Threading;

namespace CommUtils
{
    public class AudioHelper
    {
        public event Action PlayStoped;

        Timer timer;
        int playId;
        bool playing;

        public void PlayAudio(string path)
        {
            TimeSpan length = AudioInfor.GetTotalTime(path);
            var context = SynchronizationContext.Current ?? new SynchronizationContext();
            int id = ++playId;
            timer?.Dispose();
            playing = true;
            timer = new Timer(_ => context.Post(__ =>
            {
                if (id == playId)
                    Finish();
            }, null), null, length, Timeout.InfiniteTimeSpan);
        }

        public void StopAudio()
        {
            timer?.Dispose();
            timer = null;
            playId++;
            if (playing)
                Finish();
        }

        void Finish()
        {
            playing = false;
            PlayStoped?.Invoke();
        }
    }
}
