/*
 * A bare Control subclass with no children or custom drawing; OnPaint only forwards to the base,
 * and InitializeComponent just brackets an empty layout pass.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace FM11YXConfigurator.Configuration.DataAcquisitionControls
{
    public class DataAcuisitionModesControl : Control
    {
        private IContainer components;

        public DataAcuisitionModesControl()
        {
            InitializeComponent();
        }

        #region Basic
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal, and only when one was assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DataAcuisitionModesControl
            // 
            this.ResumeLayout(false);
        }
    }
}
