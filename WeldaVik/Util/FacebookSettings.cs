/*
 * Holds a Facebook access token with its expiry and granted permissions; the list starts empty
 * rather than null.
 */
using System;
using System.Collections.Generic;

namespace WeldaVik.Util
{
	public class FacebookSettings
	{
		public string AccessToken;
		public DateTime ExpiryDate;
		public List<FacebookPermission> Permissions = new List<FacebookPermission>();
	}
}
