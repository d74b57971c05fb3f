/*
 * Holds one organisation's INN, KPP, name and optional last date.
 */
using System;

namespace RENBERIO.B2Next.Client.Connectors.Common
{
    public class InnKpp
    {
        public string INN { get; set; }
        public string KPP { get; set; }
        public string Name { get; set; }
        public DateTime? lastDate { get; set; }
    }
}
