/*
 * Plays projects in DesignView. SavedProject builds and saves a project with eight drawn objects,
 * media files in its folders, texts, speed, interval and a background colour; the first test
 * empties the designer's objects and plays the saved file through Program.runProject, comparing
 * the view with the saved objects, and checks that a file of another type is refused. The second
 * plays the open project from the menu and from F5, closing each with Escape.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace jalviBex.Tests
{
    public class PlayTests
    {
        /// <summary>
        /// Pumps messages while sleeping so the view's timers keep running during the wait.
        /// </summary>
        private static void Wait(int milliseconds)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(milliseconds); DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        /// <summary>
        /// A saved project with one object of each type, as the designer saves it.
        /// </summary>
        private static string SavedProject(Form1 form1)
        {
            DesignerTests.NewProject(form1, "play", "640", "480");
            // Tools 1 to 8 give one object each, in a row of 50-pixel-wide boxes 10 pixels apart;
            // tool 3 spans x 130 to 180, and each object's list index is its tool minus one.
            for (int tool = 1; tool <= 8; tool++)
                DesignerTests.Draw(form1, tool, 10 + (tool - 1) * 60, 10, 60 + (tool - 1) * 60, 100);
            string project = Path.Combine(Directory.GetCurrentDirectory(), "temp", "play");
            Directory.CreateDirectory(Path.Combine(project, "slideshow"));
            Directory.CreateDirectory(Path.Combine(project, "flash"));
            foreach (string name in new[] { "one.png", "two.png" })
                using (Bitmap image = new Bitmap(4, 4))
                    image.Save(Path.Combine(project, "slideshow", name));
            // Index 0 is the Flash object, 2 the slideshow, 4 the text and 5 the moving text, as
            // the view checks below expect.
            File.WriteAllBytes(Path.Combine(project, "flash", "intro.swf"), FlashEditorTests.Swf(550, 400, false));
            Form1.objectsList[0].FileList = new List<string> { "intro.swf" };
            Form1.objectsList[2].FileList = new List<string> { "one.png", "two.png" };
            Form1.objectsList[2].Interval = 1;
            Form1.objectsList[4].Text = "Still";
            Form1.objectsList[5].Text = "Moving";
            Form1.objectsList[5].Speed = 5;
            Form1.changeMainPanelColor("#203040");
            Ui.Call(form1, "saveToolStripMenuItem_Click", null, EventArgs.Empty);
            return Path.Combine(project, "play.swrx");
        }

        [Fact]
        public void SavedProjectPlaysFromCommandLineWithEveryObjectInPlace()
        {
            Form1 form1 = Ui.StartDesigner();
            Ui.Run(() =>
            {
                string file = SavedProject(form1);
                // A copy of the saved objects for comparison; the list is then emptied so the view
                // must be built from the file alone.
                List<FrameObject> saved = Form1.objectsList.ToList();
                Form1.objectsList = new List<FrameObject>();
                bool checkedView = false;
                // Registered before runProject, which returns only after the view closes;
                // checkedView proves the checks ran.
                Ui.WhenShown<DesignView>(view =>
                {
                    Assert.Equal(new Size(640, 480), view.Size);
                    Assert.Equal(ColorTranslator.FromHtml("#203040"), view.BackColor);
                    Assert.Equal(8, view.Controls.Count);
                    for (int i = 0; i < 8; i++)
                        Assert.Equal(new Rectangle(saved[i].X, saved[i].Y, saved[i].Width, saved[i].Height), view.Controls[i].Bounds);
                    // The Flash control shows the stage size read from intro.swf.
                    Assert.Contains("550 x 400", view.Controls[0].Text);
                    Assert.IsType<WebBrowser>(view.Controls[3]);
                    Assert.Equal("Still", view.Controls[4].Text);

                    // The slideshow shows the next image after its interval; the moving text moves
                    PictureBox slides = (PictureBox)view.Controls[2];
                    // The moving text is the first child inside its own control; a smaller Left
                    // after the wait means it moved left.
                    Control moving = view.Controls[5].Controls[0];
                    Image first = slides.Image;
                    int left = moving.Left;
                    // 1.3 seconds let the slideshow with Interval 1 change its image and the text
                    // at speed 5 move.
                    Wait(1300);
                    Assert.NotSame(first, slides.Image);
                    Assert.True(moving.Left < left);
                    checkedView = true;
                    Ui.Call(view, "DesignView_KeyDown", view, new KeyEventArgs(Keys.Escape));
                });
                Ui.Call(typeof(Form1).Assembly.GetType("jalviBex.Program"), "runProject", file);
                Assert.True(checkedView);

                // A file that names a type a project isn't made of is refused before that type is made
                Assert.Throws<SerializationException>(() => Ui.Call(typeof(Form1).Assembly.GetType("jalviBex.Program"), "runProject", DesignerTests.FileOfAnotherType()));
            });
        }

        [Fact]
        public void RunProjectAndF5PlayTheOpenProjectAgainAfterEscape()
        {
            Form1 form1 = Ui.StartDesigner();
            Ui.Run(() =>
            {
                DesignerTests.NewProject(form1, "open", "400", "300");
                DesignerTests.Draw(form1, 5, 20, 20, 120, 80);
                int shown = 0;
                Action<DesignView> check = view =>
                {
                    shown++;
                    // While shown, the view is the open form named DesignView, at the project's
                    // size, with one control for the one text object; Escape closes it and clears
                    // designViewVisible.
                    Assert.True(Form1.designViewVisible);
                    Assert.Same(view, Application.OpenForms["DesignView"]);
                    Assert.Equal(new Size(400, 300), view.Size);
                    Assert.Single(view.Controls.Cast<Control>());
                    Ui.Call(view, "DesignView_KeyDown", view, new KeyEventArgs(Keys.Escape));
                };
                Ui.WhenShown(check);
                Ui.Call(form1, "runProjectToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.False(Form1.designViewVisible);
                Ui.WhenShown(check);
                // F5 plays the project again after Escape, so check runs a second time.
                Ui.Call(form1, "Form1_KeyDown", form1, new KeyEventArgs(Keys.F5));
                Assert.Equal(2, shown);
            });
        }
    }
}
