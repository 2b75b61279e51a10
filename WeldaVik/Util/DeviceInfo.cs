using System.Net.NetworkInformation;

namespace WeldaVik.Util
{
	/// <summary>
	/// What the app knows of the device; the platform registers its own subclass.
	/// </summary>
	public class DeviceInfo
	{
		private static DeviceInfo Instance;

		public string DeviceType;
		public string Manufacturer;
		public string Make;
		public string Model;
		public string OSVersion;
		public string LanguageCode;
		public string CountryCode;
		public string DeviceId;

		public static void RegisterDeviceInfo(DeviceInfo Instance)
		{
			DeviceInfo.Instance = Instance;
		}

		public static DeviceInfo GetInstance()
		{
			return Instance;
		}

		public bool HasInternetConnection()
		{
			return NetworkInterface.GetIsNetworkAvailable();
		}

		/// <summary>
		/// Called with the id the push service gave this device.
		/// </summary>
		public virtual void AddPushNotificationDeviceId(string DeviceId)
		{
		}
	}
}
