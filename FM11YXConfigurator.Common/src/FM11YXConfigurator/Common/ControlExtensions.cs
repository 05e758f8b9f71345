/*
 * Runs an action on a control's UI thread, calling it directly when already there, and skips it
 * once the control is disposed.
 */
using System;
using System.Windows.Forms;

namespace FM11YXConfigurator.Common
{
    public static class ControlExtensions
    {
        public static void InvokeIfRequired(this Control control, Action action)
        {
            if (control.IsDisposed)
                return;

            if (control.InvokeRequired)
                control.Invoke((Delegate)action);
            else
                action();
        }
    }
}
