using System;
using System.Linq;

namespace Belbeno.MiviLia.Util {
	/// <summary>
	/// Class for IpUtil
	/// </summary>
	public static class IpUtil {
		/// <summary>
		/// Error code for websocket closing gracefully
		/// https://www.iana.org/assignments/websocket/websocket.xhtml
		/// </summary>
		public static readonly int WebsocketClosedGracefully = 1005;
		/// <summary>
		/// Verify if the input string is a valid ip address,
		/// no error checking is performed for reserved address
		/// 
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public static bool IsIpAddrValid(string s) {
			if (String.IsNullOrWhiteSpace(s)) {
				return false;
			}
			string[] fragments = s.Split('.');
			if (fragments.Length == 4) {
				return fragments.All(str => {
					byte test;
					return byte.TryParse(str, out test);
				});
			}
			return false;
		}
		/// <summary>
		/// Verify if the input string is a valid ip address w/ port,
		/// no error checking is performed for reserved address
		/// 
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public static bool IsIpAddrWithPortValid(string s) {
			if (String.IsNullOrWhiteSpace(s)) {
				return false;
			}
			// A string with no colon skips port checking and is judged as a bare address; more
			// than one colon is not valid.
			string[] strPort = s.Split(':');
			if (strPort.Length > 2) {
				return false;
			}
			if (strPort.Length == 2) {
				ushort test;
				if (!UInt16.TryParse(strPort[1], out test)) {
					return false;
				}
			}
			string[] fragments = strPort[0].Split('.');
			if (fragments.Length == 4) {
				return fragments.All(str => {
					byte test;
					return byte.TryParse(str, out test);
				});
			}
			return false;
		}
	}
}
