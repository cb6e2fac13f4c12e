using Microsoft.Extensions.Logging;
using System;

namespace BIM_Toolkit
{
	/// <summary>
	/// XbimLogger
	/// - Reçoit les logs de Xbim, les passe aux traces et retient si une erreur a été signalée.
	/// </summary>
	public class XbimLogger : ILogger
	{
		private Boolean vc_ErrorFound = false;

		public Boolean ErrorFound
		{
			get { return vc_ErrorFound; }
		}

		public IDisposable BeginScope<TState>(TState va_I_State)
		{
			return null;
		}

		public Boolean IsEnabled(LogLevel va_I_LogLevel)
		{
			return true;
		}

		public void Log<TState>(LogLevel va_I_LogLevel, EventId va_I_EventId, TState va_I_State, Exception va_I_Exception, Func<TState, Exception, String> va_I_Formatter)
		{
			String lv_Message = "Xbim : " + va_I_Formatter(va_I_State, va_I_Exception);
			if (va_I_LogLevel >= LogLevel.Error)
			{
				vc_ErrorFound = true;
				Communs.Traces.vg_log.Error(lv_Message);
			}
			else
			{
				Communs.Traces.vg_log.Debug(lv_Message);
			}
		}
	}
}
