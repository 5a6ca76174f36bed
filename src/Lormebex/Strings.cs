/*
 * Holds Polish option labels for the thyroid form panels and turns a 1-based option number into
 * its label.
 */
namespace Lormebex {
	public static class Strings {
		/** Pozycja (od 1) z tablicy napisow.
		 */
		public static string GetString(int index, string[] values) {
			// Index 1 gives values[0]; 0, which means no choice, is out of range and throws.
			return values[index - 1];
		}

		public static class Tarczyca {
			public static readonly string[] ZMIANA_LOKALIZACJA = { "płat prawy", "płat lewy", "cieśń", "inna" };
			public static readonly string[] PLAT = { "biegun górny", "część środkowa", "biegun dolny" };
			public static readonly string[] CHARAKTER_ZMIANY = { "lita", "torbielowata", "lito-torbielowata", "gąbczasta", "zwapnienie", "inny" };
			public static readonly string[] ECHO_ZMIANY = { "bezechowa", "hipoechogeniczna", "izoechogeniczna", "hiperechogeniczna" };
		}
	}
}
