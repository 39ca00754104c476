/*
 * Gives the program icon, read from the Logo.ico resource embedded in this assembly; each get
 * builds a new Icon from a fresh stream.
 */
using System.Drawing;

namespace Solredex.CC.AppResource.Properties
{
    /// <summary>
    /// 客户端的公共资源
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// 程序图标（嵌入的 AppResource/Logo.ico）
        /// </summary>
        internal static Icon Logo
        {
            get
            {
                return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("Solredex.CC.SearchContact.AppResource.Logo.ico"));
            }
        }
    }
}
