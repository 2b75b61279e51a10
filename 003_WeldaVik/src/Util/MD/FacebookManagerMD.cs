using System;

namespace WeldaVik.Util.MD
{
	public abstract class FacebookManagerMD : FacebookManager
	{
		public delegate void FacebookAuthorizeViewLoginRespose(string AccessToken, DateTime Expiry);
	}
}
