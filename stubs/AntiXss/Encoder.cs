// Stand-in for the AntiXss library's Microsoft.Security.Application.Encoder: URL encoding by System.Web.
using System.Web;

namespace Microsoft.Security.Application
{
    public static class Encoder
    {
        public static string UrlEncode(string input)
        {
            return HttpUtility.UrlEncode(input);
        }
    }
}
