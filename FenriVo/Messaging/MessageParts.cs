/*
 * Builds runs of backspace characters or platform line breaks for laying out message text.
 */
using System;
using System.Text;

namespace FenriVo.Messaging.Globals
{
    /// <summary>
    /// Pieces used to lay out message texts.
    /// </summary>
    public static class MessageParts
    {
        public static string BackSpace(int Count)
        {
            return new string('\b', Count);
        }

        public static string NewLine(int Count)
        {
            StringBuilder sb = new StringBuilder();
            // A Count of zero or less skips the loop and gives an empty string.
            for (int i = 0; i < Count; i++)
                sb.Append(Environment.NewLine);
            return sb.ToString();
        }
    }
}
