/*
 * Shows a list of quiz users as rows, each with a picture, a shortened name and email, and one
 * action button whose label, colour, icon and enabled state follow the user's QuizUserInfoState.
 * The adapter keeps the list it was given and reads it by position, so State changes it makes show
 * up the next time that row is drawn. Each row's button gets a ButtonListener bound to its
 * position, which calls HandleButtonClick. That method forwards the user to any
 * QuizUserListItemHandlerInvoker subscribers and then flips the item between NotPlaying and
 * Invited. For invited users, drawing asks any CheckContactsInvoker subscriber whether the button
 * should be re-enabled.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Widget;
using Android.Views;
using QuizzleMeData;
using WeldaVik.Controllers;
using Android.Graphics.Drawables;

namespace QuizzleMe.MD.Util
{
    public class QuizUserListItemAdapter : BaseAdapter<QuizUserInfo>
    {
        /// <summary>
        /// Receives the user whose row button was clicked; subscribers are stored in handlerEvent
        /// through the QuizUserListItemHandlerInvoker event.
        /// </summary>
        public delegate void QuizUserListItemHandler(QuizUserInfo user);
        private QuizUserListItemHandler handlerEvent;

        public delegate void CheckContactsResponse(bool b);
        /// <summary>
        /// Asks a subscriber about an invited user; the subscriber answers by calling the response,
        /// with true to allow a new invite or false to keep the row marked as invited.
        /// </summary>
        public delegate void CheckContacts(QuizUserInfo user, CheckContactsResponse response);
        private CheckContacts checkContactsEvent;

        public event QuizUserListItemHandler QuizUserListItemHandlerInvoker
        {
            add { handlerEvent += value; }
            remove { handlerEvent -= value; }
        }

        public event CheckContacts CheckContactsInvoker
        {
            add { checkContactsEvent += value; }
            remove { checkContactsEvent -= value; }
        }

        protected Activity Context { get; set; }

        /// <summary>
        /// The caller's list, held by reference, so items the caller adds and the State changes
        /// made here are both seen by Count and GetView.
        /// </summary>
        private List<QuizUserInfo> items;
        public QuizUserListItemAdapter(Activity context, List<QuizUserInfo> items) : base()
        {
            this.Context = context;
            this.items = items;
        }

        /// <summary>
        /// The row position doubles as the item id, so an id follows the position, not the user, if
        /// the list is reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override QuizUserInfo this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        QuizUserInfo GetUser(int position)
        {
            return items[position];
        }
        
        /// <summary>
        /// Returns a view to display the user info in the list.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // convertView is a row that Android hands back for reuse, and it still carries the
            // previous user's text and button settings, so each state branch below sets the
            // button's visibility again.
            var view = convertView;
            var currentUser = items[position];
            if (view == null) // no view to re-use, create new
            {
                view = Context.LayoutInflater.Inflate(Resource.Layout.QuizUserListItemRow, null);
            }

            UIHelper.LoadImage(Context, view.FindViewById<ImageView>(Resource.Id.ProfileImage), currentUser.ProfileImageUrl);
            var textName = view.FindViewById<TextView>(Resource.Id.textName);
            var textEmail = view.FindViewById<TextView>(Resource.Id.textEmail);
            var butAction = view.FindViewById<Button>(Resource.Id.butAction);
            // A fresh listener replaces the one on a reused button, so a click reports this row's
            // position rather than the position the view was last drawn for.
            butAction.SetOnClickListener(new ButtonListener(this, position));
            // Default text for every state. A name over 18 characters keeps its first 15 plus
            // "...", so a 20-character name shows as 18 characters. An email over 27 keeps its
            // first 24 plus "...". A null name passes through unchanged.
            textName.Text = (currentUser.Name != null && currentUser.Name.Length > 18) ? currentUser.Name.Substring(0, 15) + "..." : currentUser.Name;
            textEmail.Text = String.IsNullOrEmpty(currentUser.Email) ? "" : (currentUser.Email.Length > 27 ? currentUser.Email.Substring(0, 24) + "..." : currentUser.Email);

            // For playable users the name falls back to Username when Name is empty, using the
            // same 18/15 cut, and the button becomes an enabled blue Play button with no icon.
            if (currentUser.State == QuizUserInfoState.QuizUser)
            {
                textName.Text = (String.IsNullOrEmpty(currentUser.Name))
                    ? (currentUser.Username.Length > 18 ? currentUser.Username.Substring(0, 15) + "..." : currentUser.Username)
                    : (currentUser.Name.Length > 18 ? currentUser.Name.Substring(0, 15) + "..." : currentUser.Name);
                textEmail.Text = String.IsNullOrEmpty(currentUser.Email) ? "" : (currentUser.Email.Length > 27 ? currentUser.Email.Substring(0, 24) + "..." : currentUser.Email);
                butAction.Text = "Play";
                butAction.Visibility = ViewStates.Visible;
                butAction.SetBackgroundResource(Resource.Drawable.Blue_Button);
                butAction.SetCompoundDrawablesWithIntrinsicBounds(null, null, null, null);
                butAction.Enabled = true;
            }
            else if (currentUser.State == QuizUserInfoState.QuizUserInPlay)
            {
                // A game with this opponent is already running, so the email line is replaced by a
                // notice and the grey In Play button is disabled.
                textEmail.Text = "Already playing this opponent!";
                butAction.SetBackgroundResource(Resource.Drawable.Gray_Button);
                butAction.SetCompoundDrawablesWithIntrinsicBounds(null, null, null, null);
                butAction.Text = "In Play";
                butAction.Enabled = false;
                butAction.Visibility = ViewStates.Visible;
            }
            else if (currentUser.State == QuizUserInfoState.NotPlaying)
            {
                if (String.IsNullOrEmpty(currentUser.Email) && String.IsNullOrEmpty(currentUser.FacebookId))
                {
                    // If the user does not have a facebook id or email, then it makes no sense to invite him
                    textEmail.Text = "Could not find user";
                    // Invisible keeps the row's layout in place, and the name line keeps the
                    // default text set above.
                    butAction.Visibility = ViewStates.Invisible;
                    butAction.SetCompoundDrawablesWithIntrinsicBounds(null, null, null, null);
                    
                }
                else {
                    // With no Name, the email moves to the name line, using the 18/15 name cut,
                    // and the email line is left blank so the address is not shown twice.
                    textName.Text = String.IsNullOrEmpty(currentUser.Name)
                        ? ((currentUser.Email != null && currentUser.Email.Length > 18) ? currentUser.Email.Substring(0, 15) + "..." : currentUser.Email)
                        : (currentUser.Name.Length > 18 ? currentUser.Name.Substring(0, 15) + "..." : currentUser.Name);
                    textEmail.Text = String.IsNullOrEmpty(currentUser.Name) ? string.Empty : (String.IsNullOrEmpty(currentUser.Email) ? "" : (currentUser.Email.Length > 27 ? currentUser.Email.Substring(0, 24) + "..." : currentUser.Email));
                    butAction.Text = "Invite";
                    // Invitable rows get the share icon on the button's right and an enabled green
                    // button.
                    butAction.SetCompoundDrawablesWithIntrinsicBounds(null, null, Context.Resources.GetDrawable(Resource.Drawable.quizzleme_share_icon), null);
                    butAction.SetBackgroundResource(Resource.Drawable.Green_Button);
                    butAction.Visibility = ViewStates.Visible;
                    butAction.Enabled = true;
                }
            }
            else if (currentUser.State == QuizUserInfoState.Invited)
            {
                // With a subscriber, the button's enabled state, colour and label come from its
                // answer: true gives an enabled green Invite, and false gives a disabled grey
                // Invited.
                if (this.checkContactsEvent != null)
                {
                    checkContactsEvent(items[position], new CheckContactsResponse(b =>
                    {
                        butAction.Enabled = b;
                        if (b)
                        {
                            butAction.SetBackgroundResource(Resource.Drawable.Green_Button);
                            butAction.Text = "Invite";
                        }
                        else
                        {
                            butAction.SetBackgroundResource(Resource.Drawable.Gray_Button);
                            butAction.Text = "Invited";
                        }
                    
                    }));
                }
                else
                {
                    // With no subscriber to ask, the invite counts as still pending and the button
                    // is locked.
                    butAction.SetBackgroundResource(Resource.Drawable.Gray_Button);
                    butAction.Text = "Invited";
                    butAction.Enabled = false;
                }
                // The accept icon is set whatever the subscriber answers, because the callback
                // never touches the icon.
                butAction.SetCompoundDrawablesWithIntrinsicBounds(null, null, Context.Resources.GetDrawable(Resource.Drawable.accept_icon), null);
                butAction.Visibility = ViewStates.Visible;
            }
            return view;
        }

        /// <summary>
        /// Called by ButtonListener with the clicked row's position and button. Subscribers get the
        /// user before any State change, so they see the state the button showed when it was
        /// clicked. The button is then restyled directly and the item's State is flipped:
        /// NotPlaying becomes Invited, QuizUser is left alone, and every other state, Invited
        /// included, goes back to NotPlaying.
        /// </summary>
        public void HandleButtonClick(int position, View v)
        {
            QuizUserInfo user = GetUser(position);
            // ButtonListener is attached only to each row's action button, so v is that button.
            var button = v as Button;

            // Send the user to the handler to handle appropriatly
            if (this.handlerEvent != null)
            {
                handlerEvent(user);
            }

            //we need to either set the user as a player, or flip the switch on an invite.  Its not that important to get it right away, and
            //is more important for the successful invites to be in place, so we just toggle no matter what.
            if (user.State == QuizUserInfoState.NotPlaying)
            {
                // After the click the button keeps the Invite label but takes the accept icon used
                // for invited rows; the next GetView redraws the row from its new Invited state.
                button.SetBackgroundResource(Resource.Drawable.Green_Button);
                button.Text = "Invite";
                button.SetCompoundDrawablesWithIntrinsicBounds(null, null, Context.Resources.GetDrawable(Resource.Drawable.accept_icon), null);
                // Changes the shared list item, so the next GetView draws it as Invited.
                items[position].State = QuizUserInfoState.Invited;
            }
            else if (user.State == QuizUserInfoState.QuizUser)
            {
                // The user is playable, so we need to do nothing.
            }
            else // any other state goes back to invitable
            {
                // Going back to NotPlaying restores the look GetView gives invitable rows: green,
                // Invite and the share icon.
                button.SetBackgroundResource(Resource.Drawable.Green_Button);
                button.Text = "Invite";
                button.SetCompoundDrawablesWithIntrinsicBounds(null, null, Context.Resources.GetDrawable(Resource.Drawable.quizzleme_share_icon), null);
                items[position].State = QuizUserInfoState.NotPlaying;
            }
        }
    }

    /// <summary>
    /// Ties one row position to the adapter so a click leads back to its list item. It extends
    /// Java.Lang.Object so Android can call it as a Java listener.
    /// </summary>
    public class ButtonListener : Java.Lang.Object, View.IOnClickListener
    {
        QuizUserListItemAdapter Parent;
        int Position;
        
        public ButtonListener(QuizUserListItemAdapter parent, int position)
        {
            Parent = parent;
            Position = position;
        }

        public void OnClick(View v)
        {
            Parent.HandleButtonClick(Position, v);
        }
    }
}
