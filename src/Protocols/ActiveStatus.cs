namespace Solredex.CC.Protocols
{
    /// <summary>
    /// 用户的在线状态（1 为在线）
    /// </summary>
    public static class ActiveStatus
    {
        public const int OffLine = 0;
    }
}
