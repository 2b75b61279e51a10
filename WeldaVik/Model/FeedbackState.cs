/*
 * A BaseState that adds subject and content strings, both unset at first.
 */
namespace WeldaVik.Model
{
	public class FeedbackState : BaseState<FeedbackStateType>
	{
		#region [ Fields ]
		public string Subject;
		public string Content;
		#endregion
	}
}
