// Stands in for Windows.System.Launcher (Windows SDK): hands a URI to the app registered for its scheme, the
// stand-in package's app at the loopback endpoint (see LoopbackLink.cs), and tells whether that app took it.
using System;
using System.Threading.Tasks;

namespace Windows.System
{
    public static class Launcher
    {
        public static async Task<bool> LaunchUriAsync(Uri uri)
        {
            var opened = await LoopbackLink.OpenAsync("launch", uri.OriginalString).ConfigureAwait(false);
            opened.Item2?.Close();
            return opened.Item1 == "ok";
        }
    }
}
