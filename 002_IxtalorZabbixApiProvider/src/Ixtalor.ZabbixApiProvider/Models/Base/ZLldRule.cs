/*
 * Describes a discovery rule; its value-typed fields are always written, with zeros when unset,
 * and Delay defaults to "60".
 */
using Newtonsoft.Json;

using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Base
{
    public class ZLldRule
    {
        public long Itemid { get; set; }
        public long HostId { get; set; }
        public long InterfaceId { get; set; }
        public string Key_ { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public string Description { get; set; }
        public int Status { get; set; }
        public string Delay { get; set; } = "60";
        public long TemplateId { get; set; }
        public IEnumerable<ZHost> Hosts { get; set; }
    }
}
