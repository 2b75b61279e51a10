/*
 * Enums for tracking categories, dialog actions reported to tracking, and the runtime environment
 * type.
 */
namespace WeldaVik {
    #region Tracking Enums
 
    public enum TrackingCategory {
        SinglePlayerQuizPlayed ,MultiplayerQuizPlayed ,QuizPlayed ,FacebookFriendsDialog ,BuyProDialog ,RateItDialog ,BuyProductDialog
    };

    public enum TrackingEventDialogAction {
        Show ,Ok ,Cancel
    };

    #endregion Tracking Enums

    public enum RunTimeEnviromentType {
        Dev, UAT, Live, Test, Unit_Test
    }
}
