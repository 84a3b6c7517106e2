using System.Windows.Forms;

namespace QuickMove.Messaging
{
    /// <summary>
    /// The message boxes QuickMove shows: Messages for full texts, ShortMessages for short questions.
    /// </summary>
    public static class StaticMessages
    {
        const string Title = "QuickMove";

        /// <summary>
        /// The text as shown: each backspace (MessageParts.BackSpace) takes back the character
        /// before it, and is dropped where there is none.
        /// </summary>
        static string Shown(string Message)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in Message)
            {
                if (c != '\b') sb.Append(c);
                else if (sb.Length > 0) sb.Length--;
            }
            return sb.ToString();
        }

        public static class Messages
        {
            public static void Error(string Message)
            {
                MessageBox.Show(Shown(Message), Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            public static void Error(string Message, string Detail)
            {
                Error(Message + System.Environment.NewLine + Detail);
            }

            public static void Info_OK(string Message)
            {
                MessageBox.Show(Shown(Message), Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static class ShortMessages
        {
            public static DialogResult Info_YesNo(string Message)
            {
                return MessageBox.Show(Shown(Message), Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            public static void Error(string Message, string Detail)
            {
                Messages.Error(Message, Detail);
            }
        }
    }
}
