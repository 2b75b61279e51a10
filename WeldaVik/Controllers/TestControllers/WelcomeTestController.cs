// ----------------------
// WelcomeTestController.cs
// ----------------------

using System.Collections.Generic;

using MonoCross.Navigation;

using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
    /// <summary>
    /// Welcome controller with no work of its own: Load runs the base Load and returns an empty
    /// string in every state.
    /// </summary>
    public class WelcomeTestController : QuizzleMeTestController<WelcomeState, WelcomeStateType>, IWelcomeController, IMXController
    {
        public WelcomeTestController() : base()
        {
        }

        public override string Load(Dictionary<string, object> parameters)
        {
            // Forwards the Parameters property to the base, not the parameters argument.
            base.Load(Parameters);

            // Create is an empty branch, so no state moves the model anywhere.
            if (Model.State == WelcomeStateType.Create)
            {
            }

            return string.Empty;
        }
    }
}
