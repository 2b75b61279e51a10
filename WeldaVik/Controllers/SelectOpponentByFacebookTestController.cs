// ----------------------
// SelectOpponentByFacebookTestController.cs
// ----------------------

using System;
using System.Collections.Generic;
using MonoCross.Navigation;
using WeldaVik.Model;
using QuizzleMeData;

namespace WeldaVik.Controllers
{
    /// <summary>
    /// Seeds a Facebook-contact selection model with thirteen made-up contacts when its state is
    /// Create, then asks to move to View. The View, Invite and InviteComplete branches are empty,
    /// so in those states Load only runs the base Load. The contacts fall into three groups by
    /// QuizUserInfoState: five QuizUser entries, four Invited and four NotPlaying. Within the
    /// Invited group and within the NotPlaying group every entry shares one image and one email.
    /// </summary>
    public class SelectOpponentByFacebookTestController : QuizzleMeController<SelectOpponentByFacebookState, SelectOpponentByFacebookStateType>, ISelectOpponentByFacebookController, IMXController
    {
        public override string Load(Dictionary<string, object> parameters)
        {
            // The base Load runs before any state test, so the branch chosen below follows
            // Model.State as it stands once the base call returns.
            base.Load(parameters);
            // Only the Create state seeds data; every other state falls through and returns
            // without touching the model.
            if (Model.State == SelectOpponentByFacebookStateType.Create)
            {
                // Entries are appended to Contacts without clearing it, so anything already in the
                // list stays ahead of these thirteen; ids 1 to 3 differ only in Username and share
                // one image, email and date.
                Model.Contacts.Add(new QuizUserInfo() { QuizUserId = "1", Username = "AlphaBoy", ProfileImageUrl = "https://images.example/player1.png", Email = "alpha@mail.example", State = QuizUserInfoState.QuizUser, UpdateDate = DateTime.Now });
                Model.Contacts.Add(new QuizUserInfo() { QuizUserId = "2", Username = "WilyBoy", ProfileImageUrl = "https://images.example/player1.png", Email = "alpha@mail.example", State = QuizUserInfoState.QuizUser, UpdateDate = DateTime.Now });
                Model.Contacts.Add(new QuizUserInfo() { QuizUserId = "3", Username = "ChillyBoy", ProfileImageUrl = "https://images.example/player1.png", Email = "alpha@mail.example", State = QuizUserInfoState.QuizUser, UpdateDate = DateTime.Now });
                // UpdateDate is offset per group (today, one day back, four days back) so
                // date-based ordering or grouping on the view has differing values to work with.
                Model.Contacts.Add(new QuizUserInfo() { QuizUserId = "4", Username = "Brambles", ProfileImageUrl = "https://images.example/player2.png", Email = "brambles@mail.example", State = QuizUserInfoState.QuizUser, UpdateDate = DateTime.Now.AddDays(-1) });
                Model.Contacts.Add(new QuizUserInfo() { QuizUserId = "5", Username = "Brambles2", ProfileImageUrl = "https://images.example/player2.png", Email = "brambles@mail.example", State = QuizUserInfoState.QuizUser, UpdateDate = DateTime.Now.AddDays(-1) });
                // From id 6 the state switches to Invited; the four Invited entries, ids 6 to 9,
                // carry the oldest date, four days back.
                Model.Contacts.Add(new QuizUserInfo() { QuizUserId = "6", Username = "Sunny", ProfileImageUrl = "https://images.example/player3.jpg", Email = "sunny@mail.example", State = QuizUserInfoState.Invited, UpdateDate = DateTime.Now.AddDays(-4) });
                Model.Contacts.Add(new QuizUserInfo() { QuizUserId = "7", Username = "Freddy", ProfileImageUrl = "https://images.example/player3.jpg", Email = "sunny@mail.example", State = QuizUserInfoState.Invited, UpdateDate = DateTime.Now.AddDays(-4) });
                Model.Contacts.Add(new QuizUserInfo() { QuizUserId = "8", Username = "Teddy", ProfileImageUrl = "https://images.example/player3.jpg", Email = "sunny@mail.example", State = QuizUserInfoState.Invited, UpdateDate = DateTime.Now.AddDays(-4) });
                Model.Contacts.Add(new QuizUserInfo() { QuizUserId = "9", Username = "Betty", ProfileImageUrl = "https://images.example/player3.jpg", Email = "sunny@mail.example", State = QuizUserInfoState.Invited, UpdateDate = DateTime.Now.AddDays(-4) });
                // NotPlaying entries carry the current time like the first three QuizUser entries,
                // so the two groups share a date.
                Model.Contacts.Add(new QuizUserInfo() { QuizUserId = "a", Username = "Oscar", ProfileImageUrl = "https://images.example/player4.jpg", Email = "oscar@mail.example", State = QuizUserInfoState.NotPlaying, UpdateDate = DateTime.Now });
                // Ids for the NotPlaying group run from a to d instead of continuing the digits,
                // so all thirteen QuizUserId strings stay distinct.
                Model.Contacts.Add(new QuizUserInfo() { QuizUserId = "b", Username = "ozzy", ProfileImageUrl = "https://images.example/player4.jpg", Email = "oscar@mail.example", State = QuizUserInfoState.NotPlaying, UpdateDate = DateTime.Now });
                Model.Contacts.Add(new QuizUserInfo() { QuizUserId = "c", Username = "Ozzy Bob", ProfileImageUrl = "https://images.example/player4.jpg", Email = "oscar@mail.example", State = QuizUserInfoState.NotPlaying, UpdateDate = DateTime.Now });
                Model.Contacts.Add(new QuizUserInfo() { QuizUserId = "d", Username = "imozzy", ProfileImageUrl = "https://images.example/player4.jpg", Email = "oscar@mail.example", State = QuizUserInfoState.NotPlaying, UpdateDate = DateTime.Now });

                // The change to View is requested only after all thirteen contacts are added, so
                // the full list is in place before the state moves on.
                ChangeState(SelectOpponentByFacebookStateType.View);
            }
            else if (Model.State == SelectOpponentByFacebookStateType.View)
            {
            }
            else if (Model.State == SelectOpponentByFacebookStateType.Invite)
            {
            }
            else if (Model.State == SelectOpponentByFacebookStateType.InviteComplete)
            {
            }
            // Every path returns an empty string, and the string returned by base.Load is not
            // used.
            return string.Empty;
        }

    }
}
