/*
 * Declares IQuizzleMeController, whose one member CallOnResumeAction lets code holding any
 * implementing controller run that controller's resume action without knowing its concrete type.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using Android.OS;
using Android.Net;
using Android.App;
using Android.Locations;
using Android.Views;
using Android.Views.InputMethods;
using Android.Content;
using Android.Widget;
using Android.Runtime;
using MonoCross.Navigation;
using MonoCross.Utilities;
using WeldaVik.Util;
using WeldaVik.Services;
using WeldaVik.Model;

namespace WeldaVik.Controllers {
    public interface IQuizzleMeController {
        void CallOnResumeAction();
    }
}
