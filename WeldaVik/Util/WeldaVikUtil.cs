using System.Security.Cryptography;
using Android.Widget;
using Android.OS;
using WeldaVik.Model;
using MonoCross.Navigation;
using MonoCross.Utilities;
using Android.Content;
using WeldaVik.Services;

namespace WeldaVik.Util {
    /// <summary>
    /// The game results that award coins.
    /// </summary>
    public enum Coins {
        WonGame , DrawGame , LoseGame
    };

    public enum GameMode {
        SinglePlayer, Multiplayer
    }

    /// <summary>
    /// None is the first value, so it is the default for an unset PowerUps field.
    /// </summary>
    public enum PowerUps {
        None, TakeTwo, SlowTime, BlockPowerUps, FreePass, Bomb
    }

    // for facebook posts - matches method names : ISO-cased enum
    public enum FacebookPermission { 
        /// <summary>
        /// The member names are the Facebook permission strings themselves, so renaming one changes
        /// the permission requested.
        /// </summary>
        publish_actions, publish_stream
    };

    // Used to describe the base view loader behavour in case of errors
    // see: BaseView.LoadData()
    public enum NamedResolutionFailureActions {
        /// <summary>
        /// A failed named resolution either falls back to an unnamed one or fails.
        /// </summary>
        AttemptUnnamedResolution, Fail
    }

    // Used in MonoCross to change its Logger
    #region Enums
    public enum LoggerLevel {
        /// <summary>
        /// Fatal is the quietest level, so only fatal messages are logged.
        /// </summary>
        Fatal, //Turns Off debugging for release (markets)
        Error,
        Warn,
        Info,
        Debug
    }

    // Used to display a message when a resource is resolved, or not when UnresolvedResource():Model.IsGeneric == false in BaseView.LoadData()
    public enum UnregisteredResolutionActions {
        /// <summary>
        /// Selects what happens when a resource has no registration.
        /// </summary>
        AttemptResolve, Fail, GenericsOnly
    };
    #endregion

}
