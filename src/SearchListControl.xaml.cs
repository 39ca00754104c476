/*
 * Shows one page of users found by the SearchUserService web service for the criteria in
 * searchWhere, and lets the user page back and forth or return to the search form. Each page load
 * clears the grid, queries the service for the current page, and fills the grid with one avatar
 * control per account or with a no-result message. The service also returns the total page count,
 * which decides whether the previous and next buttons are enabled. searchWhere must be set before
 * the control loads, because loading triggers the first query.
 */
using Solredex.CC.DigitalHelper;
using Solredex.CC.SearchContact.SearchService;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Solredex.CC.SearchContact
{
    /// <summary>
    /// SearchListControl.xaml 的交互逻辑
    /// </summary>
    public partial class SearchListControl : UserControl
    {
        public SearchListControl()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(SearchListControl_Loaded);
            // Both page-turn storyboards are looked up once here; FindResource throws if either
            // key is absent.
            m_Storyboard_UniformGridNext = (Storyboard)this.FindResource("Storyboard_UniformGridNext");
            m_Storyboard_UniformGridPrevious = (Storyboard)this.FindResource("Storyboard_UniformGridPrevious");
        }

        /// <summary>
        /// 搜索的条件
        /// </summary>
        public AccountInfoModel searchWhere { get; set; }

        /// <summary>
        /// 当前页码
        /// </summary>
        int m_currentPage = 1;

        /// <summary>
        /// 总页数
        /// </summary>
        int m_totalPage = 1;

        /// <summary>
        /// 总的记录
        /// </summary>
        int m_totalRecord = 1;



        #region  加载数据

        /// <summary>
        /// 第一次进来加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SearchListControl_Loaded(object sender, RoutedEventArgs e)
        {
            ShowData();
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        void ShowData()
        {
            uniformGrid.Children.Clear();
            SearchUserService userService = new SearchUserService();
            // The service fills m_totalPage and m_totalRecord, replacing their starting values of
            // 1 on the first load.
            var result = userService.SearchUser(searchWhere, m_currentPage, out m_totalPage, out m_totalRecord);

            if (result.Length > 0)
            {
                foreach (var account in result)
                {
                    UserInfoControl user = new UserInfoControl();
                    user.border_Avatar.Width = 50;
                    user.border_Avatar.Height = 50;
                    user.border_Avatar.Margin = new Thickness(5);
                    // SEX true picks the women avatar, false the man avatar.
                    ImageBrush brush = account.SEX ? user.Resources["app_Avatar_WomenBrush"] as ImageBrush : user.Resources["app_Avatar_ManBrush"] as ImageBrush;
                    // Login_state 1 keeps the avatar in color; any other value shows a gray copy
                    // of the brush.
                    if (account.Login_state == 1)
                    {
                        user.border_Avatar.Background = brush;
                    }
                    else
                    {
                        user.border_Avatar.Background = ImageConvert.SetImageGray32Float(brush);
                    }

                    // The account is kept in both Tag and DataContext, so the avatar control's
                    // bindings and any code reading Tag see the same record.
                    user.Tag = account;
                    user.DataContext = account;
                    this.uniformGrid.Children.Add(user);
                }
            }
            else
            {
                StackPanel txtPanel = new StackPanel();
                txtPanel.Orientation = Orientation.Horizontal;
                txtPanel.VerticalAlignment = VerticalAlignment.Bottom;
                txtPanel.HorizontalAlignment = HorizontalAlignment.Center;

                TextBlock txt = new TextBlock();
                txt.Text = "没有搜索到符合条件的用户！";
                txt.FontSize = 20;
                txtPanel.Children.Add(txt);

                this.uniformGrid.Children.Add(txtPanel);
            }

            txtblock_PageInfo.Text = string.Format(" 当前第{0}页", m_currentPage);
            if (m_currentPage == 1)
            {
                bnt_Previous.IsEnabled = false;
                bnt_Previous.Background = (ImageBrush)this.Resources["PreviousIsEnterBrush"];
            }
            else
            {
                bnt_Previous.Background = (ImageBrush)this.Resources["PreviousBrush"];
                bnt_Previous.IsEnabled = true;
            }
            // Next is off when there are no pages or this is the last page; for example, with 3
            // pages, page 3 turns next off while page 2 leaves it on.
            if (m_totalPage == 0 || m_totalPage == m_currentPage)
            {
                bnt_Next.IsEnabled = false;
                bnt_Next.Background = (ImageBrush)this.Resources["NextIsEnterBrush"];
            }
            else
            {
                bnt_Next.IsEnabled = true;
                bnt_Next.Background = (ImageBrush)this.Resources["NextBrush"];
            }
        }

        #endregion
        #region 页面点击 返回 上一页 下一页 的事件

        /// <summary>
        /// 返回搜索页面
        /// </summary>
        public Action ActionReturn;
        /// <summary>
        /// 菜单按钮点击返回搜索页面事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnt_Return_Click(object sender, RoutedEventArgs e)
        {
            // ActionReturn is called directly, so the host must attach it; SearchControl does so
            // when it builds this list.
            ActionReturn();
        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnt_Previous_Click(object sender, RoutedEventArgs e)
        {
            // Previous is only clickable above page 1, so the page stays at 1 or more; the page
            // changes before ShowData, which reads m_currentPage.
            m_currentPage--;
            ShowData();
            m_Storyboard_UniformGridPrevious.Begin();
        }

        private Storyboard m_Storyboard_UniformGridNext;
        private Storyboard m_Storyboard_UniformGridPrevious;

        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnt_Next_Click(object sender, RoutedEventArgs e)
        {
            m_currentPage++;
            ShowData();
            // The animation starts after the new page's controls are already in the grid.
            m_Storyboard_UniformGridNext.Begin();
        }
        #endregion

    }
}
