/*
 * Holds display settings in memory: font, text and background colors, and hot key. LoadSetting
 * returns one; until set, Font and HotKey are null.
 */
using System.Drawing;

namespace TypeRunner.Library.Entity
{
	public class SettingEntity
	{
		private Font font;
		public Font Font
		{
			get{return font;}
			set{font=value;}
		}

		private Color foreColor;
		public Color ForeColor
		{
			get{return foreColor;}
			set{foreColor=value;}
		}

		private Color backColor;
		public Color BackColor
		{
			get{ return backColor;}
			set{backColor=value;}
		}

		private Schema.HotKey hotKey;
		public TypeRunner.Library.Schema.HotKey HotKey
		{
			get{return hotKey;}
			set{hotKey=value;}

		}

	}
}
