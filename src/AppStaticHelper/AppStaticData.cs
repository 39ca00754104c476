using Solredex.CC.MainModel;
using System.Collections.Generic;

namespace Solredex.CC.AppStaticHelper
{
    /// <summary>
    /// 客户端的全局数据
    /// </summary>
    public static class AppStaticData
    {
        /// <summary>
        /// 当前登录的用户
        /// </summary>
        public static UserInfoModel CurrentUserInfo { get; set; }

        /// <summary>
        /// 好友分组：默认分组的键为 null，黑名单为负数
        /// </summary>
        public static List<KeyValuePair<int?, List<FriedCarte>>> CurrentCarteList { get; set; }
    }
}
