namespace Ixtalor.ZabbixApiProvider.Models.Api
{
    public class UserDataResult
    {
        [Newtonsoft.Json.JsonProperty("autologout")]
        public string AutoLogout { get; set; }

        [Newtonsoft.Json.JsonProperty("sessionid")]
        public string SessionId { get; set; }
    }
}
