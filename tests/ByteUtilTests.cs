/*
 * Checks that ByteUtil writes a char, an int and part of a byte array into a buffer at given
 * offsets.
 */
using Xunit;

namespace Belbeno.MiviLia.Util.Tests {
	public class ByteUtilTests {
		[Fact]
		public void PacksCharIntAndChunkAtTheirPositions() {
			byte[] buffer = new byte[8];
			ByteUtil.AddCharToByteArray('A', ref buffer, 0);
			ByteUtil.AddIntToByteArray(0x04030201, ref buffer, 1);
			ByteUtil.AddByteArrayChunkToByteArray(new byte[] { 6, 7, 8, 9 }, 1, ref buffer, 5, 2);
			// The int lands low byte first as 1,2,3,4, and the chunk copies source bytes 7 and 8
			// into positions 5 and 6.
			Assert.Equal(new byte[] { 0x41, 1, 2, 3, 4, 7, 8, 0 }, buffer);
		}

		[Fact]
		public void ChunkLengthIsClampedWhereTheSourceEnds() {
			byte[] buffer = new byte[4];
			// Only two bytes remain after source index 2, so the requested length of 10 shrinks to
			// 2.
			ByteUtil.AddByteArrayChunkToByteArray(new byte[] { 6, 7, 8, 9 }, 2, ref buffer, 1, 10);
			Assert.Equal(new byte[] { 0, 8, 9, 0 }, buffer);
		}
	}
}
