/*
 * Declares the user32 calls that WndProcHelper uses to restore and raise another process's main
 * window and to pass it a WM_COPYDATA message.
 */
namespace KingOfWordMemory.Common.Core
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [SuppressUnmanagedCodeSecurity]
    public class NativeMethod
    {
        /// <summary>
        /// Message id that WndProcHelper's hook listens for and that ActiveSingletonApp sends.
        /// </summary>
        public const int WM_COPYDATA = 0x004A;

        /// <summary>
        /// lParam is typed as CopyDataStruct, so the marshaller sends that structure to the target
        /// window.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, CopyDataStruct lParam);

        [DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        public static extern bool ShowWindow(IntPtr hWnd, int cmdShow);

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
    }
}
