/*
 * Holds editable profile values: display name, year, gender defaulting to Unknown, an image URL
 * and new image bytes. It also holds Facebook button settings and a changed-data flag that starts
 * false.
 */
using QuizzleMeData;

namespace WeldaVik.Model
{
    public class ProfileState : BaseState<ProfileStateType>
	{
        public bool IsDataChanged = false;

        public bool ShowFacebookButton = true;
        public string FacebookButtonText = "Facebook";

        public string ProfileImageUrl = null;
        public byte[] NewProfileImage = null;

        public string DisplayName = null;
        public int Year;
        public UserGender Gender = UserGender.Unknown;
	}
}
