/*
 * Base for modules that keep form values in a dictionary under string keys, copy them to and from
 * a form, and write them into a Render. The typed getters convert stored objects with the
 * invariant culture, and a key must be set before it is read. Radio choices are kept as 1-based
 * numbers, with 0 for none.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Lormebex.Printing;
using System.Windows.Forms;

namespace Lormebex {
	/** Modul danych: wartosci pod kluczami, wymieniane z formularzem i opisywane w raporcie.
	 */
	public abstract class AbstractDataModule {
		public static readonly CultureInfo INV = CultureInfo.InvariantCulture;

		protected string name;
		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public AbstractDataModule() {
			// Initialize runs from the base constructor before any subclass constructor body.
			Initialize();
		}

		public object this[string key] {
			get { return values[key]; }
			set { values[key] = value; }
		}

		public int GetInt(string key) {
			return Convert.ToInt32(this[key], INV);
		}

		public string GetString(string key) {
			return Convert.ToString(this[key], INV);
		}

		public double GetDouble(string key) {
			return Convert.ToDouble(this[key], INV);
		}

		public bool GetBool(string key) {
			return Convert.ToBoolean(this[key], INV);
		}

		public virtual void Initialize() {
		}

		public virtual void GetData(Control control) {
		}

		public virtual void SetData(Control control) {
		}

		public virtual DataMap GetDataMap(Control control) {
			return new DataMap(this);
		}

		public abstract Render FillRender(Render render);

		/** Numer (od 1) zaznaczonego przycisku opcji w panelu, 0 gdy zaden.
		 */
		public int GetRadioData(Control panel) {
			// The caption label is filtered out, so with the second radio checked FindIndex gives
			// 1 and the result is 2; with none checked it gives -1 and the result is 0.
			return panel.Controls.OfType<RadioButton>().ToList().FindIndex(r => r.Checked) + 1;
		}

		public void SetRadioData(int value, Control panel) {
			int i = 0;
			foreach (RadioButton radio in panel.Controls.OfType<RadioButton>()) {
				radio.Checked = ++i == value;
			}
		}

		public void SetRadioData(string key, Control panel) {
			SetRadioData(GetInt(key), panel);
		}
	}
}
