/*
 * Runs the opponent search screen through Load, which acts on the model's state. Search looks a
 * term up through the web API as either an email or a username, fills Opponents and moves to
 * SearchComplete. OpponentSelected either invites a user who has no account yet or creates a game
 * against an existing player and opens category selection.
 */
using System;
using System.Collections.Generic;
using WeldaVik.Model;
using WeldaVik.Services;
using QuizzleMeData;

namespace WeldaVik.Controllers
{
    public class SelectOpponentByUsernameController : QuizzleMeController<SelectOpponentByUsernameState, SelectOpponentByUsernameStateType>, ISelectOpponentByUsernameController
    {
        public override string Load(Dictionary<string, Object> parameters)
        {
            base.Load(parameters);

            if (Model.State == SelectOpponentByUsernameStateType.Create)
            {

            }
            else if (Model.State == SelectOpponentByUsernameStateType.View)
            {

            }
            else if (Model.State == SelectOpponentByUsernameStateType.Search)
            {
                // Opponents is cleared before the empty-term check, so an empty term reaches
                // SearchComplete with no results.
                Model.Opponents.Clear();
                if (string.IsNullOrEmpty(Model.SearchTerm))
                {
                    ChangeState(SelectOpponentByUsernameStateType.SearchComplete);
                    return string.Empty;
                }

                QuizUserInfo searchQuizUserInfo = new QuizUserInfo();
                // The term is sent in one field only; for example, "a@b" goes as Email and "alice"
                // goes as Username.
                if (IsValidEmail(Model.SearchTerm))
                    searchQuizUserInfo.Email = Model.SearchTerm;
                else
                    searchQuizUserInfo.Username = Model.SearchTerm;

                QuizzleMeClientWebApi.GetQuizUserInfos(new List<QuizUserInfo>() { searchQuizUserInfo },
                    delegate(QuizzleMeApiResponse r)
                    {
                        if (r.Status == ResponseStatusType.OK)
                        {
                            // Opponents is replaced only on OK; on failure it stays the cleared
                            // list, and SearchComplete is reached either way.
                            Model.Opponents = new List<QuizUserInfo>();
                            List<QuizUserInfo> foundQuizUserInfos = r.GetResult<List<QuizUserInfo>>();
                            // hide only a found player's email, so an unknown one can be invited
                            foundQuizUserInfos.ForEach(delegate(QuizUserInfo i) { if (!String.IsNullOrEmpty(i.QuizUserId)) i.Email = String.Empty; });
                            foundQuizUserInfos.ForEach(delegate(QuizUserInfo i) { Model.Opponents.Add(i); });
                        }

                        ChangeState(SelectOpponentByUsernameStateType.SearchComplete);
                    }
                );
            }
            else if (Model.State == SelectOpponentByUsernameStateType.SearchComplete)
            {

            }
            else if (Model.State == SelectOpponentByUsernameStateType.OpponentSelected)
            {
                // A NotPlaying user has no account yet; it can only be invited, not played against.
                if (Model.SelectedQuizUserInfo.State == QuizUserInfoState.NotPlaying)
                {
                    // don't send SelectedQuizUserInfo.Name
                    Model.SelectedQuizUserInfo.Name = "";

                    QuizzleMeClientWebApi.InviteQuizUserInfos(new List<QuizUserInfo>() { Model.SelectedQuizUserInfo },
                        delegate(QuizzleMeApiResponse r)
                        {
                            if (r.Status == ResponseStatusType.OK)
                            {
                                ChangeState(SelectOpponentByUsernameStateType.OpponentInvited);
                            }
                            else
                            {
                                // A failed invite is only logged, and the state stays
                                // OpponentSelected.
                                Log.Debug(string.Format("InviteQuizUser() Fail - Email: {0}, Error: {1}", Model.SelectedQuizUserInfo.Email, r.ErrorMessage));
                            }
                        });
                }
                else
                {
                    // Any state other than NotPlaying is treated as a playable account, so the
                    // game is created by QuizUserId; on success the new game is stored and
                    // category selection opens.
                    QuizzleMeClientWebApi.CreateQuizUserGame(Model.SelectedQuizUserInfo.QuizUserId,
                        delegate(QuizzleMeApiResponse r)
                        {
                            if (r.Status == ResponseStatusType.OK)
                            {
                                QuizUserGame quizUserGame = r.GetResult<QuizUserGame>();

                                Model.ApplicationContext.CurrentGame = quizUserGame;

                                this.Navigate("MultiplayerCategoryUrl");
                            }
                            else
                            {
                                Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
                            }
                        });
                }
            }

            return string.Empty;
        }

        protected Boolean IsValidEmail(String SearchTerm)
        {
            // Any term containing "@" counts as an email, so "x@" qualifies, and a username
            // containing "@" would be searched as an email.
            return SearchTerm.Contains("@");
        }

        protected Opponent MakeOpponent(QuizUserInfo QuizUserInfo)
        {
            // The user is online when their last update plus the online timeout is later than the
            // local time now; with a five-minute timeout, an update six minutes ago gives false.
            return new Opponent()
            {
                UserId = QuizUserInfo.QuizUserId,
                Name = QuizUserInfo.Username,
                ImageUrl = QuizUserInfo.ProfileImageUrl,
                IsOnline = QuizUserInfo.UpdateDate.Add(QuizzleMeMobileConstants.USER_ONLINE_TIMEOUT) > DateTime.Now
            };
        }
    }
}
