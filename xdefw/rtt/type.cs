using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace xdefw.rtt
{
    /// <summary>
    /// Class Type from C via an Orocos plugin.
    /// </summary>
    static public class Type
    {
        /// <summary>
        /// Maps a type name to its converters by kind, for example "double" to "value", "data",
        /// "set", "iport", "oport".
        /// </summary>
        static private Dictionary<string, Dictionary<string,MethodInfo>> _commande = new Dictionary<string,Dictionary<string,MethodInfo>>();
        /// <summary>
        /// Property returning the numbers of avalaible type.
        /// </summary>
        static public int TypeNumber
        {
            get { return _commande.Count; }
        }
        /// <summary>
        /// Property returning the dictionary of type and methods.
        /// </summary>
        static public Dictionary<string, Dictionary<string, MethodInfo>> Commande
        {
            // Returns a shallow copy: the outer map is new, but the inner maps are shared with the
            // registry.
            get { return new Dictionary<string, Dictionary<string, MethodInfo>>(_commande); }
        }
        /// <summary>
        /// Method loading all the type from the plugin with Reflexion
        /// </summary>
        /// <param name="type"> Type to want to initialize.</param>
        /// <param name="fromDataSourceBasePtr"> unnecessary for the moment.</param>
        [System.Obsolete("This method is obsolete, use Initialisation(System.Type type) instead")]
        static public void Initialisation(System.Type type,
            ConstructorInfo fromDataSourceBasePtr,
            MethodInfo toDataSourceBasePtr)
        {
            Initialisation(type);
        }
        static public void Initialisation(System.Type type)
        {
            MethodInfo[] methods = type.GetMethods();
            foreach (var method in methods)
                try
                {
                    // A method named "value_double" is split at the first underscore into kind
                    // "value" and type "double".
                    string[] ss = method.Name.Split(new char[] { '_' }, 2);
                    Dictionary<string, MethodInfo> _subCommande;
                    // Each method is filed under its type, then under its kind.
                    if (_commande.TryGetValue(ss[1], out _subCommande))
                        _subCommande.Add(ss[0], method);
                    else
                    {
                        _subCommande = new Dictionary<string, MethodInfo>();
                        _subCommande.Add(ss[0], method);
                        // A name with no underscore, or a kind already registered for that type,
                        // throws and is silently skipped.
                        _commande.Add(ss[1], _subCommande);
                    }
                }
                catch (System.Exception)
                {
                }
        }
        static public void Cleanup()
        {
            // After this every conversion fails with ClassNotExistException until types are
            // registered again.
            _commande.Clear();
        }
        /// <summary>
        /// Method returning the Type value of a cysario.DataSourceBasePtr.
        /// </summary>
        /// <param name="ptr"> cysario.DataSourceBasePtr.</param>
        /// <returns> Object with the type of cysario.DataSourceBasePtr (int, double, float, bool).</returns>
        static public object Value(cysario.DataSourceBasePtr ptr)
        {
            // Looks up the converter by the type name the data source reports.
            cysario.TypeInfo ti = ptr.getTypeInfo();
            string type = ti.getTypeName();

            return Value(ptr, type);
        }
        /// <summary>
        /// Method returning the Type value of a CYSARIO.DataSourceBasePtr.
        /// </summary>
        /// <param name="ptr"> CYSARIO.DataSourceBasePtr.</param>
        /// <param name="type"> type the DataSourceBase.</param>
        /// <returns> Object with the type of cysario.DataSourceBasePtr (int, double, float, bool).</returns>
        static public object Value(cysario.DataSourceBasePtr ptr, string type)
        {
            return Invoke(type, "value", new object[] { ptr });
        }

        /// <summary>
        /// Method returning a cysario.DataSourceBasePtr from an object, by converting the object in string.
        /// </summary>
        /// <param name="o"> Object (int, double, float, bool).</param>
        /// <returns> cysario.DataSourceBasePtr</returns>
        static public cysario.DataSourceBasePtr Data(object o)
        {
            // Maps CLR type names to the plugin names; any other type uses its CLR name, for
            // example "Int64".
            string type = o.GetType().Name;
            //Switch to pairs the C# types with the C++ types        
            switch (type)
            {
                case "Int32":
                    type = "int";
                    break;
                
                case "Double":
                    type = "double";
                    break;
                    
                case "Single":
                    type = "float";
                    break;
                    
                case "Boolean":
                    type = "bool";
                    break; 
                case "String":
                    type = "string";
                    break;
                case "UInt32":
                    type = "uint";
                    break;
                default:
                    break;
            }
            return Data(o, type);
        }
        /// <summary>
        /// Method returning a cysario.DataSourceBasePtr from an object, by converting the object in string with the right type.
        /// </summary>
        /// <param name="o"> Object (int, double, float, bool).</param>
        /// <param name="t"> Type to set the object in (int, double, float, bool)</param>
        /// <returns> cysario.DataSourceBasePtr</returns>
        static public cysario.DataSourceBasePtr Data(object o, string t)
        {
            // The converter for type t must return a DataSourceBasePtr, or the cast throws.
            object ptr = Invoke(t, "data", new object[] { o });
            return (cysario.DataSourceBasePtr)ptr;
        }

        /// <summary>
        /// Method returning a bool from a cysario.DataSourceBasePtr, by converting it with the right type.
        /// </summary>
        /// <param name="o"> bool.</param>
        /// <param name="ptr"> cysario.DataSourceBasePtr</param>
        /// <returns> Object of the type of the cysario.DataSourceBasePtr (int, double, float, bool).</returns>
        static public bool Set(object o, cysario.DataSourceBasePtr ptr)
        {
            string type = ptr.getTypeInfo().getTypeName();

            object ro = Invoke(type, "set", new object[] { o, ptr });
            // A null from the converter means failure; otherwise the converter answers whether the
            // value was stored.
            if (ro == null)
                return false;
            else
                return (bool)ro;
        }

        static public cysario.PortInterface InputPortInterface(string type, string name, cysario.ConnPolicy connPolicy)
        {
            object iport = Invoke(type, "iport", new object[] { name, connPolicy });
            // A null from the factory gives null, which the port constructors then pass on.
            if (iport == null)
                return null;
            else
            return (cysario.PortInterface)iport;
        }

        static public cysario.PortInterface OutputPortInterface(string type, string name, bool keep_last_written_value)
        {
            object oport = Invoke(type, "oport", new object[] { name, keep_last_written_value });
            if (oport == null)
                return null;
            else
            return (cysario.PortInterface)oport;
        }

        static private object Invoke(string type, string function, object[] data)
        {
            try
            {
                // A missing type or kind raises KeyNotFoundException, reported as
                // ClassNotExistException.
                object toto = _commande[type][function].Invoke(null, data);
                return toto;
            }
            catch (KeyNotFoundException)
            {
                Console.WriteLine("KeyNotFoundException");
                throw new ClassNotExistException(type);
            }
            catch (TargetInvocationException e)
            {                
                Console.WriteLine("TargetInvocationException");
                Console.WriteLine(e.InnerException.Message);
                Console.WriteLine(e.InnerException.Source);
                // Rethrows the converter's own exception, so callers see it instead of the
                // reflection wrapper.
                throw e.InnerException;
            }
            catch (System.Exception)
            {
                Console.WriteLine("Exception");
                string s = "";
                // Lists the argument CLR types to help diagnose a signature mismatch; a null
                // argument throws here.
                foreach (object ob in data) s += ob.GetType().ToString() + " ";
                throw new Exception("function " + type + "_" + function + " nb parameters : " + data.Length + "\n" + s);
            }
        }
    }
}
