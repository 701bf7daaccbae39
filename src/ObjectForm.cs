using System;

namespace jalviBex
{
    /// <summary>
    /// 
    /// Base of the object editor forms: OK writes the editor's values into the edited frame object,
    /// Cancel leaves it as it was.
    /// 
    /// </summary>
    public abstract class ObjectForm : OkCancelForm
    {
        /// <summary>
        /// Name of the frame object being edited; OK writes back to every entry in the objects list
        /// with this name.
        /// </summary>
        private string objectName;

        /// <summary>
        /// 
        /// Initialize the form for the given frame object
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object to edit</param>
        /// <param name="title">Title label, such as "Video Object"</param>
        protected ObjectForm(FrameObject frameObject, string title)
        {
            objectName = frameObject.Name;
            titleLabel.Text = title;
            Text = title + " Properties";
        }

        /// <summary>
        /// 
        /// Writes the form's values into a frame object
        /// 
        /// </summary>
        /// <param name="frameObject">Frame object to update</param>
        protected abstract void Save(FrameObject frameObject);

        /// <summary>
        /// 
        /// Saves the values into every object with the edited object's name and closes the form
        /// 
        /// </summary>
        /// <param name="sender">Ignore</param>
        /// <param name="e">Ignore</param>
        protected override void okButton_Click(object sender, EventArgs e)
        {
            foreach (FrameObject frameObject in Form1.objectsList)
                if (frameObject.Name.Equals(objectName))
                    Save(frameObject);
            Close();
        }
    }
}
