/*
 * Sets up a window that the user moves by dragging anywhere on it and closes or minimizes through
 * its own buttons, and gives it an icon made from the shared Logo resource.
 */
using Solredex.CC.DigitalHelper;
using System.IO;
using System.Windows;
using System.Windows.Input;

namespace Solredex.CC.SearchContact
{
    /// <summary>
    /// UserInfoWindow.xaml 的交互逻辑
    /// </summary>
    public partial class UserInfoWindow : Window
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public UserInfoWindow()
        {
            InitializeComponent();

            //窗口的最小化。
            bnt_Minimize.Click += new RoutedEventHandler(bnt_Minimize_Click);
            bnt_Close.Click += new RoutedEventHandler(bnt_Quit_Click);
            //窗口的拖动事件。
            this.MouseDown += new MouseButtonEventHandler(Window_MouseDown);

            //给窗口加个小图标
            MemoryStream stream = new MemoryStream();
            // The logo is written into a memory stream, which the helper then uses to set the
            // window icon.
            AppResource.Properties.Resources.Logo.Save(stream);
            ImageConvert.SetWindowIcon(this, stream);
        }

        #region 窗口的操作

        /// <summary>
        /// 窗口的拖动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove may only be called while the left button is down, otherwise WPF throws, so
            // presses of other buttons are ignored.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnt_Quit_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnt_Minimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        #endregion
    }
}
