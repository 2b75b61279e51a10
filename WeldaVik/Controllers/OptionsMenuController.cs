/*
 * Turns one menu choice into navigation. Load does nothing in Create and View. In OptionSelected
 * it compares SelectedOption with each known option in turn. The matching option either goes to a
 * named controller route through Navigate or opens a page through the navigation context's web
 * content view.
 */
using System.Collections.Generic;
using WeldaVik.Model;

namespace WeldaVik.Controllers
{
    /// <summary>
    /// Maps the selected option to a destination. Profile, Feedback, Leaderboard and Settings are
    /// controller routes. MyResults, Credits and Help open web pages.
    /// </summary>
    public class OptionsMenuController : QuizzleMeController<OptionsMenuState, OptionsMenuStateType>, IOptionsMenuController
    {
        public override string Load(Dictionary<string, object> parameters)
        {
            base.Load(parameters);
            // Create and View only display the menu.
            if (Model.State != OptionsMenuStateType.Create)
            {
                // View returns at once. Any other state that is neither Create nor OptionSelected
                // also reaches the empty return without acting.
                if (Model.State == OptionsMenuStateType.View)
                {
                    return "";
                }
                if (Model.State == OptionsMenuStateType.OptionSelected)
                {
                    // An option with no branch here does nothing and the menu stays open.
                    if (Model.SelectedOption == WeldaVik.Model.OptionsMenuOptions.Profile)
                    {
                        Navigate("Profile");
                    }
                    else
                    {
                        if (Model.SelectedOption == WeldaVik.Model.OptionsMenuOptions.Feedback)
                        {
                            Navigate("Feedback");
                        }
                        else
                        {
                            if (Model.SelectedOption == WeldaVik.Model.OptionsMenuOptions.Leaderboard)
                            {
                                Navigate("LeaderboardUrl");
                            }
                            else
                            {
                                if (Model.SelectedOption == WeldaVik.Model.OptionsMenuOptions.MyResults)
                                {
                                    // These three options pass a page name to
                                    // NavigateWebContentView rather than a route to the
                                    // controller's Navigate.
                                    Model.NavigationContext.NavigateWebContentView("MyResults.aspx");
                                }
                                else
                                {
                                    if (Model.SelectedOption == WeldaVik.Model.OptionsMenuOptions.Credits)
                                    {
                                        Model.NavigationContext.NavigateWebContentView("Credits.aspx");
                                    }
                                    else
                                    {
                                        if (Model.SelectedOption == WeldaVik.Model.OptionsMenuOptions.Help)
                                        {
                                            Model.NavigationContext.NavigateWebContentView("Help.aspx");
                                        }
                                        else
                                        {
                                            if (Model.SelectedOption == WeldaVik.Model.OptionsMenuOptions.Settings)
                                            {
                                                Navigate("Settings Menu");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Every path returns an empty string. Leaving the menu happens only through Navigate
            // or the navigation context.
            return "";
        }
    }
}
