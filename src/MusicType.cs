/*
 * Marks an audio track as background music or as the main track.
 */
namespace 语音合成助手
{
    public enum MusicType
    {
        Bgmusic = 0,
        Mainmusic = 1,
    }
}
