/*
 * What IVerService.GetDLLSByModel returns for a named DLL.
 */
namespace 语音合成助手
{
    public class FileResult
    {
    }
}
