namespace Belbeno.MiviLia.Util {
	/// <summary>
	/// Class for StringUtil
	/// </summary>
	public static class StringUtil {
		/// <summary>
		/// Remove the first char of the input string
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public static string RemoveFirstChar(string s) {
			// Throws on null; an empty string gives ArgumentOutOfRangeException, while a one-char
			// string gives empty.
			return s.Substring(1);
		}
	}
}
