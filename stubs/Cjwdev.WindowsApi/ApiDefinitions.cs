/*
 * Stand-in for the Cjwdev.WindowsApi library, which no registry here serves: the Windows session
 * and process calls that frmCheckUpdate.AppStart makes. There are no Windows sessions here, so no
 * user token is found, and CreateProcessAsUser starts the named program as this user.
 */
using System;
using System.Diagnostics;

namespace Cjwdev.WindowsApi
{
    public static class ApiDefinitions
    {
        public struct STARTUPINFO
        {
            public uint cb;
        }

        public struct PROCESS_INFORMATION
        {
            public IntPtr hProcess;
            public IntPtr hThread;
            public uint dwProcessId;
            public uint dwThreadId;
        }

        public static uint WTSGetActiveConsoleSessionId()
        {
            return 0;
        }

        /// <summary>No session holds a user token here, so the token stays as it was.</summary>
        public static bool WTSQueryUserToken(uint sessionId, ref IntPtr token)
        {
            return false;
        }

        /// <summary>Starts applicationName with commandLine; false when it can't be started.</summary>
        public static bool CreateProcessAsUser(IntPtr token, string applicationName, string commandLine,
            IntPtr processAttributes, IntPtr threadAttributes, bool inheritHandles, uint creationFlags,
            IntPtr environment, string currentDirectory, ref STARTUPINFO startupInfo,
            out PROCESS_INFORMATION processInformation)
        {
            processInformation = new PROCESS_INFORMATION();
            try
            {
                var info = new ProcessStartInfo(applicationName, commandLine) { UseShellExecute = false };
                if (!string.IsNullOrEmpty(currentDirectory))
                    info.WorkingDirectory = currentDirectory;
                using (var process = Process.Start(info))
                {
                    processInformation.dwProcessId = (uint)process.Id;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool CloseHandle(IntPtr handle)
        {
            return true;
        }
    }
}
