/*
 * Splash form that checks the program version on a background task. It reads the local version
 * from ver.data and asks a net.tcp WCF service for the remote one, passing this machine's MAC
 * address. The remote server addresses and tokens go into GlobleManger. On a version mismatch it
 * saves the remote version, launches updateData.exe in the active console session and exits. On a
 * match it closes with DialogResult.OK. All label and form changes go through Invoke because the
 * check runs off the UI thread.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommUtils;
using Cjwdev.WindowsApi;
using System.ServiceModel;
using System.Threading;
using System.Configuration;

namespace 语音合成助手
{
    public partial class frmCheckUpdate : Form
    {
        public frmCheckUpdate()
        {
            InitializeComponent();
            guna2ShadowForm1.SetShadowForm(this);
            
            // Runs off the UI thread and waits 500 ms before checking.
            Task.Run(()=> {
                
                Thread.Sleep(500);
                try
                {
                    GetVer();
                }
                catch (Exception ex)
                {
                    //检查失败时提示原因并关闭，程序随之结束
                    this?.Invoke(new MethodInvoker(() => {
                        MessageBox.Show(this, ex.Message, "提示");
                        this?.Close();
                    }));
                }
            });
        }

        void GetVer()
        {
            VerModel verModel = null;
            // Without ver.data, version "0.0" is assumed, so any other remote version leads to an
            // update.
            if (File.Exists("ver.data") == false)
            {
                verModel = new VerModel()
                {
                    Ver = "0.0",
                    VerContent = "发现最新版本,原项目可能无法使用,是否更新?!"
        };
            }
            else
            {
                verModel = JsonHelper.ToObject<VerModel>(File.ReadAllText("ver.data"));
            }

            lab_state?.Invoke(new MethodInvoker(() => {
                lab_state.Text = "开始初始化数据.....";
            }));
            var mac = new SysHelper().GetMacByIpConfig();
            ////尝试连接指定的新地址
            NetTcpBinding tcp = new NetTcpBinding();
            tcp.Security.Mode = SecurityMode.None;
            // Allows incoming messages up to 20 MB (20 × 1024 × 1024 bytes).
            tcp.MaxReceivedMessageSize = 20971520;
            // The endpoint comes from the VerServiceAddress app setting.
            ChannelFactory<IVerService> factory =
                new ChannelFactory<IVerService>(tcp, ConfigurationManager.AppSettings["VerServiceAddress"]);
            IVerService service = factory.CreateChannel();

            VerModel verModel1;
            try
            {
                verModel1 = service.GetVerModel(mac);
            }
            catch
            {
                // A failed call aborts the factory instead of closing it, then rethrows to the
                // handler in the constructor.
                factory.Abort();
                throw;
            }
            factory.Close();

            lab_state?.Invoke(new MethodInvoker(() => {
                lab_state.Text = "获取远程版本："+verModel1.Ver;
            }));
            //重新配置版本数据
            GlobleManger.serverRa = verModel1.ServerRA;
            // Set before the version comparison, so both branches leave these filled.
            GlobleManger.serverRaToken = verModel1.ServerRAToken;
            GlobleManger.serverTTsToken = verModel1.ServerTTSToken;
            GlobleManger.serverAzure = verModel1.ServerAzure;
            GlobleManger.serverAzureToken = verModel1.ServerAzureToken;
            GlobleManger.serverTTs = verModel1.ServerTTS;
            // An exact string comparison: "1.0" and "1.00" count as different.
            if (verModel.Ver!= verModel1.Ver)
            {
                // Cleared so that ver.data keeps the version data without server addresses or
                // tokens.
                verModel1.ServerTTS = "";
                verModel1.ServerAzure = "";
                verModel1.ServerAzureToken = "";
                verModel1.ServerRAToken = "";
                verModel1.ServerTTSToken = "";
                verModel1.ServerRA = "";
                

                File.WriteAllText("ver.data", JsonHelper.ToJson(verModel1));
                //更新程序
                lab_state?.Invoke(new MethodInvoker(() => {
                    lab_state.Text = "开始启动更新程序";
                }));
               
                if (!AppStart("updateData.exe"))
                {
                    //更新程序没有启动：恢复本地版本，下次启动时重新更新
                    File.WriteAllText("ver.data", JsonHelper.ToJson(verModel));
                    throw new Exception("更新程序启动失败");
                }
                this?.Invoke(new MethodInvoker(() => {
                    // On this path DialogResult is never set; the whole application ends.
                    Application.Exit();
                }));
            }
            else
            {
                lab_state?.Invoke(new MethodInvoker(() => {
                    lab_state.Text = "最新版本，无需更新";
                }));
                // Waits 300 ms after showing the message before closing.
                Thread.Sleep(300);
                this?.Invoke(new MethodInvoker(() => {
                    // Lets the caller of ShowDialog tell a passed check from the error path, which
                    // only calls Close.
                    DialogResult = DialogResult.OK;
                    this?.Close();
                }));
            }
        }

        /// <summary>
        /// Starts appPath in the active console session under that session user's token and returns
        /// whether the process was created; any exception gives false.
        /// </summary>
        public bool AppStart(string appPath)
        {
            try
            {
                String commandLine = appPath;
                IntPtr Token = new IntPtr();
                ApiDefinitions.WTSQueryUserToken(ApiDefinitions.WTSGetActiveConsoleSessionId(), ref Token);

                //进程信息
                var pi = new ApiDefinitions.PROCESS_INFORMATION();

                //创建一个在指定的窗口和桌面上使用的进程的启动信息
                var si = new ApiDefinitions.STARTUPINFO();
                // Win32 needs cb set to the structure's size.
                si.cb = (uint)Marshal.SizeOf(si);

                // appPath is passed as the application name with an empty command line, no
                // inherited handles, no creation flags, and a null environment and directory.
                bool started = ApiDefinitions.CreateProcessAsUser(
                   Token,
                   commandLine,
                   "",
                   IntPtr.Zero,
                   IntPtr.Zero,
                   false,
                   0,
                   IntPtr.Zero,
                   null,
                   ref si,
                   out pi);


                if (Token != IntPtr.Zero)

                    ApiDefinitions.CloseHandle(Token);
                // Closing these handles does not stop the new process.
                if (started)
                {
                    ApiDefinitions.CloseHandle(pi.hProcess);
                    ApiDefinitions.CloseHandle(pi.hThread);
                }

                var processId = (int)pi.dwProcessId;
                return started;

            }
            catch (Exception)
            {
                return false;
            }

        }
    }
}
