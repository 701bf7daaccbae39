/*
 * Holds everything saved about one object on the design panel as plain fields behind get/set
 * properties, filled by position through the single constructor. The design view reads Id to
 * choose the control that plays the object, X, Y, Width and Height to place it, and the other
 * fields as that control needs; TextFont turns the three font fields into a Font.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace jalviBex
{
    /// <summary>
    /// One object drawn on the design panel: its type (Id 1 Flash to 8 Capture), place and size in
    /// project pixels, and what its editor stores. Saved with the project through BinaryFormatter.
    /// </summary>
    [Serializable()]
    public class FrameObject
    {
        /// <summary>
        /// BinaryFormatter writes these private fields by name, so renaming, removing or adding one
        /// changes the stored form, and saved project files may no longer load.
        /// </summary>
        private int fileNumber;
        /// <summary>
        /// The design view keeps only the part of each name after the last slash or backslash and
        /// looks it up in the project's flash, video or slideshow folder.
        /// </summary>
        private List<string> fileList;
        private int id;
        private String name;
        private String text;
        private bool transparent;
        private int fontSize;
        private String fontName;
        private int fontStyle;
        private String fontColor;
        private String backgroundColor;
        /// <summary>
        /// Pixels the moving text shifts left on each 30 ms tick in the design view, where zero or
        /// less counts as 1.
        /// </summary>
        private int speed;
        private String url;
        private String device;
        private bool loop;
        private int x;
        private int y;
        private int width;
        private int height;
        /// <summary>
        /// Seconds each slideshow image shows.
        /// </summary>
        private int interval;

        /// <summary>
        /// Arguments map by position onto the fields; x, y, width, height and interval are all
        /// ints, so swapped arguments still compile. The list is stored, not copied, so the
        /// caller's later changes show through FileList.
        /// </summary>
        public FrameObject(int fileNumber, List<string> fileList, int id, String name, String text, bool transparent, int fontSize, String fontName, int fontStyle, String fontColor, String backgroundColor, int speed, String url, String device, bool loop, int x, int y, int width, int height, int interval)
        {
            this.fileNumber = fileNumber;
            this.fileList = fileList;
            this.id = id;
            this.name = name;
            this.text = text;
            this.transparent = transparent;
            this.fontSize = fontSize;
            this.fontName = fontName;
            this.fontStyle = fontStyle;
            this.fontColor = fontColor;
            this.backgroundColor = backgroundColor;
            this.speed = speed;
            this.url = url;
            this.device = device;
            this.loop = loop;
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
            this.interval = interval;
        }

        public int FileNumber { get { return fileNumber; } set { fileNumber = value; } }
        public List<string> FileList { get { return fileList; } set { fileList = value; } }
        public int Id { get { return id; } set { id = value; } }
        public String Name { get { return name; } set { name = value; } }
        public String Text { get { return text; } set { text = value; } }
        public bool Transparent { get { return transparent; } set { transparent = value; } }
        public int FontSize { get { return fontSize; } set { fontSize = value; } }
        public String FontName { get { return fontName; } set { fontName = value; } }
        public int FontStyle { get { return fontStyle; } set { fontStyle = value; } }
        public String FontColor { get { return fontColor; } set { fontColor = value; } }
        public String BackgroundColor { get { return backgroundColor; } set { backgroundColor = value; } }
        public int Speed { get { return speed; } set { speed = value; } }
        public String Url { get { return url; } set { url = value; } }
        public String Device { get { return device; } set { device = value; } }
        public bool Loop { get { return loop; } set { loop = value; } }
        public int X { get { return x; } set { x = value; } }
        public int Y { get { return y; } set { y = value; } }
        public int Width { get { return width; } set { width = value; } }
        public int Height { get { return height; } set { height = value; } }
        public int Interval { get { return interval; } set { interval = value; } }

        /// <summary>
        /// The text's font, as the text editors show it and the design view plays it; Arial 12
        /// where none was chosen yet.
        /// </summary>
        public Font TextFont
        {
            // Each read builds a new Font. The int is cast to the FontStyle flags, so 3 gives Bold
            // and Italic; with name null and size 0 the result is Arial 12.
            get { return new Font(fontName ?? "Arial", fontSize > 0 ? fontSize : 12, (System.Drawing.FontStyle)fontStyle); }
        }
    }
}
