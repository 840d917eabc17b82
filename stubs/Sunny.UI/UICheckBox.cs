// Stand-in for SunnyUI's UICheckBox, which NuGet doesn't serve: a plain Windows Forms CheckBox.
namespace Sunny.UI
{
    public class UICheckBox : System.Windows.Forms.CheckBox
    {
    }
}
