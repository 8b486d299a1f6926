using System.Windows.Forms;

namespace AccessAnalyse
{
    /// <summary>
    /// The text box of the message tab.
    /// </summary>
    public class MyTextBox : TextBox
    {
    }
}
