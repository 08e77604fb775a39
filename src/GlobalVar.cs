/*
 * The program's name and version, and the patterns that a host typed into the Settings dialog
 * must match: an IPv4 address, a host name or a domain name.
 */
using System.Reflection;

namespace RenleBex
{
    static class GlobalVar
    {
        public static string appName = Assembly.GetExecutingAssembly().GetName().Name;
        public static string appVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

        public const string ValidIpAddressRegex =
            @"^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\.){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$";
        public const string ValidHostnameRegex =
            @"^(([a-zA-Z0-9]|[a-zA-Z0-9][a-zA-Z0-9\-]*[a-zA-Z0-9])\.)*([a-zA-Z0-9]|[a-zA-Z0-9][a-zA-Z0-9\-]*[a-zA-Z0-9])$";
        public const string ValidDomainName =
            @"^([a-zA-Z0-9]([a-zA-Z0-9\-]{0,61}[a-zA-Z0-9])?\.)+[a-zA-Z]{2,}$";
    }
}
