/*
 * Shows one checkbox for HideAtStartup and writes it back to the settings only in bOK_Click.
 */
using System;
using System.Windows.Forms;

namespace WinPosition
{
    public partial class SettingsDialog : Form
    {
        WinPositionSettings settings;

        public SettingsDialog(WinPositionSettings settings)
        {
            InitializeComponent();
            // Keeps the caller's reference, so the write in bOK_Click changes the caller's object.
            this.settings = settings;
            cbHideAtStartup.Checked = settings.HideAtStartup;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            settings.HideAtStartup = cbHideAtStartup.Checked;
        }
    }
}
