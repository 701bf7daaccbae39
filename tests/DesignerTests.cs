/*
 * Tests that drive the designer through its own event handlers rather than through real mouse or
 * keyboard input. Each test starts the designer with Ui.StartDesigner and runs its steps inside
 * Ui.Run. Ui.Call invokes a handler by name. Answers to forms, message boxes and file dialogs are
 * registered with Ui.WhenShown, Ui.AnswerMessageBox and Ui.AnswerFileDialog before the call that
 * shows them. Results are checked on Form1's static fields (projectName, objectsList, mainPanel,
 * toolBoxForm and the menu items). The helpers NewProject, Draw, ChooseFromBoxMenu and
 * FileOfAnotherType bundle the steps that several tests repeat.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace jalviBex.Tests
{
    public class DesignerTests
    {
        /// <summary>
        /// File > New with the given values, answered in the New Project form.
        /// </summary>
        public static void NewProject(Form1 form1, string name, string width, string height)
        {
            // The answer is registered before the menu click at the end, so it is already in place
            // when newToolStripMenuItem_Click shows the New Project form.
            Ui.WhenShown<NewProjectForm>(form =>
            {
                form.Controls["textBoxName"].Text = name;
                form.Controls["textBoxWidth"].Text = width;
                form.Controls["textBoxHeight"].Text = height;
                // OK is pressed by calling its handler directly; the sender is not used, so null
                // is passed.
                Ui.Call(form, "okButton_Click", null, EventArgs.Empty);
                // A refused input leaves the form visible. It is closed here so that the refusal
                // test, which passes bad values on purpose, does not leave it open.
                if (form.Visible)
                    form.Close();
            });
            Ui.Call(form1, "newToolStripMenuItem_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Picks a tool in the toolbox and drags from one point of the design panel to another;
        /// the editor that opens is closed and returned.
        /// </summary>
        public static Form Draw(Form1 form1, int tool, int x1, int y1, int x2, int y2)
        {
            // This stays null for Capture, and also if no modal form opens after the drag.
            Form editor = null;
            ((Button)Form1.toolBoxForm.Controls["tool" + tool]).PerformClick();
            // Capture (8) has no editor
            if (tool != 8)
                Ui.WhenShown(open => open.Modal, open => { editor = open; open.Close(); });
            // A drag is three calls with mainPanel as sender: down at (x1, y1), move to (x2, y2)
            // with a click count of 0, then up at (x2, y2). For example, 10,10 to 100,80 gives a
            // box with bounds (10, 10, 90, 70).
            Ui.Call(form1, "mainPanel_MouseDown", Form1.mainPanel, new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            Ui.Call(form1, "mainPanel_MouseMove", Form1.mainPanel, new MouseEventArgs(MouseButtons.Left, 0, x2, y2, 0));
            Ui.Call(form1, "mainPanel_MouseUp", Form1.mainPanel, new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
            return editor;
        }

        /// <summary>
        /// A project file that holds a list, a type no project is made of.
        /// </summary>
        public static string FileOfAnotherType()
        {
            // The file is written to the current directory with the project extension but holds a
            // serialized ArrayList. The last test uses it to check that opening it throws
            // SerializationException.
            string other = Path.Combine(Directory.GetCurrentDirectory(), "other.swrx");
            using (Stream stream = File.Create(other))
                new BinaryFormatter().Serialize(stream, new System.Collections.ArrayList());
            return other;
        }

        [Fact]
        public void StartShowsSplashThenDesignerWithToolboxAndStopsSplashTimers()
        {
            Ui.Run(() =>
            {
                SplashScreen splash = new SplashScreen();
                // A fresh splash screen starts fully transparent, with the panel6 and panel10
                // timers already running.
                Assert.Equal(0, splash.Opacity);
                Assert.True(SplashScreen.panel6Timer.Enabled && SplashScreen.panel10Timer.Enabled);
                splash.Dispose();
            });
            Form1 form1 = Ui.StartDesigner();
            Ui.Run(() =>
            {
                // Once the designer is up, none of the four splash timers may still be running.
                Assert.False(SplashScreen.panel6Timer.Enabled || SplashScreen.panel7Timer.Enabled || SplashScreen.panel9Timer.Enabled || SplashScreen.panel10Timer.Enabled);
                Assert.True(form1.Visible);
                Assert.True(Form1.toolBoxForm.Visible);
            });
        }

        [Fact]
        public void NewProjectStartsProjectFolderAndPanel()
        {
            Form1 form1 = Ui.StartDesigner();
            Ui.Run(() =>
            {
                NewProject(form1, "demo", "800", "600");
                Assert.Equal("demo", Form1.projectName);
                Assert.Equal(800, Form1.projectWidth);
                Assert.Equal(600, Form1.projectHeight);
                // The expected path is built with backslashes by concatenation, while the folder's
                // existence is checked separately with Path.Combine.
                Assert.Equal(Directory.GetCurrentDirectory() + "\\temp\\demo\\", Form1.currentProjectPath);
                Assert.True(Directory.Exists(Path.Combine(Directory.GetCurrentDirectory(), "temp", "demo")));
                Assert.True(Form1.mainPanel.Width > 0 && Form1.mainPanel.Height > 0);
                // An 800 x 600 project must give a panel wider than it is tall.
                Assert.True(Form1.mainPanel.Width > Form1.mainPanel.Height);
                Assert.True(Form1.saveAsToolStripMenuItem.Enabled);
            });
        }

        [Fact]
        public void NewProjectRefusesEmptyNameAndBadSize()
        {
            Form1 form1 = Ui.StartDesigner();
            Ui.Run(() =>
            {
                // A known name is set first so the test can prove that no refused input overwrites
                // it.
                Form1.projectName = "before";
                // The three bad inputs are a blank name, a zero width and a height that is not a
                // number.
                foreach (string[] values in new[] { new[] { " ", "800", "600" }, new[] { "x", "0", "600" }, new[] { "x", "800", "tall" } })
                {
                    int[] messages = Ui.AnswerMessageBox();
                    NewProject(form1, values[0], values[1], values[2]);
                    // Each refused input must raise exactly one message box.
                    Assert.Equal(1, messages[0]);
                }
                Assert.Equal("before", Form1.projectName);
                // Save As must stay disabled, because no project was started.
                Assert.False(Form1.saveAsToolStripMenuItem.Enabled);
            });
        }

        [Fact]
        public void EachToolDrawsItsBoxAndOpensItsEditor()
        {
            Form1 form1 = Ui.StartDesigner();
            // Both arrays are indexed by tool - 1; Capture (8) has no editor, hence the null.
            Type[] editors = { typeof(FlashObjectForm), typeof(MovieObjectForm), typeof(SlideShowObjectForm), typeof(WebObjectForm),
                typeof(TextObjectForm), typeof(MovingTextObjectForm), typeof(CamaraObjectForm), null };
            Color[] colors = { Color.Red, Color.Green, Color.Purple, Color.Blue, Color.Gold, Color.Silver, Color.Chocolate, Color.Cyan };
            Ui.Run(() =>
            {
                NewProject(form1, "tools", "800", "600");
                for (int tool = 1; tool <= 8; tool++)
                {
                    Form editor = Draw(form1, tool, 10, 10, 100, 80);
                    Application.DoEvents();
                    Assert.Equal(editors[tool - 1], editor == null ? null : editor.GetType());
                    // Id is the tool number. Name is the box's running count, which here equals
                    // the tool because one box is drawn per tool.
                    Assert.Equal(tool, Form1.objectsList[tool - 1].Id);
                    Assert.Equal(tool.ToString(), Form1.objectsList[tool - 1].Name);
                    Control box = Form1.mainPanel.Controls[tool.ToString()];
                    Assert.IsType<CustomPanel>(box);
                    Assert.Equal(colors[tool - 1], box.BackColor);
                    Assert.Equal(new Rectangle(10, 10, 90, 70), box.Bounds);
                }
                // A click without a drag gives the smallest box
                Draw(form1, 5, 200, 200, 200, 200);
                // The ninth box is named "9", and a zero-size drag gives the 40 x 40 minimum.
                Assert.Equal(new Size(40, 40), Form1.mainPanel.Controls["9"].Size);
            });
        }

        [Fact]
        public void BoxMovesByKeysResizesByGripAndDeletes()
        {
            Form1 form1 = Ui.StartDesigner();
            Ui.Run(() =>
            {
                NewProject(form1, "arrange", "800", "600");
                Draw(form1, 5, 50, 50, 150, 120);
                CustomPanel box = (CustomPanel)Form1.mainPanel.Controls["1"];
                FrameObject frame = Form1.objectsList[0];
                box.Focus();
                // Focus must land on the box, because the key handler below acts on the active
                // control.
                Assert.Same(box, form1.ActiveControl);

                int x = frame.X;
                // Each arrow key moves the box by one pixel: Right takes (50, 50) to (51, 50). The
                // frame's X is only required to grow.
                Ui.Call(form1, "Form1_KeyDown", form1, new KeyEventArgs(Keys.Right));
                Assert.Equal(new Point(51, 50), box.Location);
                Assert.True(frame.X > x);
                Ui.Call(form1, "Form1_KeyDown", form1, new KeyEventArgs(Keys.Down));
                Assert.Equal(new Point(51, 51), box.Location);

                // The grip is the lower-right corner; dragging it resizes, never below 40 x 40
                Assert.True(box.IsOnGrip(new Point(box.Width - 2, box.Height - 2)));
                Assert.False(box.IsOnGrip(new Point(5, 5)));
                // The box is 100 x 70, so the grip press is at (98, 68). Moving to (198, 148)
                // keeps that 2-pixel offset and gives 200 x 150; moving to (3, 3) would give 5 x
                // 5, which is clamped to 40 x 40.
                Ui.Call(box, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, box.Width - 2, box.Height - 2, 0));
                Ui.Call(box, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 198, 148, 0));
                Assert.Equal(new Size(200, 150), box.Size);
                Assert.True(frame.Width > 100);
                Ui.Call(box, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 3, 3, 0));
                Assert.Equal(new Size(40, 40), box.Size);
                Ui.Call(box, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0));
                // After the release, a point away from the corner still does not count as the
                // grip.
                Assert.False(box.IsOnGrip(new Point(5, 5)));

                // Dragging the box elsewhere moves it
                Ui.Call(box, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Ui.Call(box, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 25, 15, 0));
                Ui.Call(box, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 25, 15, 0));
                Assert.Equal(new Point(71, 61), box.Location);

                // Delete removes the box from both objectsList and the panel.
                Ui.Call(form1, "Form1_KeyDown", form1, new KeyEventArgs(Keys.Delete));
                Assert.Empty(Form1.objectsList);
                Assert.Null(Form1.mainPanel.Controls["1"]);
            });
        }

        /// <summary>
        /// Right-clicks a box and chooses an item of its menu while the menu is open, as a user's click does.
        /// </summary>
        private static void ChooseFromBoxMenu(Form1 form1, string box, string item)
        {
            // The box menu is read from Form1's private cm field.
            ContextMenu cm = Ui.Field<ContextMenu>(form1, "cm");
            // The timer is started before the right click so that its tick runs while the menu is
            // showing. It clicks the named item and then hides the menu, which lets the
            // right-click call return.
            Timer choose = new Timer { Interval = 50 };
            choose.Tick += (sender, e) =>
            {
                choose.Stop();
                cm.MenuItems.Cast<MenuItem>().Single(menuItem => menuItem.Text == item).PerformClick();
                Ui.Call(cm, "Hide");
            };
            choose.Start();
            Ui.Call(form1, "box_MouseDown", Form1.mainPanel.Controls[box], new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            // This lets any messages still queued after the menu closes run before the test checks
            // results.
            Application.DoEvents();
        }

        [Fact]
        public void ContextMenuDeletesTheRightClickedBoxAndNewBoxesKeepNamesOfTheirOwn()
        {
            Form1 form1 = Ui.StartDesigner();
            Ui.Run(() =>
            {
                NewProject(form1, "menu", "800", "600");
                Draw(form1, 5, 20, 20, 100, 100);
                Draw(form1, 5, 200, 200, 300, 300);
                // Box 1 has focus, but box 2 is the one right-clicked; the menu must act on the
                // clicked box.
                Form1.mainPanel.Controls["1"].Focus();
                ChooseFromBoxMenu(form1, "2", "Delete Object");
                Assert.Equal(new[] { "1" }, Form1.objectsList.Select(frame => frame.Name));
                Assert.Null(Form1.mainPanel.Controls["2"]);

                // Bring To Front reorders the list; the next box still takes a name no box has
                Draw(form1, 5, 200, 200, 300, 300);
                ChooseFromBoxMenu(form1, "2", "Bring To Front");
                Draw(form1, 5, 400, 400, 500, 500);
                Assert.Equal(new[] { "2", "1", "3" }, Form1.objectsList.Select(frame => frame.Name));
            });
        }

        [Fact]
        public void PanelBackgroundIsSetAndRemoved()
        {
            Form1 form1 = Ui.StartDesigner();
            string image = Path.Combine(Directory.GetCurrentDirectory(), "back.png");
            using (Bitmap bitmap = new Bitmap(8, 8))
                bitmap.Save(image);
            Ui.Run(() =>
            {
                NewProject(form1, "panel", "800", "600");
                MainPanelObjectForm properties = new MainPanelObjectForm();
                // The colour and image fields are set by reflection, so no picker dialog opens.
                Ui.SetField(properties, "backgroundColor", "#102030");
                Ui.SetField(properties, "backgroundImage", image);
                ((ComboBox)properties.Controls["sizeModeComboBox"]).SelectedIndex = 1;
                Ui.Call(properties, "okButton_Click", null, EventArgs.Empty);
                Assert.Equal("#102030", Form1.mainPanelBackgroundColor);
                Assert.Equal(ColorTranslator.FromHtml("#102030"), Form1.mainPanel.BackColor);
                Assert.Equal(image, Form1.mainPanelBackgroundImage);
                Assert.NotNull(Form1.mainPanel.BackgroundImage);
                Assert.Equal(2, Form1.mainPanelBackgroundImageSizeMode);
                Assert.Equal(ImageLayout.Stretch, Form1.mainPanel.BackgroundImageLayout);

                // Cancel changes nothing
                properties = new MainPanelObjectForm();
                Ui.SetField(properties, "backgroundColor", "#FFFFFF");
                // Cancel must leave the colour that was applied before.
                Ui.Call(properties, "cancelButton_Click", null, EventArgs.Empty);
                Assert.Equal("#102030", Form1.mainPanelBackgroundColor);

                form1.getContextMenuMainPanel();
                // The items collection is read once, here. After both removals it must hold a
                // single item.
                Menu.MenuItemCollection items = Ui.Field<ContextMenu>(form1, "cm1").MenuItems;
                Assert.Equal(new[] { "Properties", "Remove Background Color", "Remove Background Image" }, items.Cast<MenuItem>().Select(item => item.Text));
                Ui.Call(form1, "removeBackgroundColor_Click", null, EventArgs.Empty);
                Ui.Call(form1, "removeBackgroundImage_Click", null, EventArgs.Empty);
                Assert.Null(Form1.mainPanelBackgroundColor);
                Assert.Null(Form1.mainPanelBackgroundImage);
                // Without a background colour, the panel falls back to Gray.
                Assert.Equal(Color.Gray, Form1.mainPanel.BackColor);
                Assert.Null(Form1.mainPanel.BackgroundImage);
                Assert.Equal(1, items.Count);
            });
        }

        [Fact]
        public void SavedProjectOpensWithEveryValue()
        {
            Form1 form1 = Ui.StartDesigner();
            Ui.Run(() =>
            {
                NewProject(form1, "saved", "1024", "768");
                Draw(form1, 5, 20, 30, 200, 100);
                Draw(form1, 3, 300, 200, 400, 300);
                FrameObject text = Form1.objectsList[0];
                text.Text = "Hello";
                text.FontName = "Arial";
                text.FontSize = 14;
                text.FontStyle = (int)FontStyle.Bold;
                text.FontColor = "#FF0000";
                text.BackgroundColor = "Yellow";
                text.Transparent = true;
                // The slide path is built with backslashes under the project folder, and only its
                // last part is checked after reopening.
                Form1.objectsList[1].FileList = new List<string> { Form1.currentProjectPath + "\\slideshow\\a.png" };
                Form1.objectsList[1].FileNumber = 1;
                Form1.objectsList[1].Interval = 4;
                Form1.objectsList[1].Loop = false;
                Form1.changeMainPanelColor("#123456");
                // Save is enabled by hand before its handler is called.
                Form1.saveToolStripMenuItem.Enabled = true;
                Ui.Call(form1, "saveToolStripMenuItem_Click", null, EventArgs.Empty);

                string file = Path.Combine(Directory.GetCurrentDirectory(), "temp", "saved", "saved.swrx");
                Assert.True(File.Exists(file));
                // These are cleared so that the values asserted after Open can only have come from
                // the file.
                Form1.projectName = null;
                Form1.mainPanelBackgroundColor = null;
                Ui.AnswerFileDialog(file);
                Ui.Call(form1, "openToolStripMenuItem_Click", null, EventArgs.Empty);

                Assert.Equal("saved", Form1.projectName);
                Assert.Equal(1024, Form1.projectWidth);
                Assert.Equal(768, Form1.projectHeight);
                Assert.Equal("#123456", Form1.mainPanelBackgroundColor);
                Assert.Equal(2, Form1.mainPanel.Controls.Count);
                FrameObject openedText = Form1.objectsList[0];
                // The fields are compared as arrays, so a failure shows all of them together.
                Assert.Equal(new object[] { 5, "1", "Hello", "Arial", 14, (int)FontStyle.Bold, "#FF0000", "Yellow", true, text.X, text.Y, text.Width, text.Height },
                    new object[] { openedText.Id, openedText.Name, openedText.Text, openedText.FontName, openedText.FontSize, openedText.FontStyle, openedText.FontColor, openedText.BackgroundColor, openedText.Transparent, openedText.X, openedText.Y, openedText.Width, openedText.Height });
                FrameObject slides = Form1.objectsList[1];
                Assert.Equal(new object[] { 3, 1, 4, false, "a.png" }, new object[] { slides.Id, slides.FileNumber, slides.Interval, slides.Loop, slides.FileList[0].Split('\\').Last() });

                // A file that names a type a project isn't made of is refused before that type is made
                Ui.AnswerFileDialog(FileOfAnotherType());
                Assert.Throws<SerializationException>(() => Ui.Call(form1, "openToolStripMenuItem_Click", null, EventArgs.Empty));
                Assert.Equal("saved", Form1.projectName);

                // Save As puts the project in a folder of its new name, where Save then writes it
                string copy = Path.Combine(Directory.GetCurrentDirectory(), "projects", "copy", "copy.swrx");
                // Save As to projects/copy.swrx must create projects/copy/copy.swrx. The file is
                // deleted before Save, so its return proves Save wrote to the new folder.
                Ui.AnswerFileDialog(Path.Combine(Directory.GetCurrentDirectory(), "projects", "copy.swrx"));
                Ui.Call(form1, "saveAsToolStripMenuItem_Click", null, EventArgs.Empty);
                File.Delete(copy);
                Ui.Call(form1, "saveToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(File.Exists(copy));
            });
        }

        [Fact]
        public void MaximizeButtonFillsWorkingAreaWithToolboxRestored()
        {
            Form1 form1 = Ui.StartDesigner();
            Ui.Run(() =>
            {
                form1.Width = 300;
                Form1.toolBoxForm.WindowState = FormWindowState.Minimized;
                // The maximize image keeps the window Normal, widens it to the working area plus
                // one pixel, and restores a minimized toolbox.
                Ui.Call(form1, "pictureBox4_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(FormWindowState.Normal, form1.WindowState);
                Assert.Equal(FormWindowState.Normal, Form1.toolBoxForm.WindowState);
                Assert.Equal(Screen.GetWorkingArea(form1).Width + 1, form1.Width);
            });
        }

        [Fact]
        public void ToolboxClosesToHiddenAndShowsAgain()
        {
            Form1 form1 = Ui.StartDesigner();
            Ui.Run(() =>
            {
                // The toolbox's close image only hides it; the form is not disposed, so the Show
                // Toolbox menu item can show it again.
                Ui.Call(Form1.toolBoxForm, "pictureBox1_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.False(Form1.toolBoxForm.Visible);
                Assert.False(Form1.toolBoxForm.IsDisposed);
                Ui.Call(form1, "showToolboxToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(Form1.toolBoxForm.Visible);
            });
        }
    }
}
