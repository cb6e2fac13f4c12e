using System;
using System.Collections.Generic;
using System.Data;
using Communs;
using IHM_Communs;
using System.Windows.Forms;


namespace ModuleDechets
{
    /// <summary>
    /// Loads the isotope, agency threshold, emitter-type and spectrum-detail tables once at
    /// construction, so later edits to the database are not seen until a new instance is made.
    /// </summary>
    public class SpectreUtils
    {
        private DataTable vc_dtIsotopes = null;
        private DataTable vc_dtDonneesAndraIsotopes = null;
        private DataTable vc_dtTypeEmissionIsotopes = null;
        private DataTable vc_dtDetailsSpectresDIM = null;

        public SpectreUtils()
        {
            this.vc_dtIsotopes = Donnees.clsRequetesChantier.ChargerIsotopes();
            this.vc_dtDonneesAndraIsotopes = Donnees.clsRequetesInventairesPhysiques.ChargerDonneesAndraIsotopes();
            this.vc_dtTypeEmissionIsotopes = Donnees.clsRequetesInventairesPhysiques.ChargerTypeEmissionIsotopes();
            // The -1 argument's meaning is not shown here; every check below filters this table by
            // id_dim_spectre, so it must hold the rows of every spectrum checked.
            this.vc_dtDetailsSpectresDIM = Donnees.clsRequetesInventairesPhysiques.ChargerDetailSpectreDIM(-1);
        }

        /// <summary>
        /// Sums activity / 10^classe_tfa over the isotopes of one spectrum, each activity scaled by
        /// the ratio. Example: activity 200 with ratio 0.5 and class 2 adds 100 / 100 = 1.
        /// </summary>
        public decimal CalculerIRAS(int va_I_IdSpectre, decimal va_I_RatioSpectre)
        {
            decimal l_Iras = 0;

            try
            {
                foreach (DataRow item in this.vc_dtDetailsSpectresDIM.Select("id_dim_spectre=" + va_I_IdSpectre.ToString()))
                {
                    DataRow[] rows = this.vc_dtIsotopes.Select("id=" + item["id_isotope"]);

                    // An isotope id matching zero or several rows is skipped silently rather than
                    // raising an error.
                    if (rows.Length == 1)
                    {
                        string symbole = (string)rows[0]["code"];
                        string numASymbole = (string)rows[0]["num_atom"];
                        decimal activite = System.Convert.ToDecimal(item["activite"]) * va_I_RatioSpectre; ;

                        // Isotopes are matched to agency data by symbol and mass number as text; a
                        // quote in either value would break the filter expression.
                        DataRow[] andraIsotopeRows = this.vc_dtDonneesAndraIsotopes.Select("code='" + symbole + "' AND num_atom='" + numASymbole+ "'");

                        // Isotopes with no TFA class never count toward the index.
                        if (andraIsotopeRows.Length == 1 && andraIsotopeRows[0]["classe_tfa"] != System.DBNull.Value)
                        {
                            // A missing declaration threshold means the isotope always counts;
                            // otherwise it counts only when strictly above the threshold.
                            if (andraIsotopeRows[0]["seuil_declaration"] == System.DBNull.Value ||
                                activite > System.Convert.ToDecimal(andraIsotopeRows[0]["seuil_declaration"]))
                            {
                                // This cast needs classe_tfa to be stored as a 32-bit int column;
                                // another numeric type throws here and the exception is rethrown.
                                int nClasseTFA = (int)andraIsotopeRows[0]["classe_tfa"];

                                // Math.Pow works in double, so a very large or negative class is
                                // converted back to decimal and can lose precision or overflow.
                                l_Iras = l_Iras + (activite / System.Convert.ToDecimal(Math.Pow(10, nClasseTFA)));
                            }
                        }
                    }
                }

                return l_Iras;
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user and then rethrown, so callers still have to
                // handle them.
                OutilsIHM.TraiteException(ex);

                throw;
            }
        }

        /// <summary>
        /// Liste des isotopes du spectre sur 1 tonne ayant une AM activité massique supérieure à la LMA Limite Maximale d'Admission
        /// </summary>
        /// <param name="va_I_IdSpectre">spectre dim</param>
        /// <param name="va_I_RatioSpectre">ratio</param>
        /// <returns>liste des isotopes concernés</returns>
        public List<Tuple<string, string>> GetIsotopesAvecAmSupLMA(int va_I_IdSpectre, decimal va_I_RatioSpectre)
        {
            List<Tuple<string, string>> l_lstIsotopes = new List<Tuple<string, string>>();

            try
            {
                foreach (DataRow item in this.vc_dtDetailsSpectresDIM.Select("id_dim_spectre=" + va_I_IdSpectre.ToString()))
                {
                    DataRow[] spectreRows = this.vc_dtIsotopes.Select("id=" + item["id_isotope"]);

                    if (spectreRows.Length == 1)
                    {
                        string symbole = (string)spectreRows[0]["code"];
                        string numASymbole = (string)spectreRows[0]["num_atom"];
                        decimal activite = System.Convert.ToDecimal(item["activite"]) * va_I_RatioSpectre;


                        DataRow[] isotopeRows = this.vc_dtDonneesAndraIsotopes.Select("code='" + symbole + "' AND num_atom='" + numASymbole + "'");

                        if (isotopeRows.Length == 1 && isotopeRows[0]["limite_maximale_admission"] != System.DBNull.Value)
                        {
                            // A direct cast, so limite_maximale_admission must be a decimal column
                            // or this throws.
                            decimal l_D_Lma = (decimal)isotopeRows[0]["limite_maximale_admission"];

                            // Strictly greater: an activity equal to the limit is not listed.
                            if (activite > l_D_Lma)
                            {
                                l_lstIsotopes.Add(new Tuple<string, string>(symbole, numASymbole));
                            }
                        }
                    }
                }

                return l_lstIsotopes;
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);

                throw;
            }
        }

        /// <summary>
        /// Returns false as soon as one isotope reaches its seuil_enrobage (greater or equal).
        /// Exceptions are swallowed after display and the method then returns false.
        /// </summary>
        public bool VerifieAmInfSE(int va_I_IdSpectre, decimal va_I_RatioSpectre)
        {

            try
            {
                foreach (DataRow item in this.vc_dtDetailsSpectresDIM.Select("id_dim_spectre=" + va_I_IdSpectre.ToString()))
                {
                    DataRow[] rows = this.vc_dtIsotopes.Select("id=" + item["id_isotope"]);

                    if (rows.Length == 1)
                    {
                        string symbole = (string)rows[0]["code"];
                        string numASymbole = (string)rows[0]["num_atom"];
                        decimal activite = System.Convert.ToDecimal(item["activite"]) * va_I_RatioSpectre;

                        DataRow[] andraIsotopeRows = this.vc_dtDonneesAndraIsotopes.Select("code='" + symbole + "' AND num_atom='" + numASymbole + "'");

                        if (andraIsotopeRows.Length == 1 &&
                            andraIsotopeRows[0]["seuil_enrobage"] != System.DBNull.Value &&
                            activite >= (decimal)andraIsotopeRows[0]["seuil_enrobage"])
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
               // traiter l'exception éventuel
               OutilsIHM.TraiteException(ex);

               return false;
            }

            //si aucun isotope du spectre ne correspond à un isotope d'Andra ou pas de limite Andra sur cet isotope,
            //le spectre passe le contrôle
            return true;
        }

        /// <summary>
        /// méthode permettant de déterminer si le spectre passé en parametre a une valeur totale d'activité en alpha et en beta gamma
        /// toutes familles d'éléments confondues inférieure à des valeurs données en paramètres
        /// </summary>
        public bool VerifieAlphaBetaGammaTotauxInfValeur(int va_I_IdSpectre, decimal va_I_RatioSpectre, decimal va_I_MaxAlpha, decimal va_I_MaxBetaGamma, List<string> va_I_ExcludeList = null)
        {
            try
            {
                decimal l_D_TotalAlpha = 0;
                decimal l_D_TotalBetaGamma = 0;

                foreach (DataRow item in this.vc_dtDetailsSpectresDIM.Select("id_dim_spectre=" + va_I_IdSpectre.ToString()))
                {
                    DataRow[] rows = this.vc_dtIsotopes.Select("id=" + item["id_isotope"]);

                    if (rows.Length == 1)
                    {
                        string symbole = (string)rows[0]["code"];
                        string numASymbole = (string)rows[0]["num_atom"];
                        decimal activite = System.Convert.ToDecimal(item["activite"]) * va_I_RatioSpectre;

                        // Exclure les isotopes présents dans la liste d'exclusion
                        if(va_I_ExcludeList == null || !va_I_ExcludeList.Contains(symbole + numASymbole))
                        {
                            DataRow[] typeIsotopeRows = this.vc_dtTypeEmissionIsotopes.Select("code='" + symbole + "' AND num_atom='" + numASymbole + "'");

                            if (typeIsotopeRows.Length == 1)
                            {
                                // An isotope flagged as both alpha and beta-gamma counts only as
                                // alpha.
                                if ((bool)typeIsotopeRows[0]["emetteur_alpha"])
                                {
                                    l_D_TotalAlpha += activite;
                                }
                                else if ((bool)typeIsotopeRows[0]["emetteur_beta_gamma"])
                                {
                                    l_D_TotalBetaGamma += activite;
                                }
                            }
                        }
                    }
                }
                // A negative maximum turns that check off. Both totals must be strictly below
                // their maximum.
                return ((va_I_MaxAlpha < 0 || l_D_TotalAlpha < va_I_MaxAlpha) && (va_I_MaxBetaGamma < 0 || l_D_TotalBetaGamma < va_I_MaxBetaGamma));
            }
            catch (Exception ex)
            {
                // traiter l'exception éventuel
                OutilsIHM.TraiteException(ex);
            }

            // Reached only after an exception, so a failure reads as failing the check.
            return false;
        }

        /// <summary>
        /// Only the first matching isotope is checked; the name comparison ignores case, e.g.
        /// "cs137" matches code "Cs" with num_atom "137".
        /// </summary>
        public bool VerifieAmInfValeur(int va_I_IdSpectre, decimal va_I_RatioSpectre, string va_I_IsotopeString, decimal va_I_MaxAm)
        {
            try
            {
                foreach (DataRow item in this.vc_dtDetailsSpectresDIM.Select("id_dim_spectre=" + va_I_IdSpectre.ToString()))
                {
                    DataRow[] rows = this.vc_dtIsotopes.Select("id=" + item["id_isotope"]);

                    if (rows.Length == 1)
                    {
                        string symbole = (string)rows[0]["code"];
                        string numASymbole = (string)rows[0]["num_atom"];
                        decimal activite = System.Convert.ToDecimal(item["activite"]) * va_I_RatioSpectre;

                        if ((symbole + numASymbole).ToUpper() == va_I_IsotopeString.ToUpper())
                        {
                            // Strictly below: an activity equal to the maximum fails.
                            return (activite < va_I_MaxAm);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // traiter l'exception éventuel
                OutilsIHM.TraiteException(ex);

                return false;
            }

            //si aucun isotope du spectre ne correspond à cet isotope,
            //le colis passe le contrôle
            return true;
        }

        /// <summary>
        /// Cette méthode retourne vrai s'il existe au moins un isotope émetteur beta ou gamma dans le spectre
        /// </summary>
        /// <param name="va_I_ListeIsotopes">liste isotopes</param>
        /// <returns>Vrai si présence d'émetteurs bêta ou gamma sinon faux</returns>
        public bool PresenceEmetteurBetaOuGamma(List<Tuple<string, string>> va_I_ListeIsotopes)
        {
            foreach (Tuple<string, string> isotope in va_I_ListeIsotopes)
            {
                DataRow[] typeIsotopeRows = this.vc_dtTypeEmissionIsotopes.Select("code='" + isotope.Item1 + "' AND num_atom='" + isotope.Item2 + "'");

                if (typeIsotopeRows.Length == 1 && (bool)typeIsotopeRows[0]["emetteur_beta_gamma"])
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Cette méthode retourne vrai s'il existe au moins un isotope C14 ou Cs137 dans le spectre
        /// </summary>
        /// <param name="va_I_ListeIsotopes">liste isotopes</param>
        /// <returns>Vrai si présence d'isotopes C14 ou Cs137 sinon faux</returns>
        public bool PresenceC14OuCs137(List<Tuple<string, string>> va_I_ListeIsotopes)
        {
            foreach (Tuple<string, string> isotope in va_I_ListeIsotopes)
            {
                if ((isotope.Item1 + isotope.Item2).ToUpper() == "C14" || (isotope.Item1 + isotope.Item2).ToUpper() == "CS137")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Calcul la décroissance depuis la date de la composition
        /// </summary>
        /// <param name="va_I_InputSpectre">spectre initial</param>
        /// <param name="va_I_OutputSpectre">spectre décru</param>
        /// <param name="va_I_DateCompo">date de composition</param>
        /// <param name="va_I_DateEtude">date d'étude</param>
        /// <param name="va_I_dtIsotopes">liste des isotopes</param>
        /// <param name="va_I_dtPeriodesRadioactives">liste des périodes rad</param>
        /// <returns>Flag de validité</returns>
        public bool CalculerDecroissance(DataTable va_I_InputSpectre, out DataTable va_I_OutputSpectre, DateTime va_I_DateCompo, DateTime va_I_DateEtude, DataTable va_I_dtIsotopes, DataTable va_I_dtPeriodesRadioactives)
        {
            try
            {
                va_I_OutputSpectre = va_I_InputSpectre.Copy();

                if (!va_I_InputSpectre.Columns.Contains("activite") || !va_I_InputSpectre.Columns.Contains("id_isotope") ||
                    !va_I_dtPeriodesRadioactives.Columns.Contains("symbole") || !va_I_dtPeriodesRadioactives.Columns.Contains("nombre_masse") ||
                    !va_I_dtPeriodesRadioactives.Columns.Contains("periode_annee"))
                    return false;

                // Partial days round up, e.g. 36.2 days becomes 37; a study date on or before the
                // composition date leaves the copied activities unchanged.
                int nDurerDecroissance = (int)Math.Ceiling((va_I_DateEtude - va_I_DateCompo).TotalDays);

                // Application d'Ln(2)xt / T avec t = durée de décroissance (jours) T = période Radioactive en jours
                if (nDurerDecroissance > 0)
                {
                    // Works on the copy, so the input table is never modified.
                    for (int i = 0; i < va_I_OutputSpectre.Rows.Count; i++)
                    {
                        decimal activite = System.Convert.ToDecimal(va_I_OutputSpectre.Rows[i]["activite"]);
                        // rows[0] and the [0] on the periods lookup throw if the isotope or its
                        // half-life is missing, and the whole call then returns false.
                        DataRow[] rows = va_I_dtIsotopes.Select("id=" + ((int)va_I_OutputSpectre.Rows[i]["id_isotope"]).ToString());
                        // Half-life in years becomes days using 365.25 days per year, to match the
                        // day count above.
                        double periodeRadioactive = System.Convert.ToDouble(va_I_dtPeriodesRadioactives.Select("symbole='" + rows[0]["code"]?.ToString() + "' AND nombre_masse='" + rows[0]["num_atom"]?.ToString() + "'")[0]["periode_annee"]) * 365.25;

                        // A = A0 * exp(-ln2 * t / T). Example: t equal to one half-life halves the
                        // activity, e.g. 1000 becomes 500.
                        activite = activite * (decimal)Math.Exp(((-1) * nDurerDecroissance * Math.Log(2)) / periodeRadioactive);

                        va_I_OutputSpectre.Rows[i]["activite"] = activite;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not shown; the output is null whenever false comes from here.
                Traces.vg_log.Error("clsUtilsSpectre.CalculerDecroissance : " + ex.Message);

                va_I_OutputSpectre = null;

                return false;
            }

            return true;
        }
    }
}
