/*
 * Create moves straight to View. Update checks the entered username and email in order and reports
 * only the first failure as an alert whose OK button returns to View. When every check passes,
 * nothing further happens here.
 */
using System;
using System.Collections.Generic;
using MonoCross.Navigation;
using System.Text.RegularExpressions;
using QuizzleMeData;
using WeldaVik.Model;

namespace WeldaVik.Controllers.TestControllers
{
	public class CreateUserTestController : QuizzleMeTestController<CreateUserState, CreateUserStateType>, ICreateUserController, IMXController
	{
		public override string Load(Dictionary<string, object> parameters)
		{
			base.Load(base.Parameters);
			
			if(Model.State == CreateUserStateType.Create)
			{
				ChangeState(CreateUserStateType.View);
			}
			else if(Model.State == CreateUserStateType.Update)
			{
				// The character check runs before the length check, so a short name with symbols
				// gets the alphanumeric message.
				if(!IsUsernameValid(Model.Username))
				{
					Model.ShowOnLoadAlert = new AlertInfo { Header = "Could Not Create User", AlertText = "Your username must only contain alphanumeric characters", OnOKButton = delegate(object s, EventArgs e) { ChangeState(CreateUserStateType.View); } };
		        }
				else if(Model.Username.Length < 6)
				{
					Model.ShowOnLoadAlert = new AlertInfo { Header = "Could Not Create User", AlertText = "Your username must be at least 6 letters long", OnOKButton = delegate(object s, EventArgs e) { ChangeState(CreateUserStateType.View); } };
				}
				else if(!IsEmailValid(Model.Email))
				{
					Model.ShowOnLoadAlert = new AlertInfo { Header = "Could Not Create User", AlertText = "You must enter a valid email to register", OnOKButton = delegate(object s, EventArgs e) { ChangeState(CreateUserStateType.View); } };
				}
			}
			
			return "";
		}
		
		/// <summary>
		/// Every character must be an ASCII letter or digit; an empty string passes because the
		/// loop never runs, leaving length to the caller's check.
		/// </summary>
		protected bool IsUsernameValid(string Username)
		{
			char[] ValidUserChar = "abcdefghijklmnopqrstuvwxyz1234567890ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();
			
            foreach(char c in Username.ToCharArray())
            {
                if(Array.IndexOf(ValidUserChar, c) == -1)
                {
                	return false;
                }
            }
			
			return true;
		}
		
		protected bool IsEmailValid(string Email)
		{
			Regex rgx = new Regex("^[A-Z0-9._%+-]+@[A-Z0-9.-]+\\.[A-Z]{2,4}$",RegexOptions.IgnoreCase);
			Match match = rgx.Match(Email);
			return match.Success;
		}
	}
}
