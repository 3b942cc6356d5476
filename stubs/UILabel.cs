/*
 * Stand-in for Sunny.UI's UILabel, which no package registry here serves: a plain Windows Forms
 * Label with nothing of its own.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UILabel : Label
    {
    }
}
