using System;
using System.IO;
using Belbeno.MiviLia.Util;

namespace Belbeno.MiviLia.Util.Example {
	/// <summary>
	/// Gzips the file named first on the command line and checks the address named second.
	/// </summary>
	public static class Program {
		public static void Main(string[] args) {
			FileUtil.CompressFile(args[0]);
			string gzipFile = args[0] + ".gz";
			Console.WriteLine(gzipFile + ": " + new FileInfo(gzipFile).Length + " bytes");
			Console.WriteLine(args[1] + (IpUtil.IsIpAddrWithPortValid(args[1]) ? " is valid" : " is not valid"));
		}
	}
}
