/*
 * Holds one panel's settings (name, description, width, height, target monitor, background colour,
 * background image and image size mode) and lets the standard .NET formatters save and restore
 * them. GetObjectData writes each field under a string key. The serialization constructor reads
 * the same keys back into the fields.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.Serialization;

namespace jalviBex
{
	/// <summary>
	/// The attribute together with ISerializable makes a formatter call GetObjectData when saving
	/// and the (SerializationInfo, StreamingContext) constructor when loading.
	/// </summary>
	[Serializable()]
	
	public class MainPanelObject : ISerializable
	{
		private String name;
		private String description;
		private int width;
		private int height;
		private int targetMonitor;
		private String backgroundColor;
		private String backgroundImage;
		private int backgroundImageSizeMode;

		#region ISerializable Members

		public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			// Each key here must match the key read in the serialization constructor, or loading
			// cannot find it.
			info.AddValue("Name", name);
			info.AddValue("Description", description);
			info.AddValue("Width", width);
			info.AddValue("Height", height);
			info.AddValue("TargetMonitor", targetMonitor);
			info.AddValue("BackgroundColor", backgroundColor);
			info.AddValue("BackgroundImage", backgroundImage);
			info.AddValue("BackgroundImageSizeMode", backgroundImageSizeMode);
		}

		public MainPanelObject(SerializationInfo info, StreamingContext ctxt)
		{
			// SerializationInfo.GetValue throws SerializationException when a key is absent, so
			// data that lacks any of these eight keys fails to load.
			name = (String)info.GetValue("Name", typeof(String));
			description = (String)info.GetValue("Description", typeof(String));
			width = (int)info.GetValue("Width", typeof(int));
			height = (int)info.GetValue("Height", typeof(int));
			targetMonitor = (int)info.GetValue("TargetMonitor", typeof(int));
			backgroundColor = (string)info.GetValue("BackgroundColor", typeof(String));
			backgroundImage = (string)info.GetValue("BackgroundImage", typeof(String));
			backgroundImageSizeMode = (int)info.GetValue("BackgroundImageSizeMode", typeof(int));
		}
		#endregion

		/// <summary>
		/// Stores every argument as given, with no range or null checks on the sizes, monitor index
		/// or strings.
		/// </summary>
		public MainPanelObject(String name, String description, int width, int height, int targetMonitor, String backgroundColor, String backgroundImage, int backgroundImageSizeMode)
		{
			this.name = name;
			this.description = description;
			this.width = width;
			this.height = height;
			this.targetMonitor = targetMonitor;
			this.backgroundColor = backgroundColor;
			this.backgroundImage = backgroundImage;
			this.backgroundImageSizeMode = backgroundImageSizeMode;
		}

		/// <summary>
		/// All properties read and write the fields directly without validation.
		/// </summary>
		public String Name
		{
			get { return name; }
			set { name = value; }
		}

		public String Description
		{
			get { return description; }
			set { description = value; }
		}

		public int Width
		{
			get { return width; }
			set { width = value; }
		}

		public int Height
		{
			get { return height; }
			set { height = value; }
		}

		public int TargetMonitor
		{
			get { return targetMonitor; }
			set { targetMonitor = value; }
		}

		public String BackgroundColor
		{
			get { return backgroundColor; }
			set { backgroundColor = value; }
		}

		public String BackgroundImage
		{
			get { return backgroundImage; }
			set { backgroundImage = value; }
		}

		public int BackgroundImageSizeMode
		{
			get { return backgroundImageSizeMode; }
			set { backgroundImageSizeMode = value; }
		}
	}
}
