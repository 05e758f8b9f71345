/*
 * Configures a newly created component's control at design time as an auto-sizing TableLayoutPanel
 * with seven columns and five rows.
 */
namespace FM11YXConfigurator.Configuration.ControlsEx
{
    using System.Collections;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    internal class SpecificNumbersTableDesigner : ControlDesigner
    {
        public override void InitializeNewComponent(IDictionary defaultValues)
        {
            // Runs before these settings so they win, and the casts require the control to be a
            // TableLayoutPanel.
            base.InitializeNewComponent(defaultValues);
            ((TableLayoutPanel)Control).AutoSize = true;
            ((TableLayoutPanel)Control).ColumnCount = 7;
            ((TableLayoutPanel)Control).RowCount = 5;
        }
    }
}
