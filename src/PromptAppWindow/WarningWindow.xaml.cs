/*
 * A message window: the caller sets its text, then shows it, and the OK button closes it.
 */
using System.Windows;

namespace Solredex.CC.PromptAppWindow
{
    /// <summary>
    /// 提示窗口
    /// </summary>
    public partial class WarningWindow : Window
    {
        public WarningWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置提示的文字
        /// </summary>
        public void SetWarningText(string text)
        {
            txt_Warning.Text = text;
        }

        private void bnt_OK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
