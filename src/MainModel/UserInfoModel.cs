/*
 * The user record kept in AppStaticData and stored in the local card store through
 * BinaryFormatter.
 */
using System;

namespace Solredex.CC.MainModel
{
    /// <summary>
    /// 客户端的用户信息，以二进制序列化保存在本地名片中
    /// </summary>
    [Serializable]
    public class UserInfoModel
    {
        /// <summary>
        /// The tests store the user under this value as CarteID.
        /// </summary>
        public int ID { get; set; }

        public string USER_IDENTITY { get; set; }

        public string REAL_NAME { get; set; }

        public bool SEX { get; set; }

        public int Login_state { get; set; }

        /// <summary>
        /// 所在分组：null 为默认分组，负数为黑名单
        /// </summary>
        public int? GroupID { get; set; }
    }
}
