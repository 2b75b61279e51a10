using Android.App;
using Com.Google.Ads;
using Xunit;

namespace QuizzleMe.Tests
{
    public class AdViewTests
    {
        [Fact]
        public void AdViewLoadsTheRequestTheAppBuilds()
        {
            AdRequest request = new AdRequest();
            request.AddKeyword("quiz");
            request.SetGender(AdRequest.Gender.Female);
            request.SetBirthday("19800101");
            request.SetTesting(true);

            AdView view = new AdView(new Activity(), null);
            view.LoadAd(request);

            Assert.Same(request, view.LoadedRequest);
        }
    }
}
