/*
 * Builds the lymph-node form as one column of rows: radio panels with captions, text boxes added
 * after some panels' buttons, and two check boxes. The controls are public fields so that a data
 * module and the tests can read and set them directly.
 */
using System.Windows.Forms;

namespace Lormebex.Szyja {
	/** Formularz wezla chlonnego.
	 */
	public class Wezel : UserControl {
		public RadioPanel WidocznePanel = new RadioPanel("Węzły chłonne:", "widoczne", "niewidoczne");
		public RadioPanel PojedynczePanel = new RadioPanel("", "pojedyncze", "ułożone w pakietach");
		public RadioPanel EchoPanel = new RadioPanel("Echostruktura:", "prawidłowa", "nieprawidłowa");
		public TextBox EchoStruktura = new TextBox();
		public CheckBox PojedynczyCheck = new CheckBox { Text = "Pojedynczy węzeł chłonny", AutoSize = true };
		public TextBox OsDluga = new TextBox();
		public TextBox OsKrotka = new TextBox();
		public RadioPanel WnekaPanel = new RadioPanel("Wnęka:", "widoczna", "niewidoczna");
		public CheckBox UnaczynienieCheck = new CheckBox { Text = "Unaczynienie (obraz dopplerowski)", AutoSize = true };
		/// <summary>
		/// Five options, so a checked number from 1 to 5 can be stored; the fifth, "inne", goes
		/// with the free text in Unaczynienie.
		/// </summary>
		public RadioPanel UnaczynieniePanel = new RadioPanel("", "obecne", "nieobecne", "nieprawidłowe", "sieć nieprawidłowych naczyń krwionośnych", "inne");
		public TextBox Unaczynienie = new TextBox();

		public Wezel() {
			RadioPanel.Column(this, WidocznePanel, PojedynczePanel, EchoPanel.With(EchoStruktura), PojedynczyCheck,
				new RadioPanel("Oś długa:").With(OsDluga), new RadioPanel("Oś krótka:").With(OsKrotka),
				WnekaPanel, UnaczynienieCheck, UnaczynieniePanel.With(Unaczynienie));
		}
	}
}
