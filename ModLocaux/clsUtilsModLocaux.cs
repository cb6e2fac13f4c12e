/*
 * Declares an empty internal class in the ModLocaux namespace.
 */
using Communs;
using Dictionnaire;

namespace ModLocaux
{
    internal class clsUtilsModLocaux
	{
	}
}
