// ----------------------
// WebContentTestController.cs
// ----------------------

using System.Collections.Generic;

using MonoCross.Navigation;

using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
    /// <summary>
    /// Page controller that sets a fixed page address in Create and reads nothing from the
    /// parameters.
    /// </summary>
    public class WebContentTestController : QuizzleMeTestController<WebContentState, WebContentStateType>, IWebContentController, IMXController
    {

        public override string Load(Dictionary<string, object> parameters)
        {
            base.Load(parameters);
            // The state is never changed, so every Load in Create sets the same address again.
            if (Model.State == WebContentStateType.Create)
            {
                Model.WebContentUrl = "http://www.google.com";
            }
            return string.Empty;
        }

    }
}
