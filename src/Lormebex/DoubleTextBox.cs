using System.Globalization;
using System.Windows.Forms;

namespace Lormebex {
	/** Pole liczbowe: przecinek czytany jak kropka, pusty lub bledny tekst jako 0.
	 */
	public class DoubleTextBox : TextBox {
		public double DoubleValue {
			get {
				double value;
				// "12,5" becomes "12.5", giving 12.5. "1,234.5" becomes "1.234.5", which fails to
				// parse and gives 0.
				return double.TryParse(Text.Replace(',', '.'), NumberStyles.Float, AbstractDataModule.INV, out value) ? value : 0;
			}
		}
	}
}
