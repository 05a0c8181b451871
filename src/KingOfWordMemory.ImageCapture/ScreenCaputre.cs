using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

namespace KingOfWordMemory.ImageCapture
{
    /// <summary>
    /// 屏幕截图：CapDesktop 截取桌面，ReSizeScreenImage 把桌面截图变模糊，Funcion_RoundRect 在全屏窗口
    /// （模糊的桌面截图作背景）中用十字光标框选图片的一块区域，存为当前目录下的 Temp\Capture.jpg。
    /// </summary>
    public class ScreenCaputre
    {
        /// <summary>
        /// 截图文件，接在当前目录之后
        /// </summary>
        const string CaputreFile = "\\Temp\\Capture.jpg";

        System.Drawing.Bitmap screenImage;
        Window caputreWindow;
        Grid caputreGrid;
        Rectangle selection;
        Point startPoint;

        /// <summary>
        /// 框选完成，截图已保存
        /// </summary>
        public event EventHandler<ScreenCaputredEventArgs> ScreenCaputred;

        /// <summary>
        /// 截图被取消（Esc 或右键）
        /// </summary>
        public event EventHandler ScreenCaputreCancelled;

        /// <summary>
        /// 截取整个主屏幕
        /// </summary>
        public void CapDesktop()
        {
            // Only the primary screen is captured, so other monitors are left out.
            var bounds = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            var image = new System.Drawing.Bitmap(bounds.Width, bounds.Height);
            using (var g = System.Drawing.Graphics.FromImage(image))
            {
                g.CopyFromScreen(bounds.Location, System.Drawing.Point.Empty, bounds.Size);
            }
            // The old bitmap is disposed only after the new capture succeeds, so a failed capture
            // keeps the previous one.
            if (screenImage != null) screenImage.Dispose();
            screenImage = image;
        }

        /// <summary>
        /// 把桌面截图按 scale 缩小再放大回原尺寸，使它变模糊
        /// </summary>
        public void ReSizeScreenImage(double scale)
        {
            if (screenImage == null) return;
            // Max(1, …) stops a small scale from giving a zero size, which Bitmap rejects. For
            // example, 1920x1080 at 0.1 gives 192x108, which is then stretched back.
            var width = Math.Max(1, (int)(screenImage.Width * scale));
            var height = Math.Max(1, (int)(screenImage.Height * scale));
            var image = new System.Drawing.Bitmap(screenImage.Width, screenImage.Height);
            using (var small = new System.Drawing.Bitmap(screenImage, width, height))
            using (var g = System.Drawing.Graphics.FromImage(image))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                g.DrawImage(small, 0, 0, image.Width, image.Height);
            }
            // The source is disposed only after drawing, since small was made from it.
            screenImage.Dispose();
            screenImage = image;
        }

        /// <summary>
        /// 全屏显示图片，按住左键拖出矩形，松开左键截取矩形内的部分
        /// </summary>
        public void Funcion_RoundRect(ImageSource image)
        {
            // Hidden until the mouse goes down, so no empty frame shows before a drag.
            selection = new Rectangle { Stroke = Brushes.Red, StrokeThickness = 1, Visibility = Visibility.Collapsed };
            // Transparent rather than null, so the canvas gets mouse events over its whole area.
            var canvas = new Canvas { Background = Brushes.Transparent };
            canvas.Children.Add(selection);
            caputreGrid = new Grid
            {
                Background = screenImage != null ? new ImageBrush(ToBitmapSource(screenImage)) : Brushes.Black
            };
            // Shown at its natural size, not stretched to the window.
            caputreGrid.Children.Add(new Image { Source = image, Stretch = Stretch.None });
            caputreGrid.Children.Add(canvas);
            caputreWindow = new Window
            {
                WindowStyle = WindowStyle.None,
                ResizeMode = ResizeMode.NoResize,
                WindowState = WindowState.Maximized,
                Topmost = true,
                ShowInTaskbar = false,
                Cursor = BitmapCursor.CreateCrossCursor(),
                Content = caputreGrid
            };
            canvas.MouseLeftButtonDown += Canvas_MouseLeftButtonDown;
            canvas.MouseMove += Canvas_MouseMove;
            canvas.MouseLeftButtonUp += Canvas_MouseLeftButtonUp;
            caputreWindow.MouseRightButtonUp += (s, e) => Cancel();
            caputreWindow.KeyDown += (s, e) => { if (e.Key == Key.Escape) Cancel(); };
            caputreWindow.Show();
            // Activate gives the window keyboard focus, so Esc reaches KeyDown.
            caputreWindow.Activate();
        }

        void Canvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var canvas = (Canvas)sender;
            startPoint = e.GetPosition(canvas);
            Canvas.SetLeft(selection, startPoint.X);
            Canvas.SetTop(selection, startPoint.Y);
            selection.Width = 0;
            selection.Height = 0;
            selection.Visibility = Visibility.Visible;
            // Capture keeps move and up events coming when the pointer leaves the canvas. The
            // other handlers take it as the sign that a drag is under way.
            canvas.CaptureMouse();
        }

        void Canvas_MouseMove(object sender, MouseEventArgs e)
        {
            var canvas = (Canvas)sender;
            if (!canvas.IsMouseCaptured) return;
            var point = e.GetPosition(canvas);
            // Min and Abs let the drag go in any direction, so width and height are never
            // negative.
            Canvas.SetLeft(selection, Math.Min(point.X, startPoint.X));
            Canvas.SetTop(selection, Math.Min(point.Y, startPoint.Y));
            selection.Width = Math.Abs(point.X - startPoint.X);
            selection.Height = Math.Abs(point.Y - startPoint.Y);
        }

        void Canvas_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var canvas = (Canvas)sender;
            if (!canvas.IsMouseCaptured) return;
            canvas.ReleaseMouseCapture();
            // Int casts truncate fractions. The render below at 96 DPI keeps these units equal to
            // its pixels, so rect applies to it directly.
            var rect = new Int32Rect((int)Canvas.GetLeft(selection), (int)Canvas.GetTop(selection),
                (int)selection.Width, (int)selection.Height);
            // A click without dragging selects nothing; the window stays open.
            if (rect.Width < 1 || rect.Height < 1) return;
            // The red frame is hidden first so that it is not part of the saved image.
            selection.Visibility = Visibility.Collapsed;
            // Brings ActualWidth and ActualHeight up to date before they size the bitmap.
            caputreGrid.UpdateLayout();
            var screen = new RenderTargetBitmap((int)caputreGrid.ActualWidth, (int)caputreGrid.ActualHeight, 96, 96, PixelFormats.Pbgra32);
            screen.Render(caputreGrid);
            // Clamped so the crop never reaches past the render, which CroppedBitmap would reject.
            // For example, X 1900 with width 100 on a 1920-wide render gives width 20.
            rect.Width = Math.Min(rect.Width, screen.PixelWidth - rect.X);
            rect.Height = Math.Min(rect.Height, screen.PixelHeight - rect.Y);
            // Depends on the current directory at the time of the capture. Each capture overwrites
            // the file.
            var path = Environment.CurrentDirectory + CaputreFile;
            // Does nothing if the folder already exists.
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
            var encoder = new JpegBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(new CroppedBitmap(screen, rect)));
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                encoder.Save(stream);
            }
            // Closed before the event is raised, so handlers find the file written and the overlay
            // gone.
            caputreWindow.Close();
            if (ScreenCaputred != null) ScreenCaputred(this, new ScreenCaputredEventArgs());
        }

        /// <summary>
        /// Closes the window without saving, so any earlier Capture.jpg is left as it was.
        /// </summary>
        void Cancel()
        {
            caputreWindow.Close();
            if (ScreenCaputreCancelled != null) ScreenCaputreCancelled(this, EventArgs.Empty);
        }

        static BitmapSource ToBitmapSource(System.Drawing.Bitmap bitmap)
        {
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                stream.Position = 0;
                // OnLoad reads the stream fully now, so the image outlives the disposed
                // MemoryStream.
                return BitmapFrame.Create(stream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
            }
        }
    }
}
