/*
 * One friend's entry in the friend list, with a settable avatar. Refresh reorders the group's
 * shared FriedCarte list in AppStaticData so online friends come first, then rebuilds the panel
 * that holds their controls in that order.
 */
using Solredex.CC.AppStaticHelper;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;

namespace Solredex.CC.ContactsManagerControl
{
    /// <summary>
    /// 好友列表中的一个好友
    /// </summary>
    public partial class UserInfoControl : Border
    {
        /// <summary>
        /// 所在分组
        /// </summary>
        public int? m_GroupID;

        public UserInfoControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置头像
        /// </summary>
        public void SetAvatar(ImageBrush brush)
        {
            border_Avatar.Background = brush;
        }

        /// <summary>
        /// 刷新分组：在线的好友排在前面，显示该分组的面板按此顺序重新排列
        /// </summary>
        public void Refresh(int? groupID)
        {
            // First throws if no group has this key; a null key picks the default group.
            var friends = AppStaticData.CurrentCarteList.First(m => m.Key == groupID).Value;
            // Two passes keep the existing order inside each part, e.g. [A off, B on, C off]
            // becomes [B, A, C].
            var ordered = friends.Where(m => m.Login_state == 1).Concat(friends.Where(m => m.Login_state != 1)).ToList();
            // The list is emptied and refilled in place rather than replaced, so every holder of
            // this list object sees the new order.
            friends.Clear();
            friends.AddRange(ordered);

            // Only the parent of the first friend control that has one is rebuilt; friends without
            // a control are skipped here and in the loop below.
            var panel = friends.Select(m => m.UserInfoControl).Where(m => m != null).Select(m => m.Parent as Panel).FirstOrDefault(m => m != null);
            if (panel != null)
            {
                // Clearing first detaches the controls, so adding them back in the new order
                // doesn't fail on a control that already has a parent.
                panel.Children.Clear();
                foreach (var friend in friends.Where(m => m.UserInfoControl != null))
                {
                    panel.Children.Add(friend.UserInfoControl);
                }
            }
        }
    }
}
