// ----------------------
// StartupTestController.cs
// ----------------------

using System.Collections.Generic;

using MonoCross.Navigation;

using WeldaVik.Model;


namespace WeldaVik.Controllers.TestControllers
{
    /// <summary>
    /// In Startup state it logs a message, sets a fixed tip on the model and starts a thread that
    /// sleeps for fifteen seconds. Load does not wait for that thread and returns at once, and
    /// other states do nothing beyond the base Load.
    /// </summary>
    class StartupTestController : QuizzleMeTestController<StartupState, StartupStateType>, IStartupController, IMXController
    {
        public override string Load(Dictionary<string, object> parameters)
        {
            base.Load(parameters);
            if (Model.State == StartupStateType.Startup)
            {
                Log.Debug("StartUpController - Startup State");
                Model.Tip = "Don't stand in fire";
                System.Threading.Thread t = new System.Threading.Thread( delegate()
                    {
                        System.Threading.Thread.Sleep(15000);
                    });
                t.Start();
            }
            return string.Empty;
        }

    }
}
