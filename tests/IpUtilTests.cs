/*
 * Checks IpUtil's address validation on dotted IPv4 strings, with and without a port.
 */
using Xunit;

namespace Belbeno.MiviLia.Util.Tests {
	public class IpUtilTests {
		[Theory]
		[InlineData("127.0.0.1", true)]
		[InlineData(null, false)]
		[InlineData(" ", false)]
		[InlineData("127.0.1", false)]
		[InlineData("127.0.0.256", false)]
		public void ChecksAddress(string address, bool valid) {
			Assert.Equal(valid, IpUtil.IsIpAddrValid(address));
		}

		[Theory]
		[InlineData("127.0.0.1:8080", true)]
		[InlineData("127.0.0.1", true)]
		[InlineData("127.0.0.1:http", false)]
		[InlineData("127.0.0.1:80:81", false)]
		[InlineData("127.0.0.1:-1", false)]
		[InlineData("127.0.0.1:65536", false)]
		public void ChecksAddressWithPort(string address, bool valid) {
			Assert.Equal(valid, IpUtil.IsIpAddrWithPortValid(address));
		}
	}
}
