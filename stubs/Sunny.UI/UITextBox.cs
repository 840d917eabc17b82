// Stand-in for SunnyUI's UITextBox, which NuGet doesn't serve: a plain Windows Forms TextBox.
namespace Sunny.UI
{
    public class UITextBox : System.Windows.Forms.TextBox
    {
    }
}
