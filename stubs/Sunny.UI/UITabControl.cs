// Stand-in for SunnyUI's UITabControl, which NuGet doesn't serve: a plain Windows Forms TabControl.
namespace Sunny.UI
{
    public class UITabControl : System.Windows.Forms.TabControl
    {
    }
}
