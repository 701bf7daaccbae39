namespace jalviBex.Properties
{
    /// <summary>
    /// Strongly-typed access to the images in Resources.resx (blank placeholders for the missing art).
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("jalviBex.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap melralin
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("melralin", resourceCulture); }
        }

        internal static System.Drawing.Bitmap logo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("logo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap jalvibex1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("jalvibex1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap minimize
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("minimize", resourceCulture); }
        }

        internal static System.Drawing.Bitmap minimize_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("minimize_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap maximize
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("maximize", resourceCulture); }
        }

        internal static System.Drawing.Bitmap maximize_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("maximize_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap close
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close", resourceCulture); }
        }

        internal static System.Drawing.Bitmap close1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap close1_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close1_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap flash_box
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("flash_box", resourceCulture); }
        }

        internal static System.Drawing.Bitmap video_box
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("video_box", resourceCulture); }
        }

        internal static System.Drawing.Bitmap slideshow_box
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("slideshow_box", resourceCulture); }
        }

        internal static System.Drawing.Bitmap web_box
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("web_box", resourceCulture); }
        }

        internal static System.Drawing.Bitmap text_box
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("text_box", resourceCulture); }
        }

        internal static System.Drawing.Bitmap movingtext_box
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("movingtext_box", resourceCulture); }
        }

        internal static System.Drawing.Bitmap camara_box
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("camara_box", resourceCulture); }
        }

        internal static System.Drawing.Bitmap capture_box
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("capture_box", resourceCulture); }
        }
    }
}
