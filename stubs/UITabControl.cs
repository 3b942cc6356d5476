/*
 * Stand-in for Sunny.UI's UITabControl, which no package registry here serves: a plain Windows Forms
 * TabControl with nothing of its own.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITabControl : TabControl
    {
    }
}
