/*
 * Tests reading SWF stage sizes and the Flash object editor. Swf builds a small movie header in
 * memory, plain or compressed, from a stage size; the parser test writes such files and reads
 * their size back, and the editor test places them in the project's flash folder and drives
 * FlashObjectForm through its handlers. Removals are checked to wait for OK and to be undone by
 * Cancel, and a failing background copy is checked to be reported and dropped from the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalviBex.Tests
{
    public class FlashEditorTests
    {
        /// <summary>
        /// A SWF header of that stage size: "FWS", or "CWS" with the rest zlib-compressed.
        /// </summary>
        public static byte[] Swf(int width, int height, bool compressed)
        {
            // RECT with 16-bit fields, then the frame rate and count
            byte[] body = RectBytes(width * 20, height * 20).Concat(new byte[] { 0, 24, 1, 0 }).ToArray();
            // The uncompressed body is kept for the length field below; only the bytes after the
            // header are compressed.
            byte[] rest = body;
            if (compressed)
            {
                MemoryStream zlib = new MemoryStream();
                // DeflateStream writes raw deflate data, so the zlib header bytes go first;
                // leaveOpen true keeps the MemoryStream open after the deflate stream is disposed
                // and flushed.
                zlib.Write(new byte[] { 0x78, 0x9C }, 0, 2);
                using (DeflateStream deflate = new DeflateStream(zlib, CompressionMode.Compress, true))
                    deflate.Write(body, 0, body.Length);
                rest = zlib.ToArray();
            }
            byte[] header = { (byte)(compressed ? 'C' : 'F'), (byte)'W', (byte)'S', 10 };
            // Signature, version byte, then the length of the whole uncompressed file, 8 header
            // bytes plus the body: for 550 x 400 the RECT takes 9 bytes, the body 13, and the
            // field holds 21.
            return header.Concat(BitConverter.GetBytes(8 + body.Length)).Concat(rest).ToArray();
        }

        private static byte[] RectBytes(int xmax, int ymax)
        {
            // The RECT starts with a 5-bit count of bits per value, 16 written as 10000; sizes
            // arrive in twips, 20 per pixel, so each must stay below 65536 for its field to keep
            // 16 digits.
            string bits = Convert.ToString(16, 2).PadLeft(5, '0');
            foreach (int value in new[] { 0, xmax, 0, ymax })
                bits += Convert.ToString(value, 2).PadLeft(16, '0');
            // Pads the bits to whole bytes: 5 + 4 * 16 = 69 bits become 72, nine bytes.
            bits = bits.PadRight((bits.Length + 7) / 8 * 8, '0');
            return Enumerable.Range(0, bits.Length / 8).Select(i => Convert.ToByte(bits.Substring(i * 8, 8), 2)).ToArray();
        }

        [Fact]
        public void SwfParserReadsStageSizeOfPlainAndCompressedMovies()
        {
            string folder = Path.Combine(Path.GetTempPath(), "jalviBexTests");
            Directory.CreateDirectory(folder);
            string plain = Path.Combine(folder, "plain.swf");
            string packed = Path.Combine(folder, "packed.swf");
            string other = Path.Combine(folder, "other.swf");
            File.WriteAllBytes(plain, Swf(550, 400, false));
            File.WriteAllBytes(packed, Swf(320, 240, true));
            File.WriteAllText(other, "not a movie");
            // Both the plain and the compressed header give back their stage size in pixels; text
            // that isn't a movie must throw.
            Assert.Equal(new Size(550, 400), new SwfParser().GetDimensions(plain).Size);
            Assert.Equal(new Size(320, 240), new SwfParser().GetDimensions(packed).Size);
            Assert.ThrowsAny<Exception>(() => new SwfParser().GetDimensions(other));
        }

        [Fact]
        public void FlashEditorListsSizesReordersRemovesAndStoresInOrder()
        {
            Form1 form1 = Ui.StartDesigner();
            Ui.Run(() =>
            {
                DesignerTests.NewProject(form1, "flash", "800", "600");
                DesignerTests.Draw(form1, 1, 10, 10, 200, 200);
                // The project is named flash, so its flash folder under temp in the working folder
                // reads flash twice.
                string flashFolder = Path.Combine(Directory.GetCurrentDirectory(), "temp", "flash", "flash");
                Directory.CreateDirectory(flashFolder);
                // intro.swf is the 21-byte header plus 3000 zero bytes, 3021 bytes, which the
                // labels below must show as 2 KB, and the total of all three files as 2 KB too.
                File.WriteAllBytes(Path.Combine(flashFolder, "intro.swf"), Swf(550, 400, false).Concat(new byte[3000]).ToArray());
                File.WriteAllBytes(Path.Combine(flashFolder, "logo.swf"), Swf(320, 240, true));
                File.WriteAllBytes(Path.Combine(flashFolder, "extra.swf"), Swf(100, 100, false));
                FrameObject frame = Form1.objectsList[0];
                // One stored path is absolute and in another folder; the list still shows bare
                // file names.
                frame.FileList = new List<string> { @"C:\old\intro.swf", "logo.swf", "extra.swf" };
                frame.FileNumber = 3;

                FlashObjectForm editor = new FlashObjectForm(frame);
                ListBox list = (ListBox)editor.Controls["listBoxFlash1"];
                Assert.Equal(new[] { "intro.swf", "logo.swf", "extra.swf" }, list.Items.Cast<string>());
                Assert.Equal("Total file size: 2 KB", editor.Controls["totalFileFlashSize"].Text);
                list.SelectedIndex = 1;
                Assert.Equal("Movie size: 320 x 240", editor.Controls["labelMovieFlashSize"].Text);
                list.SelectedIndex = 0;
                Assert.Equal("Movie size: 550 x 400", editor.Controls["labelMovieFlashSize"].Text);
                Assert.Equal("File size: 2 KB", editor.Controls["labelFileFlashSize"].Text);

                // With intro.swf at index 0 selected, moving down swaps it with logo.swf; moving
                // index 2 up and then removing index 2 takes intro.swf out.
                Ui.Call(editor, "moveDown_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "logo.swf", "intro.swf", "extra.swf" }, list.Items.Cast<string>());
                list.SelectedIndex = 2;
                Ui.Call(editor, "moveUp_Click", null, EventArgs.Empty);
                list.SelectedIndex = 2;
                Ui.Call(editor, "removeFlashFile_Click", null, EventArgs.Empty);
                // Removing only takes the name off the list; the file stays on disk until OK.
                Assert.True(File.Exists(Path.Combine(flashFolder, "intro.swf")));
                Assert.Equal("Total files: 2", editor.Controls["labelTotalFlashFiles"].Text);

                Ui.Call(editor, "okButton_Click", null, EventArgs.Empty);
                // OK deletes the removed file and stores the remaining two in list order, as paths
                // in the project's flash folder.
                Assert.False(File.Exists(Path.Combine(flashFolder, "intro.swf")));
                Assert.Equal(2, frame.FileNumber);
                Assert.Equal(new[] { "logo.swf", "extra.swf" }, frame.FileList.Select(file => file.Split('\\').Last()));
                Assert.All(frame.FileList, file => Assert.StartsWith(Form1.currentProjectPath + "\\flash\\", file));

                // Cancel after a removal keeps the file the object still plays
                editor = new FlashObjectForm(frame);
                list = (ListBox)editor.Controls["listBoxFlash1"];
                list.SelectedIndex = 0;
                Ui.Call(editor, "removeFlashFile_Click", null, EventArgs.Empty);
                Ui.Call(editor, "cancelButton_Click", null, EventArgs.Empty);
                Assert.True(File.Exists(Path.Combine(flashFolder, "logo.swf")));

                // A file that can't be copied is shown and leaves the list, and the form takes input again
                editor = new FlashObjectForm(frame);
                list = (ListBox)editor.Controls["listBoxFlash1"];
                list.Items.Add("gone.swf");
                // A copy entry is a source and a destination joined by ';'; this source doesn't
                // exist, so the copy fails.
                Ui.Field<System.Collections.ArrayList>(editor, "fileCopyList").Add(Path.Combine(flashFolder, "..", "gone.swf") + ";" + Form1.currentProjectPath + "\\flash\\gone.swf");
                editor.Show();
                // Disabled as during a copy; the worker's completion must enable the form again.
                editor.Enabled = false;
                int[] shown = Ui.AnswerMessageBox();
                System.ComponentModel.BackgroundWorker copier = Ui.Field<System.ComponentModel.BackgroundWorker>(editor, "bw");
                copier.RunWorkerAsync();
                // Pumps messages for at most 250 * 20 ms, five seconds, so the worker's completion
                // and its message box run on this thread.
                for (int wait = 0; wait < 250 && copier.IsBusy; wait++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Application.DoEvents();
                Assert.True(editor.Enabled);
                Assert.Equal(1, shown[0]);
                // The failed file has left the list, leaving the two stored ones.
                Assert.Equal(new[] { "logo.swf", "extra.swf" }, list.Items.Cast<string>());
                editor.Close();
            });
        }
    }
}
