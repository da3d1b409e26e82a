/*
 * Pairs a display name with a Color, and loads such pairs from a Themes.xml file in the current
 * working directory. Each read of Themes parses the file again, and a missing file gives an empty
 * array.
 */
using System;
using System.IO;
using System.Collections;
using System.Xml;
using System.Globalization;
using System.Drawing;

namespace ColorSlider
{
	public class ColorTheme
	{
		private string m_name;
		private Color m_color;

		public ColorTheme( string name, Color color )
		{
			m_name = name;
			m_color = color;
		}

		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		public Color Color
		{
			get { return m_color; }
			set { m_color = value; }
		}

		public static ColorTheme[] Themes
		{
			get { return GetThemes(); }
		}

		private static ColorTheme[] GetThemes()
		{
			string path = "Themes.xml";

			if (!File.Exists(path))
			{
				return new ColorTheme[0];
			}

			ArrayList themes = new ArrayList();
			XmlTextReader reader = null;
			try
			{
				reader = new XmlTextReader(path);
				// With no resolver, external DTDs and entities are not fetched.
				reader.XmlResolver = null;
				// The first content element must be Themes, or loading fails with an exception.
				if (reader.Read() && reader.IsStartElement() && reader.Name != "Themes")
				{
					throw new Exception("Bad theme file format. Cannot open 'Themes' element.");
				}

				while (reader.Read())
				{
					reader.IsStartElement();
					if (reader.Name == "Theme")
					{
						string name = ( reader.HasAttributes ? reader.GetAttribute("name") : null );
						string val = ( reader.HasAttributes ? reader.GetAttribute("color") : null );
						// A Theme element missing either attribute is skipped without error.
						if (name != null && val != null)
						{
							// The color is hex ARGB, so "FF0000FF" gives opaque blue, while text
							// that is not hex throws.
							Color color = Color.FromArgb( Int32.Parse(val, NumberStyles.HexNumber) );
							themes.Add( new ColorTheme(name, color) );
						}
					}
				}
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}

			ColorTheme[] result = new ColorTheme[themes.Count];
			themes.CopyTo(result);
			return result;
		}
	}
}
