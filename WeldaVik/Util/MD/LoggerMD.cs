/*
 * Sends messages from the shared Logger to the Android log, with LoggerName as the tag, mapping
 * Info, Warn and Debug to their matching calls and both Error and Fatal to Log.Error.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Exception = System.Exception;

namespace WeldaVik.Util.MD
{
	public class LoggerMD : Logger
	{
		/// <summary>
		/// Preserve keeps the Xamarin linker from stripping this constructor.
		/// </summary>
		[Preserve]
		public LoggerMD(string LoggerName) : base(LoggerName) {}

	    protected override void Log(LoggerLevel Level, string Message, Exception Exception)
	    {
	        // Only the exception's message crosses into the Java Throwable; its .NET type and
	        // stack trace are not passed on.
	        Throwable Throwable = Exception == null ? null : new Throwable(Exception.Message);
	        // A level that matches none of the branches below writes nothing.
	        if (Level == LoggerLevel.Info)
	        {
                if (Throwable != null)
                {
                    Android.Util.Log.Info(LoggerName, Throwable, Message);
                }
                else
                {
                    Android.Util.Log.Info(LoggerName, Message);
                }
	        }
	        else if (Level == LoggerLevel.Warn)
	        {
	            if (Throwable != null)
	            {
	                Android.Util.Log.Warn(LoggerName, Throwable, Message);
	            }
	            else
	            {
	                Android.Util.Log.Warn(LoggerName, Message);
	            }
	        }
	        else if (Level == LoggerLevel.Error || Level == LoggerLevel.Fatal)
	        {
	            if (Throwable != null)
	            {
	                Android.Util.Log.Error(LoggerName, Throwable, Message);
	            }
	            else
	            {
	                Android.Util.Log.Error(LoggerName, Message);
	            }
	        }
            else if (Level == LoggerLevel.Debug)
            {
                if (Throwable != null)
                {
                    Android.Util.Log.Debug(LoggerName, Throwable, Message);
                }
                else
                {
                    Android.Util.Log.Debug(LoggerName, Message);
                }
            }
	    }
	}
}
