/*
 * Turns JSON-RPC outcomes into a status plus error message, and gives API classes a shared base.
 * RegisterApi builds the single instance of T through its string constructor, and GetInstance
 * returns it, so registration must come first; before that GetInstance yields default(T). Derived
 * APIs inherit a logger, RPC client, UI dispatcher and device info, and pass results to callers
 * through DispatchCallback, which runs the handler on the UI dispatcher.
 */
using System;
using System.Net.Sockets;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WeldaVik.Util;
using WeldaVik.Model;
using System.Reflection;

namespace WeldaVik.Services
{
    public class QuizzleMeApiResponse
    {
        public ResponseStatusType Status;
        public string ErrorMessage;
        private JsonRpcResponse RpcResponse;

        public T GetResult<T>()
        {
            return RpcResponse.GetResult<T>();
        }
        public QuizzleMeApiResponse(JsonRpcResponse RpcResponse, Exception Exception)
        {
            this.RpcResponse = RpcResponse;

            // A transport exception takes precedence and is reported as NoInternet, whatever its
            // kind.
            if (Exception != null)
            {
                ErrorMessage = Exception.Message;
                Status = ResponseStatusType.NoInternet;
            }
            else if (RpcResponse.Error != null)
            {
                ErrorMessage = RpcResponse.Error.Message;

                // Case-insensitive exact match: "AuthenticationError" maps to AuthenticationError,
                // while "Authentication failed" falls through to Error.
                if (ErrorMessage.ToUpper().CompareTo("AUTHENTICATIONERROR") == 0)
                {
                    Status = ResponseStatusType.AuthenticationError;
                }
                else
                {
                    Status = ResponseStatusType.Error;
                }
            }
            else
            {
                Status = ResponseStatusType.OK;
            }
        }
    }

    public class QuizzleMeBaseApi<T>
    {
        public delegate void QuizzleMeApiResponseHandler(QuizzleMeApiResponse Response); //Generate response for JSON error and response good.
        protected static string SYSTEM_AUTHTOKEN = @"YOUR_SYSTEM_AUTH_TOKEN";
        /// <summary>
        /// Static per closed generic type, so each T gets its own instance slot.
        /// </summary>
        private static T Instance;
        public static void RegisterApi(string Url)
        {
            ConstructorInfo ApiConstructor = typeof(T).GetConstructor(new[] { typeof(string) });
            Instance = (T)ApiConstructor.Invoke(new object[] { Url });
        }
        public static T GetInstance()
        {
            return Instance;
        }

        protected Logger Log;
        protected JsonRpcClient RpcClient;
        protected UIDispatcher UIDispatcher;
        protected DeviceInfo DeviceInfo;

        protected QuizzleMeBaseApi(string Url)
        {
            Log = Logger.GetLogger(GetType().Name);
            RpcClient = new JsonRpcClient(Url);
            UIDispatcher = UIDispatcher.GetInstance();
            DeviceInfo = DeviceInfo.GetInstance();
        }

        protected void DispatchCallback(QuizzleMeApiResponseHandler Callback, QuizzleMeApiResponse Response)
        {
            // No handler means the response is dropped without touching the dispatcher.
            if (Callback == null)
            {
                return;
            }

            // The dispatcher is fetched again here if the constructor got null.
            if (UIDispatcher == null)
            {
                UIDispatcher = UIDispatcher.GetInstance();
            }

            UIDispatcher.Invoke(() =>
                                {
                                    Callback(Response);
                                });
        }
    }
}
