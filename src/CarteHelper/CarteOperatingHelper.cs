/*
 * Downloads a user's card image over HTTP into a local folder, building the address from the
 * CarteImageUrl app setting.
 */
using System.Configuration;
using System.IO;
using System.Net;

namespace Solredex.CC.CarteHelper
{
    /// <summary>
    /// 名片图片的操作
    /// </summary>
    public static class CarteOperatingHelper
    {
        /// <summary>
        /// 从 appSettings 的 CarteImageUrl 下载用户的名片图片到 cartePath
        /// </summary>
        public static void DownloadCarteImage(string cartePath, string userIdentity)
        {
            // Creates the folder if it is missing, so DownloadFile has somewhere to write; a
            // folder that already exists is left as it is.
            Directory.CreateDirectory(cartePath);
            using (WebClient client = new WebClient())
            {
                // The URL is the setting followed directly by the identity and .png, so a setting
                // ending in / and zhangsan give <setting>zhangsan.png; the local file gets the
                // same name.
                client.DownloadFile(ConfigurationManager.AppSettings["CarteImageUrl"] + userIdentity + ".png", Path.Combine(cartePath, userIdentity + ".png"));
            }
        }
    }
}
