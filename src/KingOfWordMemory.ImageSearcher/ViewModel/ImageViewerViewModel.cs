/*
 * Fills a thumbnail list from the keyword's folder under the current directory when the window
 * loads, and drives that window through WindowOpener.Current. LoadedCommand lists the folder's
 * .jpg files and AddImageToCollection adds one entry per file name. LeftClickCommand with a path
 * opens the preview, and a blank parameter confirms the choice. EditImage minimizes the window and
 * gives the previewed image to the screen-capture tool; its captured event restores the window and
 * sends the capture path, and its cancelled event either shows the list again or closes the
 * window. Messenger handlers react to window-state dictionaries and to the blur request, all
 * sharing one ScreenCaputre instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using KingOfWordMemory.Control.ViewModel;
using KingOfWordMemory.ImageCapture;

namespace KingOfWordMemory.ImageSearcher.ViewModel
{
    public class ImageViewerViewModel : BaseViewModel
    {
        /// <summary>
        /// One capture tool serves the whole view model: minimize messages capture with it, the
        /// blur message resizes its image, EditImage starts editing with it, and InitData
        /// subscribes to its two result events.
        /// </summary>
        readonly ScreenCaputre screenCaputre;

        ObservableCollection<BaiduImage> _ImageList;
        string _SearchKeyWord;

        Visibility _ImageDetailPanelVisibility;

        string _SelectedImagePath;

        Visibility _LoadingVisibility;

        Visibility _ImageBrowserVisibility;

        public ImageViewerViewModel()
        {
            ImageList = new ObservableCollection<BaiduImage>();
            ImageDetailPanelVisibility = Visibility.Hidden;
            // Must be created before InitData runs, because InitData subscribes to this object's
            // events and would throw NullReferenceException on a null field.
            screenCaputre = new ScreenCaputre();
            InitData();
            // The relative name resolves against the process's current directory; an existing
            // folder is left as it is.
            InitTempPath();
        }

        /// <summary>
        /// Reacts to window-state messages and to the request to blur the screen capture.
        /// </summary>
        public override void InitMessenger()
        {
            #region 初始化信使
            Messenger.Default.Register<Dictionary<string, string>>(this, dic =>
            {
                if (dic == null) return;
                // The loading state is set before the key is checked, so any dictionary message
                // turns it on.
                this.IsLoading = true;
                if (dic.ContainsKey("windowState"))
                {
                    System.Windows.WindowState para;
                    // Enum.TryParse accepts names such as "Minimized" and also numeric strings. A
                    // value that does not parse is ignored, but IsLoading has already been set
                    // above.
                    if (Enum.TryParse<System.Windows.WindowState>(dic["windowState"], out para))
                    {
                        if (System.Windows.WindowState.Minimized == para)
                        {
                            // The desktop is captured as soon as a minimize message arrives,
                            // before the window itself is minimized.
                            screenCaputre.CapDesktop();
                        }
                        // Only an inactive window is changed; the desktop capture above still
                        // happens for a minimize message either way.
                        if (WindowOpener.Current != null && !WindowOpener.Current.IsActive)
                        {
                            // Messages may come from another thread, so the window is changed
                            // through its Dispatcher.
                            WindowOpener.Current.Dispatcher.Invoke(new Action(() =>
                            {
                                // Expects SearchKeyWord to be set, which ImageViewer does right
                                // after taking the view model; a null keyword would throw here.
                                SearchKeyWord = this.SearchKeyWord.Trim();
                                // Both branches apply the requested state; only a non-minimized
                                // state also activates the window to bring it to the front.
                                if (para == System.Windows.WindowState.Minimized)
                                {
                                    WindowOpener.Current.WindowState = para;
                                }
                                else
                                {
                                    WindowOpener.Current.WindowState = para;
                                    WindowOpener.Current.Activate();
                                }

                            }));
                        }
                    }
                }
            });
            #endregion
            
            #region 把屏幕截图变模糊
            Messenger.Default.Register<string>(this, (str) =>
            {
                if (string.IsNullOrWhiteSpace(str)) return;
                if (str == "ViewCaputreScreen")
                {
                    // Blurs the capture by resizing it with a factor of 0.025.
                    screenCaputre.ReSizeScreenImage(0.025);
                }
            });
            #endregion
        }

        #region Command

        /// <summary>
        /// 最小化窗口命令
        /// </summary>
        public RelayCommand MinCommand
        {
            // Each read builds a new RelayCommand with no state of its own, so every instance
            // behaves the same.
            get
            {
                return new RelayCommand(() =>
                {
                    WindowOpener.Current.WindowState = System.Windows.WindowState.Minimized;
                });
            }
        }
        /// <summary>
        /// 最大化窗口命令
        /// </summary>
        public RelayCommand MaxCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Any state other than Normal, including Minimized, returns to Normal; only
                    // Normal goes to Maximized.
                    if (WindowOpener.Current.WindowState != System.Windows.WindowState.Normal)
                        WindowOpener.Current.WindowState = System.Windows.WindowState.Normal;
                    else
                        WindowOpener.Current.WindowState = System.Windows.WindowState.Maximized;

                });
            }
        }
        /// <summary>
        /// 关闭窗口命令
        /// </summary>
        public RelayCommand CloseCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    WindowOpener.Current.Close();
                    WindowOpener.DestoryWindow();
                    // Close runs first, then DestroyWindow releases the opener's reference, and
                    // Cleanup unregisters this view model's messenger handlers.
                    Cleanup();
                });
            }
        }

        #endregion

        #region Binding

        public ObservableCollection<BaiduImage> ImageList
        {
            get { return _ImageList; }
            set { Set(ref _ImageList, value); }
        }
        public string SearchKeyWord
        {
            get { return _SearchKeyWord; }
            set
            {
                Set(ref _SearchKeyWord, value);
            }
        }

        public Visibility ImageDetailPanelVisibility
        {
            get { return _ImageDetailPanelVisibility; }
            set
            {
                Set(ref _ImageDetailPanelVisibility, value);
            }
        }

        public string SelectedImagePath
        {
            get { return _SelectedImagePath; }
            set
            {
                Set(ref _SelectedImagePath, value);
            }
        }

        public Visibility LoadingVisibility
        {
            get { return _LoadingVisibility; }
            set { Set(ref _LoadingVisibility, value); }
        }

        public RelayCommand<string> LeftClickCommand
        {
            get
            {
                return new RelayCommand<string>((para) =>
                {
                    // A blank parameter means confirm: it finishes selection with the current
                    // SelectedImagePath instead of opening a preview.
                    if (string.IsNullOrWhiteSpace(para))
                    {
                        IsLoading = true;
                        // The blank parameter goes in as the image argument; ImageViewer ignores
                        // that argument and sends SelectedImagePath with its own keyword.
                        WindowOpener.Current.OnSelectImageCompleted(para, SelectedImagePath);
                        return;
                    }
                    // A non-blank parameter is taken as the image's file path, which
                    // ShowImageDetailPanel turns into an absolute Uri.
                    SelectedImagePath = para;
                    ShowImageDetailPanel();
                });
            }
        }
        public RelayCommand<string> MouseEnterCommand
        {
            get
            {
                return new RelayCommand<string>((para) =>
                {
                    if (string.IsNullOrWhiteSpace(para)) return;
                    // AddImageToCollection keeps names unique, so at most one entry can match.
                    var image = ImageList.FirstOrDefault(x => x.ImageName == para);
                    if (image == null) return;
                    image.ImageBorderBackground = image.ActivatedImageBorderBackground;
                });
            }
        }
        public RelayCommand CloseImageDetailPanel
        {
            get
            {
                return new RelayCommand(() =>
                {
                    ImageDetailPanelVisibility = Visibility.Hidden;
                });
            }
        }

        public RelayCommand ConfirmImage
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // The view uses only the path; the shown source travels along unused.
                    WindowOpener.Current.OnSelectImageCompleted(ImageShow.Source, SelectedImagePath);
                });

            }
        }
        public Visibility ImageBrowserVisibility
        {
            get
            {
                return _ImageBrowserVisibility;
            }
            // Showing the browser always hides the detail panel and ends the loading state.
            set
            {
                if (value == Visibility.Visible)
                {
                    ImageDetailPanelVisibility = Visibility.Hidden;
                }
                IsLoading = false;
                // Set runs after the side effects, so the panel is already hidden and loading
                // already off when the change is announced.
                Set(ref _ImageBrowserVisibility, value);

            }
        }

        public RelayCommand EditImage
        {
            get
            {
                // Minimizes the window and hides the browser before editing the previewed image,
                // so the capture tool is not covered.
                return new RelayCommand(() =>
                {
                    // Without a previewed image there is nothing to edit, so nothing is minimized
                    // or hidden.
                    if (ImageShow.Source == null) return;
                    // This is the window that ImageViewer assigns to the view model.
                    This.WindowState = System.Windows.WindowState.Minimized;
                    ImageBrowserVisibility = Visibility.Hidden;
                    screenCaputre.Funcion_RoundRect(ImageShow.Source);

                });
            }
        }
        #endregion

        #region function 私有函数
        /// <summary>
        /// When editing is cancelled, the browser comes back if images remain; otherwise the window
        /// is closed.
        /// </summary>
        private void screenCaputre_ScreenCaputreCancelled(object sender, EventArgs e)
        {
            // Cleared before the dispatch, so loading ends even when no window is open.
            IsLoading = false;
            if (WindowOpener.Current != null)
            {
                WindowOpener.Current.Dispatcher.Invoke(new Action(() =>
                {
                    // If thumbnails remain, the user returns to the list; otherwise the window is
                    // closed and released through DestoryWindow.
                    if (ImageList != null && ImageList.Count > 0)
                    {
                        ImageBrowserVisibility = Visibility.Visible;
                        WindowOpener.Current.WindowState = System.Windows.WindowState.Normal;
                        WindowOpener.Current.Activate();
                    }
                    else
                    {
                        if (WindowOpener.Current != null)
                        {
                            WindowOpener.Current.Close();
                        }
                        WindowOpener.DestoryWindow();
                    }
                }));
            }
        }

        /// <summary>
        /// ImageViewer's handler for the token prefixes the current directory, so with the
        /// directory C:\App it reports C:\App\Temp\Capture.jpg as the chosen image.
        /// </summary>
        private void screenCaputre_ScreenCaputred(object sender, ScreenCaputredEventArgs e)
        {
            if (WindowOpener.Current != null)
            {
                WindowOpener.Current.Dispatcher.Invoke(new Action(() =>
                {
                    if (WindowOpener.Current != null)
                    {
                        WindowOpener.Current.WindowState = System.Windows.WindowState.Normal;
                        WindowOpener.Current.Activate();
                    }
                }));
            }
            // The capture path is sent under the "CaputreCompleted" token, so only receivers
            // registered with that token get it.
            Messenger.Default.Send<string>("\\Temp\\Capture.jpg", "CaputreCompleted");
        }

        public override RelayCommand LoadedCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // The keyword is cleaned the same way the folder name was, so the lookup finds
                    // the download folder.
                    SearchKeyWord = SearchKeyWord.Replace("\n", "").Replace("\r", "");
                    // Matches the folder BaiduImageSearcher creates, since both use the current
                    // directory plus the cleaned keyword; for the keyword apple that is
                    // C:\App\apple.
                    var imageDir = Environment.CurrentDirectory + "\\" + SearchKeyWord;
                    // A missing folder counts as zero images, which closes the window and reports
                    // that nothing was found.
                    var images = Directory.Exists(imageDir) ? Directory.GetFiles(imageDir, "*.jpg") : new string[0];
                    if (images.Length == 0)
                    {
                        WindowOpener.Current.Close();

                        WindowOpener.DestoryWindow();
                        // Sent before Cleanup, while this model's own string handler is still
                        // registered; that handler reacts only to ViewCaputreScreen, so it ignores
                        // this text.
                        Messenger.Default.Send<string>("未搜索到该词的图片 \n请转换成英文进行搜索");
                        Cleanup();
                        return;
                    }
                    // Clears the previous preview. ImageList is not cleared, and because
                    // ViewModelLocator shares one instance, a second load adds only names not yet
                    // listed.
                    if (ImageShow.Source != null)
                    {

                        ImageShow.Source = null;
                    }
                    // Files a.jpg and b.jpg give two entries named a and b, in the order GetFiles
                    // returns them.
                    foreach (var item in images)
                    {
                        AddImageToCollection(item);
                    }
                    // Loading ends only once every file has been added.
                    IsLoading = false;
                });
            }
        }
        #region 帮助函数

        static void InitTempPath()
        {
            if (!Directory.Exists("TempPath"))
            {
                Directory.CreateDirectory("TempPath");

            }
        }
        /// <summary>
        /// 显示选中图片的详情面板
        /// </summary>
        void ShowImageDetailPanel()
        {
            ImageDetailPanelVisibility = Visibility.Visible;
            // SelectedImagePath must be absolute; a relative path makes the Uri constructor throw
            // UriFormatException.
            ImageShow.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(SelectedImagePath, UriKind.Absolute));
        }

        /// <summary>
        /// 添加图片到集合中
        /// </summary>
        /// <param name="imagePath"></param>
        void AddImageToCollection(string imagePath)
        {
            if (string.IsNullOrWhiteSpace(imagePath)) return;
            // For C:\App\apple\abc.jpg the name is abc; that name is the key MouseEnterCommand
            // looks up.
            var imageName = Path.GetFileNameWithoutExtension(imagePath);
            // A path that ends in a separator has no file name and is skipped.
            if (string.IsNullOrWhiteSpace(imageName)) return;
            // Entries are keyed by file name without extension, so a second file of the same name
            // is ignored.
            if (ImageList.Count(x => x.ImageName == imageName) > 0)
                return;
            // New entries start with a white border; MouseEnterCommand later swaps in the
            // activated brush.
            ImageList.Add(new BaiduImage()
            {
                ImagePath = imagePath,
                ImageName = imageName,
                ImageBorderBackground = Brushes.White
            });
        }
        /// <summary>
        /// Hooks the capture result events.
        /// </summary>
        void InitData()
        {
            #region 初始化截图类
            // Subscribed once per instance; both handlers change the window only through its
            // Dispatcher.
            screenCaputre.ScreenCaputred += screenCaputre_ScreenCaputred;
            screenCaputre.ScreenCaputreCancelled += screenCaputre_ScreenCaputreCancelled;
            #endregion
        }
        #endregion

        #endregion
    }
}
