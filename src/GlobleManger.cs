/*
 * Process-wide settings held in static fields. GetSSML fills the template in ssmlmodle, and
 * CreatAudio posts to serverRa with serverRaToken as its bearer token.
 */
namespace 语音合成助手
{
    class GlobleManger
    {
        /// <summary>
        /// 创建音频的格式
        /// </summary>
        public static string ssmlmodle = "";
        public static string serverAzure = "";
        public static string serverAzureToken = "";
        public static string serverRa = "";
        public static string serverRaToken = "";
        public static string serverTTs = "";
        public static string serverTTsToken = "";
    }
}
