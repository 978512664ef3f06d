// Stand-in for the embedded browser: WebView2 needs the Edge runtime, which no machine here has.
// InitDriver only marks the driver as started.
using System.Threading.Tasks;

namespace Obsalin;

public class BrowserDriver
{
    public bool IsStarted { get; private set; }

    public Task InitDriver(string profile)
    {
        IsStarted = true;
        return Task.CompletedTask;
    }
}
