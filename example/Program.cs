using Solredex.CC.AppStaticHelper;
using Solredex.CC.MainModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;

namespace Solredex.CC.SearchContact.Example
{
    /// <summary>
    /// Example host: does the messaging client's part for the search controls and no more.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var app = new Application();
            // Region.dll lies beside the program; the card store and the downloaded cards go in folders under it.
            string folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
            app.Properties["ApplicationExecutionPath"] = folder;
            app.Properties["DataBasePath"] = Directory.CreateDirectory(Path.Combine(folder, "Data")).FullName;
            app.Properties["ApplicationDocumentPath"] = Directory.CreateDirectory(Path.Combine(folder, "Documents")).FullName;

            // Sign-in belongs to the client and isn't rebuilt: the signed-in user is zhangsan of the stand-in.
            AppStaticData.CurrentUserInfo = new UserInfoModel { ID = 1, USER_IDENTITY = "zhangsan", REAL_NAME = "张三", Login_state = 1 };
            AppStaticData.CurrentCarteList = new List<KeyValuePair<int?, List<FriedCarte>>>
            {
                new KeyValuePair<int?, List<FriedCarte>>(null, new List<FriedCarte>()),
                new KeyValuePair<int?, List<FriedCarte>>(-1, new List<FriedCarte>())
            };

            app.Run(new Window { Title = "查找联系人", Width = 640, Height = 480, Content = new SearchControl() });
        }
    }
}
