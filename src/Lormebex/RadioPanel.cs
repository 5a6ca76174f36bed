using System.Windows.Forms;

namespace Lormebex {
	/** Wiersz formularza: podpis i przyciski opcji z podanych etykiet, w kolejnosci.
	 */
	public class RadioPanel : FlowLayoutPanel {
		public RadioPanel(string caption, params string[] labels) {
			AutoSize = true;
			// The Label is always Controls[0], so the options are at Controls[1..n].
			Controls.Add(new Label { Text = caption, AutoSize = true });
			foreach (string label in labels) {
				Controls.Add(new RadioButton { Text = label, AutoSize = true });
			}
		}

		/** Dokleja kontrolki za przyciskami.
		 */
		public RadioPanel With(params Control[] controls) {
			Controls.AddRange(controls);
			return this;
		}

		/** Uklada wiersze jeden pod drugim w formularzu.
		 */
		public static void Column(Control form, params Control[] rows) {
			// TopDown with wrapping off keeps one column. AutoScroll scrolls it when it gets too
			// tall.
			var column = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true, WrapContents = false };
			column.Controls.AddRange(rows);
			form.Controls.Add(column);
		}
	}
}
