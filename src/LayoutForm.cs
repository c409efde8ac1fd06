/*
 * Runs a tray-resident window placer and the form that edits its layouts. A global keyboard hook
 * sends Ctrl+Alt+numpad key releases to GetNextLayout, which looks up the layout for that digit
 * and moves the foreground window to the next of its percentage rectangles, using a per-window
 * counter. The form shows one layout's items as list rows, mirrors the selected row in a draggable
 * preview, and writes the rows back into Configuration and the layout XML file on save. Settings
 * and the layout file live under the user's application data folder, and the Run registry key
 * controls starting with Windows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.IO;
using Gma.System.MouseKeyHook;
using Microsoft.Win32;

using System.Xml;

namespace WinPosition
{
    public partial class LayoutForm : Form
    {
        /// <summary>
        /// All layouts, looked up by Key (1 to 9) both by the hotkeys and by the editor; replaced
        /// wholesale on load or import.
        /// </summary>
        Layouts Configuration;
        /// <summary>
        /// Deserialized from the settings file by LoadSettings; HideAtStartup is read in
        /// LayoutForm_Load.
        /// </summary>
        WinPositionSettings Settings;

        /**
         * HotKeys Variables
         */
        IKeyboardMouseEvents m_Events;
        /// <summary>
        /// Full path of the layout XML; set in the constructor and used by save, import and export.
        /// </summary>
        string layoutconfigfile;
        /// <summary>
        /// Must be set by LoadSettings before SaveSettings runs, because SaveSettings writes to
        /// this path.
        /// </summary>
        string settingsfile;

        /// <summary>
        /// Outer key is the numpad digit 1 to 9; the inner map holds, per window handle, the index
        /// of the next item to apply, so each window cycles through a layout separately.
        /// </summary>
        Dictionary<int, Dictionary<IntPtr, int>> currentItem;

        /// <summary>
        /// While true, OnKeyUp ignores every hotkey; toggled from the tray menu.
        /// </summary>
        bool pauseHotkeys;

        //=> Window Resize Variables
        [DllImport("user32.dll")] private static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// Both calls in this class pass SWP_NOZORDER, so the hWndInsertAfter argument of 0 has no
        /// effect.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
        public static extern IntPtr SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int Y, int cx, int cy, int wFlags);
        /// <summary>
        /// Win32 SetWindowPos flags; the calls here combine only SWP_NOZORDER and SWP_SHOWWINDOW.
        /// </summary>
        const Int16 SWP_NOMOVE = 0X2;
        const Int16 SWP_NOSIZE = 1;
        const Int16 SWP_NOZORDER = 0X4;
        const int SWP_SHOWWINDOW = 0x0040;

        /// <summary>
        /// nCmdShow values for ShowWindow, plus the maximized style bit that ToggleWindow tests.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern bool ShowWindow(System.IntPtr hWnd, int nCmdShow);
        const int SW_MAXIMIZE = 3;
        const int SW_MINIMIZE = 6;
        const int SW_RESTORE = 9;
        const int WS_MAXIMIZE = 0x01000000;

        /// <summary>
        /// Fills RECT with the window's outer bounds in screen coordinates; ResizeWindow uses it to
        /// keep the top-left corner fixed.
        /// </summary>
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool GetWindowRect(HandleRef hWnd, out RECT lpRect);

        /// <summary>
        /// Sequential layout so the four ints match the native RECT field order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int Left;        // x position of upper-left corner
            public int Top;         // y position of upper-left corner
            public int Right;       // x position of lower-right corner
            public int Bottom;      // y position of lower-right corner
        }

        /// <summary>
        /// Used with GWL_STYLE to read the style bits of the foreground window.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        const int GWL_STYLE = (-16);
        //=> Window Resize Variables
        int currentButton = 1;

        /// <summary>
        /// Order matters: controls must exist before the startup menu item is checked, and
        /// Configuration must be loaded before the Load event calls button_Click, which reads it.
        /// </summary>
        public LayoutForm()
        {
            InitializeComponent();
            LoadSettings();

            // The check mark reflects whether the Run registry value exists, not a stored setting.
            runAtStartupToolStripMenuItem.Checked = CheckStartupKey();
            
            // From here on key releases anywhere on the desktop reach OnKeyUp.
            Subscribe(Hook.GlobalEvents());

            string dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string configfile = Path.Combine(dir, "LantaVia Software\\WinPosition\\layout.xml");
            // On first run no file exists, so the built-in defaults are written to disk and also
            // become the active Configuration.
            if (File.Exists(configfile))
            {
                LoadLayoutConfig(configfile);
            }
            else
            {
                SaveDefaultLayoutConfig(configfile);
            }
            layoutconfigfile = configfile;

            // One inner map per digit 1 to 9, so GetNextLayout can index currentItem[button]
            // without a key check.
            currentItem = new Dictionary<int, Dictionary<IntPtr, int>>();
            for(int i=1; i<10; i++)
            {
                currentItem.Add(i, new Dictionary<IntPtr, int>());
            }
        }

        /// <summary>
        /// Builds nine layouts whose first constructor argument runs 1 to 9, matching the numpad
        /// buttons, and appends extra LayoutItems to layouts 2, 5 and 8 so those keys cycle.
        /// LayoutItem arguments are left, top, width and height in percent of the working area, so
        /// (25, 50, 50, 50) is the centered half of the bottom half.
        /// </summary>
        private void SaveDefaultLayoutConfig(string filename)
        {
            // Reuses an existing Configuration if one is already set, so the defaults are added to
            // it rather than replacing it.
            if(Configuration == null)
                Configuration = new Layouts();

            Configuration.AddLayout(new Layout(1, 0, 50, 50, 50));

            Layout l2 = new Layout(2, 0, 50, 100, 50);
            l2.Items.Add(new LayoutItem(25, 50, 50, 50));
            l2.Items.Add(new LayoutItem(33.33M, 50, 33.33M, 50));
            Configuration.AddLayout(l2);

            Configuration.AddLayout(new Layout(3, 50, 50, 50, 50));

            Configuration.AddLayout(new Layout(4, 0, 0, 50, 100));

            Layout l5 = new Layout(5, 0, 0, 100, 100);
            l5.Items.Add(new LayoutItem(25, 25, 50, 50));
            Configuration.AddLayout(l5);

            Configuration.AddLayout(new Layout(6, 50, 0, 50, 100));

            Configuration.AddLayout(new Layout(7, 0, 0, 50, 50));

            Layout l8 = new Layout(8, 0, 0, 100, 50);
            l8.Items.Add(new LayoutItem(25, 0, 50, 50));
            l8.Items.Add(new LayoutItem(33.33M, 0, 33.33M, 50));
            Configuration.AddLayout(l8);

            Configuration.AddLayout(new Layout(9, 50, 0, 50, 50));

            SaveLayoutConfig(filename);
        }

        /// <summary>
        /// Stores the hook so Unsubscribe can detach both handlers and dispose it when the form
        /// closes.
        /// </summary>
        private void Subscribe(IKeyboardMouseEvents events)
        {
            m_Events = events;

            m_Events.KeyDown += OnKeyDown;
            m_Events.KeyUp += OnKeyUp;
        }

        /// <summary>
        /// Acts on key release and only while Ctrl and Alt are both held. The tests are independent
        /// ifs, but a KeyCode matches at most one of them.
        /// </summary>
        private void OnKeyUp(object sender, KeyEventArgs e)
        {
            if (!pauseHotkeys && e.Control && e.Alt)
            {
                //=> NumPad switches
                if (e.KeyCode == Keys.NumPad1)
                {
                    GetNextLayout(1);
                }
                if (e.KeyCode == Keys.NumPad2)
                {
                    GetNextLayout(2);
                }
                if (e.KeyCode == Keys.NumPad3)
                {
                    GetNextLayout(3);
                }
                if (e.KeyCode == Keys.NumPad4)
                {
                    GetNextLayout(4);
                }
                if (e.KeyCode == Keys.NumPad5)
                {
                    GetNextLayout(5);
                }
                if (e.KeyCode == Keys.NumPad6)
                {
                    GetNextLayout(6);
                }
                if (e.KeyCode == Keys.NumPad7)
                {
                    GetNextLayout(7);
                }
                if (e.KeyCode == Keys.NumPad8)
                {
                    GetNextLayout(8);
                }
                if (e.KeyCode == Keys.NumPad9)
                {
                    GetNextLayout(9);
                }

                //=> +, -, *, / switches
                if (e.KeyCode == Keys.Add)
                {
                    // The numpad operators act on the foreground window directly: + toggles
                    // maximize, - minimizes, * doubles and / halves the size.
                    ToggleWindow();
                }
                if (e.KeyCode == Keys.Subtract)
                {
                    MinimizeWindow();
                }
                if (e.KeyCode == Keys.Multiply)
                {
                    ResizeWindow(2.0M);
                }
                if (e.KeyCode == Keys.Divide)
                {
                    ResizeWindow(0.5M);
                }
            }
        }

        /// <summary>
        /// Reads the window style bits and tests WS_MAXIMIZE: a maximized window is restored, any
        /// other is maximized.
        /// </summary>
        private void ToggleWindow()
        {
            IntPtr foregroundWindow = GetForegroundWindow();
            int lResult = GetWindowLong(foregroundWindow, GWL_STYLE);
            bool maximized = (lResult & WS_MAXIMIZE) != 0;

            ShowWindow(foregroundWindow, maximized ? SW_RESTORE : SW_MAXIMIZE);
        }
        private void MinimizeWindow()
        {
            IntPtr foregroundWindow = GetForegroundWindow();
            ShowWindow(foregroundWindow, SW_MINIMIZE);
        }
        /// <summary>
        /// Scales width and height by the multiplier while keeping the top-left corner. For an
        /// 800x600 window, 2.0 gives 1600x1200 and 0.5 gives 400x300; the int cast truncates, so a
        /// width of 801 halves to 400.
        /// </summary>
        private void ResizeWindow(decimal multiplier)
        {
            IntPtr foregroundWindow = GetForegroundWindow();
            RECT r;
            GetWindowRect(new HandleRef(this, foregroundWindow), out r);

            int curwidth = r.Right - r.Left;
            int curheight = r.Bottom - r.Top;

            int newwidth = (int)(curwidth * multiplier);
            int newheight = (int)(curheight * multiplier);

            SetWindowPos(foregroundWindow, 0, r.Left, r.Top, newwidth, newheight, SWP_NOZORDER | SWP_SHOWWINDOW);
        }

        /// <summary>
        /// Cycles the foreground window through the items of the layout keyed by the button. With
        /// two items, the first press applies item 0 and stores 1, the second applies item 1 and
        /// stores 2, and the third finds 2 above the last index 1, resets to 0 and applies item 0
        /// again.
        /// </summary>
        private void GetNextLayout(int button)
        {
            IntPtr foregroundWindow = GetForegroundWindow();
            Layout selectedLayout = null;
            foreach(Layout l in Configuration.Items)
            {
                if(l.Key == button)
                {
                    selectedLayout = l;
                    break;
                }
            }
            // An unknown key or a layout with no items leaves the window unchanged and records
            // nothing.
            if (selectedLayout == null || selectedLayout.Items.Count == 0)
                return;

            if (!currentItem[button].ContainsKey(foregroundWindow))
                currentItem[button].Add(foregroundWindow, 0);

            // The reset also covers a layout that has shrunk since the counter was stored, so the
            // index below is always in range.
            if(currentItem[button][foregroundWindow] > selectedLayout.Items.Count-1)
            {
                currentItem[button][foregroundWindow] = 0;
            }

            LayoutItem layoutItem = selectedLayout.Items[currentItem[button][foregroundWindow]];
            SetWindowLocation(foregroundWindow, layoutItem.Left, layoutItem.Top, layoutItem.Width, layoutItem.Height);

            currentItem[button][foregroundWindow] += 1;
        }

        /// <summary>
        /// Converts percentages into pixels of the working area of the monitor holding the window,
        /// excluding the taskbar. For a 1920x1040 working area at X=1920 on a second monitor, left
        /// 25 and width 50 give x = 480 + 1920 = 2400 and a width of 960.
        /// </summary>
        private void SetWindowLocation(IntPtr wnd, decimal left, decimal top, decimal width, decimal height)
        {
            Screen screen = Screen.FromHandle(wnd);

            decimal newLeft = screen.WorkingArea.Width * (left / 100) + screen.WorkingArea.X;
            decimal newTop = screen.WorkingArea.Height * (top / 100) + screen.WorkingArea.Y;
            decimal newWidth = screen.WorkingArea.Width * (width / 100);
            decimal newHeight = screen.WorkingArea.Height * (height / 100);

            // Decimal results are truncated to whole pixels by the int casts.
            SetWindowPos(wnd, 0, (int)newLeft, (int)newTop, (int)newWidth, (int)newHeight, SWP_NOZORDER | SWP_SHOWWINDOW);
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Safe to call twice: the null check skips a hook that has already been released.
        /// </summary>
        private void Unsubscribe()
        {
            if (m_Events == null) return;

            m_Events.KeyDown -= OnKeyDown;
            m_Events.KeyUp -= OnKeyUp;

            m_Events.Dispose();
            m_Events = null;
        }

        /// <summary>
        /// Closing only hides the form and keeps the hooks active; only the Exit menu sets
        /// allowedToExit and lets the close go through.
        /// </summary>
        private void LayoutForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!allowedToExit)
            {
                e.Cancel = true;
                this.Visible = false;
            }
        }

        /// <summary>
        /// Always replaces Configuration; when the file is missing the result is an empty Layouts.
        /// </summary>
        private void LoadLayoutConfig(string filename)
        {
            Configuration = new Layouts();
            if (File.Exists(filename))
            {
                XmlSerializer tmpser = new XmlSerializer(Configuration.GetType());
                StreamReader sr = new StreamReader(filename);
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // DTDs are rejected and no external resources are resolved while reading the file.
                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(sr, readerSettings))
                {
                    Configuration = ((Layouts)(tmpser.Deserialize(reader)));
                }
                sr.Close();
                sr.Dispose();
            }
        }

        /// <summary>
        /// Serializes into memory first, loads that into an XmlDocument and saves the document to
        /// the file. Any exception while doing so is caught and discarded, so a failed write gives
        /// no message.
        /// </summary>
        private void SaveLayoutConfig(string filename)
        {
            if (!Directory.Exists(filename))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
            }
            try
            {
                XmlDocument XmlDoc = new XmlDocument();
                XmlSerializer xser = new XmlSerializer(Configuration.GetType());

                using (MemoryStream memory = new MemoryStream())
                {
                    xser.Serialize(memory, Configuration);
                    memory.Position = 0;
                    XmlDoc.Load(memory);

                    XmlDoc.Save(filename);

                    memory.Close();
                }
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// Selects which layout the editor shows. The button text is the digit, used as
        /// currentButton and matched against each layout's Key as a string. Rows are rebuilt and
        /// numbered from 1, so unsaved edits to the previous list are discarded from view.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            Button sendingButton = sender as Button;
            currentButton = Convert.ToInt32(sendingButton.Text);

            lvLayoutItems.Items.Clear();
            int count = 1;
            foreach (Layout l in Configuration.Items)
            {
                if (l.Key.ToString() == sendingButton.Text)
                {
                    foreach(LayoutItem item in l.Items)
                    {
                        ListViewItem lvItem = new ListViewItem();
                        lvItem.Text = (count++).ToString();
                        lvItem.SubItems.Add(item.Left.ToString());
                        lvItem.SubItems.Add(item.Top.ToString());
                        lvItem.SubItems.Add(item.Width.ToString());
                        lvItem.SubItems.Add(item.Height.ToString());
                        lvLayoutItems.Items.Add(lvItem);
                    }
                    break;
                }
            }
            // Selecting the first row raises SelectedIndexChanged, which enables the row buttons
            // and positions the preview.
            if (lvLayoutItems.Items.Count > 0)
                lvLayoutItems.Items[0].Selected = true;
            gbLayout.Text = "Layout (Button " + sendingButton.Text + ")";
            foreach (Control c in gbButtons.Controls)
            {
                if (c is Button)
                {
                    // An empty Color resets every numpad button's background before the clicked
                    // one is highlighted, so only one button appears selected.
                    c.BackColor = new Color();
                    (c as Button).UseVisualStyleBackColor = true;
                }
            }
            sendingButton.BackColor = SystemColors.Highlight;
        }

        /// <summary>
        /// Set while the preview is sized from list values, so previewWindow1_Resize does not write
        /// those values back into the row.
        /// </summary>
        bool donttrigger;

        /// <summary>
        /// Row buttons and the preview follow the selection. The selected row's percentages become
        /// pixel bounds inside pPreview: in a 300x200 client area, left 25 and width 50 give Left
        /// 75 and Width 150.
        /// </summary>
        private void lvLayoutItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool enable = (lvLayoutItems.SelectedItems.Count > 0);
            
            bDeleteLayoutItem.Enabled = enable;
            bMoveLayoutItemDown.Enabled = enable;
            bMoveLayoutItemUp.Enabled = enable;
            bEditLayoutItem.Enabled = enable;
            previewWindow1.Visible = enable;

            if(enable)
            {
                // Setting Width and Height below raises Resize; without this flag the handler
                // would overwrite the row with rounded values and enable Save.
                donttrigger = true;

                decimal left = Convert.ToDecimal(lvLayoutItems.SelectedItems[0].SubItems[1].Text);
                left /= 100;
                decimal top = Convert.ToDecimal(lvLayoutItems.SelectedItems[0].SubItems[2].Text);
                top /= 100;
                decimal width = Convert.ToDecimal(lvLayoutItems.SelectedItems[0].SubItems[3].Text);
                width /= 100;
                decimal height = Convert.ToDecimal(lvLayoutItems.SelectedItems[0].SubItems[4].Text);
                height/= 100;

                previewWindow1.Left = (int)(left * pPreview.ClientRectangle.Width);
                previewWindow1.Top = (int)(top * pPreview.ClientRectangle.Height);
                previewWindow1.Width = (int)(width * pPreview.ClientRectangle.Width);
                previewWindow1.Height = (int)(height * pPreview.ClientRectangle.Height);

                previewWindow1.Invalidate();

                donttrigger = false;
            }
        }

        /// <summary>
        /// Selects button 1 so the editor starts with a layout shown, then either hides to the tray
        /// or shows normally depending on HideAtStartup.
        /// </summary>
        private void LayoutForm_Load(object sender, EventArgs e)
        {
            button_Click(bLayout1, e);
            if(Settings.HideAtStartup)
            {
                this.Visible = false;
                this.WindowState = FormWindowState.Minimized;
            }
            else
            {
                this.Show();
                this.WindowState = FormWindowState.Normal;
            }
            
        }

        /// <summary>
        /// Replaces the items of the layout for currentButton with the list rows in display order,
        /// then writes the whole Configuration to the layout file. Row text is parsed with
        /// Convert.ToDecimal in the current culture, matching how the rows were written.
        /// </summary>
        private void bSaveLayout_Click(object sender, EventArgs e)
        {
            foreach (Layout l in this.Configuration.Items)
            {
                if (l.Key == currentButton)
                {
                    l.Items.Clear();
                    foreach (ListViewItem lvItem in lvLayoutItems.Items)
                    {
                        LayoutItem item = new LayoutItem(
                            Convert.ToDecimal(lvItem.SubItems[1].Text),
                            Convert.ToDecimal(lvItem.SubItems[2].Text),
                            Convert.ToDecimal(lvItem.SubItems[3].Text),
                            Convert.ToDecimal(lvItem.SubItems[4].Text));

                        l.AddItem(item);
                    }
                    SaveLayoutConfig(layoutconfigfile);
                    break;
                }
            }
        }

        /// <summary>
        /// Only reachable with a selection, because the button is enabled only while a row is
        /// selected. The change reaches Configuration only after Save.
        /// </summary>
        private void bDeleteLayoutItem_Click(object sender, EventArgs e)
        {
            lvLayoutItems.Items.Remove(lvLayoutItems.SelectedItems[0]);
            bSaveLayout.Enabled = true;
        }

        /// <summary>
        /// New rows are labeled "new" instead of a number; rows are renumbered only when
        /// button_Click rebuilds the list.
        /// </summary>
        private void bAddLayoutItem_Click(object sender, EventArgs e)
        {
            ModifyLayoutItem dialog = new ModifyLayoutItem();
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                ListViewItem lvItem = new ListViewItem();
                lvItem.Text = "new";
                lvItem.SubItems.Add(dialog.LeftCoordinate.ToString());
                lvItem.SubItems.Add(dialog.TopCoordinate.ToString());
                lvItem.SubItems.Add(dialog.WidthCoordinate.ToString());
                lvItem.SubItems.Add(dialog.HeightCoordinate.ToString());
                lvLayoutItems.Items.Add(lvItem);
                bSaveLayout.Enabled = true;
            }
        }

        /// <summary>
        /// Prefills the dialog from the selected row and writes back only when the dialog returns
        /// OK.
        /// </summary>
        private void bEditLayoutItem_Click(object sender, EventArgs e)
        {
            ListViewItem lvItem = lvLayoutItems.SelectedItems[0];
            ModifyLayoutItem dialog = new ModifyLayoutItem();
            dialog.LeftCoordinate = Convert.ToDecimal(lvItem.SubItems[1].Text);
            dialog.TopCoordinate = Convert.ToDecimal(lvItem.SubItems[2].Text);
            dialog.WidthCoordinate = Convert.ToDecimal(lvItem.SubItems[3].Text);
            dialog.HeightCoordinate = Convert.ToDecimal(lvItem.SubItems[4].Text);
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                lvItem.SubItems[1].Text = dialog.LeftCoordinate.ToString();
                lvItem.SubItems[2].Text = dialog.TopCoordinate.ToString();
                lvItem.SubItems[3].Text = dialog.WidthCoordinate.ToString();
                lvItem.SubItems[4].Text = dialog.HeightCoordinate.ToString();
                bSaveLayout.Enabled = true;
            }
        }
        /// <summary>
        /// Grab point in preview coordinates, stored on left-button press and used as the drag
        /// offset.
        /// </summary>
        int mouseDownX, mouseDownY;
        private void previewWindow1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                mouseDownX = e.X;
                mouseDownY = e.Y;
            }
        }

        /// <summary>
        /// MouseMove coordinates are relative to the preview itself, so mouseDownX - e.X is the
        /// distance the preview must shift to stay under the cursor. The position is clamped to the
        /// panel and then converted back to percentages with two decimals: Left 75 in a 300-pixel
        /// panel becomes 25.00.
        /// </summary>
        private void previewWindow1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {

                previewWindow1.Left = previewWindow1.Left - (mouseDownX - e.X);
                if (previewWindow1.Left < 0)
                {
                    previewWindow1.Left = 0;
                }
                if (previewWindow1.Right > pPreview.ClientRectangle.Width)
                {
                    previewWindow1.Left = pPreview.ClientRectangle.Width - previewWindow1.Width;
                }

                previewWindow1.Top = previewWindow1.Top - (mouseDownY - e.Y);
                if (previewWindow1.Top < 0)
                {
                    previewWindow1.Top = 0;
                }
                if (previewWindow1.Bottom > pPreview.ClientRectangle.Height)
                {
                    previewWindow1.Top = pPreview.ClientRectangle.Height - previewWindow1.Height;
                }

                decimal newleft = previewWindow1.Left;
                newleft /= pPreview.ClientRectangle.Width;
                newleft *= 100;
                decimal newtop = previewWindow1.Top;
                newtop /= pPreview.ClientRectangle.Height;
                newtop *= 100;


                lvLayoutItems.SelectedItems[0].SubItems[1].Text = newleft.ToString("0.00");
                lvLayoutItems.SelectedItems[0].SubItems[2].Text = newtop.ToString("0.00");

                bSaveLayout.Enabled = true;
            }
        }

        /// <summary>
        /// Removing and reinserting the item moves it one place up; it is reselected so the preview
        /// and buttons stay on it, and focus returns to the list.
        /// </summary>
        private void bMoveLayoutItemUp_Click(object sender, EventArgs e)
        {
            if (this.lvLayoutItems.SelectedItems.Count > 0)
            {
                if (this.lvLayoutItems.SelectedItems[0].Index > 0)
                {
                    ListViewItem lvItem = lvLayoutItems.SelectedItems[0];
                    int index = lvItem.Index - 1;
                    lvItem.Remove();
                    lvLayoutItems.Items.Insert(index, lvItem);
                    lvItem.Selected = true;
                    bSaveLayout.Enabled = true;
                }
                lvLayoutItems.Focus();
            }
        }

        /// <summary>
        /// The target index is taken before removal: the middle of three rows gets index 2, and
        /// after removal that is the end of the two-row list, so it lands last.
        /// </summary>
        private void bMoveLayoutItemDown_Click(object sender, EventArgs e)
        {
            if (this.lvLayoutItems.SelectedItems.Count > 0)
            {
                if (this.lvLayoutItems.SelectedItems[0].Index < this.lvLayoutItems.Items.Count - 1)
                {
                    ListViewItem lvItem = lvLayoutItems.SelectedItems[0];
                    int index = lvItem.Index + 1;
                    lvItem.Remove();
                    lvLayoutItems.Items.Insert(index, lvItem);
                    lvItem.Selected = true;
                    bSaveLayout.Enabled = true;
                }
                lvLayoutItems.Focus();
            }
        }

        /// <summary>
        /// Only the Exit menu sets this; every other close request is turned into hiding.
        /// </summary>
        bool allowedToExit = false;
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allowedToExit = true;
            // The tray icon is disposed before the application exits.
            this.notifyIcon1.Dispose();
            Application.Exit();
        }

        /// <summary>
        /// Reached from the tray menu and from a double click on the tray icon; a minimized form is
        /// restored to normal size.
        /// </summary>
        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            this.Show();
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Releases the global keyboard hook once the form is actually closed.
        /// </summary>
        private void LayoutForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Unsubscribe();
        }

        /// <summary>
        /// Minimizing hides the form, leaving only the tray icon.
        /// </summary>
        private void LayoutForm_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Visible = false;
            }
        }

        SettingsDialog sd;
        private void applicationSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSettings();
        }

        /// <summary>
        /// Opens the settings dialog modally on the shared Settings object and writes the file only
        /// when the dialog returns OK.
        /// </summary>
        private void ShowSettings()
        {
            if (sd == null || sd.IsDisposed)
            {
                sd = new SettingsDialog(this.Settings);
                if (sd.ShowDialog() == DialogResult.OK)
                {
                    SaveSettings();
                }
                sd.Close();
                sd.Dispose();

            }
            else
                sd.Show();
        }

        AboutDialog ad;
        private void aboutWinPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowAbout();
        }

        /// <summary>
        /// Shows the about dialog modally and disposes it when it closes.
        /// </summary>
        private void ShowAbout()
        {
            if (ad == null || ad.IsDisposed)
            {
                ad = new AboutDialog();
                ad.ShowDialog();
                ad.Close();
                ad.Dispose();
            }
            else
                ad.Show();
        }

        /// <summary>
        /// Creates the settings folder and, if no file exists, writes a default WinPositionSettings
        /// there, then reads the file back so Settings always comes from disk.
        /// </summary>
        private void LoadSettings()
        {
            Settings = new WinPositionSettings();
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            settingsfile = Path.Combine(dir, "LantaVia Software\\WinPosition\\settings.xml");

            if (!Directory.Exists(Path.GetDirectoryName(settingsfile)))
                Directory.CreateDirectory(Path.GetDirectoryName(settingsfile));

            if (!File.Exists(settingsfile))
                SaveSettings();

            if (File.Exists(settingsfile))
            {
                XmlSerializer tmpser = new XmlSerializer(Settings.GetType());
                StreamReader sr = new StreamReader(settingsfile);
                Settings = ((WinPositionSettings)(tmpser.Deserialize(sr)));
                sr.Close();
                sr.Dispose();
            }
        }

        /// <summary>
        /// Overwrites the settings file with the current Settings; settingsfile must already be
        /// set.
        /// </summary>
        private void SaveSettings()
        {
            XmlSerializer tmpser = new XmlSerializer(Settings.GetType());
            TextWriter tw = new StreamWriter(settingsfile);
            tmpser.Serialize(tw, Settings);

            tw.Close();
            tw.Dispose();
        }

        /// <summary>
        /// Cancel aborts, Yes exports the current layout file first, and No goes straight to file
        /// selection. The chosen file replaces Configuration, is written to the standard layout
        /// path, and the list is refreshed by finding the current numpad button through its control
        /// name.
        /// </summary>
        private void bImportLayout_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Importing a layout file will overwrite your current layout. Would you like to export your current layout before continuing?", "Import file warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (res == DialogResult.Cancel)
                return;
            if (res == DialogResult.Yes)
                bExportLayout_Click(bExportLayout, e);

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "WinPosition Layout File (*.wplf)|*.wplf";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                LoadLayoutConfig(dialog.FileName);
                SaveLayoutConfig(layoutconfigfile);
                button_Click(gbButtons.Controls["bLayout" + currentButton], e);
            }
        }

        /// <summary>
        /// Copies the layout file on disk, overwriting the target, so list edits not yet saved are
        /// not included.
        /// </summary>
        private void bExportLayout_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "WinPosition Layout File (*.wplf)|*.wplf";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                File.Copy(layoutconfigfile, dialog.FileName, true);
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            configurationToolStripMenuItem_Click(configurationToolStripMenuItem, new EventArgs());
        }

        /// <summary>
        /// Converts the preview's new size into width and height percentages of the panel for the
        /// selected row, unless the resize came from lvLayoutItems_SelectedIndexChanged.
        /// </summary>
        private void previewWindow1_Resize(object sender, EventArgs e)
        {
            if (donttrigger)
                return;

            decimal newwidth = previewWindow1.Width;
            newwidth /= pPreview.ClientRectangle.Width;
            newwidth *= 100;
            decimal newheight = previewWindow1.Height;
            newheight /= pPreview.ClientRectangle.Height;
            newheight *= 100;

            lvLayoutItems.SelectedItems[0].SubItems[3].Text = newwidth.ToString("0.00");
            lvLayoutItems.SelectedItems[0].SubItems[4].Text = newheight.ToString("0.00");

            bSaveLayout.Enabled = true;
        }

        /// <summary>
        /// Also shows the paused state in the tray icon tooltip.
        /// </summary>
        private void pauseHotkeysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pauseHotkeys = !pauseHotkeys;
            pauseHotkeysToolStripMenuItem.Checked = pauseHotkeys;
            notifyIcon1.Text = (pauseHotkeys) ? "WinPosition (paused)" : "WinPosition";
        }

        /// <summary>
        /// Decides by the current registry value rather than the check mark, so the menu follows
        /// the real state.
        /// </summary>
        private void runAtStartupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(CheckStartupKey())
            {
                runAtStartupToolStripMenuItem.Checked = false;
                DeleteStartupKey();
            }
            else
            {
                runAtStartupToolStripMenuItem.Checked = true;
                SetStartupKey();
            }
            
        }

        /// <summary>
        /// Returns true when the per-user Run key has a value with this application's name.
        /// </summary>
        private bool CheckStartupKey()
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run"))
            {
                return (rk.GetValue("WinPosition") != null);
            }
        }
        /// <summary>
        /// Stores the running executable's path, so the program starts from there at user logon.
        /// </summary>
        private void SetStartupKey()
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true))
            {
                rk.SetValue("WinPosition", Application.ExecutablePath);
            }
        }
        private void DeleteStartupKey()
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true))
            {
                rk.DeleteValue("WinPosition");
            }
        }
    }
}
