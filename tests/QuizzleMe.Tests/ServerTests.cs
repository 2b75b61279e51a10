using System;
using System.Threading.Tasks;
using Android.App;
using QuizzleMeData;
using WeldaVik.Services;
using WeldaVik.Util;
using WeldaVik.Util.MD;
using Xunit;

namespace QuizzleMe.Tests
{
	public class ServerTests
	{
		static QuizzleMeApiResponse Wait(Action<QuizzleMeBaseApi<QuizzleMeClientApi>.QuizzleMeApiResponseHandler> call)
		{
			var done = new TaskCompletionSource<QuizzleMeApiResponse>();
			call(r => done.SetResult(r));
			Assert.True(done.Task.Wait(10000));
			return done.Task.Result;
		}

		[Fact]
		public void ClientApiLogsInAgainstTheServerStandIn()
		{
			var server = new GameServer();
			UIDispatcher.RegisterUIDispatcher(new UIDispatcherMD(new Activity()));
			DeviceInfo.RegisterDeviceInfo(new DeviceInfoMD());

			QuizzleMeBaseApi<QuizzleMeServiceApi>.RegisterApi(server.ServiceUrl);
			var service = new TaskCompletionSource<QuizzleMeApiResponse>();
			QuizzleMeBaseApi<QuizzleMeServiceApi>.GetInstance().GetClientApi("Android", "2.0.0", "2.0.5", r => service.SetResult(r));
			Assert.True(service.Task.Wait(10000));
			QuizzleMeBaseApi<QuizzleMeClientApi>.RegisterApi(service.Task.Result.GetResult<ClientApiResponse>().ClientApiUrl);
			QuizzleMeClientApi api = QuizzleMeBaseApi<QuizzleMeClientApi>.GetInstance();

			Assert.Equal(ResponseStatusType.OK, Wait(cb => api.CreateQuizUser("quizfan1", "fan@mail.example", "lion123", cb)).Status);
			QuizzleMeApiResponse login = Wait(cb => api.Login("quizfan1", "lion123", cb));
			Assert.Equal(ResponseStatusType.OK, login.Status);
			Assert.Equal("quizfan1", login.GetResult<QuizUser>().Credentials.Username);
			Assert.Equal(ResponseStatusType.AuthenticationError, Wait(cb => api.Login("quizfan1", "wrong", cb)).Status);
			server.Dispose();
		}
	}
}
