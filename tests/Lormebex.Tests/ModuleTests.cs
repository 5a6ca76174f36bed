/*
 * Tests both modules. Filling a form inside a shown MainForm and clicking Opis must put the
 * expected phrases into the report. Setting module values into a form and reading them into a
 * fresh module must give the same values back.
 */
using System.Windows.Forms;
using Lormebex.Szyja;
using Xunit;

namespace Lormebex.Tests {
	public class ModuleTests {
		/// <summary>
		/// place indexes the panel's Controls, where 0 is the caption label, so place 2 is the
		/// second radio button.
		/// </summary>
		static RadioButton Radio(Control panel, int place) {
			return (RadioButton)panel.Controls[place];
		}

		[Fact]
		public void WezelReportHoldsWhatWasFilledIn() {
			using (var main = new MainForm()) {
				main.Show();
				var w = main.Wezel;
				Radio(w.WidocznePanel, 2).Checked = true;
				Radio(w.PojedynczePanel, 2).Checked = true;
				Radio(w.EchoPanel, 2).Checked = true;
				w.EchoStruktura.Text = "z mikrozwapnieniami";
				w.PojedynczyCheck.Checked = true;
				w.OsDluga.Text = "15 mm";
				w.OsKrotka.Text = "9 mm";
				Radio(w.WnekaPanel, 2).Checked = true;
				w.UnaczynienieCheck.Checked = true;
				Radio(w.UnaczynieniePanel, 5).Checked = true;
				w.Unaczynienie.Text = "obwodowe";
				main.Opis.PerformClick();
				string raport = main.Raport.Text;
				Assert.Contains("niewidoczne, ułożone w pakietach, o_nieprawidłowej_echostrukturze z mikrozwapnieniami", raport);
				Assert.Contains("Pojedynczy węzeł chłonny: oś długa 15 mm, oś krótka 9 mm, wnęka niewidoczna, unaczynienie (obraz dopplerowski): obwodowe", raport);
				Assert.Contains("\\ul", main.Raport.Rtf);
			}
		}

		[Fact]
		public void ZmianaOgniskowaReportHoldsWhatWasFilledIn() {
			using (var main = new MainForm()) {
				main.Show();
				var z = main.ZmianyOgniskowe;
				Radio(z.LokalizacjaGroup, 2).Checked = true;
				Radio(z.LewyPanel, 3).Checked = true;
				// The comma is read as a decimal point by DoubleTextBox, so the report is expected
				// to show 12.5.
				z.WielkoscX.Text = "12,5";
				z.WielkoscY.Text = "8";
				Radio(z.CharakterGroup, 6).Checked = true;
				z.InnyCharakter.Text = "mieszana";
				Radio(z.EchoGroup, 2).Checked = true;
				Radio(z.JednorodnaPanel, 2).Checked = true;
				main.Opis.PerformClick();
				// Place 2 in LokalizacjaGroup is "płat lewy" and place 3 in LewyPanel is "biegun
				// dolny", which gives the first expected line.
				Assert.Contains("Lokalizacja: płat lewy, biegun dolny\nWielkość: 12.5\u00a0mm\u00a0x\u00a08\u00a0mm\nCharakter zmiany: mieszana\nEchogeniczność: hipoechogeniczna, niejednorodna\nwidoczne", main.Raport.Text);
			}
		}

		[Fact]
		public void WezelFormGivesBackWhatWasSetIntoIt() {
			var module = new WezelDataModule();
			var form = new Wezel();
			module[WezelDataModule.ECHO_KEY] = 2;
			// 0 means no button is checked, and the form must give 0 back.
			module[WezelDataModule.WNEKA_KEY] = 0;
			module[WezelDataModule.OS_DLUGA_KEY] = "15 mm";
			module[WezelDataModule.POJEDYNCZE_OB_KEY] = true;
			module.SetData(form);
			var back = new WezelDataModule();
			back.GetData(form);
			Assert.Equal(2, back.GetInt(WezelDataModule.ECHO_KEY));
			Assert.Equal(0, back.GetInt(WezelDataModule.WNEKA_KEY));
			Assert.Equal("15 mm", back.GetString(WezelDataModule.OS_DLUGA_KEY));
			Assert.True(back.GetBool(WezelDataModule.POJEDYNCZE_OB_KEY));
		}

		[Fact]
		public void ZmianaOgniskowaFormGivesBackWhatWasSetIntoIt() {
			var module = new ZmianyOgniskoweDataModule();
			var form = new ZmianyOgniskowe();
			module[ZmianyOgniskoweDataModule.LOKALIZACJA_KEY] = 3;
			module[ZmianyOgniskoweDataModule.LOK_LEWY_KEY] = 2;
			module[ZmianyOgniskoweDataModule.WIELKOSC_X_KEY] = 12.5;
			module[ZmianyOgniskoweDataModule.INNY_CHARAKTER_KEY] = "mieszana";
			module.SetData(form);
			var back = new ZmianyOgniskoweDataModule();
			back.GetData(form);
			Assert.Equal(3, back.GetInt(ZmianyOgniskoweDataModule.LOKALIZACJA_KEY));
			Assert.Equal(2, back.GetInt(ZmianyOgniskoweDataModule.LOK_LEWY_KEY));
			Assert.Equal(12.5, back.GetDouble(ZmianyOgniskoweDataModule.WIELKOSC_X_KEY));
			Assert.Equal("mieszana", back.GetString(ZmianyOgniskoweDataModule.INNY_CHARAKTER_KEY));
			// This key was never set, so no button in the panel is checked and the fresh module
			// must read 0.
			Assert.Equal(0, back.GetInt(ZmianyOgniskoweDataModule.JEDNORODNA_KEY));
		}
	}
}
