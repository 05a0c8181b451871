using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace KingOfWordMemory.Control.ViewModel
{
    /// <summary>
    /// 视图模型基类：构造时初始化信使；视图载入时执行 LoadedCommand。
    /// </summary>
    public class BaseViewModel : ViewModelBase
    {
        bool _IsLoading;

        public BaseViewModel()
        {
            // Called from the base constructor, so an override runs before the derived
            // constructor's body and must not rely on what that body sets.
            InitMessenger();
        }

        /// <summary>
        /// 注册本视图模型接收的消息
        /// </summary>
        public virtual void InitMessenger()
        {
        }

        /// <summary>
        /// 视图载入完成
        /// </summary>
        public virtual RelayCommand LoadedCommand
        {
            // Returns a new command on every read, and the command only sets IsLoading back to
            // false.
            get { return new RelayCommand(() => IsLoading = false); }
        }

        /// <summary>
        /// 是否正在载入
        /// </summary>
        public bool IsLoading
        {
            get { return _IsLoading; }
            // Set raises PropertyChanged only when the value actually changes.
            set { Set(ref _IsLoading, value); }
        }

        /// <summary>
        /// 本视图模型所属的窗口，由窗口设置
        /// </summary>
        public Window This { get; set; }
    }
}
