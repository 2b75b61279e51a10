/*
 * Fills the leaderboard screen with made-up scores instead of server data. Create sets a fixed
 * title and category id, then moves to GetWorldLeaders. Each Get state builds its ten-entry list
 * on first request, after a two-second dispatcher delay, and stores it both on the model and in
 * Model.CurrentLeaders before moving to View. The world, friends and national lists are cached
 * separately on the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MonoCross.Navigation;
using WeldaVik.Model;
using QuizzleMeData;
using WeldaVik.Services;

namespace WeldaVik.Controllers
{
    public class LeaderboardTestController : QuizzleMeController<LeaderboardState, LeaderboardStateType>, ILeaderboardController, IMXController
    {
        #region Controller Methods

        public override string Load(Dictionary<string, object> parameters)
        {
            // Only indexes 0 to 9 are read, so the string needs at least ten letters or the
            // delayed delegate throws.
            string initals = "QWERTYUIOPLKJHGFDSAZXCVBNM";
            // A single generator is captured by the delegate and draws each entry's points in
            // turn.
            Random rng = new Random();

            base.Load(parameters);

            if(Model.State == LeaderboardStateType.Create)
            {
                Model.Title = "General Knowledges";
                Model.CategoryID = "1";

                // Create loads nothing itself; the world list is the first one shown.
                ChangeState(LeaderboardStateType.GetWorldLeaders);
            }
            else if(Model.State == LeaderboardStateType.GetWorldLeaders)
            {
                // Each list is generated once and reused, so switching back to a tab shows the
                // same random scores with no delay.
                if(Model.WorldLeaders == null)
                {
                    // Load returns at once while State stays GetWorldLeaders; View is entered only
                    // after the delayed delegate has stored the list.
                    UIDispatcher.InvokeDelay(TimeSpan.FromSeconds(2), delegate()
                    {
                        // Index i runs 0 to 9, picking the first ten letters of initals as name
                        // suffixes; points range from 0 to 999.
                        Model.CurrentLeaders = Model.WorldLeaders = Enumerable.Range(0, 10).Select(i => new LeaderboardItem { Name = "Barry " + initals[i], Points = rng.Next(0, 1000), CountryCode = "UK" }).ToList();
                        ChangeState(LeaderboardStateType.View);
                    });
                }
                else
                {
                    // A cached list switches to View at once, with no delay.
                    Model.CurrentLeaders = Model.WorldLeaders;
                    ChangeState(LeaderboardStateType.View);
                }
            }
            else if (Model.State == LeaderboardStateType.GetFriendsLeaderboard)
            {
                if (Model.FriendsLeaderboard == null)
                {
                    UIDispatcher.InvokeDelay(TimeSpan.FromSeconds(2), delegate()
                    {
                        // The same list instance is stored as the friends cache and as the current
                        // list, so both show the same entries.
                        Model.CurrentLeaders = Model.FriendsLeaderboard = Enumerable.Range(0, 10).Select(i => new LeaderboardItem { Name = "Scott " + initals[i], Points = rng.Next(0, 1000), CountryCode = "UK" }).ToList();
                        ChangeState(LeaderboardStateType.View);
                    });
                }
                else
                {
                    Model.CurrentLeaders = Model.FriendsLeaderboard;
                    ChangeState(LeaderboardStateType.View);
                }
            }
            else if(Model.State == LeaderboardStateType.GetNationalLeaders)
            {
                if(Model.NationalLeaders == null)
                {
                    UIDispatcher.InvokeDelay(TimeSpan.FromSeconds(2), delegate()
                    {
                        Model.CurrentLeaders = Model.NationalLeaders = Enumerable.Range(0, 10).Select(i => new LeaderboardItem { Name = "Geoff " + initals[i], Points = rng.Next(0, 1000), CountryCode = "UK" }).ToList();
                        ChangeState(LeaderboardStateType.View);
                    });
                }
                else
                {
                    Model.CurrentLeaders = Model.NationalLeaders;
                    ChangeState(LeaderboardStateType.View);
                }
            }

            // Every branch returns an empty string; results reach the view through Model and state
            // changes.
            return "";
        }

        #endregion
    }
}
