/*
 * Helpers for reading parts of text.
 */
using System;

namespace Obsalin
{
    public static class StringHelper
    {
        /// <summary>
        /// The text between the first start and the first end after it; "" where either is missing.
        /// </summary>
        public static String GetBetween(String text, String start, String end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            if (to < 0) return "";
            return text.Substring(from, to - from);
        }
    }
}
