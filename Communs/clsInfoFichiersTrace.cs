namespace Communs
{
    /// <summary>
    /// Fichier de traces courant et nombre de fichiers archivés (suffixes .1 à .NbMaxFiles)
    /// </summary>
    public class clsInfoFichiersTrace
    {
        public string PathCurrentLogFile { get; set; }
        public int NbMaxFiles { get; set; }
    }
}
