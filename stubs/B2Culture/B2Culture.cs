// Stand-in for B2Culture of the platform library that the connectors are built against,
// which is not part of this code: only the client culture that Core.strParceDate reads.
using System.Globalization;

namespace RENBERIO.B2Next.Core
{
    public static class B2Culture
    {
        public static CultureInfo ClientCulture { get; } = new CultureInfo("ru-RU");
    }
}
