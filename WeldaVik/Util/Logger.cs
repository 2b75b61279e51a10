using System;

namespace WeldaVik.Util
{
	/// <summary>
	/// Named logger. The platform registers the Logger type to create, which needs a constructor
	/// taking the logger name; the base type writes to standard error.
	/// </summary>
	public class Logger
	{
		private static Type LoggerType = typeof(Logger);
		private static LoggerLevel Level = LoggerLevel.Debug;

		protected string LoggerName;

		public Logger(string LoggerName)
		{
			this.LoggerName = LoggerName;
		}

		public static void RegisterLogger(Type LoggerType)
		{
			Logger.LoggerType = LoggerType;
		}

		public static void SetLoggerLevel(LoggerLevel Level)
		{
			Logger.Level = Level;
		}

		public static Logger GetLogger(string Name)
		{
			return (Logger)Activator.CreateInstance(LoggerType, Name);
		}

		public void Debug(string Message)
		{
			Write(LoggerLevel.Debug, Message, null);
		}

		public void Debug(string Format, params object[] Args)
		{
			Write(LoggerLevel.Debug, string.Format(Format, Args), null);
		}

		public void Info(string Message)
		{
			Write(LoggerLevel.Info, Message, null);
		}

		public void Error(string Message)
		{
			Write(LoggerLevel.Error, Message, null);
		}

		public void Error(string Message, Exception Exception)
		{
			Write(LoggerLevel.Error, Message, Exception);
		}

		private void Write(LoggerLevel MessageLevel, string Message, Exception Exception)
		{
			// Levels run from Fatal (quietest) to Debug, so a message is kept when its level is
			// at or below the current one.
			if (MessageLevel <= Level)
			{
				Log(MessageLevel, Message, Exception);
			}
		}

		protected virtual void Log(LoggerLevel Level, string Message, Exception Exception)
		{
			Console.Error.WriteLine("{0} {1}: {2}{3}", Level, LoggerName, Message, Exception == null ? "" : " " + Exception.Message);
		}
	}
}
