/*
 * Stand-in for Sunny.UI's UICheckBox, which no package registry here serves: a plain Windows Forms
 * CheckBox with nothing of its own.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UICheckBox : CheckBox
    {
    }
}
