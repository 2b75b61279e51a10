/*
 * Plain data for an alert: a header, text, OK and Cancel captions, and a handler for each button.
 */
using System;

namespace WeldaVik.Model
{
	public class AlertInfo
	{
		#region [ Fields ]

		public string Header;
		public string AlertText;
		public string OKButtonText;
		public string CancelButtonText;
		public EventHandler OnOKButton;
		public EventHandler OnCancelButton;

		#endregion
	}
}
