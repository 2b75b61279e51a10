// ----------------------
// SettingsMenuTestController.cs
// ----------------------

using System;
using System.Collections.Generic;

using MonoCross.Navigation;

using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
    /// <summary>
    /// Settings menu controller that fills the version and download fields with fixed text and
    /// edits the user option flags held on Model.ApplicationContext rather than on the model
    /// itself.
    /// </summary>
    public class SettingsMenuTestController : QuizzleMeTestController<SettingsMenuState, SettingsMenuStateType>, ISettingsMenuController, IMXController
    {
        public override string Load(Dictionary<string, object> parameters)
        {
            base.Load(parameters);
            // Create forces animations and sound on and debug off, overwriting whatever the
            // context held before.
            if (Model.State == SettingsMenuStateType.Create)
            {
                Model.DownloadUrl = "http://NoneinTest";
                // Formats to "Version 9.9 Test", with both parts fixed.
                Model.Version = string.Format("Version {0} {1}", "9.9", "Test");
                Model.ApplicationContext.QuizUserOptions.HasAnimations = true;
                Model.ApplicationContext.QuizUserOptions.HasSoundFX = true;
                Model.ApplicationContext.QuizUserOptions.HasDebugMode = false;
            }
            else if (Model.State == SettingsMenuStateType.View)
            {
            }
            else if (Model.State == SettingsMenuStateType.OptionSelected)
            {
                // Each selection flips exactly one flag, so selecting the same option twice
                // restores its value. An option matching none of these leaves all flags unchanged.
                if (Model.SelectedOption == SettingsMenuOptions.Animations)
                {
                    // Reads and writes the same property, so a true flag becomes false and a false
                    // one becomes true.
                    Model.ApplicationContext.QuizUserOptions.HasAnimations = !Model.ApplicationContext.QuizUserOptions.HasAnimations;
                }
                else if (Model.SelectedOption == SettingsMenuOptions.SoundEffects)
                {
                    Model.ApplicationContext.QuizUserOptions.HasSoundFX = !Model.ApplicationContext.QuizUserOptions.HasSoundFX;
                }
                else if (Model.SelectedOption == SettingsMenuOptions.Debug)
                {
                    Model.ApplicationContext.QuizUserOptions.HasDebugMode = !Model.ApplicationContext.QuizUserOptions.HasDebugMode;
                }

            }

            // Create never calls ChangeState, so the state stays Create and every later Load in
            // that state sets the url, version and three option flags again; View and other states
            // return without change.
            return string.Empty;
        }

    }
}
