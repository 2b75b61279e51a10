/*
 * Records one invitation to join: the invited person's name, email or Facebook id, the referring
 * user, its state and source, how many times it was sent, and entry and update timestamps.
 */
using System;

namespace QuizzleMeData
{
    public class InviteQuizUser
    {
        public string Id { get; set; }
        public string QuizUserRefererId { get; set; }
        public InviteQuizUserState State;
        public InviteQuizUserSource Source;
        public string Name { get; set; }
        public string Email { get; set; }
        public string FacebookId { get; set; }
        public int InviteCount { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime UpdateDate { get; set; }

        public InviteQuizUser()
        {
        }
    }
}
