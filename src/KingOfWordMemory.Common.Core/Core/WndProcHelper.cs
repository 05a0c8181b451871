/*
 * Keeps a WPF application to one running instance and hands a command from a second launch to the
 * first. The running window calls RegisterWndProcCmd, which stores a command string and a callback
 * and hooks the window's message loop. A later launch calls ActiveSingletonApp, which finds
 * another process with the same name, restores its main window, sends it WM_COPYDATA carrying the
 * command, and brings it to the front. The hook then gives the received structure to the callback
 * when its command matches the stored one.
 */
namespace KingOfWordMemory.Common.Core
{
    using System;
    using System.Windows.Interop;
    using System.Windows;
    using System.Windows.Forms;
    using System.Data;
    using System.Text;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using CommonServiceLocator;

    /// <summary>
    /// Window消息获取
    /// </summary>
    public class WndProcHelper
    {
        //约定第一个参数用于标识消息处理动作 
        private string cmd;
        /// <summary>
        /// One helper holds a single command and callback; a second registration replaces both and
        /// adds another hook to the window.
        /// </summary>
        private Action<object> action;

        /// <summary>
        /// 消息注册
        /// </summary>
        /// <param name="_cmd">消息动作</param>
        /// <param name="window">消息窗口</param>
        /// <param name="_action">消息内容约定两个参数，0：动作标识：1：消息内容</param>
        public void RegisterWndProcCmd(string _cmd, Window window, Action<object> _action)
        {
            this.cmd = _cmd;
            this.action = _action;

            // FromVisual returns null until the window has a handle, so this must run after the
            // window is created, for example in SourceInitialized or Loaded; otherwise AddHook
            // throws.
            var source = (HwndSource)HwndSource.FromVisual(window);
            source.AddHook(new HwndSourceHook(WndProc));
        }

        /// <summary>
        /// 对消息处理
        /// </summary>
        /// <param name="msg">消息类型</param>
        /// <param name="lParam">消息参数</param>
        /// <returns>处理结果</returns>
        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            switch (msg)
            {
                case NativeMethod.WM_COPYDATA:
                    //接受的是System.Diagnostics.Process运行实例传递过来的Win32消息
                    var copyDataStruct = (CopyDataStruct)Marshal.PtrToStructure(lParam, typeof(CopyDataStruct));

                    // Messages with a different command or no payload are ignored; the callback
                    // receives the whole structure, not only Args.
                    if (copyDataStruct != null && copyDataStruct.Cmd == cmd && copyDataStruct.Args != null)
                    {
                        action(copyDataStruct);
                    }
                    break;
                default:
                    break;
            }

            // Returning zero without setting handled leaves the message to other hooks and default
            // processing.
            return IntPtr.Zero;
        }

        /// <summary>
        /// 根据消息 Cmd 给已经运行的应用程序发送 Win32 消息
        /// Win32 消息会触发已注册的WndProc
        /// 检测到第2次启动就激活已经运行的窗口
        /// </summary>
        /// <param name="cmd">消息名</param>
        public static void ActiveSingletonApp(string cmd, string windowName)
        {
            const int SW_SHOWNORMAL = 1;

            // 找到已运行的程序实例
            var instance = RuningInstance();

            // With no other process of the same name, nothing is sent and the caller alone decides
            // whether to go on starting.
            if (instance == null)
            {
                return;
            }

            IntPtr handle = instance.MainWindowHandle;

            //如果最小化则放大
            NativeMethod.ShowWindow(handle, SW_SHOWNORMAL);

            //将消息名转换为字节
            var data = Encoding.Default.GetBytes(cmd);

            //实例化CopyDataStruct结构，通过Win32中SendMessage函数发送至已经运行的实例，目标实例响应第2次运行的消息。
            var cds = new CopyDataStruct
            {
                Cmd = cmd,
                CbData = data.Length,
                Args = data
            };

            // SendMessage waits until the target's hook returns, so its callback has run before
            // the window is raised below.
            NativeMethod.SendMessage(handle, NativeMethod.WM_COPYDATA, IntPtr.Zero, cds);

            //如果目标窗口最小化则放大
            NativeMethod.ShowWindow(handle, SW_SHOWNORMAL);

            //如果目标窗口被其他程序遮罩则激活
            NativeMethod.SetForegroundWindow(handle);
        }

        /// <summary>
        /// Returns the first process listed by GetProcessesByName that has this process's name but
        /// a different id, or null when there is none.
        /// </summary>
        private static Process RuningInstance()
        {
            var current = Process.GetCurrentProcess();
            var name = current.ProcessName;

            var prosess = Process.GetProcessesByName(name);

            foreach (var process in prosess)
            {
                if (process.Id != current.Id)
                {
                    return process;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the main window handle of the first process with instance's name for which
        /// FindWindow, given windowName as class and that process's main window title, finds a
        /// window; zero when none matches.
        /// </summary>
        private static IntPtr GetRunningInstanceIntPtr(Process instance, string windowName)
        {
            var trueProcesses = Process.GetProcessesByName(instance.ProcessName);//return true process  
            foreach (var t in trueProcesses)
            {
                if (NativeMethod.FindWindow(windowName, t.MainWindowTitle) != IntPtr.Zero)
                {
                    return t.MainWindowHandle;
                }
            }
            return IntPtr.Zero;
        }
    }
}
