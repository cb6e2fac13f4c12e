using System.IO;
using System.Linq;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;

namespace Communs
{
    /// <summary>
    /// Traces de l'application (log4net), écrites dans le répertoire choisi au démarrage
    /// </summary>
    public static class Traces
    {
        public static readonly ILog vg_log = LogManager.GetLogger(typeof(Traces));

        /// <summary>
        /// Ouvre le fichier de traces Traces.log du répertoire passé en entrée (5 fichiers archivés de 10 Mo)
        /// </summary>
        public static void InitTraces(string va_I_Repertoire)
        {
            Directory.CreateDirectory(va_I_Repertoire);
            PatternLayout vl_Layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline");
            vl_Layout.ActivateOptions();
            RollingFileAppender vl_Appender = new RollingFileAppender
            {
                File = Path.Combine(va_I_Repertoire, "Traces.log"),
                AppendToFile = true,
                RollingStyle = RollingFileAppender.RollingMode.Size,
                MaxSizeRollBackups = 5,
                MaximumFileSize = "10MB",
                StaticLogFileName = true,
                Layout = vl_Layout
            };
            vl_Appender.ActivateOptions();
            // Une nouvelle initialisation remplace le fichier précédent
            LogManager.GetRepository(typeof(Traces).Assembly).ResetConfiguration();
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(Traces).Assembly), vl_Appender);
        }

        /// <summary>
        /// Retourne le fichier de traces courant et le nombre de fichiers archivés
        /// </summary>
        public static clsInfoFichiersTrace GetLogFileName()
        {
            RollingFileAppender vl_Appender = LogManager.GetRepository(typeof(Traces).Assembly).GetAppenders().OfType<RollingFileAppender>().FirstOrDefault();
            return new clsInfoFichiersTrace { PathCurrentLogFile = vl_Appender?.File, NbMaxFiles = vl_Appender?.MaxSizeRollBackups ?? 0 };
        }
    }
}
