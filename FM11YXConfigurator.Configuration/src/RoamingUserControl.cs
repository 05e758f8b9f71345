/*
 * Reuses the DamUserControl panel with its own resources, changing only the two binding source
 * positions it sets.
 */
using System.ComponentModel;

namespace FM11YXConfigurator.Configuration
{
    public class RoamingUserControl : DamUserControl
    {
        #region Fields

        private IContainer components;

        #endregion //Fields

        #region Construction

        public RoamingUserControl()
        {
            InitializeComponent();
            // Passes the positions to the DamUserControl base, with stop at 2 and moving at 3.
            OnStopBindingSourcePosition = 2;
            OnMovingBindingSourcePosition = 3;
        }

        #endregion //Construction

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoamingUserControl));
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // RoamingUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "RoamingUserControl";
            this.ResumeLayout(false);
        }
    }
}
