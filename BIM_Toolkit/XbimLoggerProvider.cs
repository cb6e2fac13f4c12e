using Microsoft.Extensions.Logging;
using System;

namespace BIM_Toolkit
{
	/// <summary>
	/// XbimLogger
	/// - Redirige les logs de Xbim vers un XbimLogger.
	/// </summary>
	public class XbimLoggerProvider : ILoggerProvider
	{
		private XbimLogger vc_XbimLogger;

		public Boolean ErrorFound()
		{
			// Reports no error before any logger exists.
			if (vc_XbimLogger == null)
			{
				return false;
			}
			return vc_XbimLogger.ErrorFound;
		}

		public ILogger CreateLogger(String categoryName)
		{
			// All categories share one logger, so ErrorFound reflects errors from every category.
			if (vc_XbimLogger == null)
			{
				vc_XbimLogger = new XbimLogger();
			}
			return vc_XbimLogger;
		}

		public void Dispose()
		{
			/* Rien à faire */
		}
	}
}
