/*
 * Holds the fields for one focal thyroid change in the keyed store inherited from
 * AbstractDataModule. Initialize fills defaults, GetData copies the values from a ZmianyOgniskowe
 * control into the store, and SetData copies them back to the control. FillRender turns the stored
 * values into four report lines: location, size, character and echogenicity. GetData and SetData
 * act only when the control is a ZmianyOgniskowe; for any other control only the base class
 * handles it.
 */
using System;
using Lormebex.Printing;
using System.Windows.Forms;

namespace Lormebex.Szyja {
	public class ZmianyOgniskoweDataModule:AbstractDataModule {
		/** Konstruktor.
		 */
		public ZmianyOgniskoweDataModule():base() {
			name = "SZmianaOgniskowaTarczycy";
		}

		/** Inicjalizacja modulu.
		 */
		public override void  Initialize() {
			base.Initialize();
			// Radio choices start at 1, sizes at 0.0 and free-text fields empty. Homogeneity
			// starts at 0, for which FillRender adds no homogeneity text.
			this[LOKALIZACJA_KEY] = 1;
			this[INNA_LOKALIZACJA_KEY] = "";
			this[WIELKOSC_X_KEY] = 0.0;
			this[WIELKOSC_Y_KEY] = 0.0;
			this[CHARAKTER_KEY] = 1;
			this[INNY_CHARAKTER_KEY] = "";
			this[LOK_LEWY_KEY] = 1;
			this[LOK_PRAWY_KEY] = 1;
			this[ECHOGENICZNOSC_KEY] = 1;
			this[JEDNORODNA_KEY] = 0;
		}

		public override void GetData(Control control) {
			base.GetData(control);

            // Any other control type leaves these fields untouched, so stored values survive.
            if(control is ZmianyOgniskowe) {
				var z = (ZmianyOgniskowe)control;
				this[LOKALIZACJA_KEY] = base.GetRadioData(z.LokalizacjaGroup);
				this[INNA_LOKALIZACJA_KEY] = z.InnaLokalizacja.Text;
				// Sizes come from DoubleValue, not Text, so they are stored as doubles.
				this[WIELKOSC_X_KEY] = z.WielkoscX.DoubleValue;
				this[WIELKOSC_Y_KEY] = z.WielkoscY.DoubleValue;
				this[CHARAKTER_KEY] = base.GetRadioData(z.CharakterGroup);
				this[INNY_CHARAKTER_KEY] = z.InnyCharakter.Text;
				this[LOK_LEWY_KEY] = base.GetRadioData(z.LewyPanel);
				this[LOK_PRAWY_KEY] = base.GetRadioData(z.PrawyPanel);
				this[ECHOGENICZNOSC_KEY] = base.GetRadioData(z.EchoGroup);
				this[JEDNORODNA_KEY] = base.GetRadioData(z.JednorodnaPanel);
			}
        }

		public override void SetData(Control control) {
			base.SetData(control);
            if(control is ZmianyOgniskowe) {
				var z = (ZmianyOgniskowe)control;
				base.SetRadioData(base.GetInt(LOKALIZACJA_KEY), z.LokalizacjaGroup);
				z.InnaLokalizacja.Text = base.GetString(INNA_LOKALIZACJA_KEY);
				// Sizes are shown with the same INV format that FillRender uses for the report.
				z.WielkoscX.Text = base.GetDouble(WIELKOSC_X_KEY).ToString(INV);
				z.WielkoscY.Text = base.GetDouble(WIELKOSC_Y_KEY).ToString(INV);
				base.SetRadioData(base.GetInt(CHARAKTER_KEY), z.CharakterGroup);
				z.InnyCharakter.Text = base.GetString(INNY_CHARAKTER_KEY);
				base.SetRadioData(LOK_LEWY_KEY, z.LewyPanel);
				base.SetRadioData(LOK_PRAWY_KEY, z.PrawyPanel);
				base.SetRadioData(ECHOGENICZNOSC_KEY, z.EchoGroup);
				base.SetRadioData(JEDNORODNA_KEY, z.JednorodnaPanel);
			}
        }

		public override Render FillRender(Render render) {

			render.Write("Lokalizacja: ");
			int lok = this.GetInt(LOKALIZACJA_KEY);
			// Choice 4 means a typed location, so the free text replaces the string-table entry.
			if (lok != 4) {
				render.Write(Strings.GetString(lok, Strings.Tarczyca.ZMIANA_LOKALIZACJA));
			} else {
				render.Write(this.GetString(INNA_LOKALIZACJA_KEY));
			}
			// A lobe-part entry is added only for location 1 or 2, each reading its own panel;
			// e.g. lok=1 with a right-panel value of 2 appends ", " and entry 2 of PLAT. A value
			// of 0 adds nothing.
			int plat = 0;
			if (lok == 1) plat = GetInt(LOK_PRAWY_KEY);
			if (lok == 2) plat = GetInt(LOK_LEWY_KEY);
			if (plat > 0) {
				render.Write(", "+Strings.GetString(plat, Strings.Tarczyca.PLAT));
			}
			render.NewLine();
			render.Write("Wielkość: ");
			render.Write(this.GetDouble(WIELKOSC_X_KEY).ToString(INV));
			// Non-breaking spaces keep a size such as "12.5 mm x 8 mm" from wrapping across lines.
			render.Write("\u00a0mm\u00a0x\u00a0");
			render.Write(this.GetDouble(WIELKOSC_Y_KEY).ToString(INV));
			render.Write("\u00a0mm");
			render.NewLine();

			render.Write("Charakter zmiany: ");
			int cha = this.GetInt(CHARAKTER_KEY);
			// Choice 6 means a typed character, so the free text is written instead.
			if (cha != 6) {
				render.Write(Strings.GetString(cha, Strings.Tarczyca.CHARAKTER_ZMIANY));
			} else {
				render.Write(this.GetString(INNY_CHARAKTER_KEY));
			}
			render.NewLine();

			render.Write("Echogeniczność: ");
			render.Write(Strings.GetString(this.GetInt(ECHOGENICZNOSC_KEY), Strings.Tarczyca.ECHO_ZMIANY));
			// Value 1 appends ", jednorodna", 2 appends ", niejednorodna", and any other value,
			// including the default 0, appends nothing.
			int jednorodna = this.GetInt(JEDNORODNA_KEY);
			if (jednorodna == 1) render.Write(", jednorodna");
			if (jednorodna == 2) render.Write(", niejednorodna");
			render.NewLine();

			return render;
		}

		/// <summary>
		/// These keys name the entries in the inherited store that all four methods read and write.
		/// </summary>
		public static readonly String LOKALIZACJA_KEY = "lok";
		public static readonly String INNA_LOKALIZACJA_KEY = "inna_lok";
		public static readonly String WIELKOSC_X_KEY = "wx";
		public static readonly String WIELKOSC_Y_KEY = "wy";
		public static readonly String CHARAKTER_KEY = "charak";
		public static readonly String INNY_CHARAKTER_KEY = "inny_char";
		public static readonly String LOK_LEWY_KEY = "lok_lewy";
		public static readonly String LOK_PRAWY_KEY = "lok_prawy";
		public static readonly String ECHOGENICZNOSC_KEY = "echogen";
		public static readonly String JEDNORODNA_KEY = "jednor";
	}
}
