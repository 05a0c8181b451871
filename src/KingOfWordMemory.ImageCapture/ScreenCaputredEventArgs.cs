using System;

namespace KingOfWordMemory.ImageCapture
{
    /// <summary>
    /// 截图完成事件参数；截图已存为当前目录下的 Temp\Capture.jpg。
    /// </summary>
    public class ScreenCaputredEventArgs : EventArgs
    {
    }
}
