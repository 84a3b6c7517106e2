/*
 * Holds the main window given at construction and runs it as the application's message loop.
 */
using System.Windows.Forms;

/// <summary>
/// Runs the program's main window.
/// </summary>
internal class ApplicationHost
{
    private readonly Form mainForm;
    private readonly bool singleInstance;

    internal ApplicationHost(Form MainForm, bool SingleInstance)
    {
        mainForm = MainForm;
        singleInstance = SingleInstance;
    }

    internal void Run(string[] Args)
    {
        // Blocks until the main window closes.
        Application.Run(mainForm);
    }
}
