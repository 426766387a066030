/*
 * Carries one device lookup to the Index view: device id, the data's last-update text, response
 * origin, and capability and error maps keyed by name.
 */
using System.Collections.Generic;
using ScientiaMobile.WurflCloud.Http;

namespace Multi.Application
{
    public class DeviceInfoViewModel
    {
        public string UserAgent { get; set; }

        public string ServerVersion { get; set; }

        public string Library { get; set; }

        public string DeviceId { get; set; }

        public string DateOfRequest { get; set; }
        
        public ResponseType Source { get; set; }

        public IDictionary<string, string> Capabilities { get; set; }

        public IDictionary<string, string> Errors { get; set; }
    }
}
