/*
 * Stand-in for Sunny.UI's UITextBox, which no package registry here serves: a plain Windows Forms
 * TextBox with nothing of its own.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITextBox : TextBox
    {
    }
}
