/*
 * Plain data classes with no behaviour for Facebook user, picture, access-token and
 * payment-verification records. Their lowercase, underscored field names follow those records'
 * property names, so renaming a field changes what a by-name JSON serializer fills.
 */
using System;
using System.Collections.Generic;

namespace WeldaVik.Util
{
	public class FBRtnObj
	{
		public string body;
	}

	public class FacebookReturnedUserContainer
	{
		/// <summary>
		/// Wraps a list of users under the property "data".
		/// </summary>
		public List<FacebookReturnedUser> data;
	}

	public class FacebookReturnedUser
	{
		public string name;
		public string id;
		public string email;
		public DateTime birthday;
		public string gender;
		public bool installed;
		public FacebookReturnedUserPictureContainer picture;
	}

	public class FacebookAccessToken
	{
		public string access_token;
	}

	public class NameId
	{
		public string name;
		public string id;
	}

	public class FacebookPaymentAction
	{
		public string type;
		public string status;
		public string currency;
		public Decimal amount;
		public DateTime time_created;
		public DateTime time_updated;
	}

	public class FacebookRefundableAmount
	{
		public string currency;
		public Decimal amount;
	}

	public class FacebookPurchaseItem
	{
		public string type;
		public string product;
		public int quantity;
	}

	public class PaymentVerification
	{
		public string id;
		public NameId user;
		public NameId application;
		/// <summary>
		/// One entry per payment action, each with its own status, amount and timestamps.
		/// </summary>
		public FacebookPaymentAction[] actions;
		/// <summary>
		/// The amount that can still be refunded, kept separate from the amounts of individual
		/// actions.
		/// </summary>
		public FacebookRefundableAmount amount;
		public FacebookPurchaseItem[] items;
		public string country;
		public DateTime created_time;
		public int test;
		public Decimal payout_foreign_exchange_rate;
	}

	public class FacebookReturnedUserPictureContainer
	{
		/// <summary>
		/// The picture sits one level down, under "data", inside the user's picture property.
		/// </summary>
		public FacebookReturnedUserPicture data;
	}

	public class FacebookReturnedUserPicture
	{
		public string url;
		public bool is_silhouette;
	}
}
