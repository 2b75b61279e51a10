/*
 * Carries what a client learns from the service in one reply: service and client API versions, the
 * endpoints and download and upload CDN addresses to use, update and availability flags, and the
 * game configuration to apply.
 */
namespace QuizzleMeData
{
    public class ClientApiResponse
    {
        public bool Success { get; set; }
        public string ServiceApiVersion { get; set; }
        public string ClientApiUrl { get; set; }
        public string ClientApiVersion { get; set; }
        public string ClientDownloadCdnUrl { get; set; }
        public string ClientUploadCdnUrl { get; set; }
        public string ClientMobileAppDownloadUrl { get; set; }
        public string ClientMobileAppUrl { get; set; }
        public bool UpdateAvailable { get; set; }
        public bool UpdateRequired { get; set; }
        public bool ServiceUnavailble { get; set; }
        public QuizzleMeGameConfig GameConfig { get; set; }

        public ClientApiResponse()
        {
        }
    }
}
