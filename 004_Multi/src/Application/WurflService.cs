/*
 * Asks the shared cloud client for five named capabilities of the current request's device and
 * copies the answer into a DeviceInfoViewModel for the home page.
 */
using ScientiaMobile.WurflCloud.Device;
using System.Web;

namespace Multi.Application
{
    public class WurflService
    {
        #region Methods
        public DeviceInfoViewModel GetDataByRequest(HttpContextBase context)
        {
            // MvcApplication.WurflContext is only set in Application_Start, so this call relies on
            // startup having finished.
            DeviceInfo wurflInfo = MvcApplication.WurflContext.GetDeviceInfo(context, new string[] {
                    "is_smartphone", "is_wireless_device", "is_tablet", "complete_device_name", 
                    "advertised_device_os"
                });
            // DateOfRequest holds WurflLastUpdate as text, not the time of this request.
            return new DeviceInfoViewModel()
            {
                DeviceId = wurflInfo.Id,
                DateOfRequest = wurflInfo.WurflLastUpdate.ToString(),
                Capabilities = wurflInfo.Capabilities,
                Errors = wurflInfo.Errors,
                Source = wurflInfo.ResponseOrigin
            };
        }
        #endregion
    }
}
