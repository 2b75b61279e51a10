/*
 * Loads the profile screen and acts on it according to Model.State. Create copies the current
 * user's profile image, display name, birth year and gender into the model. It shows the Facebook
 * button only when no Facebook session exists, and View does nothing further. The remaining states
 * upload a new image, save birth year and gender to the server, log out, or link Facebook, and the
 * server, shop or Facebook callbacks decide where the screen goes next.
 */
using System;
using System.Collections.Generic;
using WeldaVik.Util;
using QuizzleMeData;
using WeldaVik.Services;
using WeldaVik.Model;

namespace WeldaVik.Controllers
{
    /// <summary>
    /// Edits the user's profile. Each state other than Create and View carries out one action and
    /// then returns to View or leaves the screen.
    /// </summary>
    public class ProfileController : QuizzleMeController<ProfileState, ProfileStateType>, IProfileController
    {
        public override string Load(Dictionary<string, object> parameters)
        {
            base.Load(parameters);
            if (Model.State == ProfileStateType.Create)
            {
                Model.ProfileImageUrl = Model.ApplicationContext.QuizUser.Profile.ProfileImageUrl;
                Model.DisplayName = Model.ApplicationContext.QuizUser.Profile.DisplayName;
                Model.Year = Model.ApplicationContext.QuizUser.Profile.BirthYear;
                Model.Gender = Model.ApplicationContext.QuizUser.Profile.Gender;
                Model.ShowFacebookButton = !FacebookManager.IsLoggedIn();
            }
            else
            {
                if (Model.State != ProfileStateType.View)
                {
                    if (Model.State == ProfileStateType.UploadImage)
                    {
                        QuizzleMeResourceApi resourceApi = QuizzleMeResourceApi.GetInstance();
                        // The callback ignores the URL it is given. After an upload it points the
                        // profile at the user's fixed image path, then clears the cache for it so
                        // the new photo is fetched; a failed upload shows the server error.
                        resourceApi.UploadResourceUrl("QuizUserProfileImage.jpg", Model.NewProfileImage, (string UrlWeb, string Filename, Exception Ex) =>
                        {
                            if (Ex != null)
                            {
                                // Any exception from the upload is reported as NoInternet,
                                // whatever its real cause.
                                Model.NavigationContext.CurrentView.ServerErrorHandler(ResponseStatusType.NoInternet);
                                return;
                            }
                            // The URL is built from the user's Id, so an Id of 42 gives
                            // "42/ProfileImage.jpg".
                            Model.ApplicationContext.QuizUser.Profile.ProfileImageUrl = string.Format("{0}/ProfileImage.jpg", Model.ApplicationContext.QuizUser.Id);
                            QuizzleMeResourceApi.GetInstance().ClearCacheResourceURL(Model.ApplicationContext.QuizUser.Profile.ProfileImageUrl);
                            ChangeState(ProfileStateType.View);
                        });
                    }
                    else
                    {
                        if (Model.State == ProfileStateType.DataChanged)
                        {
                            // Only birth year and gender are written onto the profile before it is
                            // sent. The display name and image URL held in the model are not
                            // copied back.
                            QuizUserProfile profile = Model.ApplicationContext.QuizUser.Profile;
                            profile.BirthYear = Convert.ToInt32(Model.Year);
                            profile.Gender = Model.Gender;
                            QuizzleMeClientWebApi.SaveQuizUserData(profile, null, delegate (QuizzleMeApiResponse r)
                            {
                                // A saved profile goes back; a failed save shows the server error.
                                if (r.Status == ResponseStatusType.OK)
                                {
                                    Model.NavigationContext.NavigateBack();
                                }
                                else
                                {
                                    Model.NavigationContext.CurrentView.ServerErrorHandler(r.Status);
                                }
                            });
                        }
                        else
                        {
                            if (Model.State == ProfileStateType.LogOut)
                            {
                                // The saved user-state file is removed before the Facebook logout,
                                // and the existence check avoids deleting a file that is not
                                // there. The move to Welcome waits for the logout callback.
                                if (FileStore.FileExists(QuizzleMeMobileConstants.CURRENT_USERSTATE_FILENAME))
                                {
                                    FileStore.Delete(QuizzleMeMobileConstants.CURRENT_USERSTATE_FILENAME);
                                }
                                FacebookManager.Logout(() =>
                                {
                                    Navigate("Welcome");
                                });
                            }
                            else
                            {
                                if (Model.State == ProfileStateType.FacebookSelected)
                                {
                                    LoginFacebook(delegate (bool success, string errorMessage)
                                    {
                                        if (success)
                                        {
                                            // Success returns to Create, which rereads the profile
                                            // fields and recomputes ShowFacebookButton from the
                                            // current login state.
                                            ChangeState(ProfileStateType.Create);
                                        }
                                        else
                                        {
                                            // Only the error saying the account is linked to
                                            // another user gets an alert. Other failures reload
                                            // the screen without one.
                                            if (errorMessage == "FBLinkOtherUserError")
                                            {
                                                Model.ShowOnLoadAlert = new AlertInfo()
                                                {
                                                    Header = "Facebook",
                                                    AlertText = "This account has already been linked to another Quizzle Me user",
                                                    OKButtonText = "OK"
                                                };
                                            }
                                            // Both outcomes end in Create, so a failure still
                                            // refreshes the screen and carries any alert set
                                            // above.
                                            ChangeState(ProfileStateType.Create);
                                        }
                                    });
                                }
                            }
                        }
                    }
                }
            }
            return "";
        }
    }
}
