/*
 * Looks up localized strings from the resource "Dictionnaire.DictionnaireAppli" embedded in the
 * executing assembly, in the culture held by Global.vg_CultureCourante, and logs then rethrows any
 * lookup failure.
 */
using Communs;
using System;
using System.Reflection;
using System.Resources;
using System.Threading;

namespace Dictionnaire
{
    public static class DictionnaireAppli
    {
        private static ResourceManager _dico;

        /// <summary>
        /// Retourner la valeur de la clef passée en entrée
        /// </summary>
        public static string GetValeur(string clef)
        {
            try
            {
                // GetString without a culture argument uses CurrentUICulture, so the calling
                // thread's culture is set to the global one before each lookup, and stays changed
                // afterwards.
                Thread.CurrentThread.CurrentUICulture = Global.vg_CultureCourante;

                if (_dico == null)
                {
                    // Created lazily on first use and never reset; there is no locking around this
                    // check.
                    _dico = new ResourceManager("Dictionnaire.DictionnaireAppli", Assembly.GetExecutingAssembly());
                }

                return _dico.GetString(clef);
            }
            catch (ArgumentNullException e)
            {
                // The log text is itself looked up through GetValeur, with a non-null key.
                Traces.vg_log.Error(GetValeur("Dictionnary_NullKey"), e);
                throw;
            }
            catch (Exception e)
            {
                // Fixed text rather than a lookup, so a failing dictionary cannot fail again while
                // logging.
                Traces.vg_log.Error("Erreur d'accès au dictionnaire (Dictionnary_AccesError)", e);
                throw;
            }
        }
    }
}
