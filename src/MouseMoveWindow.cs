/*
 * Starts a system window-move drag for the window whose handle is passed, as if the user had
 * pressed on its title bar.
 */
using System;
using System.Runtime.InteropServices;

namespace FENVEZO
{
    class MouseMoveWindow
    {

        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        private static extern bool ReleaseCapture();


        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HT_CAPTION = 0x2;


        public void MoveWindow(IntPtr hd)
        {
            // The control's mouse capture is released first, so the following mouse movement goes
            // to the window move.
            ReleaseCapture();

            SendMessage(hd, WM_NCLBUTTONDOWN, (IntPtr)HT_CAPTION, IntPtr.Zero);
        }

    }
}
