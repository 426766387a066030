/*
 * Builds the cloud client manager from a fixed configuration; Application_Start calls it once and
 * stores the result in MvcApplication.WurflContext.
 */
using ScientiaMobile.WurflCloud;
using ScientiaMobile.WurflCloud.Config;

namespace Multi
{
    public class WurflConfig
    {
        public static CloudClientManager Initialize()
        {
            DefaultCloudClientConfig config = new DefaultCloudClientConfig("100000:xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", true)
            {
                //Set your api key
                ApiKey = "YOUR_API_KEY"
            };

            return new CloudClientManager(config);
        }
    }
}
