/*
 * Wraps the static Regex.Replace and Regex.IsMatch calls so that each one runs with the same
 * two-second match timeout, passing the text, pattern and options through unchanged.
 */
using System;
using System.Text.RegularExpressions;

namespace Communs
{
    /// <summary>
    /// Appels Regex avec un délai maximal, pour qu'un motif ne bloque pas l'application
    /// </summary>
    public static class RegexUtils
    {
        /// <summary>
        /// Every wrapper shares this timeout. When a match runs longer, the .NET Regex call throws
        /// RegexMatchTimeoutException instead of returning.
        /// </summary>
        private static readonly TimeSpan vc_DelaiMax = TimeSpan.FromSeconds(2);

        public static string Replace(string va_I_Texte, string va_I_Motif, string va_I_Remplacement, RegexOptions va_I_Options)
        {
            return Regex.Replace(va_I_Texte, va_I_Motif, va_I_Remplacement, va_I_Options, vc_DelaiMax);
        }

        public static string Replace(string va_I_Texte, string va_I_Motif, MatchEvaluator va_I_Evaluateur, RegexOptions va_I_Options)
        {
            return Regex.Replace(va_I_Texte, va_I_Motif, va_I_Evaluateur, va_I_Options, vc_DelaiMax);
        }

        public static bool IsMatch(string va_I_Texte, string va_I_Motif, RegexOptions va_I_Options)
        {
            return Regex.IsMatch(va_I_Texte, va_I_Motif, va_I_Options, vc_DelaiMax);
        }
    }
}
