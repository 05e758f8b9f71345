using System;
using System.Windows.Forms;
using FM11YXConfigurator.Properties;

namespace FM11YXConfigurator
{
    /// <summary>
    /// The program's main window; its size, place and state are kept in the user settings.
    /// </summary>
    public partial class MainForm : Form
    {
        public static MainForm Instance { get; private set; }

        public MainForm()
        {
            Instance = this;
            InitializeComponent();

            var brandTitle = BrandResources.MainTitle;
            Text = string.IsNullOrEmpty(brandTitle)
                ? string.Format(Resources.MainFormHeaderFormat, Application.ProductVersion)
                : brandTitle;

            Width = Settings.Default.MainFormWidth;
            Height = Settings.Default.MainFormHeight;
            Location = Settings.Default.MainFormLocation;
            WindowState = Settings.Default.MainFormWindowState;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A maximized or minimized window keeps the size and place it will be restored to.
            var bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            Settings.Default.MainFormWidth = bounds.Width;
            Settings.Default.MainFormHeight = bounds.Height;
            Settings.Default.MainFormLocation = bounds.Location;
            Settings.Default.MainFormWindowState = WindowState == FormWindowState.Minimized ? FormWindowState.Normal : WindowState;
            Settings.Default.Save();
            AppConfig.Instance.Save();
        }
    }
}
