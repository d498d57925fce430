using System;
using System.Diagnostics;

namespace EmployerSearch
{
    /// <summary>
    /// Hands a link (a web page, mailto: or file:) to the desktop. Mono's shell execute does not reach
    /// the desktop's handler on Linux, so there xdg-open is started directly, with the program's
    /// Windows-style separators in file links turned into the system's.
    /// </summary>
    static class Desktop
    {
        public static void Open(string link)
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                Process.Start(link);
                return;
            }
            if (link.StartsWith("file:"))
                link = link.Replace('\\', '/');
            ProcessStartInfo start = new ProcessStartInfo("xdg-open", "\"" + link.Replace("\"", "%22") + "\"");
            start.UseShellExecute = false;
            Process.Start(start);
        }
    }
}
