namespace KingOfWordMemory.Common.Core
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// WM_COPYDATA 消息的数据，布局同 Win32 的 COPYDATASTRUCT (dwData, cbData, lpData)：Cmd 标识消息动作，
    /// Args 是 Cmd 的字节，CbData 是系统复制的字节数。
    /// A class passed by value marshals as a pointer to the struct, as lParam wants;
    /// PtrToStructure of a zero lParam reads as null.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class CopyDataStruct
    {
        public IntPtr DwData;

        public int CbData;

        [MarshalAs(UnmanagedType.LPStr)]
        public string Cmd;

        /// <summary>
        /// Cmd 的字节 (Encoding.Default)，不参与封送。设置时 CbData 含结尾的 0，系统只复制 CbData 个字节。
        /// </summary>
        public byte[] Args
        {
            get { return Cmd == null ? null : Encoding.Default.GetBytes(Cmd); }
            set { Cmd = Encoding.Default.GetString(value); CbData = value.Length + 1; }
        }
    }
}
