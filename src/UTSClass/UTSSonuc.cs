/*
 * Reply shape: the service's message list plus an SNC outcome flag.
 */
using RestSharp;
using RestSharp.Deserializers;
using System.Collections.Generic;

namespace Csharp_Elnovan_Muhasebe.UTSClass
{
    public class UTSSonuc
    {
        public List<UTSMesaj> MSJ { get; set; }
        public string SNC { get; set; }
    }
}
