/*
 * Supplies the display-mode conditions: IsDesktop matches every request, while IsSmartphone asks
 * the cloud client whether the user agent's is_smartphone capability parses as true.
 */
using ScientiaMobile.WurflCloud.Device;
using System.Web;

namespace Multi
{
    public static class HttpRequestBaseExtensions
    {
        public static bool IsDesktop(this HttpRequestBase request)
        {
            return true;
        }

        public static bool IsSmartphone(this HttpRequestBase request)
        {
            DeviceInfo wurflInfo = MvcApplication.WurflContext.GetDeviceInfo(request.UserAgent, new string[] { "is_smartphone" });

            return wurflInfo.Capabilities["is_smartphone"].ToBool();
        }
    }
}
