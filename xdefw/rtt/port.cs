using System;
using System.Linq;

namespace xdefw.rtt
{
    /// <summary>
    /// Super class Port
    /// </summary>
    public class Port
    {
        protected cysario.PortInterface _port = null;
        public Port(cysario.PortInterface port)
        {
            _port = port;
        }
        /// <summary>
        /// Method returning a InputPort or an OutputPort.
        /// </summary>
        /// <param name="p"> PortInterface</param>
        /// <returns> Object</returns>
        static public object Upcast(cysario.PortInterface p) 
        {
            // Wraps the interface in the matching C# class; a port of any other kind is rejected.
            if (p.getType() == cysario.PortInterface.PortType.ReadPort)
                return new InputPort(p);
            else if(p.getType() == cysario.PortInterface.PortType.WritePort)
                return new OutputPort(p);
            else 
                throw new System.Exception("Waited a PortInterface get anything else");
        }
        /// <summary>
        /// Method cloning a Port.
        /// </summary>
        /// <returns> A new port cloned on this.</returns>
        public object AntiClone()
        { return Upcast(_port.antiClone()); }
        /// <summary>
        /// Method connecting this port to an other port
        /// </summary>
        /// <param name="autre"> Port to connect this Port to.</param>
        /// <returns> Bool, false if the 2 ports are not of the same TypeInfo.</returns>
        public bool ConnectTo(Port autre)
        { return _port.connectTo(autre._port); }
    }
    /// <summary>
    /// Class InputPort from C++ InputPortInterface.
    /// </summary>
    public class InputPort : Port
    {
        private cysario.DataSourceBasePtr _dsb = null;
        private string _portTypeName = "";

        /// <summary>
        /// Casts down to the input interface before the base stores it, so later casts to
        /// InputPortInterface hold.
        /// </summary>
        public InputPort(cysario.PortInterface p) : base(cysario.InputPortInterface.dynamic_cast(p))
        { _portTypeName = _port.getTypeInfo().getTypeName(); }
        public InputPort(cysario.InputPortInterface p) : base(p)
        { _portTypeName = _port.getTypeInfo().getTypeName(); }
        /// <summary>
        /// Readable port that you can read with Read method.
        /// </summary>
        /// <param name="name"> Name of the port</param>
        /// <param name="type"> type of the data you will read on the port.</param>
        /// <param name="buffer"> Optional type of communication commonly ConnPolicy.data();</param>
        public InputPort(string name, string type, cysario.ConnPolicy buffer = null) : base(null){
            // A null policy falls back to a default ConnPolicy, since the port factory always gets
            // one.
            if (buffer == null)
                _port = cysario.InputPortInterface.dynamic_cast(Type.InputPortInterface(type, name, new cysario.ConnPolicy()));
            else
                _port = cysario.InputPortInterface.dynamic_cast(Type.InputPortInterface(type, name, buffer));
            // The type name is read from the created port, not taken from the argument.
            _portTypeName = _port.getTypeInfo().getTypeName();
        }
        /// <summary>
        /// Method reading from the port in this InputPort.
        /// </summary>
        /// <returns>Bool and value read from the port.</returns>
        public Object Read()
        {
            // The data source is fetched once and reused for every later read.
            if (_dsb == null)
                _dsb = cysario.DataSourceBase.stack_shared_ptr(((cysario.InputPortInterface)_port).getDataSource());
            // evaluate reports whether new data was obtained; the value is returned even when it
            // is false.
            bool success = _dsb.evaluate();
            // The result is a Tuple of success flag and converted value.
            return Tuple.Create(success, Type.Value(_dsb));
        }
    }
    /// <summary>
    /// Class OutputPort from C++ OutputPortInterface.
    /// </summary>
    public class OutputPort : Port
    {
        private string _portTypeName;

        /// <summary>
        /// Chains to the typed constructor, which already sets the name; this body sets it again.
        /// </summary>
        public OutputPort(cysario.PortInterface p) : this(cysario.OutputPortInterface.dynamic_cast(p))
        { _portTypeName = _port.getTypeInfo().getTypeName(); }
        public OutputPort(cysario.OutputPortInterface p) : base(p)
        { _portTypeName = _port.getTypeInfo().getTypeName(); }
        /// <summary>
        /// Writable port that you can write with the Write method.
        /// </summary>
        /// <param name="name"> Name of the port.</param>
        /// <param name="type"> Type of the data you will be writing on the port,</param>
        public OutputPort(string name, string type)
            : base(null)
        {
            // Without the flag, the last written value is not kept.
            _port = cysario.OutputPortInterface.dynamic_cast(Type.OutputPortInterface(type, name, false));
            _portTypeName = _port.getTypeInfo().getTypeName();
        }
        /// <summary>
        /// Writable port that you can write with the Write method.
        /// </summary>
        /// <param name="name"> Name of the port.</param>
        /// <param name="type"> Type of the data you will be writing on the port,</param>
        /// <param name="keep_last_written_value"> Bool which tells you if you want to keep the last written</param>
        public OutputPort(string name, string type, bool keep_last_written_value) : base(null)
        {
            _port = cysario.OutputPortInterface.dynamic_cast(Type.OutputPortInterface(type, name, keep_last_written_value));
            _portTypeName = _port.getTypeInfo().getTypeName();
        }
        /// <summary>
        /// Method writing in the port of the OutputPort.
        /// </summary>
        /// <param name="v"> Value to write in the port.</param>
        public void Write(Object v)
        {
            // Converts with the port's own type name, so the value must be convertible to that
            // type.
            cysario.DataSourceBasePtr dsb = Type.Data(v, _portTypeName);
            ((cysario.OutputPortInterface)_port).write(dsb);
        }
    }
}
