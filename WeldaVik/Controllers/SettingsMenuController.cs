/*
 * Handles the settings menu. On Create it reloads the user's options from file into the
 * application context and fills in the download link and version text. On OptionSelected it flips
 * the chosen boolean option and saves all options back to the file.
 */
using System;
using System.Collections.Generic;
using WeldaVik.Model;
using WeldaVik.Util;

namespace WeldaVik.Controllers
{
    public class SettingsMenuController : QuizzleMeController<SettingsMenuState, SettingsMenuStateType>, ISettingsMenuController
    {
        public override string Load(Dictionary<string, Object> parameters)
        {
            base.Load(parameters);

            if (Model.State == SettingsMenuStateType.Create)
            {
                // The options as saved, with what the side menu switched since the start.
                Model.ApplicationContext.QuizUserOptions = QuizUserOptions.LoadFromFile();
                Model.DownloadUrl = Model.ApplicationContext.ClientApiResponse.ClientMobileAppDownloadUrl;
                // The environment name is appended only for UAT; elsewhere the empty second
                // argument leaves a trailing space after the version.
                Model.Version = string.Format("Version {0} {1}", App.ClientPlatformVersion, (App.RunTimeEnviroment == RunTimeEnviromentType.UAT) ? RunTimeEnviromentType.UAT.ToString() : string.Empty);
            }
            else if (Model.State == SettingsMenuStateType.View)
            {

            }
            else if (Model.State == SettingsMenuStateType.OptionSelected)
            {
                if (Model.SelectedOption == SettingsMenuOptions.Animations)
                {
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

                // The options are saved after every selection, including one that matches none of
                // the three toggles, which rewrites the file unchanged.
                Model.ApplicationContext.QuizUserOptions.SaveToFile();
            }

            return string.Empty;
        }
    }
}
