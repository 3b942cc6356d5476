/*
 * Stand-in for Sunny.UI's UISymbolButton, which no package registry here serves: a plain Windows Forms
 * Button with nothing of its own.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UISymbolButton : Button
    {
    }
}
