/*
 * Drives the program under test from outside, as an X11 client, the way a user and a window
 * manager would. It opens one display connection, fakes key presses through the XTest extension,
 * sets a window-manager state property, and answers modal dialogs from a timer. PressHotkey and
 * Minimise finish with XSync and then Pump, so the program's handlers have run on the calling
 * thread before a test asserts. WhenShown must be armed before the call that opens a modal dialog,
 * because that call does not return until the dialog closes.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace WinPosition.Tests
{
    /// <summary>
    /// What the user and the desktop do: keys through XTest, a window manager's minimise, answers to dialogs.
    /// </summary>
    static class Desktop
    {
        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] static extern IntPtr XStringToKeysym(string name);
        [DllImport("libX11.so.6")] static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);
        [DllImport("libX11.so.6")] static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [DllImport("libX11.so.6")] static extern bool XkbLockModifiers(IntPtr display, uint deviceSpec, uint affect, uint values);
        [DllImport("libX11.so.6")] static extern int XSync(IntPtr display, bool discard);
        [DllImport("libX11.so.6")] static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport("libX11.so.6")] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")] static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, IntPtr[] data, int count);
        [DllImport("libXtst.so.6")] static extern int XTestFakeKeyEvent(IntPtr display, uint keycode, bool isPress, UIntPtr delay);

        /// <summary>
        /// Opened once for the whole test run; a null name makes Xlib use the DISPLAY environment
        /// variable.
        /// </summary>
        static readonly IntPtr display = XOpenDisplay(IntPtr.Zero);

        // Ctrl+Alt+key with NumLock on, typed into the given window.
        public static void PressHotkey(Form window, string key)
        {
            // Gives the form keyboard focus so the faked key events are delivered to it.
            XSetInputFocus(display, window.Handle, 2, IntPtr.Zero);
            XkbLockModifiers(display, 0x100, 0x10, 0x10);
            // Modifiers go down before the key and come up after it in reverse order, so the key
            // event arrives while Ctrl and Alt are held. Each name is an X keysym name, turned
            // into this server's keycode.
            foreach (string name in new[] { "Control_L", "Alt_L", key })
                XTestFakeKeyEvent(display, XKeysymToKeycode(display, XStringToKeysym(name)), true, UIntPtr.Zero);
            foreach (string name in new[] { key, "Alt_L", "Control_L" })
                XTestFakeKeyEvent(display, XKeysymToKeycode(display, XStringToKeysym(name)), false, UIntPtr.Zero);
            // Makes the server process the faked events before the message loop is pumped.
            XSync(display, false);
            Pump();
        }

        // Minimises the form as a window manager does: its top-level X window gets the state hidden.
        public static void Minimise(Form window)
        {
            IntPtr root, parent, children;
            int count;
            // Only the parent is used here: the state property is set on the window the form sits
            // in, not on the form's own window. Root and the child list are ignored.
            XQueryTree(display, window.Handle, out root, out parent, out children, out count);
            IntPtr[] hidden = { XInternAtom(display, "_NET_WM_STATE_HIDDEN", false) };
            // Writes _NET_WM_STATE as a list holding one 32-bit atom, _NET_WM_STATE_HIDDEN.
            XChangeProperty(display, parent, XInternAtom(display, "_NET_WM_STATE", false), XInternAtom(display, "ATOM", false), 32, 0, hidden, 1);
            XSync(display, false);
            Pump();
        }

        public static void Pump()
        {
            // Runs queued messages for a fixed 500 ms, checking every 10 ms, rather than waiting
            // for any particular event.
            DateTime end = DateTime.Now.AddMilliseconds(500);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Runs act on the dialog titled title once it is shown, from within its own message loop.
        public static void WhenShown(string title, Action<Form> act)
        {
            // A WinForms timer ticks on the UI thread, and a modal dialog's own loop dispatches
            // those ticks. So act runs while ShowDialog is still blocking the caller.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Text == title && form.Visible)
                    {
                        // The timer is disposed before act so it fires only once, even if act
                        // leaves the dialog open or opens another one.
                        timer.Dispose();
                        act(form);
                        // Stops the loop over OpenForms, which act may have changed by closing the
                        // dialog.
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Searches depth-first for the first Button whose text, with its &amp; mnemonic markers
        /// removed, equals text. Returns false when nothing under parent matches.
        /// </summary>
        public static bool Click(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button && c.Text.Replace("&", "") == text)
                {
                    ((Button)c).PerformClick();
                    return true;
                }
                if (Click(c, text))
                    return true;
            }
            return false;
        }
    }
}
