/*
 * Customises WinForms screens from XML translation files. InitialiseEcranCustom picks the screen
 * name, sets the form icon and the F1 handler, then looks for "<screen>_<language>.xml" in
 * Global.vg_RepTradXML. It deserialises that file into clsBravanixResx, overrides entry texts with
 * rows from Global.vg_dtLibelleCusto, and passes the result to AppliqueCustomisation.
 * AppliqueCustomisation walks the control tree and menu items and sets properties by name through
 * TypeDescriptor. F12, attached only after a file was loaded, opens the label editor for
 * developers. F1 opens the PDF manual or a keyboard-shortcut window.
 */
using Communs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IHM_Communs
{
    public static partial class clsXMLTradEcran
    {
        #region Méthodes classes

        /// <summary>
        /// Fait le traitement de traduction d'écran
        /// </summary>
        public static void InitialiseEcranCustom(ContainerControl va_I_Ecran, String va_I_NomEcran = "")
        {
            // Every exception in the sequence is logged and swallowed, so a bad file leaves the
            // screen partly customised instead of failing to open.
            try
            {
                // An empty name falls back to the control's Name. For example, ("", form named
                // "frmLogin") gives "frmLogin"; ("frmX", same form) gives "frmX".
                string vp_NomEcran = va_I_NomEcran != "" ? va_I_NomEcran : va_I_Ecran.Name;

                // Affecter l'icone par defaut pour les formulaires
                Form vf_Form = va_I_Ecran as Form;
                // Icon and F1 handling apply only to Forms; a UserControl passed here gets
                // translation only.
                if (vf_Form != null)
                {
                    if (vf_Form.ShowIcon)
                    {
                        SetIcone(vf_Form);
                    }

                    // KeyPreview lets the form see F1 and F12 before the focused child control, so
                    // the handlers fire wherever focus is.
                    vf_Form.KeyPreview = true;
                    vf_Form.KeyDown += Gestion_F1;

                }

                //Recuperation du fichier XML des traductions de customisation
                string vf_NomFichier = vp_NomEcran + "_" + Global.vg_LangueCourante + ".xml";
                // With screen "frmLogin" and language "FR", the file looked up is vg_RepTradXML +
                // "/frmLogin_FR.xml".
                string vf_NomCompletFichier = Global.vg_RepTradXML + "/" + vf_NomFichier;

                if (File.Exists(vf_NomCompletFichier))
                {
                    clsBravanixResx vf_BravanixResx;
                    XmlSerializer vf_Serializer = new XmlSerializer(typeof(clsBravanixResx));
                    // The reader uses Encoding.Default unless the file starts with a byte-order
                    // mark. The file's bytes must match that encoding for accented labels to
                    // survive.
                    using (StreamReader vf_MonStreamReader = new StreamReader(vf_NomCompletFichier, Encoding.Default))
                    {
                        vf_BravanixResx = vf_Serializer.Deserialize(vf_MonStreamReader) as clsBravanixResx;
                    }

                    // A null result skips all customisation and the F12 hook.
                    if (vf_BravanixResx != null)
                    {
                        if (Global.vg_dtLibelleCusto != null)
                        {
                            // The DataTable filter doubles single quotes, so a name such as
                            // l'écran becomes l''écran and does not break the expression. A null
                            // language gives an empty string in the filter.
                            DataRow[] vf_dtRow = Global.vg_dtLibelleCusto.Select("nom_ecran='" + vp_NomEcran.Replace("'", "''") + "' AND langue='" + Global.vg_LangueCourante?.Replace("'", "''") + "'");

                            if (vf_dtRow.Length != 0)
                            {
                                foreach (DataRow currentDataRow in vf_dtRow)
                                {
                                    string vf_NomControle = currentDataRow["nom_ctrl"].ToString();

                                    // Find returns only the first entry with that control name, so
                                    // only that entry receives the database label. These overrides
                                    // change the deserialised object and must run before
                                    // AppliqueCustomisation reads it.
                                    Data vf_Data = vf_BravanixResx.Infos.Find(x => x.Ctrl == vf_NomControle);
                                    if (vf_Data != null)
                                    {
                                        vf_Data.Text._value = currentDataRow["libelle"].ToString();
                                    }
                                    else
                                    {
                                        // A database row naming a control absent from the XML is
                                        // only logged; nothing is added to the entries.
                                        Traces.vg_log.Warn("Incohérence sur " + currentDataRow["nom_ctrl"] + " de " + Global.vg_EcranEdition + " / langue [" + Global.vg_LangueCourante + "]");
                                    }
                                }
                            }
                        }

                        // The overrides above are already merged into vf_BravanixResx, so database
                        // labels win over file labels.
                        AppliqueCustomisation(va_I_Ecran, vf_BravanixResx);

                        // The login screen never gets the F12 editor, and F12 is tied only to
                        // screens whose file loaded.
                        if (vp_NomEcran != "frmLogin" && vf_Form != null)
                        {
                            //Affectation de l'évemenement F12
                            vf_Form.KeyDown += Gestion_F12;
                        }
                    }
                }
                else
                {
                    // When no file exists, the screen keeps its designer texts and receives no F12
                    // handler.
                    Traces.vg_log.Info("Fichier TradXML [" + vf_NomFichier + "] non présent dans le répertoire [" + vf_NomCompletFichier + "]");
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the control's Name even when a different va_I_NomEcran
                // was given.
                Traces.vg_log.Error("Exception sur [" + va_I_Ecran.Name + "]", ex);
            }
        }

        public static void SetIcone(Form va_I_Ecran)
        {
            // The icon is picked by Global.vg_IndexIcone from OutilsIHM.vf_IconesDisponible; the
            // index must be within that collection.
            va_I_Ecran.Icon = OutilsIHM.vf_IconesDisponible[Global.vg_IndexIcone];
        }

        /// <summary>
        /// Applique les libellés du fichier de traduction aux contrôles, menus et à l'écran lui-même
        /// </summary>
        /// <param name="va_I_Ecran"></param>
        /// <param name="va_I_BravanixResx"></param>
        private static void AppliqueCustomisation(ContainerControl va_I_Ecran, clsBravanixResx va_I_BravanixResx)
        {
            // Menu items are gathered once for the whole screen: from menus and context menus of
            // nested controls, then the form's own context menu.
            List<ToolStripMenuItem> vf_ListeMenus = new List<ToolStripMenuItem>();
            RechercherToolStripMenuItemFromContextMenuStrip(va_I_Ecran.Controls, ref vf_ListeMenus);
            if (va_I_Ecran is Form vf_Form)
            {
                RechercherToolStripMenuItemFromFormContextMenuStrip(vf_Form, ref vf_ListeMenus);
            }

            // Each entry targets exactly one set, in this order: the screen itself when Ctrl
            // equals its Name, every control of type TypeCtrl when Ctrl is empty, otherwise the
            // named controls plus the menu items of that name. Menu items are matched only in the
            // last case.
            foreach (Data vf_Data in va_I_BravanixResx.Infos)
            {
                // Une entrée sans nom de contrôle vaut pour tous les contrôles de son type.
                List<Control> vf_ListeControles = new List<Control>();
                List<object> vf_Cibles = new List<object>();
                if (vf_Data.Ctrl == va_I_Ecran.Name)
                {
                    vf_ListeControles.Add(va_I_Ecran);
                }
                else if (vf_Data.Ctrl == string.Empty)
                {
                    RechercherControleParType(va_I_Ecran.Controls, ref vf_ListeControles, vf_Data.TypeCtrl);
                }
                else
                {
                    RechercherControleDsEcran(va_I_Ecran.Controls, ref vf_ListeControles, vf_Data.Ctrl);
                    vf_Cibles.AddRange(vf_ListeMenus.FindAll(x => x.Name == vf_Data.Ctrl));
                }

                // Menu items come first in the target list, then controls, so both receive the
                // same property value.
                vf_Cibles.AddRange(vf_ListeControles);
                foreach (object vf_Cible in vf_Cibles)
                {
                    // The property is found by name on the runtime object; an unknown name gives
                    // null and that target is skipped without error.
                    PropertyDescriptor vf_Propriete = TypeDescriptor.GetProperties(vf_Cible)[vf_Data.Property];
                    if (vf_Propriete != null && !vf_Propriete.IsReadOnly)
                    {
                        // The string is converted by the property's own converter with invariant
                        // culture. For example, Property "Visible" with "False" becomes false, and
                        // "Text" takes the string as is. A value the converter rejects throws, and
                        // the caller's catch stops the remaining entries.
                        vf_Propriete.SetValue(vf_Cible, vf_Propriete.Converter.ConvertFromInvariantString(vf_Data.Text._value));
                    }
                    // TabIndex is applied only to Controls, not menu items, and only when it
                    // parses as an integer; empty or non-numeric values leave it unchanged.
                    if (vf_Cible is Control vf_Controle && int.TryParse(vf_Data.TabIndex, out int vf_TabIndex))
                    {
                        vf_Controle.TabIndex = vf_TabIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Recupérer un controle contenu dans l'écran
        /// </summary>
        /// <param name="va_I_ListeControles"></param>
        /// <param name="va_I_ControlName"></param>
        /// <param name="va_IO_ListeControles"></param>
        private static void RechercherControleDsEcran(Control.ControlCollection va_I_ListeControles, ref List<Control> va_IO_ListeControles, string va_I_ControlName)
        {
            // Searches depth-first and collects every control with that name in any branch. The
            // search does not descend into a matching control, so a same-named child inside it is
            // never found.
            foreach (Control currentControl in va_I_ListeControles)
            {
                if (currentControl.Name == va_I_ControlName)
                {
                    va_IO_ListeControles.Add(currentControl);
                }
                else
                {
                    RechercherControleDsEcran(currentControl.Controls, ref va_IO_ListeControles, va_I_ControlName);
                }
            }
        }

        /// <summary>
        /// Recupérer une liste de controles d'un type particulier
        /// </summary>
        /// <param name="va_I_ListeControles"></param>
        /// <param name="va_I_TypeControle"></param>
        /// <param name="va_IO_ListeControles"></param>
        private static void RechercherControleParType(Control.ControlCollection va_I_ListeControles, ref List<Control> va_IO_ListeControles, string va_I_TypeControle)
        {
            foreach (Control currentControl in va_I_ListeControles)
            {
                // The match is on the exact full type name, for example
                // "System.Windows.Forms.Label". Derived types do not match, and children of a
                // matched control are not searched.
                if (currentControl.GetType().FullName == va_I_TypeControle)
                {
                    va_IO_ListeControles.Add(currentControl);
                }
                else if(currentControl.Controls != null)
                {
                    RechercherControleParType(currentControl.Controls, ref va_IO_ListeControles, va_I_TypeControle);
                }
            }
        }

        /// <summary>
        /// Récupère toutes les ToolStripMenuItem définies dans un ContextMenuStrip.
        /// </summary>
        /// <param name="va_I_ListeControles"></param>
        /// <param name="va_IO_ListeToolStripMenuItem"></param>
        private static void RechercherToolStripMenuItemFromContextMenuStrip(Control.ControlCollection va_I_ListeControles, ref List<ToolStripMenuItem> va_IO_ListeToolStripMenuItem)
        {
            // For each control, items are taken from a MenuStrip, from the control when it is
            // itself a ContextMenuStrip, from its assigned ContextMenuStrip and from a TreeView's
            // ContextMenuStrip. The search then recurses into its children whatever matched.
            foreach (Control currentControl in va_I_ListeControles)
            {
                // 1. Ajout des MenuStrip
                MenuStrip vl_MenuStrip = currentControl as MenuStrip;
                if (vl_MenuStrip != null)
                {
                    // Recherche des items du menu
                    foreach (ToolStripItem vl_Object in vl_MenuStrip.Items)
                    {
                        RechercherToolStripMenuItem(vl_Object, ref va_IO_ListeToolStripMenuItem);
                    }
                }

                // 1. traitement spécifique pour les ContextMenuStrip
                ContextMenuStrip vf_ContextMenu = currentControl as ContextMenuStrip;
                if (vf_ContextMenu != null)
                {
                    // Recherche des items du menu
                    foreach (ToolStripItem vf_Object in vf_ContextMenu.Items)
                    {
                        RechercherToolStripMenuItem(vf_Object, ref va_IO_ListeToolStripMenuItem);
                    }
                }

                // 2. Ajout des ContextMenuStrip
                if (currentControl.ContextMenuStrip != null)
                {
                    foreach (ToolStripItem vf_Object in currentControl.ContextMenuStrip.Items)
                    {
                        RechercherToolStripMenuItem(vf_Object, ref va_IO_ListeToolStripMenuItem);
                    }
                }

                // 3. Traitement spécifique pour les treeview
                TreeView vf_TreeView = currentControl as TreeView;
                if (vf_TreeView != null)
                {
                    // Par défaut on récupère le ContextMenuStrip du TreeView, par contre il est impossible de déclarer suppoémment
                    // un ContextMenuStrip pour un node particulier
                    // Recherche des items du menu
                    if (vf_TreeView.ContextMenuStrip != null)
                    {
                        foreach (ToolStripItem vf_Object in vf_TreeView.ContextMenuStrip.Items)
                        {
                            RechercherToolStripMenuItem(vf_Object, ref va_IO_ListeToolStripMenuItem);
                        }
                    }
                }

                // 4. Recherche récursive de contrôles enfants
                if (currentControl.Controls != null)
                {
                    RechercherToolStripMenuItemFromContextMenuStrip(currentControl.Controls, ref va_IO_ListeToolStripMenuItem);
                }
            }
        }

        /// <summary>
        /// Récupère toutes les ToolStripMenuItem définies dans un ContextMenuStrip.
        /// </summary>
        /// <param name="va_I_Ecran"></param>
        /// <param name="va_IO_ListeToolStripMenuItem"></param>
        private static void RechercherToolStripMenuItemFromFormContextMenuStrip(Form va_I_Ecran, ref List<ToolStripMenuItem> va_IO_ListeToolStripMenuItem)
        {

            // The form's own ContextMenuStrip is not in its Controls collection, so it is read
            // here separately.
            if (((Form)va_I_Ecran).ContextMenuStrip != null)
            {
                foreach (ToolStripItem vf_Object in va_I_Ecran.ContextMenuStrip.Items)
                {
                    RechercherToolStripMenuItem(vf_Object, ref va_IO_ListeToolStripMenuItem);
                }
            }
        }

        /// <summary>
        /// Recherche et ajoute l'item à la liste fournie en paramètres.<br/>
        /// Récursif pour rechercher les items dont les items enfants.
        /// </summary>
        /// <param name="va_I_ToolStripItem"></param>
        /// <param name="va_IO_ListeToolStripMenuItem"></param>
        private static void RechercherToolStripMenuItem(ToolStripItem va_I_ToolStripItem, ref List<ToolStripMenuItem> va_IO_ListeToolStripMenuItem)
        {
            // Only ToolStripMenuItem entries are kept. Separators and other item types are skipped
            // together with anything below them. Parents are added before their DropDownItems,
            // depth-first.
            ToolStripMenuItem vf_ToolStripItem = va_I_ToolStripItem as ToolStripMenuItem;
            if (vf_ToolStripItem != null)
            {
                va_IO_ListeToolStripMenuItem.Add(vf_ToolStripItem);

                foreach (ToolStripItem vf_Object in vf_ToolStripItem.DropDownItems)
                {
                    RechercherToolStripMenuItem(vf_Object, ref va_IO_ListeToolStripMenuItem);
                }
            }
        }     

        #endregion

        #region Fonctions sur évènements

        /// <summary>
        /// Traite l'evenement du F12 pour la gestion du libellé d'un écran 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Gestion_F12(object sender, KeyEventArgs e)
        {
            // All three conditions are needed: the key is F12, DeveloperSetting is authorised, and
            // the form has no MDI children, so an MDI parent with open children ignores F12.
            if (e.KeyCode == Keys.F12 && Global.FonctionAutorisee((int)EnumFonctionnalite.DeveloperSetting) && ((Form)sender).MdiChildren.Length == 0)
            {
                // The screen is named from the form's runtime type name, not its Name property, so
                // the file found here can differ from the one loaded at initialisation.
                string vf_NomEcran = sender.GetType().Name;

                string vf_NomFichier = vf_NomEcran + "_" + Global.vg_LangueCourante + ".xml";

                if (File.Exists(Global.vg_RepTradXML + "/" + vf_NomFichier))
                {
                    try
                    {
                        // vg_EcranEdition must be set before ShowDialog so the edit window knows
                        // which screen to edit; the modal dialog blocks until closed.
                        Global.vg_EcranEdition = vf_NomEcran;
                        Global.vg_FenetreEditionLibelle.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        OutilsIHM.TraiteException(ex, "", true);
                    }
                }
            }
        }

        /// <summary>
        /// Traite l'evenement du F1 pour affichage de l'aide
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Gestion_F1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (sender.GetType() != null)
                {
                    string vf_Ecran = "****";
                    bool isDoc = true;

                    // The runtime type name decides which help, if any, is shown.
                    vf_Ecran = sender.GetType().Name;

                    // Explorer
                    if (vf_Ecran == "mdiSelectScreen" || vf_Ecran == "mdiReporting" || vf_Ecran == "mdiProjetPrincipal")
                    {
                        // These explorer screens show no help at all on F1.
                        return;
                    }

                    // Écrans 3D : choix entre la documentation et l'aide des raccourcis
                    if (vf_Ecran == "frmChantierScene" || vf_Ecran == "frmScenarioPrincipal" || vf_Ecran == "frmConfigAvatarViewer" || vf_Ecran == "frmConfObjets")
                    {
                        // On the four 3D screens, Yes opens the manual and No opens the keyboard
                        // shortcuts; on other screens isDoc stays true.
                        isDoc = (MessageBox.Show(Dictionnaire.DictionnaireAppli.GetValeur("Q_Ouvrir_Doc_Or_Help3D"), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);                    
                    }

                    if (isDoc == true)
                    {
                        // Affichage de la documentation
                        string vf_Document = Global.vg_LangueCourante == "FR" ? "CyreTor_manuel.pdf" : "CyreTor_manual.pdf";
                        // "FR" gets the French manual and every other language the English one,
                        // both from the Docs folder under the base directory. If the file is
                        // missing, F1 does nothing.
                        string vf_Chemin = AppDomain.CurrentDomain.BaseDirectory + "Docs/" + vf_Document;
                        if (File.Exists(vf_Chemin))
                        {
                            // UseShellExecute makes Windows open the PDF with the program
                            // registered for that file type.
                            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo()
                            {
                                FileName = vf_Chemin,
                                UseShellExecute = true
                            });
                        }
                    }
                    else
                    {
                        // Affichage des raccourcis claviers
                        frmKeyboardShortcuts vf_frmKeyboardShortcuts = new frmKeyboardShortcuts()
                        {
                            // Définition dynamique de la fenêtre parent
                            Owner = sender as System.Windows.Forms.Form
                        };
                        // The shortcuts window is modeless and owned by the calling form when
                        // sender is a Form, so it stays above that form. A non-Form sender leaves
                        // Owner null.
                        vf_frmKeyboardShortcuts.Show();
                    }



                }
            }
        }

        #endregion
    }
}
