/*
 * Runs the screen for picking a Facebook friend as an opponent, with Load acting on the model's
 * current state. Create stores any quiz category passed in, reads the referral coin reward from
 * game config, and fetches friends asynchronously. It moves to View only if the user is still on
 * this page when they arrive. Invite opens the friend invite dialog, reports the chosen ids to the
 * web API, and moves to InviteComplete or InviteFailed. CreateGame starts a game against the
 * selected friend unless the non-pro active-game limit is reached, in which case it queues an
 * alert pointing to the shop.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using WeldaVik.Model;
using WeldaVik.Services;
using WeldaVik.Util;

using QuizzleMeData;

namespace WeldaVik.Controllers
{
    public class SelectOpponentByFacebookController : QuizzleMeController<SelectOpponentByFacebookState, SelectOpponentByFacebookStateType>, ISelectOpponentByFacebookController
    {
        /// <summary>
        /// Always returns an empty string; the work started by the asynchronous calls finishes
        /// later in callbacks that change state or navigate.
        /// </summary>
        public override string Load(Dictionary<string, Object> parameters)
        {
            base.Load(parameters);

            if (Model.State == SelectOpponentByFacebookStateType.Create)
            {
                // Category fields are copied only when a category id was passed; if QuizCategoryId
                // ends up null or empty, CreateGame later goes to category selection instead of
                // straight to a quiz.
                if (parameters != null && parameters.ContainsKey(QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID))
                {
                    Model.QuizCategoryId = parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID] as string;
                    Model.QuizSubCategoryId = parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_SUBCATEGORYID] as string;
                    Model.QuizName = parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME] as string;
                }

                // The config lookup also receives the user's count of invited friends who joined,
                // so the config may vary the reward by that count.
                Model.CoinsPerReferral = Model.ApplicationContext.ClientApiResponse.GameConfig.GameConfig.GetValue<long>("Coins.Earn.InviteUserFacebook", Model.ApplicationContext.QuizUser.Statistics.InvitedJoinedQuizUsers);

                // The friend list arrives in this callback after Load has returned, so until then
                // Model.Contacts keeps whatever it held before.
                FacebookManager.GetFriends(delegate(Dictionary<string, QuizUserInfo> Friends)
                {
                    Dictionary<string, QuizUserInfo> cachedFriends = FacebookManager.GetCachedFriends();

                    Model.Contacts = new List<QuizUserInfo>();

                    List<QuizUserInfo> notPlayingQuizUserInfos = new List<QuizUserInfo>();
                    List<QuizUserInfo> inPlayQuizUserInfos = new List<QuizUserInfo>();
                    List<QuizUserInfo> quizUserInfos = new List<QuizUserInfo>();

                    foreach (QuizUserInfo quizUserInfo in Friends.Values)
                    {
                        if (quizUserInfo.State == QuizUserInfoState.NotPlaying || quizUserInfo.State == QuizUserInfoState.Invited)
                        {
                            // NotPlaying and Invited friends come from the cache, not the fresh
                            // result, and are kept in a list that never reaches Model.Contacts.
                            notPlayingQuizUserInfos.Add(cachedFriends[quizUserInfo.FacebookId]);
                        }
                        else if (quizUserInfo.State == QuizUserInfoState.QuizUser)
                        {
                            quizUserInfos.Add(quizUserInfo);
                        }
                        else if (quizUserInfo.State == QuizUserInfoState.QuizUserInPlay)
                        {
                            inPlayQuizUserInfos.Add(quizUserInfo);
                        }
                    }

                    // The cache is saved before the page check below, so it is written even if the
                    // user has left this page.
                    FacebookManager.SaveCachedFriends();

                    // Order matters for display: QuizUser friends first, then QuizUserInPlay ones.
                    Model.Contacts.AddRange(quizUserInfos);
                    Model.Contacts.AddRange(inPlayQuizUserInfos);

                    if (Model.NavigationContext.GetCurrentUrl() == Uri) //Check if the page was changed while the query was being processed
                    {
                        // Only the state change is skipped when the page has changed; Contacts is
                        // still filled.
                        ChangeState(SelectOpponentByFacebookStateType.View);
                    }
                }
                );
            }
            else if (Model.State == SelectOpponentByFacebookStateType.View)
            {

            }
            else if (Model.State == SelectOpponentByFacebookStateType.Invite)
            {
                Analytics.TrackEvent(TrackingCategory.FacebookFriendsDialog, TrackingEventDialogAction.Show, string.Empty);

                // Contacts already listed are passed so the invite dialog knows them; Contacts is
                // only filled once Create's callback has run.
                FacebookManager.InviteFriends(delegate(Boolean Success, List<String> fbids)
                {
                    // Each returned id becomes a bare QuizUserInfo holding only FacebookId; for
                    // example, two ids give two entries with every other field at its default.
                    if (Success)
                    {
                        List<QuizUserInfo> results = new List<QuizUserInfo>();
                        foreach (String fbid in fbids)
                            results.Add(new QuizUserInfo() { FacebookId = fbid });

                        // The server reply is not examined, so InviteComplete is reached right
                        // after the request is sent, without waiting for it.
                        QuizzleMeClientWebApi.InviteQuizUserInfos(results,
                            delegate(QuizzleMeApiResponse r)
                            {
                            });

                        Analytics.TrackEvent(TrackingCategory.FacebookFriendsDialog, TrackingEventDialogAction.Ok, string.Empty);
                        ChangeState(SelectOpponentByFacebookStateType.InviteComplete);
                    }
                    else
                    {
                        Analytics.TrackEvent(TrackingCategory.FacebookFriendsDialog, TrackingEventDialogAction.Cancel, string.Empty);
                        ChangeState(SelectOpponentByFacebookStateType.InviteFailed);
                    }
                }, Model.Contacts.Select(x => x.FacebookId).ToArray());
            }
            else if (Model.State == SelectOpponentByFacebookStateType.InviteComplete)
            {

            }
            else if (Model.State == SelectOpponentByFacebookStateType.CreateGame)
            {
                // The value -1 means no limit. Pro owners keep it; everyone else gets a limit from
                // game config, looked up with their count of quizzes played.
                int activeGamesLimit = -1;
                if (!ShopManager.UserOwnsDurableProduct(QuizzleMeMobileConstants.QuizzleMeProProductItemConfig))
                {
                    activeGamesLimit = Model.ApplicationContext.ClientApiResponse.GameConfig.GameConfig.GetValue<int>("NoProLimit.Main.ActiveGames", Model.ApplicationContext.QuizUser.Statistics.QuizzesPlayed);
                }

                // Example: a non-pro user with a limit of 3 and 2 active games gets a new game;
                // with 3 active games they get the shop alert instead.
                if (activeGamesLimit == -1 || Model.ApplicationContext.ActiveQuizUserGameCount < activeGamesLimit)
                {
                    QuizzleMeClientWebApi.CreateQuizUserGame(Model.SelectedQuizUserInfoToPlay.QuizUserId,
                        delegate(QuizzleMeApiResponse r)
                        {
                            if (r.Status == ResponseStatusType.OK)
                            {
                                QuizUserGame quizUserGame = r.GetResult<QuizUserGame>();

                                Model.ApplicationContext.CurrentGame = quizUserGame;

                                // With no category stored, the player picks one on the category
                                // screen; otherwise the quiz starts directly with the category,
                                // subcategory and name saved in Create.
                                if (string.IsNullOrEmpty(Model.QuizCategoryId))
                                {
                                    this.Navigate("MultiplayerCategoryUrl");
                                }
                                else
                                {
                                    // The subcategory is rebuilt from the three stored strings,
                                    // since only its id, category id and name were kept.
                                    Dictionary<string, Object> parameters = new Dictionary<string, Object>() { 
                                        { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_CATEGORYID, Model.QuizCategoryId },
                                        { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_SUBCATEGORY, new QuizSubCategory() { Id = Model.QuizSubCategoryId, CategoryId = Model.QuizCategoryId, Name = Model.QuizName } },
                                        { QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_QUIZNAME, Model.QuizName }
                                    };

                                    this.Navigate("Start Quiz", parameters);
                                }
                            }
                            else
                            {
                                // On a non-OK status the current view's error handler runs and the
                                // state is left unchanged.
                                Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
                            }
                        }
                    );
                }
                else
                {
                    // The current view's type name labels all three dialog events; it is captured
                    // once so the button callbacks report the same view.
                    String viewName = WeldaVik.Util.NavigationContext.GetInstance().CurrentView.GetType().Name;
                    Analytics.TrackEvent(TrackingCategory.BuyProDialog, TrackingEventDialogAction.Show, viewName);

                    // The alert is only stored on the model, and navigation to the shop happens
                    // only if OK is pressed.
                    Model.ShowOnLoadAlert = new AlertInfo()
                    {
                        Header = "Warning",
                        AlertText = "You have too many games in play. Please buy the pro version for unlimited games!",
                        OKButtonText = "Shop",
                        OnOKButton = delegate(object s, EventArgs e)
                        {
                            Analytics.TrackEvent(TrackingCategory.BuyProDialog, TrackingEventDialogAction.Ok, viewName);
                            this.Navigate("Shop");
                        },
                        CancelButtonText = "Maybe Later",
                        OnCancelButton = delegate(object s, EventArgs e)
                        {
                            Analytics.TrackEvent(TrackingCategory.BuyProDialog, TrackingEventDialogAction.Cancel, viewName);
                        }
                    };
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Sorts in place, ascending by Name; String.Compare orders a null name before any other
        /// value.
        /// </summary>
        protected void SortQuizUserInfoListByName(List<QuizUserInfo> QuizUserInfos)
        {
            QuizUserInfos.Sort(delegate(QuizUserInfo x, QuizUserInfo y) { return String.Compare(x.Name, y.Name); });
        }
    }
}
