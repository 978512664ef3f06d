// Stand-ins for Serenity.ComponentModel (the Olx* files) and WebView2's DevToolsProtocolExtension
// (FrmDaftIe), whose packages NuGet does not serve here: named in using lines only.
namespace Serenity.ComponentModel { }

namespace Microsoft.Web.WebView2.DevToolsProtocolExtension { }
