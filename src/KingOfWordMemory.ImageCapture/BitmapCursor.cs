using System;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace KingOfWordMemory.ImageCapture
{
    internal class BitmapCursor : SafeHandle
    {
        /// <summary>
        /// Starts with a zero handle that this object owns.
        /// </summary>
        private BitmapCursor()
            : base(IntPtr.Zero, true)
        {
        }

        /// <summary>
        /// Invalid while no icon handle is held; a held handle is released by ReleaseHandle.
        /// </summary>
        public override bool IsInvalid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return handle == IntPtr.Zero; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Cursor CreateBmpCursor(System.Drawing.Bitmap cursorBitmap)
        {
            // The bitmap becomes an icon handle (hot spot in its centre) owned by this SafeHandle.
            var cursor = new BitmapCursor();
            cursor.SetHandle(cursorBitmap.GetHicon());
            return CursorInteropHelper.Create(cursor);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool ReleaseHandle()
        {
            return DestroyIcon(handle);
        }

        [DllImport("user32.dll", SetLastError = true)]
        static extern bool DestroyIcon(IntPtr hIcon);

    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public static Cursor CreateCrossCursor() {
    	    // A 32x32 transparent bitmap with a red cross through its centre, the cursor's hot spot.
    	    using (var bitmap = new System.Drawing.Bitmap(32, 32))
    	    {
    	        using (var g = System.Drawing.Graphics.FromImage(bitmap))
    	        {
    	            g.DrawLine(System.Drawing.Pens.Red, 16, 0, 16, 31);
    	            g.DrawLine(System.Drawing.Pens.Red, 0, 16, 31, 16);
    	        }
    	        return CreateBmpCursor(bitmap);
    	    }
    	}
    }
}
