using System;

namespace xdefw
{
        /// <summary>
        /// Class Exception when a class has not been loaded.
        /// </summary>    
        public class ClassNotExistException : System.Exception
        {
            /// <summary>
            /// The class name is kept only for ToString; Message is left at the base default.
            /// </summary>
            string _classe;
            public ClassNotExistException(string classeName) { _classe = classeName; }
            public override string ToString() { return "Class " + _classe + " has not been loaded"; }
        }
        /// <summary>
        /// Class Exception when the type is not right.
        /// </summary>
        public class UnknownTypeException : System.Exception
        {
            public UnknownTypeException() { }
            public override string ToString() { return "Unknown type\nMaybe some plugins are missing"; }
        }
        /// <summary>
        /// Class Exception when de call fail.
        /// </summary>
        public class CallFailedException : System.Exception
        {
            string _function;
            public CallFailedException(string function) { _function = function; }
            public override string ToString() { return "Call to function " + _function + " failed"; }
        }
        /// <summary>
        /// Class Exception when the service does not exist.
        /// </summary>
        public class ServiceDoesNotExistException : System.Exception
        {
            string _service;
            string _name;
            /// <summary>
            /// pos is the index of the first missing segment in the dotted path, so it must lie
            /// within service.
            /// </summary>
            public ServiceDoesNotExistException(string[] service, int pos)
            {
                _name = "";

                // A failure at the first segment is reported against the root service rather than
                // an empty path.
                if (pos == 0)
                    _name = "root";
                else
                {
                    // Joins the segments before pos with dots, for example {"a","b","c"} with pos
                    // 2 gives "a.b".
                    _name += service[0];
                    for (int i = 1; i < pos; i++)
                        _name += "." + service[i];
                }

                // Throws IndexOutOfRangeException if pos equals service.Length, so callers must
                // pass a valid index.
                _service = service[pos];
            }
            public override string ToString() { return "Service " + _service + " does not exist in " + _name; }
        }
        /// <summary>
        /// Class Exception when the function does not exist.
        /// </summary>
        public class FunctionDoesNotExistException : System.Exception
        {
            string _function;
            public FunctionDoesNotExistException(string function) { _function = function; }
            public override string ToString() { return "Function " + _function + " does not exist"; }
        }
        /// <summary>
        /// Class Exception when the arguments of the function are wrong.
        /// </summary>
        public class WrongArgumentException : System.Exception
        {
            string _signature;
            string _erreur;
            /// <summary>
            /// Building the signature can itself throw UnknownTypeException, which then replaces
            /// this exception.
            /// </summary>
            public WrongArgumentException(string erreur, cysario.OperationInterfacePart oIP)
            {
                _erreur = erreur;
                // The first argument type is read only when arity is not zero.
                _signature = oIP.resultType() + " " + oIP.getName() + " ( ";
                if (oIP.arity() != 0)
                {
                    _signature += oIP.getArgumentList()[0].type;
                    // Any argument or result typed unknown_t means a type plugin is not loaded,
                    // which is reported instead of the signature.
                    if (oIP.resultType() == "unknown_t" || oIP.getArgumentList()[0].type == "unknown_t") 
                        throw new UnknownTypeException();
                    // Starts at 1 because the first type was already added without a leading
                    // comma.
                    for (int i = 1; i < oIP.arity(); i++)
                    {
                        if (oIP.getArgumentList()[i].type == "unknown_t") 
                            throw new UnknownTypeException();
                        _signature += ", " + oIP.getArgumentList()[i].type;
                    }
                }
                _signature += " )";
            }
            public override string ToString() { return "Erreur : " + _erreur + "\n" + _signature; }
        }
        /// <summary>
        /// Same message and signature as its base; the distinct type lets callers tell size errors
        /// apart.
        /// </summary>
        public class WrongMatrixSizeException : WrongArgumentException
        {
            public WrongMatrixSizeException(string erreur, cysario.OperationInterfacePart oIP) : base(erreur,oIP) { }
        }
        /// <summary>
        /// Class Exception when the Task on witch service is called does not exist.
        /// </summary>
        public class TaskDoesNotExistException : System.Exception
        {
            string _task;
            public TaskDoesNotExistException(string name) { _task = name; }
            public override string ToString() { return "Task on witch service " + _task + " is called does not exist"; }
        }
        /// <summary>
        /// Class Exception when the port does not exist
        /// </summary>
        public class PortDoesNotExistException : System.Exception
        {
            string _port;
            public PortDoesNotExistException(string port) { _port = port; }
            public override string ToString() { return "Port " + _port + " does not exist"; }
        }
        /// <summary>
        /// Class Exception when the device connected is not a SpaceMouse
        /// </summary>
        public class SpaceMouseDoesNotExistException : System.Exception
        {
            public SpaceMouseDoesNotExistException() { }
            public override string ToString() { return " No SpaceMouse found, please connect one to your computer"; }
        }
        /// <summary>
        /// Class Exception when the data is faulty
        /// </summary>
        public class EvaluationFailed : System.Exception
        {
            /// <summary>
            /// Kept only for ToString; the base Message stays at its default.
            /// </summary>
            private string _message;
            public EvaluationFailed(string message) { _message = message; }
            public override string ToString() { return "Data evaluation failed on " + _message; }
        }
}
