// ----------------------
// WebContentController.cs
// ----------------------

using System;
using System.Collections.Generic;

using MonoCross.Navigation;

using WeldaVik.Model;
using QuizzleMeData;

namespace WeldaVik.Controllers
{
    /// <summary>
    /// Shows a page whose address comes in through the navigation parameters and reports its file
    /// name for tracking.
    /// </summary>
    public class WebContentController : QuizzleMeController<WebContentState, WebContentStateType>, IWebContentController, IMXController
    {
        protected string WebContentUrl = string.Empty;
        public override string Load(Dictionary<string, object> parameters)
        {
            // The url is read before base.Load so it is available for Create. If the key is
            // missing the indexer throws; null parameters keep the empty url.
            if (parameters != null)
            {
                WebContentUrl = (string)parameters[QuizzleMeMobileConstants.VIEWCONTROLLER_PARAMETER_WEBCONTENTURL];
            }
            base.Load(parameters);
            if (Model.State == WebContentStateType.Create)
            {
                Model.WebContentUrl = WebContentUrl;
            }
            return string.Empty;
        }

        protected override string GetTrackUrl()
        {
            // With an empty url the Uri constructor throws, so tracking needs a url to have been
            // passed in.
            Uri uri = new Uri(WebContentUrl);
            // Keeps the text after the last slash of the path, e.g. "/help/faq.html" gives
            // "faq.html"; a path ending in "/" gives "".
            string fileName = uri.LocalPath.Remove(0, uri.LocalPath.LastIndexOf('/') + 1);
            return fileName;
        }

    }
}
