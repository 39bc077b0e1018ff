using System;
using System.Text;

namespace Belbeno.MiviLia.Util {
	/// <summary>
	/// Class for ByteUtil
	/// </summary>
	public static class ByteUtil {
		/// <summary>
		/// Add one char to an existing byte array
		/// </summary>
		/// <param name="src"></param>
		/// <param name="dest"></param>
		/// <param name="position"></param>
		public static void AddCharToByteArray(char src, ref byte[] dest, int position) {
			// BitConverter gives two bytes for a char in machine byte order; only the first is
			// copied, so on little-endian hosts this keeps the low byte and drops anything above
			// 0xFF.
			Array.Copy(BitConverter.GetBytes(src), 0, dest, position, 1);
		}
		/// <summary>
		/// Add 32 bit number to an existing byte array
		/// </summary>
		/// <param name="src"></param>
		/// <param name="dest"></param>
		/// <param name="position"></param>
		public static void AddIntToByteArray(int src, ref byte[] dest, int position) {
			// Copies all four bytes in machine byte order, so position must leave at least four
			// bytes free in dest.
			Array.Copy(BitConverter.GetBytes(src), 0, dest, position, 4);
		}
		/// <summary>
		/// Copy a chunk of byte[] to another byte[] which may or may not already contains 
		/// data.
		/// </summary>
		/// <param name="src"></param>
		/// <param name="srcPosition"></param>
		/// <param name="dest"></param>
		/// <param name="destPosition"></param>
		/// <param name="length"></param>
		public static void AddByteArrayChunkToByteArray(byte[] src, int srcPosition, ref byte[] dest, int destPosition, int length) {
			// Only the source end is clamped; dest must still have room for length bytes from
			// destPosition, or Array.Copy throws.
			if (src.Length < (srcPosition + length)) {
				// make sure we don't go beyond the length of the src
				length = src.Length - srcPosition;
			}
			Array.Copy(src, srcPosition, dest, destPosition, length);
		}
	}
}
