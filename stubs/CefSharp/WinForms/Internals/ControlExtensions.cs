// Stand-in for CefSharp: the Windows Forms focus helpers that DefaultFocusHandler uses.
using System;
using System.Windows.Forms;

namespace CefSharp.WinForms.Internals
{
    /// <summary>
    /// Focus and threading helpers for controls.
    /// </summary>
    public static class ControlExtensions
    {
        /// <summary>
        /// Makes the control the active control of its container, and says whether it did.
        /// </summary>
        public static bool Activate(this Control control)
        {
            IContainerControl container = control.GetContainerControl();
            return container != null && container.ActivateControl(control);
        }

        /// <summary>
        /// Runs the action on the control's UI thread: directly when the caller is on it,
        /// otherwise posted to it.
        /// </summary>
        public static void InvokeOnUiThreadIfRequired(this Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Says whether the control is the one focused in its form, looking through the
        /// ActiveControl of nested containers.
        /// </summary>
        public static bool IsActiveControl(this Control control)
        {
            Form form = control.FindForm();
            if (form == null)
            {
                return false;
            }
            Control active = form.ActiveControl;
            ContainerControl container = active as ContainerControl;
            while (container != null && container.ActiveControl != null)
            {
                active = container.ActiveControl;
                container = active as ContainerControl;
            }
            return active == control;
        }

        /// <summary>
        /// Moves the focus from the container's active control to its next (or previous) tab
        /// stop; when this container has none left, the parent container moves on instead.
        /// </summary>
        public static void SelectNextControl(this Control control, bool next)
        {
            Control container = control.GetContainerControl() as Control;
            while (container != null)
            {
                Control active = ((IContainerControl)container).ActiveControl;
                if (container.SelectNextControl(active, next, true, true, false))
                {
                    return;
                }
                container = container.Parent == null ? null : container.Parent.GetContainerControl() as Control;
            }
        }
    }
}
