using Xunit;

namespace QuizzleMe.Tests
{
	public class DeviceTests
	{
		[Fact]
		public void NewDeviceOpensWelcomeFromTheServer()
		{
			using (var server = new GameServer())
			using (var phone = new Phone("Release", server.ServiceUrl))
			{
				string screen = phone.Start();
				Assert.StartsWith("activity WelcomeView", screen);
			}
		}
	}
}
