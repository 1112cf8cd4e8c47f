/*
 * Extension helpers for WinForms controls: one walks up the parent chain to find a container of an
 * exact type, and the other runs an action on the control's UI thread, dropping it when the
 * control has no live handle.
 */
using System;
using System.Windows.Forms;

namespace BravoTix
{
    public static class ControlExtensions
    {
        public static T GetParentOfType<T>(this Control control) where T : Control
        {
            if (control.IsDisposed || !control.IsHandleCreated)
                return null;

            var parent = control;

            // The walk starts at the parent, so the control itself is never returned, and the type
            // test is exact, so a subclass of T is passed over.
            do
            {
                parent = parent.Parent;
                if (parent == null)
                    return null;
            } while (parent.GetType() != typeof(T));

            return (T)parent;
        }
        public static void InvokeOnUiThreadIfRequired(this Control control, Action action)
        {
            if (control.Disposing || control.IsDisposed || !control.IsHandleCreated)
                return;
            if (control.InvokeRequired)
            {
                // BeginInvoke queues the action and returns at once, so the state is checked again
                // inside in case the control was disposed before the queued call runs.
                control.BeginInvoke((Action)(() =>
                {
                    if (control.Disposing || control.IsDisposed || !control.IsHandleCreated)
                        return;
                    action();
                }));
            }
            else
            {
                action();
            }
        }
    }
}
