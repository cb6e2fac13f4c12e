/*
 * Mutable holder of two parallel value sets, one for the Induits group and one for the Techno
 * group, each with a mass, a unit code, a specificity flag and an identifier.
 */
namespace IHM_Communs
{
    public class clsDataDechetsInduitsTechno
    {
        public decimal MasseInduits { get; set; }
        public int UniteInduits { get; set; }
        public bool SpecificiteInduits { get; set; }
        public int IdFDInduits { get; set; }
        public decimal MasseTechno { get; set; }
        public int UniteTechno { get; set; }
        public bool SpecificiteTechno { get; set; }
        public int IdFDTechno { get; set; }

        public clsDataDechetsInduitsTechno()
        {
            // The defaults differ by group: the mass starts at 5 for Induits and 4 for Techno,
            // both unit codes start at 0 and both identifiers start at -1.
            MasseInduits = 5;
            UniteInduits = 0;
            SpecificiteInduits = false;
            IdFDInduits = -1;
            MasseTechno = 4;
            UniteTechno = 0;
            SpecificiteTechno = false;
            IdFDTechno = -1;
        }
    }
}
