/*
 * Handles the two buttons of a search-result card whose Tag holds a SearchService.UserInfoModel.
 * One button re-queries SearchUserService by ID and shows the result in a UserInfoWindow; the
 * other adds the user as a friend. Adding keeps three stores in step: the remote service, the
 * local info.db through UserInfoDAL, and the in-memory AppStaticData.CurrentCarteList. In that
 * list, new friends go to the group whose key is null, and blacklist groups have negative keys.
 * SexControl turns the boolean SEX value into a display character for bindings.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Solredex.CC.AppStaticHelper;
using Solredex.CC.MainModel;
using Solredex.CC.MainService;
using Solredex.CC.SearchContact.SearchService;
using Solredex.CC.PromptAppWindow;
using Solredex.CC.DigitalHelper;
using System.Net;
using System.Linq;
using Solredex.CC.CarteHelper;

namespace Solredex.CC.SearchContact
{
    /// <summary>
    /// UserInfoControl.xaml 的交互逻辑
    /// </summary>
    public partial class UserInfoControl : Border
    {
        public UserInfoControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The window shows the service's copy of the user, not the Tag object. If the lookup
        /// returns null, the window still opens, with no title and no bound data.
        /// </summary>
        private void bnt_UserInfo_Click(object sender, RoutedEventArgs e)
        {
            SearchUserService service = new SearchUserService();
            SearchService.UserInfoModel sourceModel = Tag as SearchService.UserInfoModel;

            SearchService.UserInfoModel model = service.SearchUserByID(sourceModel.ID);
            UserInfoWindow w = new UserInfoWindow();
            if (model != null)
            {
                w.Title = model.REAL_NAME + "详细资料";
                w.PersonalInfo.DataContext = model;
                w.CompanyInfo.DataContext = model;
                // SEX true picks the women avatar brush and false picks the man brush, the same
                // mapping SexControl uses. The "as" cast gives null if the resource is not an
                // ImageBrush.
                w.border_Avatar.Background = model.SEX ? Resources["app_Avatar_WomenBrush"] as ImageBrush : (Resources["app_Avatar_ManBrush"] as ImageBrush);
                w.company_Avatar.Background = model.SEX ? Resources["app_Avatar_WomenBrush"] as ImageBrush : (Resources["app_Avatar_ManBrush"] as ImageBrush);
            }
            w.Show();
        }

        /// <summary>
        /// Adds the user held in Tag as a friend. Order matters: reject self, reject an existing
        /// non-blacklisted card, clear any blacklist entry, call the service, then write the local
        /// store and the in-memory friend list. A failed add puts the blacklist entry back.
        /// </summary>
        private void bnt_AddUser_Click(object sender, RoutedEventArgs e)
        {
            SearchService.UserInfoModel model = Tag as SearchService.UserInfoModel;
            if (model.ID == AppStaticData.CurrentUserInfo.ID)
            {
                WarningWindow warning = new WarningWindow();
                warning.Owner = Application.Current.MainWindow;
                warning.SetWarningText("无法添加自己！");
                warning.ShowDialog();
                return;
            }

            // The local card store lives at the DataBasePath application property plus "\info.db".
            UserInfoDAL dal = new UserInfoDAL(Application.Current.Properties["DataBasePath"] + "\\info.db");
            CarteInfoModel db_model = dal.GetModel(model.ID);
            MainModel.UserInfoModel oldUserInfo = null;
            List<FriedCarte> blackGroup = null;
            FriedCarte blackCarte = null;

            if (db_model != null)
            {
                // The stored card is binary-serialized and is deserialized only so its GroupID can
                // be checked.
                oldUserInfo = (MainModel.UserInfoModel)P2PHelper.RetrieveObject(db_model.Carte);
                // A null GroupID or a positive one means the user is already a friend. Only a
                // negative GroupID gets past this check: for example, -1 continues, while 3 is
                // rejected.
                if (oldUserInfo.GroupID == null || oldUserInfo.GroupID > 0)
                {
                    WarningWindow warning = new WarningWindow();
                    warning.Owner = Application.Current.MainWindow;
                    warning.SetWarningText("已经是您的好友,不能重复添加！");
                    warning.ShowDialog();
                    return;
                }
            }

            // An ID of zero or below skips the whole add without showing any message.
            if (model.ID > 0)
            {
                if (oldUserInfo != null)
                {
                    if (oldUserInfo.GroupID < 0)
                    {
                        //黑名单临时表，原黑名单移走
                        blackGroup = AppStaticData.CurrentCarteList.First(m => m.Key == oldUserInfo.GroupID).Value;
                        // First throws if the blacklist group or the entry is missing from memory.
                        // blackGroup and blackCarte keep their references so the failure branch
                        // can put the entry back.
                        blackCarte = blackGroup.First(m => m.AccountID == model.ID);
                        blackGroup.Remove(blackCarte);
                        // The local row is deleted before the service call, while db_model still
                        // holds it for a restore.
                        dal.Delete(model.ID);
                    }
                }
            
                SearchUserService uservice = new SearchUserService();
                int result = uservice.AddFriendCard(AppStaticData.CurrentUserInfo.ID, model.ID);
                // Only a positive service result counts as success. Zero or negative restores the
                // blacklist entry and shows the failure message.
                if (result > 0)
                {
                    SearchService.UserInfoModel newUserInfo = uservice.SearchUserByID(model.ID);
                    // The service model is copied into the MainModel type. If the copy is null,
                    // the method ends with no message and no restore.
                    var newModel = (MainModel.UserInfoModel)Generic.copyObject2Vo(newUserInfo, new MainModel.UserInfoModel());
                    if (newModel != null)
                    {
                        dal.Create(new CarteInfoModel { CarteID = newUserInfo.ID, Carte = P2PHelper.GetBinaryFormatData(newModel) });
                        // First throws if no group with a null key exists in CurrentCarteList.
                        var friends = AppStaticData.CurrentCarteList.First(m => !m.Key.HasValue);
                        ContactsManagerControl.UserInfoControl userControl = new ContactsManagerControl.UserInfoControl();
                        ImageBrush imgBrush = newModel.SEX ? userControl.Resources["app_Avatar_WomenBrush"] as ImageBrush : userControl.Resources["app_Avatar_ManBrush"] as ImageBrush;

                        // Only Login_state 1 shows the coloured avatar; every other value shows a
                        // grey version.
                        if (newModel.Login_state == 1)
                        {
                            userControl.SetAvatar(imgBrush);
                        }
                        else
                        {
                            userControl.SetAvatar(ImageConvert.SetImageGray32Float(imgBrush));
                        }
                        userControl.m_GroupID = null;
                        userControl.Tag = newModel;
                        userControl.DataContext = newModel;
                        IPEndPoint point = null;
                        // RemotePoint stays null when the service gives no IP. IPAddress.Parse
                        // throws on malformed text.
                        if (!string.IsNullOrEmpty(newUserInfo.Ip))
                            point = new IPEndPoint(IPAddress.Parse(newUserInfo.Ip), newUserInfo.Port);
                        // Login_state comes from the Tag model, not the fresh one. A value of -1
                        // becomes ActiveStatus.OffLine, and any other value passes through
                        // unchanged.
                        FriedCarte carte = new FriedCarte
                        {
                            AccountID = newModel.ID,
                            GroupID = null,
                            RemotePoint = point,
                            Login_state = model.Login_state == -1 ? Protocols.ActiveStatus.OffLine : model.Login_state,
                            RealName = newModel.REAL_NAME,
                            UserAccount = newModel.USER_IDENTITY,
                            UserInfoControl = userControl
                        };
                        friends.Value.Add(carte);

                        string startUpPath = DigitalConvert.ToString(Application.Current.Properties["ApplicationDocumentPath"], "");
                        string cartePath = startUpPath + "\\Mycc Files\\" + AppStaticData.CurrentUserInfo.USER_IDENTITY + "\\Cartes";

                        CarteOperatingHelper.DownloadCarteImage(cartePath, model.USER_IDENTITY);

                        WarningWindow warning = new WarningWindow();
                        warning.Owner = Application.Current.MainWindow;
                        warning.SetWarningText("添加成功！");
                        warning.ShowDialog();

                        // The refresh runs only after the success dialog closes, using the null
                        // group ID set above.
                        userControl.Refresh(userControl.m_GroupID);
                        return;
                    }
                }
                else
                {
                    // blackCarte is set only when the user came from a blacklist. Both the
                    // in-memory entry and the original database row are restored.
                    if (blackCarte != null)
                    {
                        blackGroup.Add(blackCarte);
                        dal.Create(db_model);
                    }
                    WarningWindow warning = new WarningWindow();
                    warning.Owner = Application.Current.MainWindow;
                    warning.SetWarningText("添加失败！");
                    warning.ShowDialog();
                }
            }
        }
    }

    /// <summary>
    /// Maps true to "女" and false to "男". A null or non-bool value throws on the cast, and
    /// ConvertBack is unsupported, so bindings can only go one way.
    /// </summary>
    public class SexControl : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string sex = string.Empty;
            if ((bool)value)
            {
                sex = "女";
            }
            else
            {
                sex = "男";
            }
            return sex;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
