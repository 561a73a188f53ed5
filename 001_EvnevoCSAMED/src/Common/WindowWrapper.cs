/*
 * Wraps a raw window handle as IWin32Window, so a native handle can be passed wherever WinForms
 * expects an owner window.
 */
using System;
using System.Windows.Forms;

namespace Evnevo.CSAMED.Common
{
    public class WindowWrapper : IWin32Window
    {
        private IntPtr _hwnd;

        public WindowWrapper(IntPtr handle)
        {
            _hwnd = handle;
        }

        public IntPtr Handle
        {
            get { return _hwnd; }
        }
    }
}
