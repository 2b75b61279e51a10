/*
 * Issues the getClientAPI JSON-RPC call. It sends the system auth token, the device country code,
 * the platform and both version strings as positional parameters. The raw response and any
 * exception are wrapped in a QuizzleMeApiResponse and passed to the base class's DispatchCallback.
 */
using System;

using WeldaVik.Util;

namespace WeldaVik.Services
{
	public class QuizzleMeServiceApi : QuizzleMeBaseApi<QuizzleMeServiceApi>
	{
		public QuizzleMeServiceApi(string Url) : base (Url)
		{
		}

		public void GetClientApi(
			string Platform,
			string ClientVersion,
            string ClientPlatformVersion,
			QuizzleMeApiResponseHandler Callback)
		{
            RpcClient.Call(
			               "getClientAPI",
			               new object[]
			               {
				SYSTEM_AUTHTOKEN,
				DeviceInfo.CountryCode,
				Platform,
				ClientVersion,
                ClientPlatformVersion
			               },
                delegate(
		                 JsonRpcRequest rpcRequest,
		                 JsonRpcResponse rpcResponse,
		                 Exception ex)
                {
                    // Both the response and the exception go into the wrapper, so the handler
                    // decides from it whether the call failed.
                    QuizzleMeApiResponse QuizzleMeResponse = new QuizzleMeApiResponse(rpcResponse, ex);
                    DispatchCallback(Callback, QuizzleMeResponse);
                },
                false,
                false
			);
		}
	}
}
