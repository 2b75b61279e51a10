/*
 * Contract for views. CreateView, RenderView, CleanUpView and OnCleanUp are lifecycle hooks, and
 * ServerErrorHandler receives a ResponseStatusType so a view can react to NoInternet,
 * AuthenticationError or Error results.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Android.OS;
using Android.Net;
using Android.App;
using Android.Locations;
using Android.Views;
using Android.Content;
using MonoCross.Navigation;
using MonoCross.Utilities;
using WeldaVik.Util;
using WeldaVik.Services;
using WeldaVik.Model;
using Android.Runtime;
using Android.Content.PM;
using com.android.vending.billing;

namespace WeldaVik.Controllers {
    public interface IQMView {

        void ServerErrorHandler(ResponseStatusType Status);
        void OnCleanUp();   // Clean up specific View objects - Note:  MonoCross CleanUP() is the main Controller method
        void CleanUpView();
        void CreateView();
        void RenderView();
    }
}
