/*
 * Pairs module keys with form controls so that Get and Set copy all values in one pass. The
 * registered Type picks the conversion: RadioButton stores the number of the checked button, bool
 * stores a CheckBox state, and any other type copies the control's Text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lormebex {
	/** Powiazanie kluczy modulu z kontrolkami formularza.
	 */
	public class DataMap {
		private readonly AbstractDataModule module;
		private readonly List<Tuple<string, Control, Type>> entries = new List<Tuple<string, Control, Type>>();

		public DataMap(AbstractDataModule module) {
			this.module = module;
		}

		public void Register(string key, Control control, Type type) {
			entries.Add(Tuple.Create(key, control, type));
		}

		/** Z formularza do modulu.
		 */
		public void Get() {
			foreach (var entry in entries) {
				if (entry.Item3 == typeof(RadioButton)) {
					module[entry.Item1] = module.GetRadioData(entry.Item2);
				} else if (entry.Item3 == typeof(bool)) {
					// A bool entry must be registered with a CheckBox, or this cast throws.
					module[entry.Item1] = ((CheckBox)entry.Item2).Checked;
				} else {
					module[entry.Item1] = entry.Item2.Text;
				}
			}
		}

		/** Z modulu do formularza.
		 */
		public void Set() {
			foreach (var entry in entries) {
				if (entry.Item3 == typeof(RadioButton)) {
					module.SetRadioData(entry.Item1, entry.Item2);
				} else if (entry.Item3 == typeof(bool)) {
					((CheckBox)entry.Item2).Checked = module.GetBool(entry.Item1);
				} else {
					entry.Item2.Text = module.GetString(entry.Item1);
				}
			}
		}
	}
}
