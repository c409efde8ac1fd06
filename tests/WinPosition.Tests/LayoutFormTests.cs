/*
 * Drives LayoutForm through its buttons, list, preview and dialogs, and checks both what the list
 * shows and what is written to the config directory. Each expected row gives a position's left,
 * top, width and height in percent, separated by spaces. Dialogs are answered through
 * Desktop.WhenShown, armed before the click that opens them. Several tests call Start a second
 * time and read back what the first form saved, which is how persistence is checked.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace WinPosition.Tests
{
    public class LayoutFormTests : ProgramTest
    {
        [Fact]
        public void FirstStartWritesTheNineDefaultLayoutsAndListsButton1()
        {
            LayoutForm form = Start();

            using (StreamReader reader = new StreamReader(ConfigFile("layout.xml")))
            {
                Layouts saved = (Layouts)new XmlSerializer(typeof(Layouts)).Deserialize(reader);
                // The saved file holds one layout for each numpad key, in key order 1 to 9.
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, saved.Items.ConvertAll(l => l.Key));
            }
            // Button 1's layout is the one listed right after start.
            Assert.Equal(new[] { "0 50 50 50" }, Rows(form));
        }

        [Fact]
        public void NumPadButton2ListsItsThreePositions()
        {
            LayoutForm form = Start();

            Click(form, "bLayout2");

            Assert.Equal(new[] { "0 50 100 50", "25 50 50 50", "33.33 50 33.33 50" }, Rows(form));
            Assert.Equal("Layout (Button 2)", Get<GroupBox>(form, "gbLayout").Text);
        }

        /// <summary>
        /// Looks the box up among the dialog's top-level controls by name; a name that is not found
        /// gives null, and setting Value then throws.
        /// </summary>
        static void SetBox(Form dialog, string name, decimal value)
        {
            ((NumericUpDown)dialog.Controls[name]).Value = value;
        }

        [Fact]
        public void AddAndEditGoThroughTheDialog()
        {
            LayoutForm form = Start();

            // Armed before the click because the Add dialog is modal and the click returns only
            // after it closes.
            Desktop.WhenShown("Layout Item", dialog =>
            {
                SetBox(dialog, "nudLeft", 10);
                SetBox(dialog, "nudTop", 20);
                SetBox(dialog, "nudWidth", 30);
                SetBox(dialog, "nudHeight", 40.5M);
                Desktop.Click(dialog, "OK");
            });
            Click(form, "bAddLayoutItem");
            // A new position is appended after the existing ones.
            Assert.Equal(new[] { "0 50 50 50", "10 20 30 40.5" }, Rows(form));

            Get<ListView>(form, "lvLayoutItems").Items[0].Selected = true;
            Desktop.WhenShown("Layout Item", dialog =>
            {
                // The edit dialog opens filled with the selected row's values; its top is 50.
                Assert.Equal(50M, ((NumericUpDown)dialog.Controls["nudTop"]).Value);
                SetBox(dialog, "nudLeft", 5);
                Desktop.Click(dialog, "OK");
            });
            Click(form, "bEditLayoutItem");
            Assert.Equal(new[] { "5 50 50 50", "10 20 30 40.5" }, Rows(form));

            Desktop.WhenShown("Layout Item", dialog =>
            {
                SetBox(dialog, "nudLeft", 99);
                Desktop.Click(dialog, "Cancel");
            });
            Click(form, "bEditLayoutItem");
            Assert.Equal(new[] { "5 50 50 50", "10 20 30 40.5" }, Rows(form));
        }

        [Fact]
        public void DeleteRemovesTheSelectedPosition()
        {
            LayoutForm form = Start();
            Click(form, "bLayout2");

            // Index 1 is "25 50 50 50", the middle one of button 2's three positions.
            Get<ListView>(form, "lvLayoutItems").Items[1].Selected = true;
            Click(form, "bDeleteLayoutItem");

            Assert.Equal(new[] { "0 50 100 50", "33.33 50 33.33 50" }, Rows(form));
        }

        [Fact]
        public void MoveUpAndMoveDownReorderThePositions()
        {
            LayoutForm form = Start();
            Click(form, "bLayout2");
            ListView list = Get<ListView>(form, "lvLayoutItems");

            list.Items[1].Selected = true;
            Click(form, "bMoveLayoutItemUp");
            Assert.Equal(new[] { "25 50 50 50", "0 50 100 50", "33.33 50 33.33 50" }, Rows(form));
            // The selection follows the moved row to index 0.
            Assert.Equal(0, list.SelectedItems[0].Index);
            // The second column's cell shares the item's row, so the moved row was redrawn with
            // its own values.
            Assert.Equal(list.Items[0].Bounds.Top, list.Items[0].SubItems[1].Bounds.Top);

            Click(form, "bMoveLayoutItemDown");
            // Two moves down take the row from index 0 to the end of the list.
            Click(form, "bMoveLayoutItemDown");
            Assert.Equal(new[] { "0 50 100 50", "33.33 50 33.33 50", "25 50 50 50" }, Rows(form));
        }

        [Fact]
        public void SaveLayoutKeepsThePositionsForTheNextStart()
        {
            LayoutForm form = Start();
            Click(form, "bLayout2");
            Get<ListView>(form, "lvLayoutItems").Items[0].Selected = true;
            Click(form, "bDeleteLayoutItem");

            Click(form, "bSaveLayout");

            // A second form started now reads the file the first one saved.
            LayoutForm next = Start();
            Click(next, "bLayout2");
            Assert.Equal(new[] { "25 50 50 50", "33.33 50 33.33 50" }, Rows(next));
        }

        static void Mouse(Control control, string handler, MouseButtons button, int x, int y)
        {
            // GetMethod finds Control's protected handler, and Invoke dispatches virtually, so
            // PreviewWindow's override runs.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        [Fact]
        public void PreviewWindowShowsTheSelectedPositionAndDraggingItRewritesIt()
        {
            LayoutForm form = Start();
            Panel screen = Get<Panel>(form, "pPreview");
            PreviewWindow preview = Get<PreviewWindow>(form, "previewWindow1");
            int width = screen.ClientRectangle.Width, height = screen.ClientRectangle.Height;

            Assert.True(preview.Visible);
            Assert.Equal(new Rectangle(0, (int)(height * 0.5M), (int)(width * 0.5M), (int)(height * 0.5M)), preview.Bounds);

            // Not on the grip, so the press goes to the base handler and the drag moves the
            // window. With a 400x300 panel, the window goes from 200x150 at (0,150) to (100,75).
            Mouse(preview, "OnMouseDown", MouseButtons.Left, 10, 10);
            Mouse(preview, "OnMouseMove", MouseButtons.Left, 10 + width / 4, 10 - height / 4);
            Assert.Equal(new Point(width / 4, height / 2 - height / 4), preview.Location);

            Point grip = new Point(preview.ClientSize.Width - 2, preview.ClientSize.Height - 2);
            // The grip press stores the distance from the pointer to the bottom-right corner.
            // Moving the pointer left by width/10 then shrinks the width by exactly that, 200 to
            // 160 in the example, and the location stays put.
            Mouse(preview, "OnMouseDown", MouseButtons.Left, grip.X, grip.Y);
            Mouse(preview, "OnMouseMove", MouseButtons.Left, grip.X - width / 10, grip.Y);
            Mouse(preview, "OnMouseUp", MouseButtons.Left, grip.X - width / 10, grip.Y);
            Assert.Equal(new Point(width / 4, height / 2 - height / 4), preview.Location);

            string[] row = Rows(form)[0].Split(' ');
            // The row is rewritten from the preview's bounds as percentages of the panel with two
            // decimals, e.g. 100 of 400 gives 25.00.
            Assert.Equal((100M * (width / 4) / width).ToString("0.00"), row[0]);
            Assert.Equal((100M * (height / 2 - height / 4) / height).ToString("0.00"), row[1]);
            Assert.Equal((100M * preview.Width / width).ToString("0.00"), row[2]);
            Assert.Equal((100M * preview.Height / height).ToString("0.00"), row[3]);
            Assert.Equal((int)(width * 0.5M) - width / 10, preview.Width);
            // Dragging leaves an unsaved change, so Save is enabled.
            Assert.True(Get<Button>(form, "bSaveLayout").Enabled);
        }

        [Fact]
        public void ExportCopiesTheLayoutFileToTheChosenFile()
        {
            LayoutForm form = Start();
            string export = Path.Combine(ConfigDir, "mine.wplf");

            Desktop.WhenShown("Save As", dialog =>
            {
                // Types the path into the focused control of the Save As dialog.
                dialog.ActiveControl.Text = export;
                Desktop.Click(dialog, "Save");
            });
            Click(form, "bExportLayout");

            // The exported file is a byte-for-byte text copy of layout.xml.
            Assert.Equal(File.ReadAllText(ConfigFile("layout.xml")), File.ReadAllText(export));
        }

        [Fact]
        public void ImportShowsAndKeepsTheImportedLayout()
        {
            LayoutForm form = Start();
            string import = Path.Combine(ConfigDir, "other.wplf");
            Layouts other = new Layouts();
            // The file to import holds one layout, for key 1, with one position.
            other.AddLayout(new Layout(1, 10, 10, 80, 80));
            using (StreamWriter writer = new StreamWriter(import))
                new XmlSerializer(typeof(Layouts)).Serialize(writer, other);

            // Both timers are armed before the click; each waits for its own title, so the order
            // in which the dialogs appear does not matter.
            Desktop.WhenShown("Import file warning", box => Desktop.Click(box, "No"));
            Desktop.WhenShown("Open", dialog =>
            {
                dialog.ActiveControl.Text = import;
                Desktop.Click(dialog, "Open");
            });
            Click(form, "bImportLayout");

            Assert.Equal(new[] { "10 10 80 80" }, Rows(form));
            // A fresh start shows the same row, so the import was also saved.
            Assert.Equal(new[] { "10 10 80 80" }, Rows(Start()));
        }
    }
}
