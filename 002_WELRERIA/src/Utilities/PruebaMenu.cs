/*
 * Draws a classic MenuItem itself. OwnerDraw routes sizing to OnMeasureItem and painting to
 * OnDrawItem, and both use colours and a font kept in static fields, which the static constructor
 * and UpdateMenuColors load from system settings. Separators, menu-bar items and drop-down items
 * each take their own branch in both methods. The drop-down layout reserves a 16-pixel image
 * column, then the text, then the right-aligned shortcut.
 */
namespace WELRERIA.Utilities
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Text;
	using System.Windows.Forms;

	/// <summary>
	/// Menu item that measures and draws its own image and text.
	/// </summary>
	public class PruebaMenu : MenuItem
	{
		private const int ImageSize = 16;
		private const int Gap = 4;

		/// <summary>
		/// These are shared by every instance, so a change of system colours shows only after
		/// UpdateMenuColors runs again.
		/// </summary>
		private static Color menuColor;
		private static Color selectedColor;
		private static Color textColor;
		private static Color selectedTextColor;
		private static Color disabledTextColor;
		private static Font menuFont;

		private Image image = null;

		static PruebaMenu()
		{
			UpdateMenuColors();
		}

		public PruebaMenu(string text) : base(text)
		{
			// Without OwnerDraw the two overrides below are never called.
			OwnerDraw = true;
		}

		public PruebaMenu(string text, EventHandler onClick, Shortcut shortcut) : base(text, onClick, shortcut)
		{
			OwnerDraw = true;
		}

		public PruebaMenu(string text, EventHandler onClick, Shortcut shortcut, Image image) : this(text, onClick, shortcut)
		{
			this.image = image;
		}

		/// <summary>
		/// Reads the menu colours and font again from the system settings.
		/// </summary>
		public static void UpdateMenuColors()
		{
			menuColor = SystemColors.Menu;
			selectedColor = SystemColors.Highlight;
			textColor = SystemColors.MenuText;
			selectedTextColor = SystemColors.HighlightText;
			disabledTextColor = SystemColors.GrayText;
			menuFont = SystemInformation.MenuFont;
		}

		/// <summary>
		/// Items of the menu bar show only their text.
		/// </summary>
		private bool IsTopLevel
		{
			get { return Parent is MainMenu; }
		}

		private bool IsSeparator
		{
			// Only the exact text "-" counts as a separator.
			get { return "-".Equals(Text); }
		}

		private string ShortcutText
		{
			get
			{
				if (!ShowShortcut || Shortcut == Shortcut.None) return "";
				// Shortcut values map onto Keys combinations, so the Keys converter gives text
				// such as Ctrl+S.
				return TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)Shortcut);
			}
		}

		private static StringFormat NewFormat()
		{
			StringFormat sf = new StringFormat();
			// Show underlines the letter after & instead of printing the ampersand.
			sf.HotkeyPrefix = HotkeyPrefix.Show;
			sf.LineAlignment = StringAlignment.Center;
			return sf;
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			if (IsSeparator)
			{
				// Gap * 2 makes a separator 8 pixels high.
				e.ItemHeight = Gap * 2;
				e.ItemWidth = 0;
				return;
			}
			using (StringFormat sf = NewFormat())
			{
				SizeF text = e.Graphics.MeasureString(Text, menuFont, PointF.Empty, sf);
				if (IsTopLevel)
				{
					e.ItemWidth = (int)text.Width;
					e.ItemHeight = (int)text.Height + Gap;
					return;
				}
				SizeF keys = e.Graphics.MeasureString(ShortcutText, menuFont);
				// Worked width: 16 + 32 + text 60 + shortcut 40 = 148 pixels, where the 32 covers
				// the margins around the image, the text and the shortcut.
				e.ItemWidth = ImageSize + Gap * 8 + (int)text.Width + (int)keys.Width;
				e.ItemHeight = Math.Max(ImageSize, (int)text.Height) + Gap;
			}
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle r = e.Bounds;
			// Disabled items never paint as selected.
			bool selected = Enabled && (e.State & (DrawItemState.Selected | DrawItemState.HotLight)) != 0;

			using (SolidBrush back = new SolidBrush(selected ? selectedColor : menuColor))
				g.FillRectangle(back, r);

			if (IsSeparator)
			{
				int y = r.Top + r.Height / 2;
				g.DrawLine(SystemPens.ControlDark, r.Left + Gap, y, r.Right - Gap, y);
				return;
			}

			using (StringFormat sf = NewFormat())
			using (SolidBrush fore = new SolidBrush(!Enabled ? disabledTextColor : selected ? selectedTextColor : textColor))
			{
				if (IsTopLevel)
				{
					sf.Alignment = StringAlignment.Center;
					g.DrawString(Text, menuFont, fore, r, sf);
					return;
				}
				if (image != null)
				{
					int x = r.Left + Gap;
					int y = r.Top + (r.Height - ImageSize) / 2;
					if (Enabled)
						g.DrawImage(image, x, y, ImageSize, ImageSize);
					else
						ControlPaint.DrawImageDisabled(g, image, x, y, menuColor);
				}
				// The text box starts 28 pixels in and ends 4 pixels before the right edge, and
				// the shortcut shares it, right-aligned.
				Rectangle tr = new Rectangle(r.Left + ImageSize + Gap * 3, r.Top, r.Width - ImageSize - Gap * 4, r.Height);
				g.DrawString(Text, menuFont, fore, tr, sf);
				sf.Alignment = StringAlignment.Far;
				g.DrawString(ShortcutText, menuFont, fore, tr, sf);
			}
		}
	}
}
