using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using FM11YXConfigurator.Configuration.Properties;
using Timer = System.Timers.Timer;

namespace FM11YXConfigurator.Configuration
{
    /// <summary>
    /// Panel with only the shared group box; it only sets which positions in the inherited data
    /// source mean stopped and moving.
    /// </summary>
    public class HomeUserControl : DamUserControl
    {
        private IContainer components = null;

        public HomeUserControl()
        {
            InitializeComponent();
            
            // Position 0 is used for the stopped state and 1 for the moving state.
            OnStopBindingSourcePosition = 0;
            OnMovingBindingSourcePosition = 1;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeUserControl));
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // HomeUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "HomeUserControl";
            this.ResumeLayout(false);

        }
    }
}
