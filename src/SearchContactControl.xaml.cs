/*
 * Turns the search form's inputs into an AccountInfoModel of criteria passed to SearchUserEvent.
 * m_SelectType is set by the type buttons and picks one of two modes: exact search by a typed
 * identity, or condition search by sex, province and city. Province and city lists come from a
 * region store opened from Region.dll in the execution path. Each province change reloads the
 * cities whose PARENT_ID is that province's id.
 */
using Solredex.CC.DigitalHelper;
using Solredex.CC.MainModel;
using Solredex.CC.MainService;
using Solredex.CC.SearchContact.SearchService;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Solredex.CC.SearchContact
{
    /// <summary>
    /// SearchContactControl.xaml 的交互逻辑
    /// </summary>
    public partial class SearchContactControl : UserControl
    {
        /// <summary>
        /// 搜索委托
        /// </summary>
        /// <param name="searchWhere"></param>
        public delegate void SearchUserDelegate(AccountInfoModel searchWhere);

        /// <summary>
        /// 搜索用户的事件
        /// </summary>
        public SearchUserDelegate SearchUserEvent;

        /// <summary>
        /// 当前是搜索类型
        /// </summary>
        int m_SelectType { get; set; }

        public SearchContactControl()
        {
            InitializeComponent();
            // 0 means exact search and 1 means condition search; the form starts in exact mode.
            m_SelectType = 0;
            // The handler is attached before ComboBoxBind, so that selecting the placeholder there
            // already fills the city box with its own placeholder list.
            cbox_province.SelectionChanged += new SelectionChangedEventHandler(cbox_province_SelectionChanged);
            ComboBoxBind();
        }

        RegionDAL regionDal;
        #region 加载ComBox数据

        /// <summary>
        /// 加载Combobox
        /// </summary>
        void ComboBoxBind()
        {
            regionDal = new RegionDAL(Application.Current.Properties["ApplicationExecutionPath"] + "\\Region.dll");
            var list = regionDal.GetListArray("  LEVEL=0  ");
            // Index 0 holds a placeholder with a null REGION_ID, shown until a real province is
            // picked.
            list.Insert(0, new RegionModel { REGION_ID = null, REGION_NAME = "==请选择==" });

            cbox_province.SelectedValuePath = "REGION_ID";
            cbox_province.DisplayMemberPath = "REGION_NAME";
            cbox_province.ItemsSource = list;
            cbox_province.SelectedIndex = 0;
        }

        /// <summary>
        /// 省发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cbox_province_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any exception while reloading cities is caught and dropped, so a failed lookup does
            // not leave the selection handler.
            try
            {
                var sel_value = DigitalConvert.ToString(cbox_province.SelectedValue);

                if (!string.IsNullOrEmpty(sel_value))
                {
                    // Single quotes in the id are doubled so the value cannot close the quoted
                    // literal of the filter early.
                    var cityList = regionDal.GetListArray(" PARENT_ID='" + sel_value.Replace("'", "''") + "'  ");
                    cityList.Insert(0, new RegionModel { REGION_ID = null, REGION_NAME = "==请选择==" });
                    cbox_city.SelectedValuePath = "REGION_ID";
                    cbox_city.DisplayMemberPath = "REGION_NAME";
                    cbox_city.ItemsSource = cityList;
                    // Index 1 skips the placeholder, so the first city of the new province is
                    // preselected.
                    cbox_city.SelectedIndex = 1;
                }
                else
                {
                    // With no province chosen, the city box gets a one-item list holding only the
                    // placeholder.
                    cbox_city.SelectedValuePath = "REGION_ID";
                    cbox_city.DisplayMemberPath = "REGION_NAME";
                    cbox_city.ItemsSource = new List<RegionModel>() { new RegionModel { REGION_ID = null, REGION_NAME = "==请选择==" } };
                    cbox_city.Text = "==请选择==";
                }
            }
            catch (Exception)
            {
            }
        }


        #endregion

        #region 搜索类型的选择

        /// <summary>
        /// 搜索类型的选择 
        /// 精确搜索 条件搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnt_SearchType_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            switch (DigitalConvert.ToString(btn.Tag))
            {
                case "Accurate":
                    {
                        m_SelectType = 0;
                        spanel_Accurate.Visibility = Visibility.Visible;
                        spanel_Condition.Visibility = Visibility.Collapsed;
                        txt_SelectValue.Focus();
                    }
                    break;
                case "Condition":
                    {
                        m_SelectType = 1;
                        spanel_Accurate.Visibility = Visibility.Collapsed;
                        spanel_Condition.Visibility = Visibility.Visible;
                    }
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// 搜索的较验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnt_Select_Click(object sender, RoutedEventArgs e)
        {
            // Exact mode needs non-blank text after trimming; condition mode is always accepted,
            // even with every box on its placeholder.
            if ((m_SelectType == 0 && !string.IsNullOrEmpty(txt_SelectValue.Text.Trim())) || m_SelectType == 1)
            {
                // The button stays off because the host swaps this form for the result list, and
                // returning builds a new form.
                bnt_Select.IsEnabled = false;
                var searchWhere = new SearchService.AccountInfoModel();
                switch (m_SelectType)
                {
                    case 0:
                        {
                            searchWhere.USER_IDENTITY = txt_SelectValue.Text.Trim();
                            break;
                        }
                    case 1:
                        {
                            searchWhere.SEX = DigitalConvert.ToBool(DigitalConvert.ToString(((ComboBoxItem)cbox_sex.SelectedItem).Tag));
                            // A box left on its placeholder has a null REGION_ID, so AREA or CITY
                            // stays null.
                            searchWhere.AREA = (int?)cbox_province.SelectedValue;
                            searchWhere.CITY = (int?)cbox_city.SelectedValue;
                            break;
                        }
                    default:
                        break;
                }

                // SearchUserEvent is invoked directly, so a handler must be attached before the
                // button is clicked; SearchControl attaches one when it creates the form.
                SearchUserEvent(searchWhere);
            }
        }

        #endregion
        private void txt_SelectValue_TextChanged(object sender, TextChangedEventArgs e)
        {
        }
    }
}
