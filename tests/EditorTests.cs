/*
 * Drives each object editor of the designer through its own handlers on the UI thread of Ui. Edit
 * starts a fresh designer, makes a project, draws one object with a toolbox tool number and opens
 * its editor the way Properties does, handing the form to a callback; Reopen opens the first
 * object's editor again for a later round. Each test sets controls, calls the OK or Cancel handler
 * by name through reflection, then checks the FrameObject, so OK must write the controls back and
 * Cancel must leave the object as it was.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalviBex.Tests
{
    public class EditorTests
    {
        /// <summary>
        /// A new project with one object drawn by that tool; its editor, opened as Properties
        /// opens it, is handed to the test.
        /// </summary>
        private static FrameObject Edit<T>(int tool, Action<T> edit) where T : Form
        {
            Form1 form1 = Ui.StartDesigner();
            FrameObject frame = null;
            Ui.Run(() =>
            {
                DesignerTests.NewProject(form1, "edit", "800", "600");
                DesignerTests.Draw(form1, tool, 10, 10, 200, 200);
                // StartDesigner empties the object list, so the object just drawn is at index 0;
                // it is kept because the editor changes this same object.
                frame = Form1.objectsList[0];
                Reopen(form1, edit);
            });
            return frame;
        }

        private static void Reopen<T>(Form1 form1, Action<T> edit) where T : Form
        {
            // The handler is registered before the call because, if the editor is shown modally,
            // the call returns only once the editor closes; the WhenShown timer acts on it
            // meanwhile.
            Ui.WhenShown(edit);
            Ui.Call(form1, "openPopUpEdition", Form1.objectsList[0]);
        }

        private static T Control<T>(Form form, string name) where T : Control
        {
            // Find also searches nested controls; a name that matches none makes the [0] index
            // throw and fails the test.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void VideoAndSlideshowStoreOrderedFilesLoopAndInterval()
        {
            // Closing without OK only creates the video object; its files are set directly below.
            FrameObject video = Edit<MovieObjectForm>(2, form => form.Close());
            Ui.Run(() =>
            {
                // One bare name and one full path: the list must show file names only, as the next
                // assertion expects.
                video.FileList = new List<string> { "a.mp4", @"D:\clips\b.avi" };
                Form1 form1 = (Form1)Application.OpenForms["Form1"];
                Reopen<MovieObjectForm>(form1, form =>
                {
                    ListBox list = Control<ListBox>(form, "listBoxFiles");
                    Assert.Equal(new[] { "a.mp4", "b.avi" }, list.Items.Cast<string>());
                    list.SelectedIndex = 1;
                    // Selecting index 1 and moving it up puts b.avi first; the moveUp button is
                    // passed as sender, as its own click would pass it.
                    Ui.Call(form, "move_Click", Control<Button>(form, "moveUp"), EventArgs.Empty);
                    Control<CheckBox>(form, "loopCheckBox").Checked = false;
                    Ui.Call(form, "okButton_Click", null, EventArgs.Empty);
                });
                // On OK each file is stored as a path under the project's video folder, in list
                // order, and FileNumber follows the count.
                Assert.Equal(new[] { Form1.currentProjectPath + "\\video\\b.avi", Form1.currentProjectPath + "\\video\\a.mp4" }, video.FileList);
                Assert.Equal(2, video.FileNumber);
                Assert.False(video.Loop);

                Reopen<MovieObjectForm>(form1, form =>
                {
                    // Clearing the list and then cancelling must leave both stored files.
                    Control<ListBox>(form, "listBoxFiles").Items.Clear();
                    Ui.Call(form, "cancelButton_Click", null, EventArgs.Empty);
                });
                Assert.Equal(2, video.FileList.Count);
            });

            FrameObject slides = Edit<SlideShowObjectForm>(3, form =>
            {
                Control<NumericUpDown>(form, "intervalUpDown").Value = 7;
                Ui.Call(form, "okButton_Click", null, EventArgs.Empty);
            });
            Assert.Equal(7, slides.Interval);
        }

        [Fact]
        public void WebRefusesEmptyAddressAndStoresOne()
        {
            FrameObject web = Edit<WebObjectForm>(4, form =>
            {
                // Registered before OK so the refusal's message box is closed and counted; a
                // single space counts as empty and the form stays visible, and the second OK with
                // a real address stores it.
                int[] messages = Ui.AnswerMessageBox();
                Control<TextBox>(form, "urlTextBox").Text = " ";
                Ui.Call(form, "okButton_Click", null, EventArgs.Empty);
                Assert.Equal(1, messages[0]);
                Assert.True(form.Visible);
                Control<TextBox>(form, "urlTextBox").Text = "http://localhost/board";
                Ui.Call(form, "okButton_Click", null, EventArgs.Empty);
            });
            Assert.Equal("http://localhost/board", web.Url);
        }

        [Fact]
        public void TextAndMovingTextStoreTextFontColoursAndSpeed()
        {
            FrameObject text = Edit<TextObjectForm>(5, form =>
            {
                TextBox box = Control<TextBox>(form, "textBox");
                box.Text = "Hello";
                // setFont is given a Font directly, so no font dialog has to be answered.
                Ui.Call(form, "setFont", new Font("Arial", 20, FontStyle.Bold));
                box.ForeColor = Color.Red;
                box.BackColor = Color.FromArgb(1, 2, 3);
                Control<CheckBox>(form, "transparentCheckBox").Checked = true;
                Ui.Call(form, "okButton_Click", null, EventArgs.Empty);
            });
            // The expected values show the stored forms: FontStyle as an int, a named colour by
            // its name, and the RGB colour 1, 2, 3 as #010203.
            Assert.Equal(new object[] { "Hello", "Arial", 20, (int)FontStyle.Bold, "Red", "#010203", true },
                new object[] { text.Text, text.FontName, text.FontSize, text.FontStyle, text.FontColor, text.BackgroundColor, text.Transparent });

            Ui.Run(() => Reopen<TextObjectForm>((Form1)Application.OpenForms["Form1"], form =>
            {
                Assert.Equal("Hello", Control<TextBox>(form, "textBox").Text);
                Assert.Equal(Color.Red.ToArgb(), Control<TextBox>(form, "textBox").ForeColor.ToArgb());
                Control<TextBox>(form, "textBox").Text = "changed";
                Ui.Call(form, "cancelButton_Click", null, EventArgs.Empty);
            }));
            // The reopened editor showed the stored text and colour; cancelling after editing
            // keeps Hello.
            Assert.Equal("Hello", text.Text);

            FrameObject moving = Edit<MovingTextObjectForm>(6, form =>
            {
                Control<TextBox>(form, "textBox").Text = "News";
                Control<NumericUpDown>(form, "speedUpDown").Value = 4;
                Ui.Call(form, "okButton_Click", null, EventArgs.Empty);
            });
            // No font was chosen, so the moving text keeps Arial at size 12 while taking its text
            // and speed 4.
            Assert.Equal(new object[] { "News", 4, "Arial", 12 }, new object[] { moving.Text, moving.Speed, moving.FontName, moving.FontSize });
        }

        [Fact]
        public void CameraStoresDevice()
        {
            FrameObject camera = Edit<CamaraObjectForm>(7, form =>
            {
                // The device comes from the combo box's typed text, which need not be one of its
                // listed items.
                Control<ComboBox>(form, "deviceComboBox").Text = "/dev/video3";
                Ui.Call(form, "okButton_Click", null, EventArgs.Empty);
            });
            Assert.Equal("/dev/video3", camera.Device);
        }
    }
}
