/*
 * Runs the manager window. A left-hand menu of labels swaps pages inside the content panel, and
 * the tray icon's context menu calls the same click handlers. The constructor sets the theme and
 * the service connection. MainManager_Load then builds the pages and the log, subscribes to
 * AppAction events, loads the data files (closing the form if any fail) and shows Home. Those
 * events fill NotifyQueue, which a timer drains into tray balloons. Closing can become minimising,
 * depending on the stored minimise flags. Most navigation is refused while the updater is busy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using QuickMove.Common;
using QuickMoveManager.Properties;
using ShareWatcher.Common;

using FenriVo.Updater;

internal partial class MainForm : Form
{
    /// <summary>
    /// Fixed prefix of the window title; SetAppTitle appends the version in brackets after it.
    /// </summary>
    private string lAppTitle;
    /// <summary>
    /// Messages waiting to be shown as tray balloons; filled by the AppAction handlers, drained by
    /// NotifyQMTray_DispTimer_Tick and emptied whenever the window is restored.
    /// </summary>
    private Queue<string> NotifyQueue;
    /// <summary>
    /// These three flags are copied from Settings in MainManager_Load and replaced whenever
    /// AppAction.MinimiseSettingsChanged fires, so they can differ from Settings until then.
    /// </summary>
    private bool bMinimiseToTray;
    private bool bMinimiseOnClose;
    private bool bMinimiseOnRun;
    /// <summary>
    /// Connection to the service; closed and unhooked in Dispose.
    /// </summary>
    private QuickMoveWCFComms clAppService;
    private SettingsPanel pageHome;
    private HomeView pageManageApp;
    private ShareWatcher.LiveFileWatch.UCFiles_ShowAsPanels pageFiles;
    private OptionsControl pageOptions;
    private AboutPanel pageAbout;
    private FileRoot appRoot;
    /// <summary>
    /// Created in MainManager_Load, so it is null if the form is disposed before Load runs.
    /// </summary>
    private ApplicationLog clAppLog;
    private StartupState startupState;
    private bool appOptionsChanged;
    private bool bDisableOnCloseMin;
    private UpdateRoutine appUpdater;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolStripMenuItem trayContextUpdate;
    private System.Windows.Forms.Panel panContent;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
    private System.Windows.Forms.ToolStripMenuItem trayContextAbout;
    private System.Windows.Forms.ToolStripMenuItem trayContextFileEvents;
    private System.Windows.Forms.ToolStripMenuItem trayContextHelp;
    private System.Windows.Forms.ToolStripMenuItem trayContextManageService;
    private System.Windows.Forms.ToolStripMenuItem trayContextOptions;
    private System.Windows.Forms.ToolStripMenuItem trayContextExit;
    /// <summary>
    /// Every 300000 ms (five minutes); enabled in Load and switched off at its first tick, so it
    /// fires once.
    /// </summary>
    private System.Windows.Forms.Timer QMUpdateTimer;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
    private System.Windows.Forms.ToolStripMenuItem trayContextShow;
    private System.Windows.Forms.Panel panHelp;
    private System.Windows.Forms.Label lblHelp;
    private System.Windows.Forms.ContextMenuStrip contextMenuStripTray;
    private System.Windows.Forms.Label lblOptions;
    private System.Windows.Forms.Panel panOptions;
    private System.Windows.Forms.Label lblAbout;
    private System.Windows.Forms.Panel panAppSubmenu;
    private System.Windows.Forms.Panel panExit;
    private System.Windows.Forms.Label lblExit;
    private System.Windows.Forms.Panel panAbout;
    private System.Windows.Forms.Panel panManageApp;
    private System.Windows.Forms.Label lblManageApp;
    private System.Windows.Forms.Panel panHome;
    private System.Windows.Forms.Label lblHome;
    private System.Windows.Forms.PictureBox pctAppImage;
    private System.Windows.Forms.Label lblShowFormSubMenuTitle;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.NotifyIcon NotifyIconMain;
    private System.Windows.Forms.Panel panAppBase;
    private System.Windows.Forms.Panel panTopLWhiteSpace;
    private System.Windows.Forms.Panel panAppAppMenuContainer;
    /// <summary>
    /// Enabled from construction with a 3000 ms interval; each tick shows up to four queued
    /// messages.
    /// </summary>
    private System.Windows.Forms.Timer NotifyQMTray_DispTimer;
    private Burkovsky.Controls.ActionListProviderBasic synchronizationActionListProvider1;
    private Burkovsky.Controls.Action trayContextShow_Action;
    private Burkovsky.Controls.Action trayContextFileEvents_Action;
    private Burkovsky.Controls.Action trayContextOptions_Action;
    private Burkovsky.Controls.Action trayContextHelp_Action;
    private Burkovsky.Controls.Action trayContextAbout_Action;
    private Burkovsky.Controls.Action trayContextExit_Action;
    private Burkovsky.Controls.Action trayContextManageService_MLAction;
    private Burkovsky.Controls.Action trayContextUpdate_Action;
    /// <summary>
    /// Ticks every 250 ms once Load enables it.
    /// </summary>
    private System.Windows.Forms.Timer tmrRefresh;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Label lblVersionHeading;
    private System.Windows.Forms.ToolTip toolTipMain;
    private System.Windows.Forms.Panel panelMenuSpace;
    private System.Windows.Forms.Panel panFileRule;
    private System.Windows.Forms.Label lblFileWatch;
    private Burkovsky.Controls.Action trayContextError_Action;
    private System.Windows.Forms.Panel panErrors;
    private System.Windows.Forms.PictureBox pbErrors;
    private System.Windows.Forms.Label lblErrors;
    /// <summary>
    /// Enabled from construction, ticking every 3600000 ms (one hour).
    /// </summary>
    private System.Windows.Forms.Timer tmrListenerRestart;

    /// <summary>
    /// Order matters here: InitializeComponent must run before the theme is applied and before any
    /// control is used.
    /// </summary>
    internal MainForm()
    {
        lAppTitle = "Quick Move Manager";

        NotifyQueue = new Queue<string>();

        appRoot = new FileRoot("QuickMove");

        startupState = new StartupState();

        appUpdater = new UpdateRoutine("QuickMove");

        InitializeComponent();

        ThemeManager.SetTheme(Settings.Default.Theme);

        clAppService = new QuickMoveWCFComms();

        // Gets the synchronization context current on the thread building the form, which is the
        // UI thread.
        clAppService.SetClientSC("QuickMove", "QuickMoveService", SynchronizationContext.Current);

        clAppService.ServiceClass.OnHostHasBeenLost += AppAction.ComHasBeenLost;

        LFDataFiles.DataHostingApplication = QMDataFiles.InstalledLocation;
    }

    /// <summary>
    /// Removes each AppAction handler that MainManager_Load added, so AppAction does not call into
    /// the disposed form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        clAppService.Close();
        clAppService.ServiceClass.OnHostHasBeenLost -= AppAction.ComHasBeenLost;
        AppAction.EM_Service2QM_ServiceStop -= ExitManageApp;
        AppAction.PopUpRequested -= AddToNotificationQueue;
        AppAction.StatusChanged -= AddToNotificationQueue;
        AppAction.MessageLogged -= AddToTrayNotificationQueue;
        AppAction.ApplicationLogAdded -= AddToLogQueue;
        AppAction.MinimiseSettingsChanged -= StoreAppFormState;
        AppAction.UpdateCheckRequested -= appUpdater.CheckForUpdate;
        // clAppLog is only created in Load, hence the null check.
        if (clAppLog != null)
            clAppLog.Dispose();
        base.Dispose(disposing);
    }

    internal void SetAppTitle(string AppTitleText)
    {
        this.Text = lAppTitle + " (" + AppTitleText + ")";
    }

    bool CheckDataFilesLoaded()
    {
        // The && chain stops at the first file that fails. For example, if "FileRules" fails, none
        // of the later files are reloaded and the result is false.
        return DataFileLoader.Reload("AppOptions", true)
            && DataFileLoader.Reload("FileRules", true)
            && DataFileLoader.Reload("LastUsed", true)
            && DataFileLoader.Reload("MQInProgress", true)
            && DataFileLoader.Reload("MoveCountToday", true)
            && DataFileLoader.Reload("MoveCountMonth", true)
            && DataFileLoader.Reload("MoveCountYear", true)
            && DataFileLoader.Reload("CustomerProperties", true)
            && DataFileLoader.Reload("LocalCopy", true)
            && DataFileLoader.Reload("RuleTrace", true)
            && DataFileLoader.Reload("ApplicationLog", true);
    }

    void ShowHomePage()
    {
        HomePage(Pages.Home);
    }

    void ShowEventsPage()
    {
        HomePage(Pages.Events);
    }

    void AddToNotificationQueue(string Message)
    {
        // Passes true, so PopUpRequested and StatusChanged messages are queued even while the
        // window is showing. ToggleMinimised clears them when the window is restored.
        AddToNotificationQueue(Message, true);
    }

    void AddToLogQueue(ApplicationLogRow Log)
    {
        clAppLog.AddApplicationLogToRichTextBox(Log, true, false);
    }

    void DataFileMaintenance()
    {
        // The move dialog is only offered while DataFileMaintDone is false. The valid values below
        // are reapplied on every start.
        if (!Settings.Default.DataFileMaintDone)
        {
            using (FileMoveForm f = new FileMoveForm())
            {
                // The data files kept in the user's folder under the program's root move to the
                // shared data folder.
                string OldFolder = TextTransform.GetUserDataFolder(appRoot.Name);
                if (System.IO.Directory.Exists(OldFolder))
                    foreach (string DataFile in System.IO.Directory.GetFiles(OldFolder, "*.xml"))
                        f.DataFiles.Add(DataFile, TextTransform.GetCommonDataFilePath(System.IO.Path.GetFileName(DataFile)));
                f.ShowDialog();
            }
        }

        new FileRule().ReapplyDataFileValidValues();
    }

    void StoreAppFormState(Boolean MinimiseToTray, Boolean MinimiseOnClose, Boolean MinimiseOnRun)
    {
        bMinimiseToTray = MinimiseToTray;
        bMinimiseOnClose = MinimiseOnClose;
        bMinimiseOnRun = MinimiseOnRun;
    }

    private void navItem_OnMouseOver(object sender, EventArgs e)
    {
        ((Label)sender).ForeColor = Color.White;
    }

    private void navItem_OnMouseLeave(object sender, EventArgs e)
    {
        ((Label)sender).ForeColor = Color.FromArgb(224, 224, 224);
    }

    private void NavigationReset()
    {
        // Clears the image on every menu item; each Show method then sets it on its own item, so
        // exactly one item is marked.
        panHome.BackgroundImage = null;
        panManageApp.BackgroundImage = null;
        panErrors.BackgroundImage = null;
        panOptions.BackgroundImage = null;
        panHelp.BackgroundImage = null;
        panAbout.BackgroundImage = null;
        panExit.BackgroundImage = null;
    }

    private void pctAppImage_Click(object sender, EventArgs e)
    {
        Process.Start("https://www.vendor.example");
    }

    bool NavigateIfIsNotBusy()
    {
        // Restores the window even when the answer is busy, so the user sees why nothing changed.
        RestoreIfMinimised();
        return IsNotBusy();
    }

    private void lblHome_Click(object sender, EventArgs e)
    {
        // Pages.Current keeps whichever tab was last selected on the settings page. The tray's
        // File Events action also comes here.
        if (NavigateIfIsNotBusy())
            HomePage(Pages.Current);
    }

    bool HomePage(Pages StartPage)
    {

        NavigationReset();

        panHome.BackgroundImage = Resources.ResourceBitmap3;

        // Each page stays in panContent once added. Add followed by BringToFront puts this page
        // above whichever page was shown before.
        panContent.Controls.Add(pageHome);
        pageHome.BringToFront();

        // Pages.Current has no case and leaves the tab as it is.
        switch (StartPage)
        {
            case Pages.Home:
                pageHome.tabControl.SelectedTab = pageHome.generalTabPage;
                break;
            case Pages.Events:
                pageHome.tabControl.SelectedTab = pageHome.advancedTabPage;
                break;
        }
        return true;
    }

    private void lblOptions_Click(object sender, EventArgs e)
    {
        if (NavigateIfIsNotBusy())
            ShowOptionsPage();
    }

    bool ShowOptionsPage()
    {

        NavigationReset();

        panOptions.BackgroundImage = Resources.ResourceBitmap3;

        panContent.Controls.Add(pageOptions);
        pageOptions.BringToFront();

        // Settings are reloaded every time the page is opened, so the page shows the stored values
        // rather than unsaved edits from a previous visit.
        pageOptions.LoadSettings();

        appOptionsChanged = true;

        return true;
    }

    void ExitManageApp()
    {
        // Handler for AppAction.EM_Service2QM_ServiceStop: the Manage App page is shown again and
        // reset.
        ShowManageAppPage();
    }

    private void lblManageApp_Click(object sender, EventArgs e)
    {
        if (NavigateIfIsNotBusy())
            ShowManageAppPage();
    }

    bool ShowManageAppPage()
    {

        NavigationReset();

        panManageApp.BackgroundImage = Resources.ResourceBitmap3;

        panContent.Controls.Add(pageManageApp);
        pageManageApp.BringToFront();
        // Runs on every visit, including when the page was already in front.
        pageManageApp.resetPage();

        return true;
    }

    private void lblAbout_Click(object sender, EventArgs e)
    {
        if (NavigateIfIsNotBusy())
            ShowAboutPage();
    }

    private bool ShowAboutPage()
    {

        NavigationReset();

        panAbout.BackgroundImage = Resources.ResourceBitmap3;

        panContent.Controls.Add(pageAbout);
        pageAbout.BringToFront();
        pageAbout.RefreshVersionText();

        return true;
    }

    private void lblExit_Click(object sender, EventArgs e)
    {
        if (NavigateIfIsNotBusy())
            ManagerExit();
    }

    void ManagerExit()
    {

        NavigationReset();
        panExit.BackgroundImage = Resources.ResourceBitmap3;

        // Cleared so that MainManagerForm_FormClosing really closes instead of minimising.
        bMinimiseOnClose = false;

        Close();
    }

    void RestoreIfMinimised()
    {
        if (WindowState == FormWindowState.Minimized)
            ToggleMinimised();
    }

    void ToggleMinimised()
    {
        // Restoring also empties NotifyQueue, so messages queued while minimised are not shown as
        // balloons after the user is back in the window.
        if (WindowState == FormWindowState.Maximized || WindowState == FormWindowState.Normal)
        {
            WindowState = FormWindowState.Minimized;
        }
        else
        {
            WindowState = FormWindowState.Normal;
            NotifyQueue.Clear();
        }
    }

    private void MainManager_Resize(object sender, EventArgs e)
    {
        if (WindowState == FormWindowState.Minimized)
        {
            // With MinimiseToTray set, a minimised window leaves the taskbar and is reached
            // through the tray icon.
            if (Settings.Default.MinimiseToTray)
            {
                this.ShowInTaskbar = false;
            }
        }

        if ((WindowState == FormWindowState.Normal) && Settings.Default.MinimiseToTray)
        {
            this.ShowInTaskbar = true;
            this.BringToFront();
            // Switching TopMost on and straight off lifts the restored window above other
            // applications without keeping it on top.
            this.TopMost = true;
            this.TopMost = false;
        }

    }

    private void MainManagerForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // These reasons come from Windows, Application.Exit or Task Manager; they are never
        // cancelled or turned into a minimise.
        bool AlwaysCloses =
            (e.CloseReason == CloseReason.WindowsShutDown) ||
            (e.CloseReason == CloseReason.ApplicationExitCall) ||
            (e.CloseReason == CloseReason.TaskManagerClosing);
        if
            ((bMinimiseOnClose) &&
             (!bDisableOnCloseMin) &&
             (!AlwaysCloses))
        {
            // Close becomes minimise. For example, the user presses the close button with
            // MinimiseOnClose set: the form is minimised and the close is cancelled.
            WindowState = FormWindowState.Minimized;
            e.Cancel = true;
        }
        else
        {
            // When busy, the close is cancelled and the form stays open, unless it always closes.
            if (IsNotBusy() || AlwaysCloses)
            {
                e.Cancel = false;
                // The tray icon is disposed only when the close goes ahead, so it does not linger
                // after the form is gone.
                NotifyIconMain.Dispose();
            }
            else
            {
                e.Cancel = true;
            }
        }
    }

    void AddToNotificationQueue(string EventMessage, bool ShowEvenIfNOTMinimised)
    {
        // The | evaluates both sides, and the message is queued if either is true.
        if (WindowState == FormWindowState.Minimized | ShowEvenIfNOTMinimised)
            NotifyQueue.Enqueue(EventMessage);
    }

    void AddToTrayNotificationQueue(string EventMessage)
    {
        // Handler for AppAction.MessageLogged. These messages are only queued while minimised and
        // with ShowMoveTrayNotification on.
        if (WindowState == FormWindowState.Minimized && Settings.Default.ShowMoveTrayNotification)
            NotifyQueue.Enqueue(EventMessage);
    }

    private void NotifyQMTray_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        ToggleMinimised();
    }

    private void NotifyIconMain_BalloonTipClicked(object sender, EventArgs e)
    {
        RestoreIfMinimised();
        HomePage(Pages.Home);

    }

    private void NotifyIconMain_BalloonTipClosed(object sender, EventArgs e)
    {
        NotifyIconMain.BalloonTipText = "";
    }

    private void trayContextShow_Click(object sender, EventArgs e)
    {
        RestoreIfMinimised();
    }

    private void NotifyQMTray_DispTimer_Tick(object sender, EventArgs e)
    {
        // The timer is off while the queue is read, so a slow tick cannot overlap the next one. It
        // is switched back on after the catch, even when something throws.
        NotifyQMTray_DispTimer.Enabled = false;
        try
        {
            if (NotifyQueue.Count != 0)
            {
                NotifyIconMain.BalloonTipText = "";

                // At most four messages go into one balloon. For example, ten queued messages show
                // as 4, 4 and 2 over three ticks of 3000 ms.
                for (int i = 0; i < 4; i++)
                {
                    if (NotifyQueue.Count != 0)
                    {
                        NotifyIconMain.BalloonTipText = NotifyIconMain.BalloonTipText + NotifyQueue.Dequeue() + Environment.NewLine;
                    }
                }

                // The balloon is shown for 3000 ms, the same as the timer interval.
                if (NotifyIconMain.BalloonTipText != "")
                    NotifyIconMain.ShowBalloonTip(3000);
            }
        }
        catch { }
        NotifyQMTray_DispTimer.Enabled = true;
    }

    private void trayContextUpdate_Click(object sender, EventArgs e)
    {
        // true marks the check as asked for by the user. QMUpdateTimer_Tick passes false.
        CheckForUpdate(true);
    }

    private void QMUpdateTimer_Tick(object sender, EventArgs e)
    {
        QMUpdateTimer.Enabled = false;
        if (Settings.Default.CheckForUpdatesOnStartup)
        {
            CheckForUpdate(false);
        }
    }

    private void tmrListenerRestart_Tick(object sender, EventArgs e)
    {
        // If ListenerState cannot be reloaded, the process ends at once with exit code 0, skipping
        // FormClosing.
        if (!DataFileLoader.Reload("ListenerState", true))
            Environment.Exit(0);
    }

    private void MainManager_Load(object sender, EventArgs e)
    {
        pageHome = new SettingsPanel { Dock = DockStyle.Fill };
        pageManageApp = new HomeView { Dock = DockStyle.Fill };
        pageOptions = new OptionsControl { Dock = DockStyle.Fill };
        pageAbout = new AboutPanel { Dock = DockStyle.Fill };
        // The log's RichTextBox is what the Errors page shows.
        clAppLog = new ApplicationLog(1000000, 30);
        // Rows are added without loading first, so the log is loaded once here to keep its
        // earlier rows when it is saved.
        clAppLog.Load();

        SetAppTitle(pageAbout.AppVersion);

        AppAction.PopUpRequested += AddToNotificationQueue;
        AppAction.StatusChanged += AddToNotificationQueue;
        AppAction.MessageLogged += AddToTrayNotificationQueue;
        AppAction.ApplicationLogAdded += AddToLogQueue;
        AppAction.MinimiseSettingsChanged += StoreAppFormState;
        AppAction.EM_Service2QM_ServiceStop += ExitManageApp;
        AppAction.UpdateCheckRequested += appUpdater.CheckForUpdate;

        // At this point the minimise flags are not stored yet, so bMinimiseOnClose is still false
        // and this Close is not turned into a minimise.
        if (!CheckDataFilesLoaded())
        {
            MessageBox.Show("The data files could not be loaded.", lAppTitle);
            Close();
            return;
        }
        DataFileMaintenance();

        // Stored from Settings only after the data files are loaded and maintained; MinimiseOnRun
        // minimises the window before it is first shown.
        StoreAppFormState(Settings.Default.MinimiseToTray, Settings.Default.MinimiseOnClose, Settings.Default.MinimiseOnRun);
        if (bMinimiseOnRun)
            WindowState = FormWindowState.Minimized;

        // Both timers stay off until here, so neither the update check nor the wait cursor runs
        // before Load finishes.
        QMUpdateTimer.Enabled = true;
        tmrRefresh.Enabled = true;

        ShowHomePage();
    }

    /// <summary>
    /// Busy while an update check runs.
    /// </summary>
    bool IsNotBusy()
    {
        return !appUpdater.Busy;
    }

    void CheckForUpdate(bool ManualUpdateRequested)
    {
        // Only forwards the request to AppAction. The updater receives it through the
        // UpdateCheckRequested handler added in Load.
        AppAction.NotifyManualUpdate(ManualUpdateRequested);
    }

    private void lblHelp_Click(object sender, EventArgs e)
    {
        if (NavigateIfIsNotBusy())
        {
            NavigationReset();
            panHelp.BackgroundImage = Resources.ResourceBitmap3;
            // The same help the About page's Help item opens; when it can't be opened the user is
            // told, and the window stays.
            try
            {
                Process.Start(ResourceStrings.Get(35388));
            }
            catch (Win32Exception ex)
            {
                MessageBox.Show("Help could not be opened: " + ex.Message, lAppTitle);
            }
        }
    }

    private void lblErrors_Click(object sender, EventArgs e)
    {
        if (NavigateIfIsNotBusy())
            ShowErrorsPage();
    }

    /// <summary>
    /// The application log's rows, as the log shows them.
    /// </summary>
    bool ShowErrorsPage()
    {
        NavigationReset();

        panErrors.BackgroundImage = Resources.ResourceBitmap3;

        // The log's RichTextBox stays in panContent after the first visit, like the other pages.
        panContent.Controls.Add(clAppLog.RichTextBox);
        clAppLog.RichTextBox.BringToFront();

        return true;
    }

    private void tmrRefresh_Tick(object sender, EventArgs e)
    {
        // Runs every 250 ms: the wait cursor shows while the window is busy.
        UseWaitCursor = !IsNotBusy();
    }

    /// <summary>
    /// Designer-built layout. The menu panels docked Top stack in reverse order of adding, so Home
    /// sits at 0, Manage App at 36, File Rules at 72, Errors at 95, Options at 136, Help at 172,
    /// About at 208 and Exit at 244. Each tray menu item is bound to an action whose Execute calls
    /// the matching side-menu click handler, so tray and menu behave the same. QMUpdateTimer and
    /// tmrRefresh start disabled; NotifyQMTray_DispTimer and tmrListenerRestart start enabled.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.panContent = new System.Windows.Forms.Panel();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
        this.QMUpdateTimer = new System.Windows.Forms.Timer(this.components);
        this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
        this.contextMenuStripTray = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.trayContextShow = new System.Windows.Forms.ToolStripMenuItem();
        this.trayContextFileEvents = new System.Windows.Forms.ToolStripMenuItem();
        this.trayContextManageService = new System.Windows.Forms.ToolStripMenuItem();
        this.trayContextOptions = new System.Windows.Forms.ToolStripMenuItem();
        this.trayContextHelp = new System.Windows.Forms.ToolStripMenuItem();
        this.trayContextAbout = new System.Windows.Forms.ToolStripMenuItem();
        this.trayContextUpdate = new System.Windows.Forms.ToolStripMenuItem();
        this.trayContextExit = new System.Windows.Forms.ToolStripMenuItem();
        this.panAppSubmenu = new System.Windows.Forms.Panel();
        this.panExit = new System.Windows.Forms.Panel();
        this.lblExit = new System.Windows.Forms.Label();
        this.panAbout = new System.Windows.Forms.Panel();
        this.lblAbout = new System.Windows.Forms.Label();
        this.panHelp = new System.Windows.Forms.Panel();
        this.lblHelp = new System.Windows.Forms.Label();
        this.panOptions = new System.Windows.Forms.Panel();
        this.lblOptions = new System.Windows.Forms.Label();
        this.panelMenuSpace = new System.Windows.Forms.Panel();
        this.panErrors = new System.Windows.Forms.Panel();
        this.pbErrors = new System.Windows.Forms.PictureBox();
        this.lblErrors = new System.Windows.Forms.Label();
        this.panFileRule = new System.Windows.Forms.Panel();
        this.lblFileWatch = new System.Windows.Forms.Label();
        this.panManageApp = new System.Windows.Forms.Panel();
        this.lblManageApp = new System.Windows.Forms.Label();
        this.panHome = new System.Windows.Forms.Panel();
        this.lblHome = new System.Windows.Forms.Label();
        this.NotifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
        this.panAppBase = new System.Windows.Forms.Panel();
        this.panTopLWhiteSpace = new System.Windows.Forms.Panel();
        this.panel1 = new System.Windows.Forms.Panel();
        this.panel2 = new System.Windows.Forms.Panel();
        this.lblVersionHeading = new System.Windows.Forms.Label();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.pctAppImage = new System.Windows.Forms.PictureBox();
        this.lblShowFormSubMenuTitle = new System.Windows.Forms.Label();
        this.panAppAppMenuContainer = new System.Windows.Forms.Panel();
        this.NotifyQMTray_DispTimer = new System.Windows.Forms.Timer(this.components);
        this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
        this.trayContextExit_Action = new Burkovsky.Controls.Action();
        this.trayContextAbout_Action = new Burkovsky.Controls.Action();
        this.trayContextHelp_Action = new Burkovsky.Controls.Action();
        this.trayContextOptions_Action = new Burkovsky.Controls.Action();
        this.trayContextFileEvents_Action = new Burkovsky.Controls.Action();
        this.synchronizationActionListProvider1 = new Burkovsky.Controls.ActionListProviderBasic(this.components);
        this.trayContextShow_Action = new Burkovsky.Controls.Action();
        this.trayContextManageService_MLAction = new Burkovsky.Controls.Action();
        this.trayContextUpdate_Action = new Burkovsky.Controls.Action();
        this.trayContextError_Action = new Burkovsky.Controls.Action();
        this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
        this.tmrListenerRestart = new System.Windows.Forms.Timer(this.components);
        this.contextMenuStripTray.SuspendLayout();
        this.panAppSubmenu.SuspendLayout();
        this.panExit.SuspendLayout();
        this.panAbout.SuspendLayout();
        this.panHelp.SuspendLayout();
        this.panOptions.SuspendLayout();
        this.panErrors.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbErrors)).BeginInit();
        this.panFileRule.SuspendLayout();
        this.panManageApp.SuspendLayout();
        this.panHome.SuspendLayout();
        this.panAppBase.SuspendLayout();
        this.panTopLWhiteSpace.SuspendLayout();
        this.panel1.SuspendLayout();
        this.panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pctAppImage)).BeginInit();
        this.panAppAppMenuContainer.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.synchronizationActionListProvider1)).BeginInit();
        this.SuspendLayout();
        // 
        // panContent
        // 
        this.panContent.BackColor = System.Drawing.Color.Black;
        this.panContent.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panContent.Location = new System.Drawing.Point(10, 10);
        this.panContent.Name = "panContent";
        this.panContent.Padding = new System.Windows.Forms.Padding(1);
        this.panContent.Size = new System.Drawing.Size(811, 492);
        this.panContent.TabIndex = 1;
        // 
        // toolStripSeparator1
        // 
        this.synchronizationActionListProvider1.SetAction(this.toolStripSeparator1, null);
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(136, 6);
        // 
        // toolStripMenuItem4
        // 
        this.synchronizationActionListProvider1.SetAction(this.toolStripMenuItem4, null);
        this.toolStripMenuItem4.Name = "toolStripMenuItem4";
        this.toolStripMenuItem4.Size = new System.Drawing.Size(136, 6);
        // 
        // QMUpdateTimer
        // 
        this.QMUpdateTimer.Interval = 300000;
        this.QMUpdateTimer.Tick += new System.EventHandler(this.QMUpdateTimer_Tick);
        // 
        // toolStripMenuItem3
        // 
        this.synchronizationActionListProvider1.SetAction(this.toolStripMenuItem3, null);
        this.toolStripMenuItem3.ForeColor = System.Drawing.Color.Gainsboro;
        this.toolStripMenuItem3.Name = "toolStripMenuItem3";
        this.toolStripMenuItem3.Size = new System.Drawing.Size(136, 6);
        // 
        // contextMenuStripTray
        // 
        this.contextMenuStripTray.BackColor = System.Drawing.Color.Gray;
        this.contextMenuStripTray.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.contextMenuStripTray.ImageScalingSize = new System.Drawing.Size(24, 24);
        this.contextMenuStripTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.trayContextShow,
        this.toolStripMenuItem3,
        this.trayContextFileEvents,
        this.trayContextManageService,
        this.trayContextOptions,
        this.trayContextHelp,
        this.trayContextAbout,
        this.toolStripMenuItem4,
        this.trayContextUpdate,
        this.toolStripSeparator1,
        this.trayContextExit});
        this.contextMenuStripTray.Name = "trayContextMenu";
        this.contextMenuStripTray.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.contextMenuStripTray.Size = new System.Drawing.Size(140, 198);
        // 
        // trayContextShow
        // 
        this.synchronizationActionListProvider1.SetAction(this.trayContextShow, this.trayContextShow_Action);
        this.trayContextShow.ForeColor = System.Drawing.Color.Gainsboro;
        this.trayContextShow.Name = "trayContextShow";
        this.trayContextShow.Size = new System.Drawing.Size(139, 22);
        this.trayContextShow.Text = "Show";
        // 
        // trayContextFileEvents
        // 
        this.synchronizationActionListProvider1.SetAction(this.trayContextFileEvents, this.trayContextFileEvents_Action);
        this.trayContextFileEvents.ForeColor = System.Drawing.Color.Gainsboro;
        this.trayContextFileEvents.Name = "trayContextFileEvents";
        this.trayContextFileEvents.Size = new System.Drawing.Size(139, 22);
        this.trayContextFileEvents.Text = "File Events";
        // 
        // trayContextManageService
        // 
        this.synchronizationActionListProvider1.SetAction(this.trayContextManageService, this.trayContextManageService_MLAction);
        this.trayContextManageService.ForeColor = System.Drawing.Color.Gainsboro;
        this.trayContextManageService.Name = "trayContextManageService";
        this.trayContextManageService.Size = new System.Drawing.Size(139, 22);
        this.trayContextManageService.Text = "Manage App";
        // 
        // trayContextOptions
        // 
        this.synchronizationActionListProvider1.SetAction(this.trayContextOptions, this.trayContextOptions_Action);
        this.trayContextOptions.ForeColor = System.Drawing.Color.Gainsboro;
        this.trayContextOptions.Name = "trayContextOptions";
        this.trayContextOptions.Size = new System.Drawing.Size(139, 22);
        this.trayContextOptions.Text = "Options";
        // 
        // trayContextHelp
        // 
        this.synchronizationActionListProvider1.SetAction(this.trayContextHelp, this.trayContextHelp_Action);
        this.trayContextHelp.ForeColor = System.Drawing.Color.Gainsboro;
        this.trayContextHelp.Name = "trayContextHelp";
        this.trayContextHelp.Size = new System.Drawing.Size(139, 22);
        this.trayContextHelp.Text = "Help";
        // 
        // trayContextAbout
        // 
        this.synchronizationActionListProvider1.SetAction(this.trayContextAbout, this.trayContextAbout_Action);
        this.trayContextAbout.ForeColor = System.Drawing.Color.Gainsboro;
        this.trayContextAbout.Name = "trayContextAbout";
        this.trayContextAbout.Size = new System.Drawing.Size(139, 22);
        this.trayContextAbout.Text = "About";
        // 
        // trayContextUpdate
        // 
        this.synchronizationActionListProvider1.SetAction(this.trayContextUpdate, this.trayContextUpdate_Action);
        this.trayContextUpdate.ForeColor = System.Drawing.Color.Gainsboro;
        this.trayContextUpdate.Name = "trayContextUpdate";
        this.trayContextUpdate.Size = new System.Drawing.Size(139, 22);
        this.trayContextUpdate.Text = "Check for Updates";
        // 
        // trayContextExit
        // 
        this.synchronizationActionListProvider1.SetAction(this.trayContextExit, this.trayContextExit_Action);
        this.trayContextExit.ForeColor = System.Drawing.Color.Gainsboro;
        this.trayContextExit.Name = "trayContextExit";
        this.trayContextExit.Size = new System.Drawing.Size(139, 22);
        this.trayContextExit.Text = "Exit";
        // 
        // panAppSubmenu
        // 
        this.panAppSubmenu.BackColor = System.Drawing.Color.Black;
        this.panAppSubmenu.Controls.Add(this.panExit);
        this.panAppSubmenu.Controls.Add(this.panAbout);
        this.panAppSubmenu.Controls.Add(this.panHelp);
        this.panAppSubmenu.Controls.Add(this.panOptions);
        this.panAppSubmenu.Controls.Add(this.panelMenuSpace);
        this.panAppSubmenu.Controls.Add(this.panErrors);
        this.panAppSubmenu.Controls.Add(this.panFileRule);
        this.panAppSubmenu.Controls.Add(this.panManageApp);
        this.panAppSubmenu.Controls.Add(this.panHome);
        this.panAppSubmenu.Dock = System.Windows.Forms.DockStyle.Left;
        this.panAppSubmenu.Location = new System.Drawing.Point(0, 42);
        this.panAppSubmenu.Name = "panAppSubmenu";
        this.panAppSubmenu.Size = new System.Drawing.Size(169, 512);
        this.panAppSubmenu.TabIndex = 8;
        // 
        // panExit
        // 
        this.panExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.panExit.Controls.Add(this.lblExit);
        this.panExit.Dock = System.Windows.Forms.DockStyle.Top;
        this.panExit.Location = new System.Drawing.Point(0, 244);
        this.panExit.Name = "panExit";
        this.panExit.Size = new System.Drawing.Size(169, 36);
        this.panExit.TabIndex = 5;
        // 
        // lblExit
        // 
        this.lblExit.BackColor = System.Drawing.Color.Transparent;
        this.lblExit.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblExit.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblExit.ForeColor = System.Drawing.Color.Gainsboro;
        this.lblExit.Location = new System.Drawing.Point(0, 0);
        this.lblExit.Name = "lblExit";
        this.lblExit.Size = new System.Drawing.Size(169, 36);
        this.lblExit.TabIndex = 2;
        this.lblExit.Text = "Exit";
        this.lblExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblExit.Click += new System.EventHandler(this.lblExit_Click);
        this.lblExit.MouseEnter += new System.EventHandler(this.navItem_OnMouseOver);
        this.lblExit.MouseLeave += new System.EventHandler(this.navItem_OnMouseLeave);
        // 
        // panAbout
        // 
        this.panAbout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.panAbout.Controls.Add(this.lblAbout);
        this.panAbout.Dock = System.Windows.Forms.DockStyle.Top;
        this.panAbout.Location = new System.Drawing.Point(0, 208);
        this.panAbout.Name = "panAbout";
        this.panAbout.Size = new System.Drawing.Size(169, 36);
        this.panAbout.TabIndex = 3;
        // 
        // lblAbout
        // 
        this.lblAbout.BackColor = System.Drawing.Color.Transparent;
        this.lblAbout.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblAbout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblAbout.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAbout.ForeColor = System.Drawing.Color.Gainsboro;
        this.lblAbout.Location = new System.Drawing.Point(0, 0);
        this.lblAbout.Name = "lblAbout";
        this.lblAbout.Size = new System.Drawing.Size(169, 36);
        this.lblAbout.TabIndex = 2;
        this.lblAbout.Text = "About";
        this.lblAbout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblAbout.Click += new System.EventHandler(this.lblAbout_Click);
        this.lblAbout.MouseEnter += new System.EventHandler(this.navItem_OnMouseOver);
        this.lblAbout.MouseLeave += new System.EventHandler(this.navItem_OnMouseLeave);
        // 
        // panHelp
        // 
        this.panHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.panHelp.Controls.Add(this.lblHelp);
        this.panHelp.Dock = System.Windows.Forms.DockStyle.Top;
        this.panHelp.Location = new System.Drawing.Point(0, 172);
        this.panHelp.Name = "panHelp";
        this.panHelp.Size = new System.Drawing.Size(169, 36);
        this.panHelp.TabIndex = 2;
        // 
        // lblHelp
        // 
        this.lblHelp.BackColor = System.Drawing.Color.Transparent;
        this.lblHelp.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblHelp.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblHelp.ForeColor = System.Drawing.Color.Gainsboro;
        this.lblHelp.Location = new System.Drawing.Point(0, 0);
        this.lblHelp.Name = "lblHelp";
        this.lblHelp.Size = new System.Drawing.Size(169, 36);
        this.lblHelp.TabIndex = 2;
        this.lblHelp.Text = "Help";
        this.lblHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
        this.lblHelp.MouseEnter += new System.EventHandler(this.navItem_OnMouseOver);
        this.lblHelp.MouseLeave += new System.EventHandler(this.navItem_OnMouseLeave);
        // 
        // panOptions
        // 
        this.panOptions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.panOptions.Controls.Add(this.lblOptions);
        this.panOptions.Dock = System.Windows.Forms.DockStyle.Top;
        this.panOptions.Location = new System.Drawing.Point(0, 136);
        this.panOptions.Name = "panOptions";
        this.panOptions.Size = new System.Drawing.Size(169, 36);
        this.panOptions.TabIndex = 1;
        // 
        // lblOptions
        // 
        this.lblOptions.BackColor = System.Drawing.Color.Transparent;
        this.lblOptions.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblOptions.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblOptions.ForeColor = System.Drawing.Color.Gainsboro;
        this.lblOptions.Location = new System.Drawing.Point(0, 0);
        this.lblOptions.Name = "lblOptions";
        this.lblOptions.Size = new System.Drawing.Size(169, 36);
        this.lblOptions.TabIndex = 2;
        this.lblOptions.Text = "Options";
        this.lblOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblOptions.Click += new System.EventHandler(this.lblOptions_Click);
        this.lblOptions.MouseEnter += new System.EventHandler(this.navItem_OnMouseOver);
        this.lblOptions.MouseLeave += new System.EventHandler(this.navItem_OnMouseLeave);
        // 
        // panelMenuSpace
        // 
        this.panelMenuSpace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
        this.panelMenuSpace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.panelMenuSpace.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelMenuSpace.Location = new System.Drawing.Point(0, 131);
        this.panelMenuSpace.Name = "panelMenuSpace";
        this.panelMenuSpace.Size = new System.Drawing.Size(169, 5);
        this.panelMenuSpace.TabIndex = 18;
        // 
        // panErrors
        // 
        this.panErrors.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.panErrors.Controls.Add(this.pbErrors);
        this.panErrors.Controls.Add(this.lblErrors);
        this.panErrors.Dock = System.Windows.Forms.DockStyle.Top;
        this.panErrors.Location = new System.Drawing.Point(0, 95);
        this.panErrors.Name = "panErrors";
        this.panErrors.Size = new System.Drawing.Size(169, 36);
        this.panErrors.TabIndex = 19;
        // 
        // pbErrors
        // 
        this.pbErrors.BackColor = System.Drawing.Color.Transparent;
        this.pbErrors.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbErrors.Dock = System.Windows.Forms.DockStyle.Right;
        this.pbErrors.Image = global::QuickMoveManager.Properties.Resources.ResourceBitmap1;
        this.pbErrors.Location = new System.Drawing.Point(146, 0);
        this.pbErrors.Name = "pbErrors";
        this.pbErrors.Size = new System.Drawing.Size(23, 36);
        this.pbErrors.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbErrors.TabIndex = 5;
        this.pbErrors.TabStop = false;
        // 
        // lblErrors
        // 
        this.lblErrors.BackColor = System.Drawing.Color.Transparent;
        this.lblErrors.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblErrors.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblErrors.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblErrors.ForeColor = System.Drawing.Color.Gainsboro;
        this.lblErrors.Location = new System.Drawing.Point(0, 0);
        this.lblErrors.Name = "lblErrors";
        this.lblErrors.Size = new System.Drawing.Size(169, 36);
        this.lblErrors.TabIndex = 2;
        this.lblErrors.Text = "Errors";
        this.lblErrors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblErrors.Click += new System.EventHandler(this.lblErrors_Click);
        this.lblErrors.MouseEnter += new System.EventHandler(this.navItem_OnMouseOver);
        this.lblErrors.MouseLeave += new System.EventHandler(this.navItem_OnMouseLeave);
        // 
        // panFileRule
        // 
        this.panFileRule.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
        this.panFileRule.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.panFileRule.Controls.Add(this.lblFileWatch);
        this.panFileRule.Dock = System.Windows.Forms.DockStyle.Top;
        this.panFileRule.Location = new System.Drawing.Point(0, 72);
        this.panFileRule.Name = "panFileRule";
        this.panFileRule.Size = new System.Drawing.Size(169, 23);
        this.panFileRule.TabIndex = 10;
        // 
        // lblFileWatch
        // 
        this.lblFileWatch.BackColor = System.Drawing.Color.Transparent;
        this.lblFileWatch.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblFileWatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFileWatch.ForeColor = System.Drawing.Color.Gray;
        this.lblFileWatch.Location = new System.Drawing.Point(0, 0);
        this.lblFileWatch.Name = "lblFileWatch";
        this.lblFileWatch.Size = new System.Drawing.Size(169, 23);
        this.lblFileWatch.TabIndex = 2;
        this.lblFileWatch.Text = "File Rules";
        this.lblFileWatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // panManageApp
        // 
        this.panManageApp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.panManageApp.Controls.Add(this.lblManageApp);
        this.panManageApp.Dock = System.Windows.Forms.DockStyle.Top;
        this.panManageApp.Location = new System.Drawing.Point(0, 36);
        this.panManageApp.Name = "panManageApp";
        this.panManageApp.Size = new System.Drawing.Size(169, 36);
        this.panManageApp.TabIndex = 4;
        // 
        // lblManageApp
        // 
        this.lblManageApp.BackColor = System.Drawing.Color.Transparent;
        this.lblManageApp.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblManageApp.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblManageApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblManageApp.ForeColor = System.Drawing.Color.Gainsboro;
        this.lblManageApp.Location = new System.Drawing.Point(0, 0);
        this.lblManageApp.Name = "lblManageApp";
        this.lblManageApp.Size = new System.Drawing.Size(169, 36);
        this.lblManageApp.TabIndex = 2;
        this.lblManageApp.Text = "Manage App";
        this.lblManageApp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblManageApp.Click += new System.EventHandler(this.lblManageApp_Click);
        this.lblManageApp.MouseEnter += new System.EventHandler(this.navItem_OnMouseOver);
        this.lblManageApp.MouseLeave += new System.EventHandler(this.navItem_OnMouseLeave);
        // 
        // panHome
        // 
        this.panHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.panHome.Controls.Add(this.lblHome);
        this.panHome.Dock = System.Windows.Forms.DockStyle.Top;
        this.panHome.Location = new System.Drawing.Point(0, 0);
        this.panHome.Name = "panHome";
        this.panHome.Size = new System.Drawing.Size(169, 36);
        this.panHome.TabIndex = 0;
        // 
        // lblHome
        // 
        this.lblHome.BackColor = System.Drawing.Color.Transparent;
        this.lblHome.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblHome.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblHome.ForeColor = System.Drawing.Color.Gainsboro;
        this.lblHome.Location = new System.Drawing.Point(0, 0);
        this.lblHome.Name = "lblHome";
        this.lblHome.Size = new System.Drawing.Size(169, 36);
        this.lblHome.TabIndex = 1;
        this.lblHome.Text = "Home";
        this.lblHome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblHome.Click += new System.EventHandler(this.lblHome_Click);
        this.lblHome.MouseEnter += new System.EventHandler(this.navItem_OnMouseOver);
        this.lblHome.MouseLeave += new System.EventHandler(this.navItem_OnMouseLeave);
        // 
        // NotifyIconMain
        // 
        this.NotifyIconMain.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
        this.NotifyIconMain.BalloonTipTitle = "Quick Move";
        this.NotifyIconMain.ContextMenuStrip = this.contextMenuStripTray;
        this.NotifyIconMain.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIconMain.Icon")));
        this.NotifyIconMain.Text = "Quick Move";
        this.NotifyIconMain.Visible = true;
        this.NotifyIconMain.BalloonTipClicked += new System.EventHandler(this.NotifyIconMain_BalloonTipClicked);
        this.NotifyIconMain.BalloonTipClosed += new System.EventHandler(this.NotifyIconMain_BalloonTipClosed);
        this.NotifyIconMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NotifyQMTray_MouseDoubleClick);
        // 
        // panAppBase
        // 
        this.panAppBase.BackColor = System.Drawing.Color.Gray;
        this.panAppBase.Controls.Add(this.panTopLWhiteSpace);
        this.panAppBase.Controls.Add(this.panAppSubmenu);
        this.panAppBase.Controls.Add(this.panel2);
        this.panAppBase.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panAppBase.Location = new System.Drawing.Point(3, 3);
        this.panAppBase.Name = "panAppBase";
        this.panAppBase.Size = new System.Drawing.Size(1000, 554);
        this.panAppBase.TabIndex = 0;
        // 
        // panTopLWhiteSpace
        // 
        this.panTopLWhiteSpace.BackColor = System.Drawing.Color.Gray;
        this.panTopLWhiteSpace.Controls.Add(this.panel1);
        this.panTopLWhiteSpace.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panTopLWhiteSpace.Location = new System.Drawing.Point(169, 42);
        this.panTopLWhiteSpace.Name = "panTopLWhiteSpace";
        this.panTopLWhiteSpace.Size = new System.Drawing.Size(831, 512);
        this.panTopLWhiteSpace.TabIndex = 9;
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.Gray;
        this.panel1.Controls.Add(this.panContent);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Padding = new System.Windows.Forms.Padding(10);
        this.panel1.Size = new System.Drawing.Size(831, 512);
        this.panel1.TabIndex = 0;
        // 
        // panel2
        // 
        this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
        this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.panel2.Controls.Add(this.lblVersionHeading);
        this.panel2.Controls.Add(this.pictureBox1);
        this.panel2.Controls.Add(this.pctAppImage);
        this.panel2.Controls.Add(this.lblShowFormSubMenuTitle);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel2.Location = new System.Drawing.Point(0, 0);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(1000, 42);
        this.panel2.TabIndex = 0;
        // 
        // lblVersionHeading
        // 
        this.lblVersionHeading.AutoSize = true;
        this.lblVersionHeading.BackColor = System.Drawing.Color.Transparent;
        this.lblVersionHeading.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblVersionHeading.Dock = System.Windows.Forms.DockStyle.Right;
        this.lblVersionHeading.ForeColor = System.Drawing.Color.Maroon;
        this.lblVersionHeading.Location = new System.Drawing.Point(934, 0);
        this.lblVersionHeading.Name = "lblVersionHeading";
        this.lblVersionHeading.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.lblVersionHeading.Size = new System.Drawing.Size(43, 18);
        this.lblVersionHeading.TabIndex = 11;
        this.lblVersionHeading.Text = "-";
        this.lblVersionHeading.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // pictureBox1
        // 
        this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
        this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
        this.pictureBox1.Location = new System.Drawing.Point(977, 0);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(23, 42);
        this.pictureBox1.TabIndex = 10;
        this.pictureBox1.TabStop = false;
        // 
        // pctAppImage
        // 
        this.pctAppImage.BackColor = System.Drawing.Color.Transparent;
        this.pctAppImage.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pctAppImage.Dock = System.Windows.Forms.DockStyle.Left;
        this.pctAppImage.Image = ((System.Drawing.Image)(resources.GetObject("pctAppImage.Image")));
        this.pctAppImage.Location = new System.Drawing.Point(0, 0);
        this.pctAppImage.Name = "pctAppImage";
        this.pctAppImage.Size = new System.Drawing.Size(42, 42);
        this.pctAppImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pctAppImage.TabIndex = 6;
        this.pctAppImage.TabStop = false;
        this.pctAppImage.Click += new System.EventHandler(this.pctAppImage_Click);
        // 
        // lblShowFormSubMenuTitle
        // 
        this.lblShowFormSubMenuTitle.BackColor = System.Drawing.Color.Transparent;
        this.lblShowFormSubMenuTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblShowFormSubMenuTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblShowFormSubMenuTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.lblShowFormSubMenuTitle.Location = new System.Drawing.Point(0, 0);
        this.lblShowFormSubMenuTitle.Name = "lblShowFormSubMenuTitle";
        this.lblShowFormSubMenuTitle.Size = new System.Drawing.Size(1000, 42);
        this.lblShowFormSubMenuTitle.TabIndex = 2;
        this.lblShowFormSubMenuTitle.Text = "Events";
        this.lblShowFormSubMenuTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // panAppAppMenuContainer
        // 
        this.panAppAppMenuContainer.BackColor = System.Drawing.Color.Black;
        this.panAppAppMenuContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panAppAppMenuContainer.Controls.Add(this.panAppBase);
        this.panAppAppMenuContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panAppAppMenuContainer.Location = new System.Drawing.Point(0, 0);
        this.panAppAppMenuContainer.Name = "panAppAppMenuContainer";
        this.panAppAppMenuContainer.Padding = new System.Windows.Forms.Padding(3);
        this.panAppAppMenuContainer.Size = new System.Drawing.Size(1008, 562);
        this.panAppAppMenuContainer.TabIndex = 1;
        // 
        // NotifyQMTray_DispTimer
        // 
        this.NotifyQMTray_DispTimer.Enabled = true;
        this.NotifyQMTray_DispTimer.Interval = 3000;
        this.NotifyQMTray_DispTimer.Tick += new System.EventHandler(this.NotifyQMTray_DispTimer_Tick);
        // 
        // tmrRefresh
        // 
        this.tmrRefresh.Interval = 250;
        this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
        // 
        // trayContextExit_Action
        // 
        this.trayContextExit_Action.Text = "Exit";
        this.trayContextExit_Action.Execute += new System.EventHandler(this.lblExit_Click);
        // 
        // trayContextAbout_Action
        // 
        this.trayContextAbout_Action.Text = "About";
        this.trayContextAbout_Action.Execute += new System.EventHandler(this.lblAbout_Click);
        // 
        // trayContextHelp_Action
        // 
        this.trayContextHelp_Action.Text = "Help";
        this.trayContextHelp_Action.Execute += new System.EventHandler(this.lblHelp_Click);
        // 
        // trayContextOptions_Action
        // 
        this.trayContextOptions_Action.Text = "Options";
        this.trayContextOptions_Action.Execute += new System.EventHandler(this.lblOptions_Click);
        // 
        // trayContextFileEvents_Action
        // 
        this.trayContextFileEvents_Action.Text = "File Events";
        this.trayContextFileEvents_Action.Execute += new System.EventHandler(this.lblHome_Click);
        // 
        // synchronizationActionListProvider1
        // 
        this.synchronizationActionListProvider1.Actions.Add(this.trayContextShow_Action);
        this.synchronizationActionListProvider1.Actions.Add(this.trayContextFileEvents_Action);
        this.synchronizationActionListProvider1.Actions.Add(this.trayContextManageService_MLAction);
        this.synchronizationActionListProvider1.Actions.Add(this.trayContextOptions_Action);
        this.synchronizationActionListProvider1.Actions.Add(this.trayContextHelp_Action);
        this.synchronizationActionListProvider1.Actions.Add(this.trayContextAbout_Action);
        this.synchronizationActionListProvider1.Actions.Add(this.trayContextExit_Action);
        this.synchronizationActionListProvider1.Actions.Add(this.trayContextUpdate_Action);
        this.synchronizationActionListProvider1.Actions.Add(this.trayContextError_Action);
        // 
        // trayContextShow_Action
        // 
        this.trayContextShow_Action.Text = "Show";
        this.trayContextShow_Action.Execute += new System.EventHandler(this.trayContextShow_Click);
        // 
        // trayContextManageService_MLAction
        // 
        this.trayContextManageService_MLAction.Text = "Manage App";
        this.trayContextManageService_MLAction.Execute += new System.EventHandler(this.lblManageApp_Click);
        // 
        // trayContextUpdate_Action
        // 
        this.trayContextUpdate_Action.Text = "Check for Updates";
        this.trayContextUpdate_Action.Execute += new System.EventHandler(this.trayContextUpdate_Click);
        // 
        // trayContextError_Action
        // 
        this.trayContextError_Action.Text = "Errors";
        this.trayContextError_Action.Execute += new System.EventHandler(this.lblErrors_Click);
        // 
        // tmrListenerRestart
        // 
        this.tmrListenerRestart.Enabled = true;
        this.tmrListenerRestart.Interval = 3600000;
        this.tmrListenerRestart.Tick += new System.EventHandler(this.tmrListenerRestart_Tick);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1008, 562);
        this.Controls.Add(this.panAppAppMenuContainer);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MinimumSize = new System.Drawing.Size(852, 555);
        this.Name = "MainManagerForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "QuickMove Manager";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainManagerForm_FormClosing);
        this.Load += new System.EventHandler(this.MainManager_Load);
        this.Resize += new System.EventHandler(this.MainManager_Resize);
        this.contextMenuStripTray.ResumeLayout(false);
        this.panAppSubmenu.ResumeLayout(false);
        this.panExit.ResumeLayout(false);
        this.panAbout.ResumeLayout(false);
        this.panHelp.ResumeLayout(false);
        this.panOptions.ResumeLayout(false);
        this.panErrors.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pbErrors)).EndInit();
        this.panFileRule.ResumeLayout(false);
        this.panManageApp.ResumeLayout(false);
        this.panHome.ResumeLayout(false);
        this.panAppBase.ResumeLayout(false);
        this.panTopLWhiteSpace.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pctAppImage)).EndInit();
        this.panAppAppMenuContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.synchronizationActionListProvider1)).EndInit();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Chooses which settings tab HomePage selects.
    /// </summary>
    private enum Pages
    {
        Home = 0,
        Events = 1,
        /// <summary>
        /// Leaves the selected tab unchanged.
        /// </summary>
        Current = 2,
    }
}
