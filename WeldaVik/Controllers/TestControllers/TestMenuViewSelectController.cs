// ----------------------
// TestMenuViewSelectController.cs
// ----------------------

using System.Collections.Generic;

using MonoCross.Navigation;

using WeldaVik.Controllers;
using WeldaVik.Model;
using WeldaVik.Util;

namespace WeldaVik.Controllers.TestControllers
{
    /// <summary>
    /// In Create state it copies the value of every public field of NavigationUrl into the model's
    /// NavigationUrls through reflection, then moves to View; other states only run the base Load.
    /// </summary>
    public class TestMenuViewSelectController : QuizzleMeTestController<TestMenuViewSelectState, TestMenuViewSelectStateType>, ITestMenuViewSelectController, IMXController
    {

        public override string Load(Dictionary<string, object> parameters)
        {
            base.Load(parameters);
            if (Model.State == TestMenuViewSelectStateType.Create)
            {
                foreach (System.Reflection.FieldInfo navigationUrl in typeof(NavigationUrl).GetFields())
                {
                    // For a static field GetValue ignores its argument, so passing the FieldInfo
                    // still reads the value. Each field must hold a string or the cast throws, and
                    // the list keeps the order in which GetFields returns the fields.
                    Model.NavigationUrls.Add( (string) navigationUrl.GetValue(navigationUrl));
                }
                ChangeState(TestMenuViewSelectStateType.View);
            }
            else
            {
            }
            return string.Empty;
        }

    }
}
