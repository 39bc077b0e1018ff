/*
 * Checks that RemoveFirstChar drops the leading character and throws on an empty string.
 */
using System;
using Xunit;

namespace Belbeno.MiviLia.Util.Tests {
	public class StringUtilTests {
		[Fact]
		public void RemovesFirstChar() {
			Assert.Equal("bc", StringUtil.RemoveFirstChar("abc"));
			Assert.Throws<ArgumentOutOfRangeException>(() => StringUtil.RemoveFirstChar(""));
		}
	}
}
