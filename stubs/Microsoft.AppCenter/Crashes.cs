// Stand-in for Microsoft.AppCenter.Crashes (not the real library): tracked errors are written to Console.Error.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            var props = properties == null ? "" : " {" + string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}")) + "}";
            Console.Error.WriteLine($"[Crashes.TrackError]{props} {exception}");
        }
    }
}
