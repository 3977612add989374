// Stand-in for the AldaVio host program's namespaces that PriroNia imports but takes nothing from.
namespace AldaVio
{
    internal static class HostNamespace { }
}

namespace AldaVio.BaseCAD
{
    internal static class HostNamespace { }
}

namespace AldaVioIO
{
    internal static class HostNamespace { }
}

namespace AldaVio10.Windows
{
    internal static class HostNamespace { }
}
