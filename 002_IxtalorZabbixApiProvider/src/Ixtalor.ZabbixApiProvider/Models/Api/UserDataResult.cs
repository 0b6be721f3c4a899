/*
 * Carries the session data from a reply, with JSON names mapped to lowercase "autologout" and
 * "sessionid".
 */
using Newtonsoft.Json;

namespace Ixtalor.ZabbixApiProvider.Models.Api
{
    public class UserDataResult
    {
        [JsonProperty("autologout")]
        public string AutoLogout { get; set; }

        [JsonProperty("sessionid")]
        public string SessionId { get; set; }
    }
}
