/*
 * Version data that the version server returns from GetVerModel and that ver.data keeps: the
 * version and its notes, and the addresses and tokens of the synthesis servers.
 */
namespace 语音合成助手
{
    public class VerModel
    {
        public string Ver { get; set; }
        public string VerContent { get; set; }
        public string ServerRA { get; set; }
        public string ServerRAToken { get; set; }
        public string ServerTTS { get; set; }
        public string ServerTTSToken { get; set; }
        public string ServerAzure { get; set; }
        public string ServerAzureToken { get; set; }
    }
}
