/*
 * Starts the application either normally or, when a file path is passed on the command line, as a
 * preview of that project alone. With no argument, Main starts a WinForms timer and shows a splash
 * screen modally while timer_Tick fades it in and out, and opens Form1 only after the splash
 * closes. With an argument, runProject reads a ProjectObject from the file through a
 * BinaryFormatter whose ProjectObjectBinder admits only the listed project types. It then shows
 * the project's frames in a DesignView dialog. ProjectObject writes and reads its three fields
 * under fixed keys, so both sides must use the same names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Threading;
using System.Timers;

namespace jalviBex
{
    static class Program
    {
        /// <summary>
        /// Shared with timer_Tick, which stops it once the splash has faded out; it is created only
        /// when no argument is given.
        /// </summary>
        private static System.Windows.Forms.Timer t;
        private static SplashScreen splashScreen;
        /// <summary>
        /// False while the splash fades in; set to true once opacity reaches 0.9, after which every
        /// tick fades it out.
        /// </summary>
        private static bool fadeIn = false;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();

            // Load file from arguments or start normally.
            if (args.Length > 0)
            {
                // Only the first argument is used; Main returns after the preview closes, so Form1
                // never opens on this path.
                runProject(args[0]);
            }
            else
            {
                // The timer starts before ShowDialog because it is the modal loop of ShowDialog
                // that raises its Tick events; as a WinForms timer, each tick runs on the UI
                // thread.
                t = new System.Windows.Forms.Timer();
                t.Interval = 60;
                t.Tick += new EventHandler(timer_Tick);
                t.Start();
                splashScreen = new SplashScreen();
                splashScreen.ShowDialog();

                // Reached only after timer_Tick closes the splash and ShowDialog returns.
                Application.Run(new Form1());
            }
        }

        /// <summary>
        /// Fade-in adds 0.01 per 60 ms tick, so going from 0 to 0.9 would take about 90 ticks,
        /// roughly 5.4 s.
        /// </summary>
        private static void timer_Tick(object sender, EventArgs e)
        {
            if (splashScreen.Opacity < 0.9 && !fadeIn)
            {
                splashScreen.Opacity += .01;
            }
            else if (splashScreen.Opacity >= 0.9)
            {
                // Blocks the UI thread, so the splash stays frozen at full fade for 5 s; this runs
                // once, since the lines below drop opacity under 0.9.
                Thread.Sleep(5000);
                fadeIn = true;
                splashScreen.Opacity -= .01;
            }

            // Also runs on the same tick as the branch above, so fade-out loses 0.02 per tick;
            // falling from 0.9 to 0.02 takes about 44 ticks.
            if (splashScreen.Opacity < 0.9 && fadeIn)
            {
                splashScreen.Opacity -= .01;
            }

            if (splashScreen.Opacity <= 0.02 && fadeIn)
            {
                t.Stop();
                // Closing the splash ends its ShowDialog in Main.
                splashScreen.Close();
            }
        }

        public static void runProject(string filePath)
        {
            ProjectObject projectSettings;

            Panel emptyPanel = new Panel();

            // FileMode.Open throws if the file does not exist; the stream is closed before the
            // preview opens.
            using (Stream stream = File.Open(filePath, FileMode.Open))
            {
                BinaryFormatter bFormatter = new BinaryFormatter();
                // The binder is set before Deserialize so that every type named in the stream goes
                // through BindToType.
                bFormatter.Binder = new ProjectObjectBinder();
                // The cast throws if the root object is another of the allowed types.
                projectSettings = (ProjectObject)bFormatter.Deserialize(stream);
            }

            List<FrameObject> lists = projectSettings.ObjectsListSettings;

            DesignView preview = new DesignView(lists, projectSettings.MainPanelSettings.Width, projectSettings.MainPanelSettings.Height, projectSettings.ProjectPath, projectSettings.MainPanelSettings.BackgroundColor, projectSettings.MainPanelSettings.BackgroundImage, projectSettings.MainPanelSettings.BackgroundImageSizeMode, projectSettings.MainPanelSettings.TargetMonitor);
            preview.ShowDialog();
        }
    }

    /// <summary>
    /// Lets a project file name only the types that a project is made of, so that opening a file
    /// creates no other object.
    /// </summary>
    public class ProjectObjectBinder : SerializationBinder
    {
        private static readonly Type[] projectTypes = { typeof(ProjectObject), typeof(MainPanelObject), typeof(FrameObject),
            typeof(List<FrameObject>), typeof(FrameObject[]), typeof(List<string>), typeof(string[]) };

        /// <summary>
        /// Compares only the full type name and ignores assemblyName; any other name throws, which
        /// aborts the whole Deserialize call.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            foreach (Type type in projectTypes)
                if (type.FullName.Equals(typeName))
                    return type;
            throw new SerializationException("Not a project file type: " + typeName);
        }
    }

    [Serializable]
    public class ProjectObject : ISerializable
    {
        /// <summary>
        /// These keys must match the ones read in the serialization constructor; a renamed key
        /// makes GetValue throw on load.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {    
            info.AddValue("ProjectPath", this.projectPath);
            info.AddValue("MainPanelSettings", this.mainPanelSettings);
            info.AddValue("ObjectsListSettings", this.objectsListSettings);
        }

        /// <summary>
        /// Called by the formatter during deserialization; each value is cast to the type
        /// requested.
        /// </summary>
        public ProjectObject(SerializationInfo info, StreamingContext ctxt)
        {
            this.projectPath = (string)info.GetValue("ProjectPath", typeof(string));
            this.mainPanelSettings = (MainPanelObject)info.GetValue("MainPanelSettings", typeof(MainPanelObject));
            this.objectsListSettings = (List<FrameObject>)info.GetValue("ObjectsListSettings", typeof(List<FrameObject>));
        }

        /// <summary>
        /// The list is stored by reference, so later changes to the caller's list show up here.
        /// </summary>
        public ProjectObject(string projectPath, MainPanelObject mainPanelSettings, List<FrameObject> objectsListSettings)
        {
            this.projectPath = projectPath;
            this.mainPanelSettings = mainPanelSettings;
            this.objectsListSettings = objectsListSettings;
        }

        private string projectPath;
        private MainPanelObject mainPanelSettings;
        private List<FrameObject> objectsListSettings;

        public string ProjectPath
        {
            get
            {
                return projectPath;
            }
            set
            {
                projectPath = value;
            }
        }

        public MainPanelObject MainPanelSettings
        {
            get
            {
                return mainPanelSettings;
            }
            set
            {
                mainPanelSettings = value;
            }
        }

        public List<FrameObject> ObjectsListSettings
        {
            get
            {
                return objectsListSettings;
            }
            set
            {
                objectsListSettings = value;
            }
        }
    }
}
