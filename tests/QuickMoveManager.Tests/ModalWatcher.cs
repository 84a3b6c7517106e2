using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Runs an action that may open modal windows (message boxes, dialogs) and answers each window
/// that opens with the given handler, recording the texts seen; a window left open is closed.
/// </summary>
internal static class ModalWatcher
{
    internal static List<string> Run(System.Action action, Action<Form> answer = null)
    {
        List<string> seen = new List<string>();
        HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (before.Contains(f) || !f.Visible || !f.Modal) continue;
                before.Add(f);
                // Mono's message box draws its text itself and keeps it in a private field.
                object message = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f);
                seen.Add(f.Text + ": " + message + " " + string.Join(" ", AllTexts(f)));
                if (answer != null) answer(f);
                if (f.Visible && !f.IsDisposed) f.Close();
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Stop(); timer.Dispose(); }
        return seen;
    }

    private static IEnumerable<string> AllTexts(Control c)
    {
        foreach (Control child in c.Controls)
        {
            if (!string.IsNullOrEmpty(child.Text)) yield return child.Text;
            foreach (string t in AllTexts(child)) yield return t;
        }
    }
}
