using System;
using Android.Content;
using Android.OS;
using Android.Net;
using Android.Views;
using MonoCross.Navigation;
using MonoCross.Utilities;
using WeldaVik.Services;
using WeldaVik.Controllers;


namespace WeldaVik.Util.MD {

    /// <summary>
    /// The Facebook authorization steps every base view has to supply.
    /// </summary>
    public interface IBaseView  {

        /// <summary>
        /// Call early to set up the Facebook SDK Authorise loading dialog first
        /// </summary>
        /// <param name="Permissions"></param>
        /// <param name="Callback"></param>
        /// <param name="NewPermissions"></param>
        void FBAuthorize(string[] Permissions, Action Callback, bool NewPermissions);


        /// <summary>
        /// Called when the above method is complete in either Success or Failure Mode
        /// </summary>
        /// <param name="Success"></param>
        void FBResponseInvoker(bool Success);
    }
}
