/*
 * A flattened view of a user's identity: user id, username, email, Facebook id, names and profile
 * image, with a state and update date.
 */
using System;

namespace QuizzleMeData
{
    public class QuizUserInfo
    {
        public string QuizUserId { get; set; }

        public string Username { get; set; }

        public string Email { get; set; }

        public string FacebookId { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string ProfileImageUrl { get; set; }

        public QuizUserInfoState State { get; set; }

        public DateTime UpdateDate { get; set; }
    }
}
