using System;
using System.Linq;

namespace xdefw.rtt
{
    /// <summary>
    /// Class task from cysario::TaskContext
    /// </summary>
    public class Task
    {
        public cysario.TaskContext task = null;
        /// <summary>
        /// Constructor of Task.
        /// </summary>
        /// <param name="tc">TaskContext you get from the interface.translator.getTaskContext methode.</param>
        /// <param name="ownership"> Bool to own or not the TaskContext called.</param>
        public Task(cysario.TaskContext tc, bool ownership=false) 
        { 
            // The given context is stored even when ownership is false.
            task = tc;
            if (ownership)
            {
                // Only a true flag changes ownership; false leaves the context's current setting
                // as it is.
                task.setOwnership(true);
            }
        }
        /// <summary>
        /// Method returning a port of the task instance.
        /// </summary>
        /// <param name="name"> Name of the port you are looking for.</param>
        /// <returns> A Object which is openable in InputPort or OutputPort.</returns>
        public object getPort(string name)
        {
            // A null lookup becomes PortDoesNotExistException, so callers never receive a null
            // port.
            cysario.PortInterface pi = task.getPort(name);
            if (pi == null)
                throw new PortDoesNotExistException(name);
            return rtt.Port.Upcast(pi);
        }
        /// <summary>
        /// Method cloning a port and automaticly connecting it.
        /// </summary>
        /// <param name="portname"> Name of the port you wisj to clone.</param>
        public rtt.Port createPortAndConnect(string portname)
        {
            // The port found is not checked for null here, unlike getPort.
            cysario.PortInterface portInterface = task.getPort(portname);
            cysario.PortInterface crlC = portInterface.antiClone();
            // The clone is the opposite direction of the original, so connecting it gives a peer
            // port.
            crlC.connectTo(portInterface);

            return (dynamic)rtt.Port.Upcast(crlC);
        }
        /// <summary>
        /// Method returning the function you can call in the task instance, linked to the function you want to call.
        /// </summary>
        /// <param name="name"> Name of the function you want to call.</param>
        /// <returns> A cysario.OperationCallerC which an object to give the arguments of the function you want to call.</returns>
        private cysario.OperationCallerC _getOperationCallerC(string name)
        {
            // Every dotted segment except the last is a service name, and the last is the
            // operation, for example "arm.ctrl.move".
            string[] ss = name.Split('.');

            // check result
            if (task == null)
                throw new TaskDoesNotExistException(name);

            cysario.Service service = task.getService();
            int pos = 0;
            try
            {
                // Walks through the services only, stopping before the operation segment.
                for (pos = 0; pos < ss.Length - 1; pos++)
                {
                    if (service.hasService(ss[pos]))
                        service = service.getService(ss[pos]);
                    else
                        throw new ServiceDoesNotExistException(ss, pos);
                }
            }
            catch (System.Exception)
            {
                // Any failure on the walk, including the throw just above, is reported at the
                // segment where it stopped.
                throw new ServiceDoesNotExistException(ss, pos);
            }

            // signal result
            var aStringBuilder = ss[ss.Length - 1];

            // Some operation names can have a trailing space, for example "new ", which is retried
            // as "new".
            cysario.OperationInterfacePart operation = service.getOperation(aStringBuilder);
            if (operation == null && aStringBuilder == "new ")
                operation = service.getOperation("new");
            try
            {
                // Runs with the null engine, so the call is executed in the caller's thread.
                return new cysario.OperationCallerC(operation, aStringBuilder, cysario.rtt_interface.NullEngine);
            }
            catch (System.Exception)
            {
                throw new FunctionDoesNotExistException(name);
            }
        }
        /// <summary>
        /// Method verifieing if the called function of a task instance is right.
        /// </summary>
        /// <param name="name"> Name of the function to verify.</param>
        /// <returns> A cysario.OperationCallerC which an object to give the arguments of the function you want to call.</returns>
        private cysario.OperationCallerC getOperationCallerC(string name) 
        {
            // A caller whose operation part is null means the lookup found nothing.
            cysario.OperationCallerC occ = null;

            // check result
            occ = _getOperationCallerC(name);

            // check result
            if (occ.getOrp() == null)
                throw new FunctionDoesNotExistException(name);

            return occ;
        }
        /// <summary>
        /// Print the left path possibilities
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private cysario.Service _printServiceInfo(string name)
        {
            string[] ss;
            cysario.Service service;
            int pos;
            // check result
            if (task == null)
                throw new TaskDoesNotExistException(name);

            // An empty name lists the root service.
            if (name == "")
                return task.getService();

            ss = name.Split('.');

            // A final segment starting with "new " is renamed to "new_" plus the rest to match the
            // service name.
            if (ss[ss.Length - 1].StartsWith("new "))
                ss[ss.Length - 1] = "new_" + ss[ss.Length - 1].Substring(4);

            service = task.getService();
            pos = 0;
            try
            {
                // Unlike the operation lookup, every segment here is treated as a service.
                for (pos = 0; pos < ss.Length; pos++)
                    service = service.getService(ss[pos]);
            
                // signal result
                if (service == null)
                    throw new System.Exception();
                else
                    return service;
            }
            catch (System.Exception)
            {
                // pos has passed the failing segment when this is reached, so it is stepped back
                // by one; with pos 0 that gives -1.
                throw new ServiceDoesNotExistException(ss, pos - 1);
            }
        }
        /// <summary>
        /// Method printing the informations of the called function of a task instance.
        /// </summary>
        /// <param name="name"> Name of the function to verify.</param>
        public void printServiceInfo(string name)
        {
            cysario.Service service = null;

            service = _printServiceInfo(name);


            // Prints the service name, then each name it reports, one per line.
            Console.WriteLine(" * {0} : ", service.getName());
            foreach (string str in service.getNames())
                Console.WriteLine(str);
        }
        /// <summary>
        /// Method printing the informations of the called function of a task instance.
        /// </summary>
        /// <param name="name"> Name of the function to verify.</param>
        public void printOperationInfo(string name)
        {
            cysario.OperationCallerC occ = getOperationCallerC(name);
            string[] ss = name.Split('.');            
            // Prints the path as root followed by each service, for example "root.arm".
            Console.Write("Calling \"{0}\" from 'root", ss[ss.Length - 1]);
            for (int i = 0; i < ss.Length - 1; i++)
                Console.Write(".{0}", ss[i]);

            Console.WriteLine("'");
            for (int i = 0; i < occ.getOrp().arity(); i++)
            {
                string tp = occ.getOrp().getArgumentList()[i].type;
                // Output stops at the first unknown type with the UnknownTypeException.
                if (tp == "unknown_t")
                    throw new UnknownTypeException();
                Console.WriteLine(" * arg type {0} : '{1}'", i, occ.getOrp().getArgumentList()[i].type);
            }
            string tp2 = occ.getOrp().resultType();
            if (tp2 == "unknown_t")
                throw new UnknownTypeException();
            Console.WriteLine(" * return type '{0}'", tp2);
        }
        /// <summary>
        /// Method calling a function of the task instance with as many arguments as you want.
        /// </summary>
        /// <param name="name"> Name of the function to call.</param>
        /// <param name="args"> Objects containing the arguments to give at the called function.</param>
        /// <returns> Object returned by the called function.</returns>
        public cysario.OperationCallerC prepare(string name, params Object[] args)
        {
            cysario.OperationCallerC occ = getOperationCallerC(name);
            
            // The count is checked before converting anything, so no argument is attached on a
            // mismatch.
            if (args.Length != occ.getOrp().arity())
            {
                throw new WrongArgumentException("Wrong number of argument", occ.getOrp());
            }
            try
            {
                // Argument types are numbered from 1, while args is numbered from 0.
                for (uint i = 0; i < occ.getOrp().arity(); i++)
                {

                    cysario.DataSourceBasePtr ptr = rtt.Type.Data(args[i], occ.getOrp().getArgumentType(i + 1).getTypeName());

                    occ.arg(ptr);
                }
            }
            catch (InvalidOperationException e)
            {
                // An InvalidOperationException from a conversion is reported as a wrong matrix
                // size.
                throw new WrongMatrixSizeException(e.Message, occ.getOrp());
            }
            catch (System.Exception e)
            {
                // Other conversion errors are printed, then replaced by a wrong-type error that
                // shows the signature.
                Console.WriteLine(e);
                throw new WrongArgumentException("Wrong type of argument", occ.getOrp());
            }

            return occ;
        }
        public object call(string name, params Object[] args)
        {
            cysario.OperationCallerC occ = prepare(name, args);
            
            // A false return from the call becomes CallFailedException.
            bool success = occ.call();

            if (!success)
            {
                throw new CallFailedException(name);
            }
            // Void operations return a Void instance, so the result is never null for them.
            if (occ.getOrp().resultType() == "void")
                return new Void();
            return Type.Value(occ.getCallDataSource());
        }
    }
}
