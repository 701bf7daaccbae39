using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Video Object form for adding files into a video object, removing and ordering them,
    /// and setting whether they loop. The slideshow form uses the same file list.
    /// 
    /// </summary>
    public class MovieObjectForm : ObjectForm
    {
        // Button for adding files to the object
        private Button addFile;
        // Remove file button
        private Button removeFile;
        // Move file up button
        private Button moveUp;
        // Move file down button
        private Button moveDown;
        // Listbox for showing the files in the object
        private ListBox listBoxFiles;
        // Checkbox for playing the files again after the last one
        private CheckBox loopCheckBox;

        // Folder in the project where the files are copied, such as "video"
        private string folder;
        // Filter of the add file dialog
        private string filter;

        /// <summary>
        /// 
        /// Initialize the components
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.addFile = new System.Windows.Forms.Button();
            this.removeFile = new System.Windows.Forms.Button();
            this.moveUp = new System.Windows.Forms.Button();
            this.moveDown = new System.Windows.Forms.Button();
            this.listBoxFiles = new System.Windows.Forms.ListBox();
            this.loopCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // addFile
            // 
            this.addFile.BackColor = System.Drawing.Color.White;
            this.addFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addFile.Font = new System.Drawing.Font("Arial", 9F);
            this.addFile.Location = new System.Drawing.Point(12, 33);
            this.addFile.Name = "addFile";
            this.addFile.Size = new System.Drawing.Size(101, 32);
            this.addFile.TabIndex = 0;
            this.addFile.Text = "Add File(s)";
            this.addFile.UseVisualStyleBackColor = false;
            this.addFile.Click += new System.EventHandler(this.addFile_Click);
            // 
            // removeFile
            // 
            this.removeFile.BackColor = System.Drawing.Color.White;
            this.removeFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removeFile.Font = new System.Drawing.Font("Arial", 9F);
            this.removeFile.Location = new System.Drawing.Point(12, 71);
            this.removeFile.Name = "removeFile";
            this.removeFile.Size = new System.Drawing.Size(101, 32);
            this.removeFile.TabIndex = 1;
            this.removeFile.Text = "Remove File";
            this.removeFile.UseVisualStyleBackColor = false;
            this.removeFile.Click += new System.EventHandler(this.removeFile_Click);
            // 
            // moveUp
            // 
            this.moveUp.BackColor = System.Drawing.Color.White;
            this.moveUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moveUp.Font = new System.Drawing.Font("Arial", 9F);
            this.moveUp.Location = new System.Drawing.Point(119, 33);
            this.moveUp.Name = "moveUp";
            this.moveUp.Size = new System.Drawing.Size(88, 32);
            this.moveUp.TabIndex = 2;
            this.moveUp.Text = "Move Up";
            this.moveUp.UseVisualStyleBackColor = false;
            this.moveUp.Click += new System.EventHandler(this.move_Click);
            // 
            // moveDown
            // 
            this.moveDown.BackColor = System.Drawing.Color.White;
            this.moveDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moveDown.Font = new System.Drawing.Font("Arial", 9F);
            this.moveDown.Location = new System.Drawing.Point(119, 71);
            this.moveDown.Name = "moveDown";
            this.moveDown.Size = new System.Drawing.Size(88, 32);
            this.moveDown.TabIndex = 3;
            this.moveDown.Text = "Move Down";
            this.moveDown.UseVisualStyleBackColor = false;
            this.moveDown.Click += new System.EventHandler(this.move_Click);
            // 
            // listBoxFiles
            // 
            this.listBoxFiles.Font = new System.Drawing.Font("Arial", 8.5F);
            this.listBoxFiles.ItemHeight = 14;
            this.listBoxFiles.Location = new System.Drawing.Point(12, 109);
            this.listBoxFiles.Name = "listBoxFiles";
            this.listBoxFiles.Size = new System.Drawing.Size(283, 88);
            this.listBoxFiles.TabIndex = 4;
            // 
            // loopCheckBox
            // 
            this.loopCheckBox.AutoSize = true;
            this.loopCheckBox.Font = new System.Drawing.Font("Arial", 9F);
            this.loopCheckBox.Location = new System.Drawing.Point(12, 208);
            this.loopCheckBox.Name = "loopCheckBox";
            this.loopCheckBox.TabIndex = 5;
            this.loopCheckBox.Text = "Loop";
            // 
            // MovieObjectForm
            // 
            this.ClientSize = new System.Drawing.Size(307, 282);
            this.Controls.Add(this.addFile);
            this.Controls.Add(this.removeFile);
            this.Controls.Add(this.moveUp);
            this.Controls.Add(this.moveDown);
            this.Controls.Add(this.listBoxFiles);
            this.Controls.Add(this.loopCheckBox);
            this.Name = "MovieObjectForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// 
        /// Initialize the Video Object form with the video object's files
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object, which is video object</param>
        public MovieObjectForm(FrameObject frameObject)
            : this(frameObject, "Video Object", "video", "Video Files|*.avi;*.mpg;*.mpeg;*.mp4;*.wmv;*.mov;*.mkv")
        {
        }

        /// <summary>
        /// 
        /// Initialize the form with the object's files in the given project folder
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object to edit</param>
        /// <param name="title">Title label</param>
        /// <param name="folder">Folder in the project where the files are copied</param>
        /// <param name="filter">Filter of the add file dialog</param>
        protected MovieObjectForm(FrameObject frameObject, string title, string folder, string filter)
            : base(frameObject, title)
        {
            InitializeComponent();
            this.folder = folder;
            this.filter = filter;
            loopCheckBox.Checked = frameObject.Loop;
            // The list shows the last segment of each path
            foreach (string fileName in frameObject.FileList)
                listBoxFiles.Items.Add(lastSegment(fileName));
        }

        /// <summary>
        /// 
        /// File name of a path separated with '\\' or '/'
        /// 
        /// </summary>
        /// <param name="path">File path</param>
        /// <returns>The last segment of the path</returns>
        private static string lastSegment(string path)
        {
            string[] segments = path.Split('\\', '/');
            return segments[segments.Length - 1];
        }

        /// <summary>
        /// 
        /// Opens a add file dialog and copies the chosen files into the project folder
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        private void addFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileChooser = new OpenFileDialog();
            // User can select multiple files
            fileChooser.Multiselect = true;
            fileChooser.Filter = filter;
            if (fileChooser.ShowDialog() != DialogResult.OK)
                return;
            Directory.CreateDirectory(Form1.currentProjectPath + "\\" + folder + "\\");
            foreach (string fileName in fileChooser.FileNames)
            {
                // Copy file into the project folder and add it into list box
                File.Copy(fileName, Form1.currentProjectPath + "\\" + folder + "\\" + lastSegment(fileName), true);
                listBoxFiles.Items.Add(lastSegment(fileName));
            }
        }

        /// <summary>
        /// 
        /// Removes the selected file from the list; its copy stays in the folder, so Cancel
        /// keeps the object as it was
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        private void removeFile_Click(object sender, EventArgs e)
        {
            listBoxFiles.Items.Remove(listBoxFiles.SelectedItem);
        }

        /// <summary>
        /// 
        /// Moves the selected file one place up or down in the list
        /// 
        /// </summary>
        /// <param name="sender">Move up or move down button</param>
        /// <param name="e">Ignore</param>
        private void move_Click(object sender, EventArgs e)
        {
            int index = listBoxFiles.SelectedIndex;
            int newIndex = sender == moveUp ? index - 1 : index + 1;
            if (index != -1 && newIndex >= 0 && newIndex < listBoxFiles.Items.Count)
            {
                object item = listBoxFiles.Items[index];
                listBoxFiles.Items.RemoveAt(index);
                listBoxFiles.Items.Insert(newIndex, item);
                // Reselects the moved item so repeated clicks keep moving it
                listBoxFiles.SelectedIndex = newIndex;
            }
        }

        /// <summary>
        /// 
        /// Sets the files, in list order, and the loop of the object
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object to update</param>
        protected override void Save(FrameObject frameObject)
        {
            frameObject.FileNumber = listBoxFiles.Items.Count;
            frameObject.FileList = new List<string>();
            foreach (object fileName in listBoxFiles.Items)
                frameObject.FileList.Add(Form1.currentProjectPath + "\\" + folder + "\\" + fileName);
            frameObject.Loop = loopCheckBox.Checked;
        }
    }
}
