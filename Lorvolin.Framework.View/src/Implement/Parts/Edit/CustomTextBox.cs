using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Parts.Edit
{
    /// <summary>
    /// Text box of the edit parts. The screens use only the members of TextBox.
    /// </summary>
    public class CustomTextBox : TextBox
    {
    }
}
