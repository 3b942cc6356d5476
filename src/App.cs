/*
 * What the program's forms share: the open forms that translate themselves, and the debug log.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        public static List<Form> TranslateForms = new List<Form>();

        /// <summary>
        /// Writes the category and the message as one line to standard error.
        /// </summary>
        public static void Debug(String message, String category)
        {
            Console.Error.WriteLine("[" + category + "] " + message);
        }
    }
}
