/*
 * Hosts a Windows Forms browser in a WPF window that walks an image search for one word and
 * reports the chosen picture. The word constructor builds the search address, wires the shared
 * view model and the Messenger, hooks the browser events and navigates. DocumentCompleted then
 * moves through three stages chosen by the current URL. The keyword page is redirected to a query
 * page, the query page clicks up to eight thumbnails, and any other page yields the BdImage
 * source. That source, like a captured picture's path, becomes a BaiduImageSearcherResult passed
 * to SelectImageCompleted subscribers as path and word.
 */
using System;
using System.Windows;
using System.Windows.Forms.Integration;
using GalaSoft.MvvmLight.Messaging;
using KingOfWordMemory.Common;
using KingOfWordMemory.Common.Custom;
using KingOfWordMemory.ImageSearcher.ViewModel;

namespace KingOfWordMemory.ImageSearcher.View
{
    /// <summary>
    /// ImageViewer.xaml 的交互逻辑
    /// </summary>
    public partial class ImageViewer : BaseWindow
    {
        #region 字段
        /// <summary>
        /// KeyWordSearchUrl is the search page address followed by the keyword, the first URL opened.
        /// </summary>
        string SearchKeyWord, SearchUrl, KeyWordSearchUrl;
        ExtendedWebBrowser imgBrower;
        ImageViewerViewModel viewModel;
        #endregion

        #region 构造函数
        /// <summary>
        /// Designer constructor: viewModel and imgBrower stay null, which the Loaded and Unloaded
        /// handlers check for.
        /// </summary>
        public ImageViewer()
        {
            InitializeComponent();
        }

        private void ImageViewer_Loaded(object sender, RoutedEventArgs e)
        {
            // The parameterless constructor (designer) has no view model.
            if (viewModel != null) viewModel.LoadedCommand.Execute(null);
        }

        /// <summary>
        /// 鼠标移入缩略图：交给视图模型的 MouseEnterCommand（参数为图片名）
        /// </summary>
        private void Image_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Only a thumbnail whose DataContext is a BaiduImage is passed on; any other context
            // is ignored.
            var image = ((FrameworkElement)sender).DataContext as BaiduImage;
            if (image != null) viewModel.MouseEnterCommand.Execute(image.ImageName);
        }

        private void ImageViewer_Unloaded(object sender, RoutedEventArgs e)
        {
            // Drops every Messenger registration this window holds, then unhooks the browser
            // events; the browser is not disposed here.
            Messenger.Default.Unregister(this);
            if (imgBrower == null) return;
            imgBrower.BeforeNewWindow -= imgBrower_BeforeNewWindow;
            imgBrower.Navigated -= imgBrower_Navigated;
            imgBrower.Navigating -= imgBrower_Navigating;
            imgBrower.DocumentCompleted -= imgBrower_DocumentCompleted;
            imgBrower.NewWindow -= imgBrower_NewWindow;
        }

        public ImageViewer(string word)
        {
            InitializeComponent();

            #region 字段赋值
            this.Owner = ApplicationWindow.CurrentWindow;
            SearchKeyWord = word;

            SearchUrl = Config.SearchPhotoUrl;
            // Plain concatenation, e.g. SearchUrl "S" and word "cat" give "Scat"; stage one of
            // DocumentCompleted matches the browser's Url text against this exact string.
            KeyWordSearchUrl = string.Format("{0}{1}", SearchUrl, SearchKeyWord);
            #endregion

            #region 视图模型与消息
            WindowOpener.Current = this;
            // Main returns the shared instance, so SearchKeyWord and This are overwritten by
            // whichever window was built last.
            viewModel = new ViewModelLocator().Main;
            viewModel.SearchKeyWord = word;
            viewModel.This = this;
            DataContext = viewModel;
            // Every BaiduImageSearcherResult sent while registered, including the one sent from
            // DocumentCompleted, is relayed to SelectImageCompleted.
            Messenger.Default.Register<BaiduImageSearcherResult>(this, OnSelectImageCompleted);
            // The edited (captured) picture is the one chosen.
            Messenger.Default.Register<string>(this, "CaputreCompleted", path => OnSelectImageCompleted(null, Environment.CurrentDirectory + path));
            #endregion

            #region 载入url

            #region 捕获搜索结果后载入一个新的WebBrowser去捕获图片
            imgBrower = new ExtendedWebBrowser();
            imgBrower.BeforeNewWindow += imgBrower_BeforeNewWindow;
            imgBrower.Navigated += imgBrower_Navigated;
            imgBrower.Navigating += imgBrower_Navigating;
            imgBrower.DocumentCompleted += imgBrower_DocumentCompleted;
            imgBrower.NewWindow += imgBrower_NewWindow;
            #endregion
            windowsFormsHost.Child = imgBrower;
            imgBrower.Navigate(KeyWordSearchUrl);
            #endregion
            // Navigation has already started when the window hides, so the search runs without
            // this constructor showing it.
            this.Hide();
        }
        #endregion

        #region browser事件
        /// <summary>
        /// The page a new window would show opens in this browser instead.
        /// </summary>
        void imgBrower_BeforeNewWindow(object sender, WebBrowserExtendedNavigatingEventArgs e)
        {
            e.Cancel = true;
            imgBrower.Navigate(e.Url);
        }

        void imgBrower_Navigated(object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
        {
            // IsLoading follows each navigation: Navigating sets it and Navigated clears it.
            viewModel.IsLoading = false;
        }

        void imgBrower_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
        {
            viewModel.IsLoading = true;
        }

        void imgBrower_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            // Url is null before any page has loaded, and then there is nothing to match.
            if (imgBrower.Url == null) return;
            // Stage one, the exact keyword URL, sets Url to the query form; e.g. SearchUrl "S" and
            // word "cat" give "S?q=cat&sn=0#q=cat", whose "sn=0" selects stage two on the next
            // completion.
            if (imgBrower.Url.ToString() == KeyWordSearchUrl)
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    string title = imgBrower.Document.Title;
                    imgBrower.Url = new Uri(string.Format("{0}?q={1}&sn=0#q={1}", SearchUrl, SearchKeyWord), UriKind.Absolute);
                    // The title read before the Url change is written back only when a body
                    // exists.
                    if (imgBrower.Document != null && imgBrower.Document.Body != null)
                    {
                        imgBrower.Document.Title = title;
                    }
                }));
            }
            else if (imgBrower.Url.ToString().Contains("sn=0"))
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    string title = imgBrower.Document.Title;
                    if (imgBrower.Document != null && imgBrower.Document.Body != null)
                    {
                        var images = imgBrower.Document.Images;
                        if (images != null && images.Count > 0)
                        {
                            int index = 0;
                            foreach (System.Windows.Forms.HtmlElement img in images)
                            {
                                // A null Style counts as empty, so unstyled images are clicked
                                // too.
                                string style = (img.Style ?? string.Empty).ToLower();
                                // An image whose inline style sets both width and height is
                                // skipped. Each other image is clicked, and the loop ends after
                                // the eighth click.
                                if (!(style.Contains("width") && style.Contains("height")))
                                {
                                    img.InvokeMember("Click");
                                    index++;
                                }
                                if (index >= 8)
                                {
                                    break;
                                }
                            }
                        }
                        imgBrower.Document.Title = title;
                    }
                }));
            }
            else
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // Stage three, any other URL, reads the element named BdImage. When it is
                    // missing or its src is blank, the page's GetImgSrc script gives the next
                    // address for this URL, and loading it brings control back to this handler.
                    System.Windows.Forms.HtmlElement img = imgBrower.Document.All["BdImage"];
                    if (img == null || string.IsNullOrWhiteSpace(img.GetAttribute("src")))
                    {
                        if (imgBrower.Url != null)
                        {
                            string url = imgBrower.Url.ToString();
                            var nextUrl = (string)imgBrower.Document.InvokeScript("GetImgSrc", new object[] { url });
                            imgBrower.Url = new Uri(nextUrl);
                        }
                        return;
                    }
                    // The browser is removed and disposed before the result is sent, so no later
                    // document events reach it; the image's address is read before that.
                    string imagePath = img.GetAttribute("src");
                    LayoutRoot.Children.Clear();
                    imgBrower.Dispose();
                    Messenger.Default.Send<BaiduImageSearcherResult>(new BaiduImageSearcherResult()
                    {
                        ImagePath = imagePath,
                        Word = SearchKeyWord
                    });
                }));

            }



        }


        void imgBrower_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any new window is refused outright; BeforeNewWindow reroutes the pages it sees into
            // this browser.
            e.Cancel = true;

        }
        #endregion

        /// <summary>
        /// The arguments are the image path, then the search word.
        /// </summary>
        public event Action<string, string> SelectImageCompleted;

        void OnSelectImageCompleted(BaiduImageSearcherResult result)
        {
            // With no subscriber, the result is dropped.
            if (SelectImageCompleted == null) return;
            SelectImageCompleted(result.ImagePath, result.Word);
        }

        /// <summary>
        /// 选中图片完成（视图模型调用）：image 是显示的图片，imagePath 是它的文件
        /// </summary>
        public void OnSelectImageCompleted(object image, string imagePath)
        {
            // The path is paired with this window's keyword and passed straight to the event,
            // without going through the Messenger.
            OnSelectImageCompleted(new BaiduImageSearcherResult() { ImagePath = imagePath, Word = SearchKeyWord });
        }
    }

}
