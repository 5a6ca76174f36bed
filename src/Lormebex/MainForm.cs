/*
 * Main window that shows each module's form in its own tab, above an Opis button and a report box.
 * The modules and forms arrays are paired by index. At startup each module fills its form. On each
 * click every form is read back into its module, and the module's text is appended to the cleared
 * report in tab order.
 */
using System;
using System.Drawing;
using Lormebex.Printing;
using Lormebex.Szyja;
using System.Windows.Forms;

namespace Lormebex {
	/** Okno glowne: formularze modulow w zakladkach, przycisk "Opis" i raport.
	 */
	public class MainForm : Form {
		public ZmianyOgniskowe ZmianyOgniskowe = new ZmianyOgniskowe();
		public Wezel Wezel = new Wezel();
		public Button Opis = new Button { Text = "Opis", Dock = DockStyle.Bottom };
		public RichTextBox Raport = new RichTextBox { Dock = DockStyle.Fill };
		private readonly AbstractDataModule[] modules = { new ZmianyOgniskoweDataModule(), new WezelDataModule() };
		private readonly Control[] forms;

		public MainForm() {
			Text = "Lormebex";
			Size = new Size(900, 750);
			forms = new Control[] { ZmianyOgniskowe, Wezel };
			string[] titles = { "Zmiana ogniskowa tarczycy", "Węzeł chłonny" };
			var tabs = new TabControl { Dock = DockStyle.Top, Height = 450 };
			for (int i = 0; i < modules.Length; i++) {
				tabs.TabPages.Add(titles[i]);
				forms[i].Dock = DockStyle.Fill;
				tabs.TabPages[i].Controls.Add(forms[i]);
				modules[i].SetData(forms[i]);
			}
			// Raport is added first so that its Fill docking is laid out last and takes the space
			// left by the tabs and the button.
			Controls.AddRange(new Control[] { Raport, Opis, tabs });
			Opis.Click += Opisz;
		}

		private void Opisz(object sender, EventArgs e) {
			Raport.Clear();
			var render = new Render(Raport);
			for (int i = 0; i < modules.Length; i++) {
				modules[i].GetData(forms[i]);
				modules[i].FillRender(render);
			}
		}
	}
}
