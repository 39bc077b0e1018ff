using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Belbeno.MiviLia.Util {
	/// <summary>
	/// Class for FileUtil
	/// </summary>
	public static class FileUtil {
		public static readonly string FilterFileText = "Text file (*.txt)|*.txt";
		public static readonly string FilterFileGzip = "Gzip file (*.gz)|*.gz";
		public static readonly string FilterFileFirmwareGzip = "SinDbin.gz|SinDbin.gz";
		public static readonly string FilterFileBootGzip = "SinDbootB.gz|SinDbootB.gz";

		/// <summary>
		/// Show a save file dialog, filter is null to show all files
		/// </summary>
		/// <param name="content"></param>
		/// <param name="filter"></param>
		/// <returns></returns>
		public static bool SaveToFileDialog(string content, string filter=null) {
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			if (filter != null) {
				saveFileDialog.Filter = filter;
			}
			// perform file write
			if (saveFileDialog.ShowDialog() != true) {
				return false;
			}
			// Overwrites an existing file at the chosen path.
			File.WriteAllText(saveFileDialog.FileName, content);
			return true;
		}
		/// <summary>
		/// Show an Open file dialog to get the name of the file
		/// </summary>
		/// <param name="filter"></param>
		/// <returns></returns>
		public static string GetLoadFileDialogName(string filter=null) {
			OpenFileDialog openFileDialog = new OpenFileDialog();
			if (filter != null) {
				openFileDialog.Filter = filter;
			}
			if (openFileDialog.ShowDialog() != true) {
				// ShowDialog returns a nullable bool, so cancel and null both give null here.
				return null;
			}
			return openFileDialog.FileName;
		}
		/// <summary>
		/// GZip a file to another file, fileName + '.gz' if null has been use
		/// http://stackoverflow.com/questions/7343465/compression-decompression-string-with-c-sharp
		/// </summary>
		/// <param name="inputFile"></param>
		/// <param name="outputFile"></param>
		public static void CompressFile(string inputFile, string outputFile = null) {
			if (outputFile == null) {
				outputFile = inputFile + ".gz";
			}
			using (FileStream originalFileStream = new FileStream(inputFile, FileMode.Open)) {
				using (FileStream compressedFileStream = File.Create(outputFile)) {
					// The gzip stream must be disposed before the file stream so its trailer is
					// flushed into the output file.
					using (GZipStream compressionStream = new GZipStream(compressedFileStream, CompressionMode.Compress)) {
						originalFileStream.CopyTo(compressionStream);
					}
				}
			}
		}
		/// <summary>
		/// Input a file and create a compress byte[]
		/// </summary>
		/// <param name="inputFile"></param>
		/// <param name="output"></param>
		public static void CompressFileToBytes(string inputFile, out byte[] output) {
			using (var outStream = new MemoryStream()) {
				using (var inputFileStream = new FileStream(inputFile, FileMode.Open)) {
					using (var gzipStream = new GZipStream(outStream, CompressionMode.Compress)) {
						inputFileStream.CopyTo(gzipStream);
					}
				}
				// ToArray is read only after the gzip stream is disposed, which writes the
				// trailer; ToArray still works on the closed MemoryStream.
				output = outStream.ToArray();
			}
		}
	}
}
