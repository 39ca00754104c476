/*
 * One friend as held in the group lists of AppStaticData, linked to the control that shows it.
 */
using System.Net;

namespace Solredex.CC.MainModel
{
    /// <summary>
    /// 好友列表中的一个好友
    /// </summary>
    public class FriedCarte
    {
        public int AccountID { get; set; }

        public int? GroupID { get; set; }

        public IPEndPoint RemotePoint { get; set; }

        /// <summary>
        /// UserInfoControl.Refresh puts friends with 1 here ahead of all the others.
        /// </summary>
        public int Login_state { get; set; }

        public string RealName { get; set; }

        public string UserAccount { get; set; }

        /// <summary>
        /// Null while the friend isn't displayed; Refresh skips such friends.
        /// </summary>
        public Solredex.CC.ContactsManagerControl.UserInfoControl UserInfoControl { get; set; }
    }
}
