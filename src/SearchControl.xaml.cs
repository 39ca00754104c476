/*
 * Runs the search flow by swapping its own Content between a search form and a result list. On
 * load it shows a fresh form. A search from the form builds a list holding the criteria, and the
 * list's return action shows a new form, so earlier inputs are not kept.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Solredex.CC.SearchContact
{
    /// <summary>
    /// SearchControl.xaml 的交互逻辑
    /// </summary>
    public partial class SearchControl : UserControl
    {
        public SearchControl()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(SearchControl_Loaded);
        }

        /// <summary>
        /// 界面加载完成 附加数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SearchControl_Loaded(object sender, RoutedEventArgs e)
        {
            ShowSearchControl();
        }

        /// <summary>
        /// 搜索原型,转换成 搜索模型 加载搜索 
        /// </summary>
        /// <param name="searchWhere"></param>
        void SearchEvent(SearchService.AccountInfoModel searchWhere)
        {
            SearchListControl listControl = new SearchListControl();
            // Criteria are set before the list is shown, since the list reads them when it loads.
            listControl.searchWhere = searchWhere;

            listControl.ActionReturn += new Action(ShowSearchControl);
            this.Content = listControl;
        }

        /// <summary>
        /// 获取搜索选项
        /// </summary>
        void ShowSearchControl()
        {
            SearchContactControl control = new SearchContactControl();
            control.SearchUserEvent += new SearchContactControl.SearchUserDelegate(SearchEvent);

            this.Content = control;
        }

    }
}
