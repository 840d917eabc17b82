// Stand-in for the WebView2.DevTools.Dom package, which NuGet doesn't serve: AppSession imports
// the namespace and uses nothing from it.
namespace WebView2.DevTools.Dom { }
