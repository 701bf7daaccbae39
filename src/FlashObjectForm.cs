using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Flash Object form for adding files into a flash object,
    /// removing files from a flash object, ordering files in a flash object, etc.
    /// 
    /// </summary>
    public class FlashObjectForm : Form
    {
        // Button for adding flash files to flash object
        private Button addFlashFile;
        // Listbox for showing there is files in flash object
        private ListBox listBoxFlash1;
        // OK button
        private Button okFlashButton;
        // Cancel button
        private Button cancelFlashButton;
        // Remove file button
        private Button removeFlashFile;
        // Move file up button
        private Button moveFlashUp;
        // Move file down button
        private Button moveFlashDown;
        // Label for file size
        private Label labelFileFlashSize;
        // Label for movie size
        private Label labelMovieFlashSize;
        // Label for total file size
        private Label totalFileFlashSize;
        // Label for total files count
        private Label labelTotalFlashFiles;
        // Color dialog
        private ColorDialog colorDialog1;
        // Container
        private System.ComponentModel.IContainer components = null;
        // PictureBox for flash close button
        private PictureBox pictureBox1;
        // Label for flash properties
        private Label label1;
        // Dialog for choosing flash files
        private OpenFileDialog flashFileChooser;


        /// <summary>
        /// 
        /// Import Close libraries
        /// 
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Passed with WM_NCLBUTTONDOWN so a click on the borderless form acts like a click on a
        /// title bar and drags the window.
        /// </summary>
        public const int HT_CAPTION = 0x2;
        const uint WM_CLOSE = 0x0010;

        /// <summary>
        /// Used by the mouse-down handler to start the title-bar drag.
        /// </summary>
        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Builds the rounded-corner region used to clip the borderless form.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect, // x-coordinate of upper-left corner
            int nTopRect, // y-coordinate of upper-left corner
            int nRightRect, // x-coordinate of lower-right corner
            int nBottomRect, // y-coordinate of lower-right corner
            int nWidthEllipse, // height of ellipse
            int nHeightEllipse // width of ellipse
        );

        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Kept beside the caption-only variant; the file dialog is found by caption, not by class.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        // Find window by Caption only. Note you must pass IntPtr.Zero as the first parameter.

        [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);

        /// <summary>
        /// IntPtr overload used to post WM_CLOSE to the file dialog.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Name of the frame object being edited; OK writes back to every entry in the objects list
        /// with this name.
        /// </summary>
        private string objectName;
        private Form flashObjectForm;

        /// <summary>
        /// 
        /// Clean unused resources
        /// 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
                // Only managed components are released here; the base class handles the window
                // itself.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
        }

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlashObjectForm));
            this.addFlashFile = new System.Windows.Forms.Button();
            this.listBoxFlash1 = new System.Windows.Forms.ListBox();
            this.okFlashButton = new System.Windows.Forms.Button();
            this.cancelFlashButton = new System.Windows.Forms.Button();
            this.removeFlashFile = new System.Windows.Forms.Button();
            this.moveFlashUp = new System.Windows.Forms.Button();
            this.moveFlashDown = new System.Windows.Forms.Button();
            this.labelFileFlashSize = new System.Windows.Forms.Label();
            this.labelMovieFlashSize = new System.Windows.Forms.Label();
            this.totalFileFlashSize = new System.Windows.Forms.Label();
            this.labelTotalFlashFiles = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // addFlashFile
            // 
            this.addFlashFile.BackColor = System.Drawing.Color.White;
            this.addFlashFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addFlashFile.Font = new System.Drawing.Font("Arial", 9F);
            this.addFlashFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.addFlashFile.Location = new System.Drawing.Point(12, 33);
            this.addFlashFile.Name = "addFlashFile";
            this.addFlashFile.Size = new System.Drawing.Size(101, 32);
            this.addFlashFile.TabIndex = 0;
            this.addFlashFile.Text = "Add File(s)";
            this.addFlashFile.UseVisualStyleBackColor = false;
            this.addFlashFile.Click += new System.EventHandler(this.addFlashFile_Click);
            // 
            // listBoxFlash1
            // 
            this.listBoxFlash1.Font = new System.Drawing.Font("Arial", 8.5F);
            this.listBoxFlash1.FormattingEnabled = true;
            this.listBoxFlash1.ItemHeight = 14;
            this.listBoxFlash1.Location = new System.Drawing.Point(12, 109);
            this.listBoxFlash1.Name = "listBoxFlash1";
            this.listBoxFlash1.Size = new System.Drawing.Size(283, 88);
            this.listBoxFlash1.TabIndex = 1;
            this.listBoxFlash1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // okFlashButton
            // 
            this.okFlashButton.BackColor = System.Drawing.Color.White;
            this.okFlashButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okFlashButton.Font = new System.Drawing.Font("Arial", 9F);
            this.okFlashButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.okFlashButton.Location = new System.Drawing.Point(137, 272);
            this.okFlashButton.Name = "okFlashButton";
            this.okFlashButton.Size = new System.Drawing.Size(75, 28);
            this.okFlashButton.TabIndex = 2;
            this.okFlashButton.Text = "OK";
            this.okFlashButton.UseVisualStyleBackColor = false;
            this.okFlashButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelFlashButton
            // 
            this.cancelFlashButton.BackColor = System.Drawing.Color.White;
            this.cancelFlashButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelFlashButton.Font = new System.Drawing.Font("Arial", 9F);
            this.cancelFlashButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.cancelFlashButton.Location = new System.Drawing.Point(218, 272);
            this.cancelFlashButton.Name = "cancelFlashButton";
            this.cancelFlashButton.Size = new System.Drawing.Size(75, 28);
            this.cancelFlashButton.TabIndex = 3;
            this.cancelFlashButton.Text = "Cancel";
            this.cancelFlashButton.UseVisualStyleBackColor = false;
            this.cancelFlashButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // removeFlashFile
            // 
            this.removeFlashFile.BackColor = System.Drawing.Color.White;
            this.removeFlashFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removeFlashFile.Font = new System.Drawing.Font("Arial", 9F);
            this.removeFlashFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.removeFlashFile.Location = new System.Drawing.Point(12, 71);
            this.removeFlashFile.Name = "removeFlashFile";
            this.removeFlashFile.Size = new System.Drawing.Size(101, 32);
            this.removeFlashFile.TabIndex = 4;
            this.removeFlashFile.Text = "Remove File";
            this.removeFlashFile.UseVisualStyleBackColor = false;
            this.removeFlashFile.Click += new System.EventHandler(this.removeFlashFile_Click);
            // 
            // moveFlashUp
            // 
            this.moveFlashUp.BackColor = System.Drawing.Color.White;
            this.moveFlashUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moveFlashUp.Font = new System.Drawing.Font("Arial", 9F);
            this.moveFlashUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.moveFlashUp.Location = new System.Drawing.Point(119, 33);
            this.moveFlashUp.Name = "moveFlashUp";
            this.moveFlashUp.Size = new System.Drawing.Size(88, 32);
            this.moveFlashUp.TabIndex = 5;
            this.moveFlashUp.Text = "Move Up";
            this.moveFlashUp.UseVisualStyleBackColor = false;
            this.moveFlashUp.Click += new System.EventHandler(this.moveUp_Click);
            // 
            // moveFlashDown
            // 
            this.moveFlashDown.BackColor = System.Drawing.Color.White;
            this.moveFlashDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moveFlashDown.Font = new System.Drawing.Font("Arial", 9F);
            this.moveFlashDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.moveFlashDown.Location = new System.Drawing.Point(119, 71);
            this.moveFlashDown.Name = "moveFlashDown";
            this.moveFlashDown.Size = new System.Drawing.Size(88, 32);
            this.moveFlashDown.TabIndex = 6;
            this.moveFlashDown.Text = "Move Down";
            this.moveFlashDown.UseVisualStyleBackColor = false;
            this.moveFlashDown.Click += new System.EventHandler(this.moveDown_Click);
            // 
            // labelFileFlashSize
            // 
            this.labelFileFlashSize.AutoSize = true;
            this.labelFileFlashSize.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelFileFlashSize.Location = new System.Drawing.Point(12, 204);
            this.labelFileFlashSize.Name = "labelFileFlashSize";
            this.labelFileFlashSize.Size = new System.Drawing.Size(55, 15);
            this.labelFileFlashSize.TabIndex = 9;
            this.labelFileFlashSize.Text = "File size:";
            this.labelFileFlashSize.Click += new System.EventHandler(this.labelFileSize_Click);
            // 
            // labelMovieFlashSize
            // 
            this.labelMovieFlashSize.AutoSize = true;
            this.labelMovieFlashSize.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelMovieFlashSize.Location = new System.Drawing.Point(153, 204);
            this.labelMovieFlashSize.Name = "labelMovieFlashSize";
            this.labelMovieFlashSize.Size = new System.Drawing.Size(66, 15);
            this.labelMovieFlashSize.TabIndex = 10;
            this.labelMovieFlashSize.Text = "Movie size:";
            this.labelMovieFlashSize.Click += new System.EventHandler(this.labelMovieSize_Click);
            // 
            // totalFileFlashSize
            // 
            this.totalFileFlashSize.AutoSize = true;
            this.totalFileFlashSize.Font = new System.Drawing.Font("Arial", 8.5F);
            this.totalFileFlashSize.Location = new System.Drawing.Point(12, 226);
            this.totalFileFlashSize.Name = "totalFileFlashSize";
            this.totalFileFlashSize.Size = new System.Drawing.Size(84, 15);
            this.totalFileFlashSize.TabIndex = 11;
            this.totalFileFlashSize.Text = "Total File size:";
            this.totalFileFlashSize.Click += new System.EventHandler(this.totalFileSize_Click);
            // 
            // labelTotalFlashFiles
            // 
            this.labelTotalFlashFiles.AutoSize = true;
            this.labelTotalFlashFiles.Font = new System.Drawing.Font("Arial", 8.5F);
            this.labelTotalFlashFiles.Location = new System.Drawing.Point(153, 226);
            this.labelTotalFlashFiles.Name = "labelTotalFlashFiles";
            this.labelTotalFlashFiles.Size = new System.Drawing.Size(66, 15);
            this.labelTotalFlashFiles.TabIndex = 12;
            this.labelTotalFlashFiles.Text = "Total Files:";
            this.labelTotalFlashFiles.Click += new System.EventHandler(this.labelTotalFiles_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::jalviBex.Properties.Resources.close;
            this.pictureBox1.Location = new System.Drawing.Point(285, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(13, 13);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 16);
            this.label1.TabIndex = 16;
            this.label1.Text = "Flash Object";
            // 
            // FlashObjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(307, 307);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelTotalFlashFiles);
            this.Controls.Add(this.totalFileFlashSize);
            this.Controls.Add(this.labelMovieFlashSize);
            this.Controls.Add(this.labelFileFlashSize);
            this.Controls.Add(this.moveFlashDown);
            this.Controls.Add(this.moveFlashUp);
            this.Controls.Add(this.removeFlashFile);
            this.Controls.Add(this.cancelFlashButton);
            this.Controls.Add(this.okFlashButton);
            this.Controls.Add(this.listBoxFlash1);
            this.Controls.Add(this.addFlashFile);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FlashObjectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Flash Object Properties ";
            this.Load += new System.EventHandler(this.FlashObjectForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FlashObjectForm_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// 
        /// Initialize the FlashObject form with its components attributes
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object, which is flash object</param>
        public FlashObjectForm(FrameObject frameObject)
        {
            // Controls must exist before the region and labels below use Width, Height and the
            // label fields.
            InitializeComponent();

            // Corners are clipped with a 20 by 20 ellipse; the region uses the size set by
            // InitializeComponent. FromHrgn copies the handle, which is then deleted.
            IntPtr roundRegion = CreateRoundRectRgn(0, 0, Width, Height, 20, 20);
            Region = Region.FromHrgn(roundRegion);
            DeleteObject(roundRegion);

            // Create back ground worker to move files
            bw = new System.ComponentModel.BackgroundWorker();
            // Performs the file copies off the UI thread so the loading form can stay responsive.
            bw.DoWork +=
                new System.ComponentModel.DoWorkEventHandler(bw_DoWork);
            bw.WorkerReportsProgress = true;

            // Create back ground worker to manage loading form
            bw1 = new System.ComponentModel.BackgroundWorker();
            // Runs the loading form's modal loop on its own thread so it does not block the copy.
            bw1.DoWork +=
                new System.ComponentModel.DoWorkEventHandler(bw1_DoWork);
            bw1.WorkerReportsProgress = true;

            // Initialize local class variables
            flashObjectForm = this;
            // Only the name is kept; OK looks the object up again by name rather than holding the
            // reference.
            objectName = frameObject.Name;
            // Kept in whole kilobytes per file, so each file rounds down before summing; 1500 B
            // and 2000 B give 1 + 1 = 2 KB.
            long totalfileSize = 0;

            // Update total files count
            labelTotalFlashFiles.Text = "Total files: " + frameObject.FileNumber;

            // For each file in the list, take all the flash names and put them to the listbox
            foreach (string fileName in frameObject.FileList)
            {
                // Keeps the last segment of the path; an empty list leaves the listbox empty and
                // total 0 KB.
                string fileFlashName = "";
                string[] flashName = fileName.Split('\\');
                foreach (string flashFileName in flashName)
                    fileFlashName = flashFileName;
                // Split again on '/' so paths using either separator reduce to the bare file name.
                string[] flashName2 = fileFlashName.Split('/');
                foreach (string flashFileName2 in flashName2)
                    fileFlashName = flashFileName2;
                // Take the name of the file
                listBoxFlash1.Items.Add(fileFlashName);
                // Sizes are read from the project's flash folder, not from the stored path; a name
                // missing there throws FileNotFoundException out of the constructor.
                string tmpDir1 = Form1.currentProjectPath;
                // Get the file size
                System.IO.FileInfo fileInformation = new System.IO.FileInfo(tmpDir1 + "\\flash\\" + fileFlashName);
                // Integer division, so a file under 1024 bytes shows as 0 KB.
                long fileSize = (fileInformation.Length / 1024);
                totalfileSize += fileSize;
            }
            // Update total file size
            totalFileFlashSize.Text = "Total file size: " + totalfileSize + " KB";
        }

        /// <summary>
        /// 
        /// Initialize the custom labels fonts with custom font file name
        /// 
        /// </summary>
        public void initCustomLabelFont()
        {
            // Replaces every control's font with the first family of the private font file; the
            // caption label is matched by its text to get the larger size.
            System.Drawing.Text.PrivateFontCollection fonts = new System.Drawing.Text.PrivateFontCollection();
            // Path depends on the current directory at call time, not the executable's folder.
            fonts.AddFontFile(System.IO.Directory.GetCurrentDirectory() + "\\jalviBex.soft");
            foreach (Control control in Controls)
                if (control.Text.Equals("Flash Object"))
                    control.Font = new Font(fonts.Families[0],
                        11F, FontStyle.Regular);
                else
                    control.Font = new Font(fonts.Families[0],
                        9F, FontStyle.Regular);
        }

        /// <summary>
        /// 
        /// Opens a add file dialog and ask files to add into Flash object
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        private void addFlashFile_Click(object sender, EventArgs e)
        {
            // A fresh dialog each time, so the FileOk handler is attached to this dialog only
            // once.
            flashFileChooser = new System.Windows.Forms.OpenFileDialog();
            // User can select multiple files
            flashFileChooser.Multiselect = true;
            // Define dialog title
            flashFileChooser.Title = "Choose Flash File(s)";
            // Define the filter what kind files can be selected
            flashFileChooser.Filter = "Flash Files (SWF)|*.SWF";
            // Create a callback function which will be take the selected files
            flashFileChooser.FileOk += new System.ComponentModel.CancelEventHandler(this.OnFileOpenOK);
            // Selected files are handled in OnFileOpenOK, which runs before this call returns.
            flashFileChooser.ShowDialog();
        }

        /// <summary>
        /// 
        /// Callback function for opened file dialog, where user can select flash files
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        private void OnFileOpenOK(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Contains all flash files selected within add file dialog
            string[] fileNames = flashFileChooser.FileNames;
            // Filled from the last path segment of each selection inside the loop.
            string filename = "";
            // Copies go into the project's flash folder, which CreateDirectory leaves alone if it
            // already exists.
            string tmpDir1 = Form1.currentProjectPath;

            // Create Working directory
            System.IO.Directory.CreateDirectory(tmpDir1 + "\\flash\\");

            // Get a handle to our Dialog
            IntPtr hFileChooserWnd = FindWindowByCaption(IntPtr.Zero, "Choose Flash File(s)");

            // If we didn't find the dialog handle, return
            if (hFileChooserWnd == IntPtr.Zero) { return; }

            // We found the handle, let's close the dialog
            this.Enabled = false;
            // The dialog is closed from inside its own FileOk handler and the form disabled so
            // nothing changes the list while copying runs.
            SendMessage(hFileChooserWnd, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);

            // Loop all file names which user has selected
            for (int i = 0; i < fileNames.Length; i++)
            {
                // Keeps the last '\\' or '/' segment as the file name; two sources with the same name map
                // to the same destination.
                string[] namesplit = fileNames[i].Split('\\', '/');
                foreach (string name in namesplit)
                    filename = name;
                string sourcePath = fileNames[i];
                // Source and destination are joined with ';' and split back apart in bw_DoWork, so
                // a path containing ';' would not survive the round trip.
                string destinationPath = tmpDir1 + "\\flash\\" + filename;
                // Entries stay in the list after copying, so each later add copies every earlier
                // file again.
                fileCopyList.Add(sourcePath + ";" +  destinationPath);

                // Add file into list box
                listBoxFlash1.Items.Add(filename);
            }

            // Both workers start together; the copy worker waits two seconds before closing the
            // loading form so it has time to appear.
            bw.RunWorkerAsync(); // Manages actual copying of files
            bw1.RunWorkerAsync(); // Open Loading form

            // Disposed here, while still inside its FileOk event.
            flashFileChooser.Dispose();
        }

        /// <summary>
        /// 
        /// ignore
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 
        /// Removes flash file from flash object file list
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        private void removeFlashFile_Click(object sender, EventArgs e)
        {
            // Check if there is flash file selected
            if (listBoxFlash1.SelectedItem != null)
            {
                // The file is deleted from disk on OK, so Cancel keeps it.
                string tmpDir1 = Form1.currentProjectPath;
                removedFlashFiles.Add(listBoxFlash1.SelectedItem.ToString());
                // Remove selected file from flash object file list
                listBoxFlash1.Items.Remove(listBoxFlash1.SelectedItem);
                // Count and total are rebuilt from the remaining listbox items rather than
                // adjusted by the removed file.
                labelTotalFlashFiles.Text = "Total files: " + listBoxFlash1.Items.Count;
                long totalfileSize = 0;

                // Loop over left flash files and update total file size
                // information when removing files
                for (int i = 0; i < listBoxFlash1.Items.Count; i++)
                {
                    System.IO.FileInfo fileInformation = new System.IO.FileInfo(tmpDir1 + "\\flash\\" + listBoxFlash1.Items[i].ToString());
                    long fileSize = (fileInformation.Length / 1024);
                    totalfileSize += fileSize;
                }
                // With nothing left to select, the per-file labels are reset since no selection
                // change will clear them.
                if (listBoxFlash1.Items.Count == 0)
                {
                    labelFileFlashSize.Text = "File size: ";
                    labelMovieFlashSize.Text = "Movie size: ";
                }
                totalFileFlashSize.Text = "Total file size: " + totalfileSize + " KB";
            }
        }

        /// <summary>
        /// 
        /// Move selected file up in selected files list
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        private void moveUp_Click(object sender, EventArgs e)
        {
            // Take selected index
            int index = listBoxFlash1.SelectedIndex;

            // If index is greater than 0, which means that
            // file is not in top of list, therefore move file up
            if (index > 0)
            {
                // Inserting at index - 1 shifts the original item to index + 1, which is why that
                // slot is removed next.
                listBoxFlash1.Items.Insert(index - 1, listBoxFlash1.Items[index]);
                listBoxFlash1.Items.RemoveAt(index + 1);
                // Reselects the moved item so repeated clicks keep moving it.
                listBoxFlash1.SelectedIndex = index - 1;
                listBoxFlash1.Refresh();
            }
        }

        /// <summary>
        /// 
        /// Move file down in selected files list
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        private void moveDown_Click(object sender, EventArgs e)
        {
            // Take selected index
            int index = listBoxFlash1.SelectedIndex;

            // If index is less than index length and index is not last
            // in list, therefore moving index down is possible
            if ((index < listBoxFlash1.Items.Count - 1) & (index != -1))
            {
                // Inserting a copy at index + 2 keeps the original at index, which is removed
                // next; for the second-to-last item index + 2 equals Count and appends.
                listBoxFlash1.Items.Insert(index + 2, listBoxFlash1.Items[index]);
                listBoxFlash1.Items.RemoveAt(index);
                // Reselects the moved item at its new position.
                listBoxFlash1.SelectedIndex = index + 1;
            }
        }

        /// <summary>
        /// 
        /// ignore
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxRatio_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 
        /// ignore
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxEnlarge_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 
        /// ignore
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sceneBackgroundColor_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 
        /// ignore
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectColorButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 
        /// List the selected files and set them to directory where there
        /// are files. This function dosen't save actualy the flash object information.
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Every object with a matching name is updated, not just the first.
            for (int i1 = 0; i1 < Form1.objectsList.Count; i1++)
                if (Form1.objectsList[i1].Name.Equals(objectName))
                {
                    // File count and list are rebuilt from the listbox order, which is how
                    // reordering takes effect.
                    Form1.objectsList[i1].FileNumber = listBoxFlash1.Items.Count;
                    List<string> fileNames = new List<string>();
                    for (int i2 = 0; i2 < listBoxFlash1.Items.Count; i2++)
                    {
                        // Stored paths always point into the project's flash folder, whatever
                        // folder the files were added from.
                        string tmpDir1 = Form1.currentProjectPath;
                        // Add file into list
                        fileNames.Add(tmpDir1 + "\\flash\\" + listBoxFlash1.Items[i2].ToString());
                    }
                    Form1.objectsList[i1].FileList = fileNames;
                }
            // Removed files leave the flash folder, unless another entry of the same name still uses them
            foreach (string removedFile in removedFlashFiles)
                if (!listBoxFlash1.Items.Contains(removedFile))
                    System.IO.File.Delete(Form1.currentProjectPath + "\\flash\\" + removedFile);
            // Closes without DialogResult, so callers cannot tell OK from Cancel by the result.
            Close();
        }

        /// <summary>
        /// 
        /// Exits flash object form if user clicked the cancel button
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Close flash object form
            Close();
        }

        /// <summary>
        /// 
        /// Shows file size and movie size of the selected file
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Outer catch covers SelectedItem being null when the selection is cleared, such as
            // after a remove.
            try
            {
                // Stays 0 x 0 if the parser fails, since its exceptions are swallowed below.
                int movieWidth = 0;
                int movieHeight = 0;
                // Throws NullReferenceException when nothing is selected; the outer catch then
                // leaves the labels as they were.
                string selectedFile = listBoxFlash1.SelectedItem.ToString();
                string tmpDir1 = Form1.currentProjectPath;
                System.IO.FileInfo fileInformation = new System.IO.FileInfo(tmpDir1 + "\\flash\\" + selectedFile);
                // Whole kilobytes, rounded down; a missing file throws FileNotFoundException,
                // which the outer catch does not handle.
                long fileSize = (fileInformation.Length / 1024);
                labelFileFlashSize.Text = "File size: " + fileSize + " KB";
                // Use Custom SWF Parser to get movie's information
                try
                {
                    // Parser errors are ignored so the file size still shows even if dimensions
                    // cannot be read.
                    SwfParser newFlashFile = new SwfParser();
                    string tmpDir2 = Form1.currentProjectPath;
                    // Width and height of the returned rectangle are taken as the movie size.
                    System.Drawing.Rectangle rect = newFlashFile.GetDimensions(tmpDir2 + "\\flash\\" + selectedFile);
                    movieWidth = rect.Width;
                    movieHeight = rect.Height;
                }
                catch (Exception)
                {
                }
                // Written after the inner try so a failed parse shows 0 x 0.
                labelMovieFlashSize.Text = "Movie size: " + movieWidth + " x " + movieHeight;
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// 
        /// ignore
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FlashObjectForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 
        /// ignore
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelFileSize_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 
        /// ignore
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelMovieSize_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 
        /// ignore
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void totalFileSize_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 
        /// ignore
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelTotalFiles_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 
        /// ignore
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundColor_Enter(object sender, EventArgs e)
        {

        }

        // Background worker and loading form managing variables
        private BackgroundWorker bw;
        /// <summary>
        /// Owns the loading form on its own thread; the copy worker closes it through BeginInvoke.
        /// </summary>
        private BackgroundWorker bw1;
        /// <summary>
        /// Fields, not locals, so they hold the last copied pair after the loop.
        /// </summary>
        private string sourceFile;
        private string destinationFile;
        /// <summary>
        /// Entries are "source;destination" strings added by OnFileOpenOK.
        /// </summary>
        private ArrayList fileCopyList = new ArrayList();
        /// <summary>
        /// Names removed from the list, deleted from the flash folder on OK.
        /// </summary>
        private List<string> removedFlashFiles = new List<string>();
        /// <summary>
        /// Set on the bw1 thread and read from the copy thread; null if the loading form was not
        /// created yet.
        /// </summary>
        private LoadingForm loading;


        /// <summary>
        /// 
        /// Back ground worker that manages the actuall copy progress of file
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        // All copy progress, which worker does for us.
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Overwrites existing destinations; a file that can't be copied is shown, and leaves
            // the copy list and the listbox.
            for (int i = 0; i < fileCopyList.Count; i++)
            {
                // Get source file location
                sourceFile = ((string)fileCopyList[i]).Split(';')[0];
                // Get destination file location
                destinationFile = ((string)fileCopyList[i]).Split(';')[1];
                // Copy file
                try
                {
                    System.IO.File.Copy(sourceFile, destinationFile, true);
                }
                catch (Exception copyError)
                {
                    fileCopyList.RemoveAt(i--);
                    string failedName = destinationFile.Substring(destinationFile.LastIndexOf('\\') + 1);
                    // Shown before the loading form is closed below, so the two close in order
                    listBoxFlash1.Invoke((MethodInvoker)(() =>
                    {
                        listBoxFlash1.Items.Remove(failedName);
                        MessageBox.Show(copyError.Message, Text);
                    }));
                }
            }
            // Enable flash object form again after actual copy progress
            this.BeginInvoke((MethodInvoker)(() => this.Enabled = true));

            // Wait that loading form has properly gone into front
            System.Threading.Thread.Sleep(2000);

            // Close loading form
            if(loading != null)
                loading.BeginInvoke((MethodInvoker)(() => loading.Close()));

            // Update File list after copy progress
            listBoxFlash1.BeginInvoke((MethodInvoker)(() =>
            {
                // Update total files count
                labelTotalFlashFiles.Text = "Total files: " + listBoxFlash1.Items.Count;
                // Summed from whole kilobytes per file, as in the constructor.
                long totalfileSize = 0;
                // Loop all files in list box to count file size
                for (int i = 0; i < listBoxFlash1.Items.Count; i++)
                {
                    string tmpDir1 = Form1.currentProjectPath;
                    System.IO.FileInfo fileInformation = new System.IO.FileInfo(tmpDir1 + "\\flash\\" + listBoxFlash1.Items[i].ToString());
                    // Bytes to KB covertion
                    long fileSize = (fileInformation.Length / 1024);
                    totalfileSize += fileSize;
                }
                totalFileFlashSize.Text = "Total file size: " + totalfileSize + " KB";
            }));
        }

        /// <summary>
        /// 
        /// Back ground worker's function to open loading form during copying 
        /// flash file progress has active.
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bw1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Created on the worker thread; ShowDialog runs its message loop there until the copy
            // worker closes it.
            loading = new LoadingForm();
            // Set Loading form as transparency work around
            loading.BackColor = System.Drawing.Color.Lime;
            // Lime is both back color and transparency key, so the form's own background is not
            // drawn.
            loading.TransparencyKey = System.Drawing.Color.Lime;
            // Blocks this worker until the form is closed.
            loading.ShowDialog();
        }


        public delegate void InvokeDelegate();

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// The close image acts as the window's close button on the borderless form.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void FlashObjectForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag.
            if (e.Button == MouseButtons.Left)
            {
                // Mouse capture must be released first or the non-client message does not start
                // the move.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
    }
}
