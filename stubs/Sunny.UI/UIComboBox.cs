// Stand-in for SunnyUI's UIComboBox, which NuGet doesn't serve: a plain Windows Forms ComboBox.
namespace Sunny.UI
{
    public class UIComboBox : System.Windows.Forms.ComboBox
    {
    }
}
