/*
 * A feedback message from a player with its handling status, the client platform and version it
 * came from, subject, body and entry date.
 */
using System;

namespace QuizzleMeData
{
    public class QuizUserFeedback
    {
        public string Id { get; set; }
        public string QuizUserId { get; set; }
        public QuizUserFeedbackStatusType Status { get; set; }
        public string Platform { get; set; }
        public string ClientPlatformVersion { get; set; }
        public string Subject { get; set; }
        public string Content { get; set; }
        public DateTime EntryDate { get; set; }
    }
}
