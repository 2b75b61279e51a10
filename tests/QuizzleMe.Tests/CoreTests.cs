using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using QuizzleMeData;
using WeldaVik.Model;
using WeldaVik.Services;
using WeldaVik.Util;
using Xunit;

namespace QuizzleMe.Tests
{
	public class CoreTests
	{
		[Fact]
		public void ApiResponseStatusFollowsTheReply()
		{
			Assert.Equal(ResponseStatusType.NoInternet, new QuizzleMeApiResponse(null, new IOException("down")).Status);
			var auth = new QuizzleMeApiResponse(new JsonRpcResponse { Error = new JsonRpcError { Message = "authenticationerror" } }, null);
			Assert.Equal(ResponseStatusType.AuthenticationError, auth.Status);
			var other = new QuizzleMeApiResponse(new JsonRpcResponse { Error = new JsonRpcError { Message = "Username already taken" } }, null);
			Assert.Equal(ResponseStatusType.Error, other.Status);
			Assert.Equal("Username already taken", other.ErrorMessage);
		}

		internal static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		static (JsonRpcResponse, Exception, string) Call(string url, string method)
		{
			JsonRpcResponse response = null;
			Exception error = null;
			new JsonRpcClient(url).Call(method, new object[] { "token", 7 }, (q, r, e) => { response = r; error = e; }, true, false);
			return (response, error, method);
		}

		[Fact]
		public void JsonRpcClientGetsResultErrorAndTransportFailure()
		{
			int port = FreePort();
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			string received = null;
			new Thread(() =>
			{
				for (int i = 0; i < 2; i++)
				{
					var context = listener.GetContext();
					received = new StreamReader(context.Request.InputStream).ReadToEnd();
					string body = received.Contains("\"fail\"")
						? "{\"id\":1,\"result\":null,\"error\":{\"code\":-32000,\"message\":\"AuthenticationError\"}}"
						: "{\"id\":1,\"result\":{\"Coins\":42},\"error\":null}";
					byte[] bytes = Encoding.UTF8.GetBytes(body);
					context.Response.OutputStream.Write(bytes, 0, bytes.Length);
					context.Response.Close();
				}
			}) { IsBackground = true }.Start();
			string url = "http://127.0.0.1:" + port + "/ClientApi.ashx";

			var (result, resultError, _) = Call(url, "getWallet");
			Assert.Null(resultError);
			Assert.Null(result.Error);
			Assert.Equal(42, result.GetResult<QuizUserWallet>().Coins);
			Assert.Contains("\"params\":[\"token\",7]", received);

			var (failed, _, _) = Call(url, "fail");
			Assert.Equal("AuthenticationError", failed.Error.Message);
			listener.Stop();

			var (none, refused, _) = Call("http://127.0.0.1:" + FreePort() + "/ClientApi.ashx", "getWallet");
			Assert.Null(none);
			Assert.NotNull(refused);
		}

		[Fact]
		public void GameStateIsSavedAndLoadedBack()
		{
			FileStore.RegisterFileStore(new FileStoreFileBased(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())));
			var state = new GameState("game/7", 2) { GameMode = GameMode.Multiplayer, ActivePowerUp = PowerUps.TakeTwo };
			state.QuizQuestionState = new QuizQuestionState { QuestionIndex = 3, Quiz = new Quiz { Id = "q1" } };
			state.QuizQuestionState.Answers.AddRange(new[] { 0, 2, -1 });
			state.SaveToFile();

			Assert.True(GameState.SaveGameStateExists("game/7"));
			GameState loaded = GameState.LoadFromFile("game/7");
			Assert.Equal(2, loaded.Round);
			Assert.Equal(PowerUps.TakeTwo, loaded.ActivePowerUp);
			Assert.Equal(3, loaded.QuizQuestionState.QuestionIndex);
			Assert.Equal("q1", loaded.QuizQuestionState.Quiz.Id);
			Assert.Equal(new[] { 0, 2, -1 }, loaded.QuizQuestionState.Answers);

			loaded.DeleteFile();
			Assert.False(GameState.SaveGameStateExists("game/7"));
		}
	}
}
