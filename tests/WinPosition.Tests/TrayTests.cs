/*
 * Checks the tray behaviour of LayoutForm: the About and settings dialogs, showing and hiding the
 * window, the Run-at-startup registry value and exiting. Each test starts forms through
 * ProgramTest and drives them through their context menu items, the notify icon and private
 * methods reached by reflection. Dialogs are answered by handlers passed to Desktop.WhenShown,
 * which are set up before the call that opens the dialog.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace WinPosition.Tests
{
    public class TrayTests : ProgramTest
    {
        [Fact]
        public void AboutOpensTheAboutDialogAndOkClosesIt()
        {
            LayoutForm form = Start();
            // Stays null unless the handler ran, so the assert below also proves the dialog
            // appeared.
            string shown = null;

            Desktop.WhenShown("About WinPosition", dialog =>
            {
                shown = dialog.GetType().Name;
                Desktop.Click(dialog, "OK");
            });
            ClickMenu(form, "aboutWinPositionToolStripMenuItem");

            Assert.Equal("AboutDialog", shown);
            // The form keeps the dialog in its field ad, and pressing OK leaves it disposed.
            Assert.True(Get<AboutDialog>(form, "ad").IsDisposed);
        }

        [Fact]
        public void LayoutConfigAndDoubleClickShowTheWindowThatClosingAndMinimisingOnlyHide()
        {
            LayoutForm form = Start();

            // Closing hides the form but keeps it alive for the tray.
            form.Close();
            Assert.False(form.Visible);
            Assert.False(form.IsDisposed);
            // OnMouseDoubleClick is protected, so a left double click (clicks = 2) is raised by
            // reflection.
            typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<NotifyIcon>(form, "notifyIcon1"), new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
            Assert.True(form.Visible);

            form.Close();
            ClickMenu(form, "configurationToolStripMenuItem");
            Assert.True(form.Visible);

            Desktop.Minimise(form);
            Assert.False(form.Visible);
        }

        [Fact]
        public void RunAtStartupSetsAndDeletesTheRunValue()
        {
            const string run = @"Software\Microsoft\Windows\CurrentVersion\Run";
            // Passing false makes DeleteValue a no-op when the value is absent, so the test starts
            // with no Run value.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run, true))
                key.DeleteValue("WinPosition", false);
            LayoutForm form = Start();

            ClickMenu(form, "runAtStartupToolStripMenuItem");
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run))
                Assert.Equal(Application.ExecutablePath, key.GetValue("WinPosition"));
            // A second form reads the Run value when it starts and checks the menu item to match.
            LayoutForm next = Start();
            ToolStripMenuItem item = Get<ToolStripMenuItem>(next, "runAtStartupToolStripMenuItem");
            Assert.True(item.Checked);

            ClickMenu(next, "runAtStartupToolStripMenuItem");
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run))
                Assert.Null(key.GetValue("WinPosition"));
            // Clicking the checked item again on next deletes the value and unchecks the same
            // item.
            Assert.False(item.Checked);
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            LayoutForm form = new LayoutForm();
            // BeginInvoke queues the Exit click until the message loop from Application.Run is
            // running, so Run returns once Exit ends that loop.
            form.Load += (s, e) => form.BeginInvoke((MethodInvoker)(() => ClickMenu(form, "exitToolStripMenuItem")));

            Application.Run(form);

            Assert.True(form.IsDisposed);
            // Mono's Application.Exit closes the form without FormClosed: the process would end here.
            typeof(LayoutForm).GetMethod("Unsubscribe", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
        }

        [Fact]
        public void SettingsAreWrittenAtFirstStartAndHideAtStartupStartsInTheTray()
        {
            LayoutForm form = Start();
            // The first start writes settings.xml with HideAtStartup false.
            Assert.Contains("<HideAtStartup>false</HideAtStartup>", File.ReadAllText(ConfigFile("settings.xml")));
            MethodInfo showSettings = typeof(LayoutForm).GetMethod("ShowSettings", BindingFlags.NonPublic | BindingFlags.Instance);
            // Cancel first, then OK with the box ticked, which writes true to the file.
            Desktop.WhenShown("Application Settings", dialog => Desktop.Click(dialog, "Cancel"));
            showSettings.Invoke(form, null);

            Desktop.WhenShown("Application Settings", dialog =>
            {
                ((CheckBox)dialog.Controls["cbHideAtStartup"]).Checked = true;
                Desktop.Click(dialog, "OK");
            });
            showSettings.Invoke(form, null);
            Assert.Contains("<HideAtStartup>true</HideAtStartup>", File.ReadAllText(ConfigFile("settings.xml")));

            // A form started after HideAtStartup is saved as true stays hidden.
            LayoutForm next = Start();
            Assert.False(next.Visible);
        }
    }
}
