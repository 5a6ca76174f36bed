/*
 * Writes report text into a RichTextBox by appending strings and line breaks. Font switches the
 * box's selection font, and each new Render first resets it to the 10-point sans-serif default.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Printing {
	/** Pisze raport do podanego pola RichTextBox.
	 */
	public class Render {
		public static readonly Font DefaultFont = new Font(FontFamily.GenericSansSerif, 10);
		public static readonly Font DefaultUnderlineFont = new Font(DefaultFont, FontStyle.Underline);

		private readonly RichTextBox box;

		public Render(RichTextBox box) {
			this.box = box;
			Font(DefaultFont);
		}

		public void Font(Font font) {
			box.SelectionFont = font;
		}

		public void Write(string text) {
			box.AppendText(text);
		}

		public void NewLine() {
			Write("\n");
		}
	}
}
