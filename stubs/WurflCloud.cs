// Stand-in for the WURFL Cloud client library (ScientiaMobile.WurflCloud) and its service, which
// neither NuGet nor this network serves. It tells the device itself from the User-Agent with a few
// plain rules, and has only the members that Multi calls. It checks no API key.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using ScientiaMobile.WurflCloud.Config;
using ScientiaMobile.WurflCloud.Device;
using ScientiaMobile.WurflCloud.Http;

namespace ScientiaMobile.WurflCloud.Config
{
    public class DefaultCloudClientConfig
    {
        /// <summary>
        /// useCache is accepted and not used: the stand-in keeps no cache.
        /// </summary>
        public DefaultCloudClientConfig(string apiKey, bool useCache)
        {
            ApiKey = apiKey;
        }

        public string ApiKey { get; set; }
    }
}

namespace ScientiaMobile.WurflCloud.Http
{
    /// <summary>
    /// Where an answer came from: Local, the stand-in's own rules.
    /// </summary>
    public enum ResponseType
    {
        Local
    }
}

namespace ScientiaMobile.WurflCloud.Device
{
    public class DeviceInfo
    {
        public string Id { get; set; }
        public DateTime WurflLastUpdate { get; set; }
        public IDictionary<string, string> Capabilities { get; set; }
        public IDictionary<string, string> Errors { get; set; }
        public ResponseType ResponseOrigin { get; set; }
    }
}

namespace ScientiaMobile.WurflCloud
{
    public class CloudClientManager
    {
        /// <summary>
        /// The date the rules below were written, given as the date of the device data.
        /// </summary>
        private static readonly DateTime RulesDate = new DateTime(2026, 12, 13);

        /// <summary>
        /// Tried in order: the first whose lowercase tokens all stand in the User-Agent answers,
        /// and the last has none, so it matches any.
        /// </summary>
        private static readonly Rule[] Rules =
        {
            new Rule("apple_ipad", "Apple iPad", "iOS", false, true, "ipad"),
            new Rule("apple_iphone", "Apple iPhone", "iOS", true, false, "iphone"),
            new Rule("generic_android_phone", "Android smartphone", "Android", true, false, "android", "mobile"),
            new Rule("generic_android_tablet", "Android tablet", "Android", false, true, "android"),
            new Rule("generic_web_browser_windows", "Desktop browser on Windows", "Windows", false, false, "windows"),
            new Rule("generic_web_browser_mac", "Desktop browser on macOS", "Mac OS X", false, false, "macintosh"),
            new Rule("generic_web_browser_linux", "Desktop browser on Linux", "Linux", false, false, "linux"),
            new Rule("generic_web_browser", "Desktop browser", "", false, false)
        };

        public CloudClientManager(DefaultCloudClientConfig config)
        {
        }

        public DeviceInfo GetDeviceInfo(HttpContextBase context, string[] capabilities)
        {
            return GetDeviceInfo(context.Request.UserAgent, capabilities);
        }

        /// <summary>
        /// Answers each capability asked that the rules know; any other goes into Errors.
        /// </summary>
        public DeviceInfo GetDeviceInfo(string userAgent, string[] capabilities)
        {
            var agent = (userAgent ?? string.Empty).ToLowerInvariant();
            var rule = Rules.First(r => r.Tokens.All(agent.Contains));
            var known = new Dictionary<string, string>
            {
                { "is_smartphone", rule.IsSmartphone ? "true" : "false" },
                { "is_tablet", rule.IsTablet ? "true" : "false" },
                { "is_wireless_device", rule.IsSmartphone || rule.IsTablet ? "true" : "false" },
                { "complete_device_name", rule.Name },
                { "advertised_device_os", rule.Os }
            };

            var info = new DeviceInfo
            {
                Id = rule.Id,
                WurflLastUpdate = RulesDate,
                Capabilities = new Dictionary<string, string>(),
                Errors = new Dictionary<string, string>(),
                ResponseOrigin = ResponseType.Local
            };
            foreach (var capability in capabilities)
            {
                string value;
                if (known.TryGetValue(capability, out value))
                    info.Capabilities[capability] = value;
                else
                    info.Errors[capability] = "Unknown capability";
            }

            return info;
        }

        private class Rule
        {
            public Rule(string id, string name, string os, bool isSmartphone, bool isTablet, params string[] tokens)
            {
                Id = id;
                Name = name;
                Os = os;
                IsSmartphone = isSmartphone;
                IsTablet = isTablet;
                Tokens = tokens;
            }

            public string Id { get; private set; }
            public string Name { get; private set; }
            public string Os { get; private set; }
            public bool IsSmartphone { get; private set; }
            public bool IsTablet { get; private set; }
            public string[] Tokens { get; private set; }
        }
    }
}
