/*
 * Stand-in for Sunny.UI's UIComboBox, which no package registry here serves: a plain Windows Forms
 * ComboBox with nothing of its own.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIComboBox : ComboBox
    {
    }
}
