/*
 * Checks that FileUtil gzips a file to disk or to a byte array by gunzipping the result and
 * comparing it with the original bytes, and checks that a missing input throws.
 */
using System.IO;
using System.IO.Compression;
using Xunit;

namespace Belbeno.MiviLia.Util.Tests {
	public class FileUtilTests {
		private static readonly byte[] Content = System.Text.Encoding.UTF8.GetBytes("some notes\nsome notes\n");

		/// <summary>
		/// Each call makes a new random temp directory, so tests never share or overwrite each
		/// other's input.
		/// </summary>
		private static string WriteInput() {
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			string input = Path.Combine(dir, "notes.txt");
			File.WriteAllBytes(input, Content);
			return input;
		}

		/// <summary>
		/// The inner stream is disposed before ToArray so that all decompressed bytes have been
		/// copied out.
		/// </summary>
		private static byte[] Gunzip(byte[] compressed) {
			using (var output = new MemoryStream()) {
				using (var gzipStream = new GZipStream(new MemoryStream(compressed), CompressionMode.Decompress)) {
					gzipStream.CopyTo(output);
				}
				return output.ToArray();
			}
		}

		[Fact]
		public void CompressFileWritesDefaultOrGivenOutput() {
			string input = WriteInput();
			string output = Path.Combine(Path.GetDirectoryName(input), "other.gz");
			FileUtil.CompressFile(input);
			FileUtil.CompressFile(input, output);
			Assert.Equal(Content, Gunzip(File.ReadAllBytes(input + ".gz")));
			Assert.Equal(Content, Gunzip(File.ReadAllBytes(output)));
		}

		[Fact]
		public void CompressFileToBytesGivesGzipOfInput() {
			byte[] compressed;
			FileUtil.CompressFileToBytes(WriteInput(), out compressed);
			Assert.Equal(Content, Gunzip(compressed));
		}

		[Fact]
		public void MissingInputThrowsAndIsNotCreated() {
			// The directory is fresh, so missing.txt cannot exist before the calls.
			string input = Path.Combine(Path.GetDirectoryName(WriteInput()), "missing.txt");
			byte[] compressed;
			Assert.Throws<FileNotFoundException>(() => FileUtil.CompressFile(input));
			Assert.Throws<FileNotFoundException>(() => FileUtil.CompressFileToBytes(input, out compressed));
			// Neither failed call may leave a file at the input path.
			Assert.False(File.Exists(input));
		}
	}
}
