/*
 * Builds the thyroid focal-lesion form as a column of rows whose radio panels take their options
 * from the Strings.Tarczyca arrays, so a checked button's number matches the 1-based index that
 * Strings.GetString reads. The size row holds two DoubleTextBox fields around an "x" label; the
 * location and character rows get free-text boxes after their options.
 */
using System.Windows.Forms;

namespace Lormebex.Szyja {
	/** Formularz zmiany ogniskowej tarczycy.
	 */
	public class ZmianyOgniskowe : UserControl {
		public RadioPanel LokalizacjaGroup = new RadioPanel("Lokalizacja:", Strings.Tarczyca.ZMIANA_LOKALIZACJA);
		public TextBox InnaLokalizacja = new TextBox();
		public RadioPanel PrawyPanel = new RadioPanel("Płat prawy:", Strings.Tarczyca.PLAT);
		public RadioPanel LewyPanel = new RadioPanel("Płat lewy:", Strings.Tarczyca.PLAT);
		public DoubleTextBox WielkoscX = new DoubleTextBox();
		public DoubleTextBox WielkoscY = new DoubleTextBox();
		public RadioPanel CharakterGroup = new RadioPanel("Charakter zmiany:", Strings.Tarczyca.CHARAKTER_ZMIANY);
		public TextBox InnyCharakter = new TextBox();
		public RadioPanel EchoGroup = new RadioPanel("Echogeniczność:", Strings.Tarczyca.ECHO_ZMIANY);
		public RadioPanel JednorodnaPanel = new RadioPanel("", "jednorodna", "niejednorodna");

		public ZmianyOgniskowe() {
			RadioPanel.Column(this, LokalizacjaGroup.With(InnaLokalizacja), PrawyPanel, LewyPanel,
				new RadioPanel("Wielkość [mm]:").With(WielkoscX, new Label { Text = "x", AutoSize = true }, WielkoscY),
				CharakterGroup.With(InnyCharakter), EchoGroup, JednorodnaPanel);
		}
	}
}
