using System.Windows.Forms;

namespace QuickMove.Messaging
{
    /// <summary>
    /// The message boxes QuickMove shows: Messages for full texts, ShortMessages for short questions.
    /// </summary>
    public static class StaticMessages
    {
        const string Title = "QuickMove";

        public static class Messages
        {
            public static void Error(string Message)
            {
                MessageBox.Show(Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            public static void Error(string Message, string Detail)
            {
                Error(Message + System.Environment.NewLine + Detail);
            }

            public static void Info_OK(string Message)
            {
                MessageBox.Show(Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static class ShortMessages
        {
            public static DialogResult Info_YesNo(string Message)
            {
                return MessageBox.Show(Message, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            public static void Error(string Message, string Detail)
            {
                Messages.Error(Message, Detail);
            }
        }
    }
}
