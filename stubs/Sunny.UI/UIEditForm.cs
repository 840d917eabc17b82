// Stand-in for SunnyUI's UIEditForm, which NuGet doesn't serve: a plain Windows Forms Form.
namespace Sunny.UI
{
    public class UIEditForm : System.Windows.Forms.Form
    {
    }
}
