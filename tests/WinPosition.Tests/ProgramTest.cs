/*
 * Gives each test a fresh temporary config directory by pointing XDG_CONFIG_HOME at it, then
 * starts LayoutForm instances and reaches their private controls and fields by reflection. Start
 * records every form it creates so Dispose can let each one really exit, close it and then delete
 * the directory. Parallel test runs are turned off, which matters because each test changes a
 * process-wide environment variable and the shared registry Run key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WinPosition.Tests
{
    /// <summary>
    /// Starts LayoutForm as Program does, with its settings and layouts in a new XDG_CONFIG_HOME.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        /// <summary>
        /// A new random directory name per test instance, so no test sees another's settings or
        /// layouts.
        /// </summary>
        protected readonly string ConfigDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly List<LayoutForm> started = new List<LayoutForm>();

        protected ProgramTest()
        {
            Directory.CreateDirectory(ConfigDir);
            // Set before any LayoutForm is constructed, so the forms read and write under
            // ConfigDir.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigDir);
            // CreateSubKey opens the key or creates it, so later OpenSubKey calls on the Run key
            // do not return null.
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").Dispose();
        }

        protected string ConfigFile(string name)
        {
            return Path.Combine(ConfigDir, "LantaVia Software\\WinPosition\\" + name);
        }

        protected LayoutForm Start()
        {
            LayoutForm form = new LayoutForm();
            started.Add(form);
            form.Show();
            Desktop.Pump();
            return form;
        }

        protected static T Get<T>(LayoutForm form, string name)
        {
            // Throws NullReferenceException if name is not a private instance field of LayoutForm,
            // since GetField then returns null.
            return (T)typeof(LayoutForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static void Click(LayoutForm form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        protected static void ClickMenu(LayoutForm form, string item)
        {
            Get<ContextMenuStrip>(form, "contextMenuStrip1").Items[item].PerformClick();
        }

        // The positions listed for the selected NumPad button, "left top width height" each.
        protected static string[] Rows(LayoutForm form)
        {
            // Skip(1) drops the first column of each row.
            return Get<ListView>(form, "lvLayoutItems").Items.Cast<ListViewItem>()
                .Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text)))
                .ToArray();
        }

        public void Dispose()
        {
            foreach (LayoutForm form in started.Where(f => !f.IsDisposed))
            {
                // Without allowedToExit set, Close only hides the form, as the tray tests show,
                // and it would stay alive.
                typeof(LayoutForm).GetField("allowedToExit", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);
                form.Close();
                form.Dispose();
            }
            // Recursive, so the settings and layout files written under ConfigDir go with it.
            Directory.Delete(ConfigDir, true);
        }
    }
}
