/*
 * Stand-in for Sunny.UI's UIEditForm, which no package registry here serves: a plain Windows Forms
 * Form with nothing of its own.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
    }
}
