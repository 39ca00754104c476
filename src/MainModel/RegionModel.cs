/*
 * One region row read by RegionDAL: its ID and its display name.
 */
namespace Solredex.CC.MainModel
{
    /// <summary>
    /// 地区（省、市）
    /// </summary>
    public class RegionModel
    {
        public int? REGION_ID { get; set; }

        public string REGION_NAME { get; set; }
    }
}
