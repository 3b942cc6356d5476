/*
 * Stand-in for the program's Module1, whose SERT hides the program's own strings. It decodes
 * nothing: SERT hands back its first argument unchanged and ignores the second.
 */
namespace Obsalin
{
    public static class Module1
    {
        public static string SERT(string text, int key)
        {
            return text;
        }
    }
}
