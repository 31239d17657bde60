/*
 * Describes one audio file in a mix: its order, whether it is background or main, and its paths.
 */
namespace 语音合成助手
{
    class MixModel
    {        
        public int Seq { get; set; }
        public MusicType type { get; set; }
        public string FullPath { get; set; }
        public string FileName { get; set; }
        public string TempFullName { get; set; }
        public string MuiscName { get; set; }
    }
}
