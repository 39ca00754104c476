using System.Windows;
using System.Windows.Input;

namespace Solredex.CC.SearchContact
{
    /// <summary>
    /// AddUserWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AddUserWindow : Window
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public AddUserWindow()
        {
            // The buttons in the XAML have no Click handler, so both must be wired here.
            InitializeComponent();
            //窗口的最小化。
            bnt_Minimize.Click += new RoutedEventHandler(bnt_Minimize_Click);
            bnt_Close.Click += new RoutedEventHandler(bnt_Quit_Click);
            //窗口的拖动事件。
            this.MouseDown += new MouseButtonEventHandler(Window_MouseDown);
        }


        #region 窗口的操作

        /// <summary>
        /// 窗口的拖动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Dragging starts only while the left button is pressed; DragMove throws otherwise.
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
            // After Close the window cannot be shown again; a new instance is needed.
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
