/*
 * An application-wide message filter that sees left, middle and right button-down messages before
 * any control does. It raises FormClicked when the form it watches is the active form. It never
 * consumes a message, so the clicked control still receives the click as usual.
 */
using SourceSDK;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace source2mod
{
    class MouseDownFilter : IMessageFilter
    {
        private Form form;
        public event MouseEventHandler FormClicked;
        [DllImport("user32.dll")]
        public static extern bool IsChild(IntPtr hWndParent, IntPtr hWnd);
        private const int WM_LBUTTONDOWN = 0x201;
        private const int WM_MBUTTONDOWN = 0x207;
        private const int WM_RBUTTONDOWN = 0x204;
        public MouseDownFilter(Form f)
        {
            this.form = f;
        }
        public bool PreFilterMessage(ref Message m)
        {
            MouseButtons buttonPressed = MouseButtons.None;
            if (m.Msg == WM_LBUTTONDOWN)
            {
                buttonPressed = MouseButtons.Left;
            }
            else if (m.Msg == WM_MBUTTONDOWN)
            {
                buttonPressed = MouseButtons.Middle;
            }
            else if (m.Msg == WM_RBUTTONDOWN)
            {
                buttonPressed = MouseButtons.Right;
            }
            else
            {
                return false;
            }

            // The sender is the watched form, not the control that was hit. The args carry only
            // the button, with zero coordinates and a click count of 1.
            if (Form.ActiveForm != null &&
                 Form.ActiveForm.Equals(this.form) &&
                 FormClicked != null)
            {
                FormClicked(this.form, new MouseEventArgs(buttonPressed, 1, 0, 0, 0));
            }
            return false; // process further
        }
    }

}
