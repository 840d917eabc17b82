// Stand-in for SunnyUI's UILabel, which NuGet doesn't serve: a plain Windows Forms Label.
namespace Sunny.UI
{
    public class UILabel : System.Windows.Forms.Label
    {
    }
}
