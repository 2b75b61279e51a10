/*
 * Lists the player's contacts so they can pick friends to invite or a user to play against.
 * CreateView wires the invite button and header and clears the step queue. RenderView does nothing
 * in the Create state, builds a fresh adapter and selection handlers in the View state, and shows
 * a confirmation toast in the Invite state. The selection lives in Model.SelectedContacts, which
 * both the tap handler and the adapter's check callback read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Android.Views;
using QuizzleMe.MD.Controls;
using QuizzleMe.MD.Util;
using WeldaVik.Model;
using WeldaVik.Util;
using QuizzleMeData;

namespace QuizzleMe.MD.Views.SelectOpponentView
{
	[Activity]
	public class SelectOpponentByContactsView :  BaseView<SelectOpponentByContactsState, SelectOpponentByContactsStateType>
	{
		protected UIQMHeaderView Header = null;
		protected ListView linContacts = null;
		protected Button btnInvite = null;
		protected QuizUserListItemAdapter adapter = null;
		protected EventQueue EventQueue = new EventQueue();
		
		public SelectOpponentByContactsView()
		{
		}

        public override void CreateView()
		{	
			SetContentView(Resource.Layout.selectOpponentByFacebook);
			
			Header = FindViewById<UIQMHeaderView>(Resource.Id.HeaderSection);
			linContacts = FindViewById<ListView>(Resource.Id.Inputs);
			AdView = FindViewById<Com.Google.Ads.AdView>(Resource.Id.ad);
			btnInvite = FindViewById<Button>(Resource.Id.InviteFromFacebook);
			
			btnInvite.Click += delegate {
                ChangeState(SelectOpponentByContactsStateType.Invite);
			};
			
			Header.LoadData(this, LeftButton.None, RightButton.Coins);
			AllowBackNavigation = true;
			CleanUpView();
		}
		
		public override void RenderView()
		{
			if (this.Model.State != SelectOpponentByContactsStateType.Create) {
                if (this.Model.State == SelectOpponentByContactsStateType.View) {
					Header.SetCoins(Model.ApplicationContext.QuizUserCoins);
					// The list effect is queued here and started by Invoke at the end of this
					// branch, after the adapter is attached.
					EventQueue.Add(40, () => {
						UIHelper.WaxOn(linContacts);
					});
					adapter = new QuizUserListItemAdapter(this, Model.Contacts);
					// Tapping a user who is not playing or was invited toggles that user in the
					// selection. Tapping an existing QuizUser instead picks that user as opponent
					// and moves to CreateGame. After any tap, the invite button is enabled only
					// while at least one contact is selected.
					adapter.QuizUserListItemHandlerInvoker += delegate(QuizUserInfo user) {
						if (user.State == QuizUserInfoState.NotPlaying || user.State == QuizUserInfoState.Invited) {
							if (Model.SelectedContacts.Contains(user))
							{
								Model.SelectedContacts.Remove(user);
							}
							else
							{
								Model.SelectedContacts.Add(user);
							}
						}
						else if (user.State == QuizUserInfoState.QuizUser){
							Model.SelectedQuizUserInfoToPlay = user;
                            ChangeState(SelectOpponentByContactsStateType.CreateGame);
						}
						
						if (Model.SelectedContacts.Count > 0)
						{
							btnInvite.SetBackgroundResource(Resource.Drawable.btn_start);
							btnInvite.Enabled = true;
						} 
						else 
						{
							btnInvite.SetBackgroundResource(Resource.Drawable.btn_start_grey);
							btnInvite.Enabled = false;
						}
					};
					// Lets the adapter ask whether a user is currently selected; a null response
					// callback is ignored.
					adapter.CheckContactsInvoker += delegate(QuizUserInfo user, QuizUserListItemAdapter.CheckContactsResponse response) {
						if (response != null) {
							response(Model.SelectedContacts.Contains(user));
						}
					};
					linContacts.Adapter = adapter;
					adapter.NotifyDataSetChanged();
					// Each View render starts with the invite button grey and disabled, as for an
					// empty selection.
					btnInvite.SetBackgroundResource(Resource.Drawable.btn_start_grey);
					btnInvite.Enabled = false;
					EventQueue.Invoke();
				}
				else if (this.Model.State == SelectOpponentByContactsStateType.Invite){
					// An empty selection shows no toast.
					if (Model.SelectedContacts.Count > 0)
					{
						Toast.MakeText(this, string.Format("Inviting {0} friends to join QuizzleMe!", Model.SelectedContacts.Count), ToastLength.Long).Show();
					}
				}
			}
			
			base.RenderView();
		}
		
		public override void CleanUpView()
		{
			// Only the queue is cleared; the selection and the adapter are left as they are.
			EventQueue.Clear();
		}
	}
}
