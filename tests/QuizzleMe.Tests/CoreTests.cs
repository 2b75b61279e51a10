/*
 * Checks how QuizzleMeApiResponse turns a reply into a status. An exception with no reply gives
 * NoInternet, the error message "authenticationerror" gives AuthenticationError, and any other
 * message gives Error and is kept as ErrorMessage.
 */
using System.IO;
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
	}
}
