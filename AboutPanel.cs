using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using AppAction = QuickMove.Common.AppAction;

internal partial class AboutPanel : QuickMove.Common.UCBase
{
    internal AboutPanel()
    {
        InitializeComponent();
        ShowAboutInfo();
    }

    internal void RefreshVersionText()
    {
        lbl_copyrigth.Text = GetInstalledVersion();
    }

    private string GetInstalledVersion()
    {
        FenriVo.Updater.UpdaterManager manager = new FenriVo.Updater.UpdaterManager();
        // The folder is built by plain string concatenation, and the file name is appended the
        // same way below, so the resource suffix and VersionXMLFilename must supply their own path
        // separators.
        string installDirectory = Alphaleonis.Win32.Filesystem.Path.GetDirectoryName(Application.ExecutablePath) + ResourceStrings.Get(35442);

        if (!Alphaleonis.Win32.Filesystem.File.Exists(installDirectory + manager.VersionXMLFilename))
        {
            MessageBox.Show(ResourceStrings.Get(35450));
            return ResourceStrings.Get(35440);
        }

        // The parser is given the folder, not the full file path; a null result means it failed,
        // and its ErrorMessage1 is shown.
        FenriVo.Updater.ProductVersionInfo versionInfo = manager.GetProductVersionDetailFromLocalInstalledAppXML(installDirectory);
        if (versionInfo is null)
        {
            MessageBox.Show(manager.ErrorMessage1);
            return ResourceStrings.Get(35440);
        }
        return versionInfo.VersionAsString(versionInfo.ProductVersion);
    }

    internal string GetUserName()
    {
        return Environment.UserName;
    }

    internal string GetMachineName()
    {
        return Environment.MachineName;
    }

    /// <summary>
    /// Returns the first attribute of type T declared directly on the executing assembly, ignoring
    /// inheritance, or null if there is none; AppDescription, AppProduct, AppCopyright and
    /// AppCompany turn that null into an empty string.
    /// </summary>
    private static T GetAssemblyAttribute<T>() where T : Attribute
    {
        object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(T), false);
        return attributes.Length > 0 ? (T)attributes[0] : null;
    }

    internal string AppTitle
    {
        get
        {
            AssemblyTitleAttribute titleAttribute = GetAssemblyAttribute<AssemblyTitleAttribute>();
            if (titleAttribute != null && titleAttribute.Title != "")
            {
                return titleAttribute.Title;
            }
            // A missing or empty title falls back to the assembly's file name, so a CodeBase
            // ending in /App.exe gives App.
            return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
        }
    }

    internal string AppVersion
    {
        get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
    }

    internal string AppDescription
    {
        get
        {
            AssemblyDescriptionAttribute attribute = GetAssemblyAttribute<AssemblyDescriptionAttribute>();
            return attribute == null ? "" : attribute.Description;
        }
    }

    internal string AppProduct
    {
        get
        {
            AssemblyProductAttribute attribute = GetAssemblyAttribute<AssemblyProductAttribute>();
            return attribute == null ? "" : attribute.Product;
        }
    }

    internal string AppCopyright
    {
        get
        {
            AssemblyCopyrightAttribute attribute = GetAssemblyAttribute<AssemblyCopyrightAttribute>();
            return attribute == null ? "" : attribute.Copyright;
        }
    }

    internal string AppCompany
    {
        get
        {
            AssemblyCompanyAttribute attribute = GetAssemblyAttribute<AssemblyCompanyAttribute>();
            return attribute == null ? "" : attribute.Company;
        }
    }

    private void ShowAboutInfo()
    {
        lbl_productDesc.Text = AppTitle;
        lbl_Version.Text = AppVersion;
        lbl_product.Text = AppProduct;
        lbl_copyrigth.Text = AppCopyright;
        lbl_company.Text = AppCompany;
        lbl_user.Text = GetUserName();
        lbl_machine.Text = GetMachineName();
    }

    // The maker's link opens what the logo opens, the product's link what the main window's app
    // image opens; the import item starts the same tool as the export item.
    private void lk_Fenrivo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        Process.Start(ResourceStrings.Get(35367));
    }

    private void lk_QuickMoveWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        Process.Start("https://www.vendor.example");
    }

    private void menuStrip1mnu_Import_from_IMPORT_file_Click(object sender, EventArgs e)
    {
        Process.Start(ResourceStrings.Get(35615));
    }

    private void pb_logo_Click(object sender, EventArgs e)
    {
        Process.Start(ResourceStrings.Get(35367));
    }

    private void lk_OpenSourceCommunity_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Unlike the other handlers, this one starts no process and instead passes true to
        // AppAction.NotifyManualUpdate.
        AppAction.NotifyManualUpdate(true);
    }

    private void MenuHelp_Click(object sender, EventArgs e)
    {
        Process.Start(ResourceStrings.Get(35388));
    }

    private void menuStrip1mnuReloadFromDataset_Click(object sender, EventArgs e)
    {
        Process.Start(ResourceStrings.Get(35570));
    }

    private void menuEditLanguage_Click(object sender, EventArgs e)
    {
        Process.Start(ResourceStrings.Get(35515));
    }

    /// <summary>
    /// This item, like Debugging and Save, is hidden by the designer, so its handler only fires if
    /// the item is made visible elsewhere.
    /// </summary>
    private void menuStrip1mnu_Backup_Click(object sender, EventArgs e)
    {
        Process.Start(ResourceStrings.Get(35668));
    }

    private void menuStrip1mnu_Debug_Click(object sender, EventArgs e)
    {
        Process.Start(ResourceStrings.Get(35700));
    }

    private void menuStrip1mnu_Export_to_IMPORT_file_Click(object sender, EventArgs e)
    {
        Process.Start(ResourceStrings.Get(35615));
    }
}
