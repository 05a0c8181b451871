namespace KingOfWordMemory.Common.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// WM_COPYDATA 消息的数据：Cmd 标识消息动作，Args 是消息内容，CbData 是 Args 的字节数。
    /// A class, so a failed PtrToStructure reads as null.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public class CopyDataStruct
    {
        [MarshalAs(UnmanagedType.LPTStr)]
        public string Cmd;

        public int CbData;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] Args;
    }
}
