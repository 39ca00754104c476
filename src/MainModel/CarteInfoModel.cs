/*
 * One row of the CARTE_INFO table: the user ID as key and the serialized bytes of that user.
 */
namespace Solredex.CC.MainModel
{
    /// <summary>
    /// 本地保存的名片：用户ID与序列化后的用户信息
    /// </summary>
    public class CarteInfoModel
    {
        public int CarteID { get; set; }

        public byte[] Carte { get; set; }
    }
}
