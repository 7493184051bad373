// Stand-in for the BrivaNix (GCloud) connector: the setting that points connections at another host. When the
// environment variable CONNECTOR_HOST is set (or Host is set), every connector connects to that host, on the port its
// address names, instead of the host the address names; runs point it at 127.0.0.1.
using System;

namespace BrivaNix
{
    public static class ConnectorSettings
    {
        public static string Host = Environment.GetEnvironmentVariable("CONNECTOR_HOST");
    }
}
