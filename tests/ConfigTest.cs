/*
 * Checks Config.Check: a complete config gives null, and each bad field gives its own message.
 */
using NUnit.Framework;

namespace SockMServer.Tests {
	/// <summary>Config.Check() の規則</summary>
	public class ConfigTest {
		static Config Valid() {
			// fromPort stays 0 here, yet AllSettingsPass expects null, so these tests show no rule
			// on fromPort.
			return new Config { toAddr = "127.0.0.1", toPort = 1, closeDetectionTimeout = 30000 };
		}

		[Test]
		public void AllSettingsPass() {
			Assert.That(Valid().Check(), Is.Null);
		}

		[Test]
		public void MissingAddress() {
			Config config = Valid();
			config.toAddr = "";
			Assert.That(config.Check(), Is.EqualTo("接続先アプリケーションのアドレスが指定されていません。"));
		}

		[Test]
		public void PortNotAboveZero() {
			Config config = Valid();
			config.toPort = 0;
			Assert.That(config.Check(), Is.EqualTo("接続先アプリケーションのポートが指定されていません。"));
		}

		[Test]
		public void TimeoutUnder30000() {
			Config config = Valid();
			// 29999 is one below the limit named in the expected message.
			config.closeDetectionTimeout = 29999;
			Assert.That(config.Check(), Is.EqualTo("closeDetectionTimeoutは30000以上にしてください。"));
		}
	}
}
