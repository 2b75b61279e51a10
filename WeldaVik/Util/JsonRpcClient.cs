/*
 * Carries a JSON-RPC call over HTTP: JsonRpcRequest and JsonRpcResponse map to the id, method,
 * params, result and error fields, and JsonRpcClient.Call serialises a request, posts it and
 * parses the reply. Ids come from one counter shared by all clients in the process.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WeldaVik.Util
{
	public class JsonRpcRequest
	{
		[JsonProperty("id")]
		public long Id;
		[JsonProperty("method")]
		public string Method;
		[JsonProperty("params")]
		public object[] Params;
	}

	public class JsonRpcError
	{
		[JsonProperty("code")]
		public int Code;
		[JsonProperty("message")]
		public string Message;
	}

	public class JsonRpcResponse
	{
		[JsonProperty("id")]
		public long Id;
		[JsonProperty("result")]
		public JToken Result;
		[JsonProperty("error")]
		public JsonRpcError Error;

		public T GetResult<T>()
		{
			// A reply with no result gives default(T), which is null for classes and zero for
			// numbers.
			return Result == null ? default(T) : Result.ToObject<T>();
		}
	}

	/// <summary>
	/// JSON-RPC over HTTP POST. The callback runs once, on the calling thread for a synchronous
	/// call and on a worker thread otherwise; a transport failure reaches it as its exception.
	/// </summary>
	public class JsonRpcClient
	{
		public delegate void JsonRpcResponseHandler(JsonRpcRequest Request, JsonRpcResponse Response, Exception Exception);

		private static readonly HttpClient HttpClient = new HttpClient();
		private static long NextId;

		protected string Url;

		public JsonRpcClient(string Url)
		{
			this.Url = Url;
		}

		public void Call(string Method, object[] Params, JsonRpcResponseHandler Callback, bool Synchronous, bool KeepAlive)
		{
			// Interlocked.Increment keeps ids unique across threads; the first call gets 1.
			JsonRpcRequest request = new JsonRpcRequest() { Id = Interlocked.Increment(ref NextId), Method = Method, Params = Params };
			ThreadStart send = () =>
			{
				JsonRpcResponse response = null;
				Exception exception = null;
				try
				{
					HttpRequestMessage message = new HttpRequestMessage(HttpMethod.Post, Url);
					message.Headers.ConnectionClose = !KeepAlive;
					message.Content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
					using (HttpResponseMessage reply = HttpClient.Send(message))
					{
						// A non-success HTTP status throws here, so the callback gets a null
						// response and the exception; a JSON-RPC error inside a successful reply
						// arrives as Response.Error with no exception.
						reply.EnsureSuccessStatusCode();
						response = JsonConvert.DeserializeObject<JsonRpcResponse>(reply.Content.ReadAsStringAsync().Result);
					}
				}
				catch (Exception ex)
				{
					exception = ex;
				}
				if (Callback != null)
				{
					Callback(request, response, exception);
				}
			};
			if (Synchronous)
			{
				send();
			}
			else
			{
				// A background thread does not keep the process alive once the other threads end.
				new Thread(send) { IsBackground = true }.Start();
			}
		}
	}
}
