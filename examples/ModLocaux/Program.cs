using System;
using System.IO;
using System.Windows.Forms;
using Communs;
using ModLocaux;

/// <summary>
/// Opens the room editor as its caller does, on a new room or on a room saved earlier (the XML file
/// given as argument), and prints the room as saved (XML) when the editor closes.
/// </summary>
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        // Rights of the connected user (read from the database by the program): edit and reset a room.
        Global.vg_FonctionsAutorisees.Add(2231);
        Global.vg_FonctionsAutorisees.Add(2232);
        Application.EnableVisualStyles();

        bool existant = args.Length > 0;
        clsInfoDetailLocal local = existant ? clsInfoDetailLocal.ConvertXMLToClasse(File.ReadAllText(args[0])) : new clsInfoDetailLocal();
        int action = (int)(existant ? Global.TypeAction.Consulter : Global.TypeAction.Ajouter);
        using (frmLocal form = new frmLocal(local, action, false, "Exemple"))
        {
            form.ShowDialog();
            Console.WriteLine(form.GetInfoLocal().ConvertClasseToXML());
        }
    }
}
