/*
 * Status and cache-mode enums; ResponseStatusType is the value that IQMView.ServerErrorHandler
 * receives.
 */
using WeldaVik.Model;
using WeldaVik.Util;
using MonoCross.Navigation;
using MonoCross.Utilities;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Android.OS;
using Newtonsoft.Json.Linq;


namespace WeldaVik.Services {
    #region ApiResponse
    public enum ResponseStatusType {
        OK,
        NoInternet,
        AuthenticationError,
        Error
    }
    #endregion ApiResponse

    public enum QuizzleMeResourceApiCacheType {
        None,
        Cache,
        /// <summary>
        /// PermanentCache equals Cache (value 1), so the two cannot be told apart and a switch
        /// cannot list them as separate cases.
        /// </summary>
        PermanentCache = Cache
    }
}
