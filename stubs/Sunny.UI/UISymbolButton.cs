// Stand-in for SunnyUI's UISymbolButton, which NuGet doesn't serve: a plain Windows Forms Button.
namespace Sunny.UI
{
    public class UISymbolButton : System.Windows.Forms.Button
    {
    }
}
