using System;

namespace xdefw.rtt
{
    /// <summary>
    /// Class void.
    /// </summary>
    public class Void
    {
        /// <summary>
        /// Returned by Task.call in place of a result for operations whose result type is void.
        /// </summary>
        public Void() { }
    }
    /// <summary>
    /// Class Proxy, go see the Task class for more informations.
    /// </summary>
    public class Proxy
    {
        string service;
        string instancename;
        /// <summary>
        /// An empty service name means the operation lives on the root service.
        /// </summary>
        private string getOperation(string n) { if (service.Length == 0) return n; else return service + "." + n; }
        Task task = null;
        public Proxy(Task t, string s, string n) { task = t; service = s; instancename = n; }
        public object call(string opname, params object[] args)
        {
            return task.call(getOperation(opname), args);
        }
    }
}
