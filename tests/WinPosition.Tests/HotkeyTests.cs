/*
 * Checks the numpad hotkeys end to end. Each test puts the window that was in the foreground at
 * construction at a known place and size, starts the program, types Ctrl+Alt+key into its form,
 * and reads the window back through user32. GetWindowRect fills the Rectangle's four fields with
 * left, top, right and bottom. Every expected value is therefore written in that shape, and
 * Expected turns percentages of the primary working area into it.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace WinPosition.Tests
{
    // Each hotkey is typed into LayoutForm and the foreground window is read back through user32.
    public class HotkeyTests : ProgramTest
    {
        [DllImport("user32.dll")] static extern IntPtr GetForegroundWindow();
        [DllImport("user32.dll")] static extern IntPtr SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, int wFlags);
        [DllImport("user32.dll")] static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")] static extern bool GetWindowRect(IntPtr hWnd, out Rectangle rect);
        [DllImport("user32.dll")] static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        const int WS_MAXIMIZE = 0x01000000;
        const int WS_MINIMIZE = 0x20000000;

        /// <summary>
        /// Field initializers run before the constructor body, so this captures whichever window is
        /// in the foreground before Start creates the form.
        /// </summary>
        readonly IntPtr window = GetForegroundWindow();
        readonly LayoutForm form;

        public HotkeyTests()
        {
            ShowWindow(window, 9);
            // Puts the window at 100,100 with size 800 by 600, the start every test compares
            // against; read back as edges, that is Rectangle(100, 100, 900, 700).
            SetWindowPos(window, 0, 100, 100, 800, 600, 0);
            form = Start();
        }

        // Left, top, right and bottom of the foreground window.
        Rectangle Window()
        {
            Rectangle r;
            GetWindowRect(window, out r);
            return r;
        }

        static Rectangle Expected(decimal left, decimal top, decimal width, decimal height)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Each decimal product is truncated to int. For example, a 1920x1040 working area at
            // 0,0 with 0, 0, 50, 50 gives Rectangle(0, 0, 960, 520), with the right and bottom
            // edges held in the width and height fields.
            int x = (int)(area.Width * left / 100 + area.X);
            int y = (int)(area.Height * top / 100 + area.Y);
            return new Rectangle(x, y, x + (int)(area.Width * width / 100), y + (int)(area.Height * height / 100));
        }

        [Fact]
        public void NumPad7PutsTheWindowInTheTopLeftQuarter()
        {
            Desktop.PressHotkey(form, "KP_7");

            // Button 7's default layout puts the window in the top-left quarter of the working
            // area.
            Assert.Equal(Expected(0, 0, 50, 50), Window());

            // With its one position deleted and saved, NumPad 7 leaves the window where it is.
            Click(form, "bLayout7");
            Get<ListView>(form, "lvLayoutItems").Items[0].Selected = true;
            Click(form, "bDeleteLayoutItem");
            Click(form, "bSaveLayout");
            // Resets the window to its starting rectangle, so a window the hotkey did not move can
            // be recognised.
            SetWindowPos(window, 0, 100, 100, 800, 600, 0);
            Desktop.PressHotkey(form, "KP_7");
            Assert.Equal(new Rectangle(100, 100, 900, 700), Window());
        }

        [Fact]
        public void NumPad8CyclesThroughItsPositions()
        {
            Desktop.PressHotkey(form, "KP_8");
            // Each press moves to the next position of button 8: first the full-width top half,
            // then a half-width box starting a quarter in.
            Assert.Equal(Expected(0, 0, 100, 50), Window());

            Desktop.PressHotkey(form, "KP_8");
            Assert.Equal(Expected(25, 0, 50, 50), Window());
        }

        [Fact]
        public void PlusMaximisesAndRestoresMinusMinimises()
        {
            Desktop.PressHotkey(form, "KP_Add");
            // The mask keeps only the maximise and minimise style bits, so each assert checks that
            // exactly the expected one is set. The second Add press leaves neither set.
            Assert.Equal(WS_MAXIMIZE, GetWindowLong(window, -16) & (WS_MAXIMIZE | WS_MINIMIZE));

            Desktop.PressHotkey(form, "KP_Add");
            Assert.Equal(0, GetWindowLong(window, -16) & (WS_MAXIMIZE | WS_MINIMIZE));

            Desktop.PressHotkey(form, "KP_Subtract");
            Assert.Equal(WS_MINIMIZE, GetWindowLong(window, -16) & (WS_MAXIMIZE | WS_MINIMIZE));
        }

        [Fact]
        public void MultiplyDoublesAndDivideHalvesTheWindow()
        {
            Desktop.PressHotkey(form, "KP_Multiply");
            // Doubling keeps the top-left corner: 800x600 at 100,100 becomes 1600x1200, with right
            // and bottom edges at 1700 and 1300. Divide then brings them back to 900 and 700.
            Assert.Equal(new Rectangle(100, 100, 1700, 1300), Window());

            Desktop.PressHotkey(form, "KP_Divide");
            Assert.Equal(new Rectangle(100, 100, 900, 700), Window());
        }

        [Fact]
        public void PauseHotkeysStopsThemUntilUnchecked()
        {
            // The menu item toggles: the first click checks it and adds "(paused)" to the tray
            // text, and the second click restores both.
            ClickMenu(form, "pauseHotkeysToolStripMenuItem");
            Assert.True(Get<ToolStripMenuItem>(form, "pauseHotkeysToolStripMenuItem").Checked);
            Assert.Equal("WinPosition (paused)", Get<NotifyIcon>(form, "notifyIcon1").Text);

            Desktop.PressHotkey(form, "KP_7");
            // While the hotkeys are paused, the key leaves the window at its starting rectangle.
            Assert.Equal(new Rectangle(100, 100, 900, 700), Window());

            ClickMenu(form, "pauseHotkeysToolStripMenuItem");
            Assert.Equal("WinPosition", Get<NotifyIcon>(form, "notifyIcon1").Text);
            Desktop.PressHotkey(form, "KP_7");
            Assert.Equal(Expected(0, 0, 50, 50), Window());
        }
    }
}
