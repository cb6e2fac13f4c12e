/*
 * Exercises the xdefw.rtt registry, which maps kit type names to converter functions, and the task
 * layer built on it. The tests cover value conversion through RttType, replacing the registry with
 * small test kits, and the operations and ports of components made by cysario.Types.build. The
 * registry is static and each test gets a new instance, so the constructor registers the four kits
 * before every test. Tests that call Cleanup re-register the base kit in finally, and the next
 * constructor run restores the rest.
 */
using System;
using System.Collections.Generic;
using xdefw;
using xdefw.rtt;
using Xunit;
using RttType = xdefw.rtt.Type;
using RttTask = xdefw.rtt.Task;

namespace cysario.Tests
{
    public class XdefwTests
    {
        public XdefwTests()
        {
            // Order matters, since the first registration of a kind is the one kept.
            RttType.Initialisation(typeof(cysario.base_type.Types));
            RttType.Initialisation(typeof(cysario.Types));
            RttType.Initialisation(typeof(cysario.cysario_container_type.Types));
            RttType.Initialisation(typeof(cysario.cysario_type.Types));
        }

        // Each address stands for its own component, so tests do not share one.
        static RttTask Component(long address) => new RttTask(cysario.Types.value_TaskContext(cysario.Types.build(address)));

        /// <summary>
        /// Assert.Equal compares boxed values, so each must come back with its own CLR type, e.g.
        /// 7u as uint, not int.
        /// </summary>
        [Theory]
        [InlineData(42, "int")]
        [InlineData(3.5, "double")]
        [InlineData(0.25f, "float")]
        [InlineData(true, "bool")]
        [InlineData("cell", "string")]
        [InlineData(7u, "uint")]
        public void ValuesConvertBothWaysUnderTheKitTypeName(object value, string type)
        {
            DataSourceBasePtr data = RttType.Data(value);
            Assert.Equal(type, data.getTypeName());
            Assert.Equal(value, RttType.Value(data));
        }

        [Fact]
        public void OtherValuesGoByTheirClrTypeName()
        {
            TaskContext tc = cysario.Types.value_TaskContext(cysario.Types.build(10));
            // A TaskContext has no kit name and travels under its CLR type name, reading back the
            // component built for address 10. A long has no converter at all.
            Assert.Equal("component10", ((TaskContext)RttType.Value(RttType.Data(tc))).getName());
            Assert.Throws<ClassNotExistException>(() => RttType.Data(5L));
        }

        [Fact]
        public void FirstRegistrationOfAKindWinsAndNewTypesAreAdded()
        {
            // ShadowKit's value_int would return -1, yet 5 reads back as 5, so the earlier int
            // converter stays. Its new data_shadow is listed under "shadow".
            RttType.Initialisation(typeof(ShadowKit));
            Assert.Equal(5, RttType.Value(RttType.Data(5)));
            Assert.True(RttType.Commande.ContainsKey("shadow"));
        }

        [Fact]
        public void CleanupForgetsEveryType()
        {
            try
            {
                RttType.Cleanup();
                Assert.Equal(0, RttType.TypeNumber);
                Assert.Throws<ClassNotExistException>(() => RttType.Data(1.0));
            }
            finally
            {
                // Only the base kit is restored here, and the constructor registers the others
                // again for the next test.
                RttType.Initialisation(typeof(cysario.base_type.Types));
            }
        }

        [Fact]
        public void ConverterErrorsReachTheCaller()
        {
            Assert.Equal("dict type expected", Assert.Throws<Exception>(() => RttType.Data(null, "ptree")).Message);
            // The converter's own message reaches the caller, and a string given where a double is
            // named fails with a message about double_data's parameter count.
            Assert.StartsWith("function double_data nb parameters : 1", Assert.Throws<Exception>(() => RttType.Data("fast", "double")).Message);
        }

        [Fact]
        public void SetWritesIntoTheDataSourceAndAnswersWhetherTheKitStoredIt()
        {
            DataSourceBasePtr data = RttType.Data(1.0);
            Assert.True(RttType.Set(2.5, data));
            Assert.Equal(2.5, RttType.Value(data));
            try
            {
                RttType.Cleanup();
                // With only IntKit registered, Set goes through its set_double, which writes an
                // int into a double source and gets false. The value is then read directly through
                // the base kit, since the registry no longer holds value_double.
                RttType.Initialisation(typeof(IntKit));
                Assert.False(RttType.Set(3.5, data));
                Assert.Equal(2.5, cysario.base_type.Types.value_double(data));
            }
            finally
            {
                RttType.Cleanup();
                RttType.Initialisation(typeof(cysario.base_type.Types));
            }
        }

        [Fact]
        public void ProxyForwardsToTheOperationsOfItsService()
        {
            RttTask task = Component(13);
            // An empty service name targets the component itself. The "state" service has write,
            // which returns Void, and last, which gives back the value written.
            var component = new Proxy(task, "", "component13");
            Assert.Equal(true, component.call("setPeriod", 0.01));
            Assert.Equal(0.01, component.call("getPeriod"));
            var state = new Proxy(task, "state", "state");
            Assert.IsType<xdefw.rtt.Void>(state.call("write", 2.5));
            Assert.Equal(2.5, state.call("last"));
        }

        [Fact]
        public void PortWrittenThroughAConnectedCloneIsReadBackOnce()
        {
            RttTask task = Component(11);
            // createPortAndConnect returns a writer connected to the component's "command" port.
            // The first Read reports new data, and the second returns the same value flagged as
            // not new.
            var writer = Assert.IsType<OutputPort>(task.createPortAndConnect("command"));
            writer.Write(0.75);
            var reader = Assert.IsType<InputPort>(task.getPort("command"));
            Assert.Equal(Tuple.Create(true, (object)0.75), reader.Read());
            Assert.Equal(Tuple.Create(false, (object)0.75), reader.Read());
            Assert.IsType<OutputPort>(task.getPort("state"));
            Assert.Throws<PortDoesNotExistException>(() => task.getPort("nope"));
        }

        [Fact]
        public void PortsConnectOnlyToTheOppositeKindOfTheSameType()
        {
            // An output's anti-clone is an input. A connection needs opposite kinds and the same
            // type name, and writing a string into a double port throws.
            var output = new OutputPort("out", "double", true);
            var input = new InputPort("in", "double");
            Assert.IsType<InputPort>(output.AntiClone());
            Assert.False(output.ConnectTo(new InputPort("ints", "int", ConnPolicy.data())));
            Assert.False(input.ConnectTo(new InputPort("other", "double")));
            Assert.True(input.ConnectTo(output));
            output.Write(1.5);
            Assert.Equal(Tuple.Create(true, (object)1.5), input.Read());
            Assert.Throws<Exception>(() => output.Write("fast"));
        }

        [Fact]
        public void CallRunsOperationsOfTheComponentAndItsPortServices()
        {
            RttTask task = Component(12);
            Assert.Equal(true, task.call("setPeriod", 0.01));
            Assert.Equal(0.01, task.call("getPeriod"));
            Assert.Equal(true, task.call("start"));
            Assert.Equal(false, task.call("start"));
            // A dotted name reaches an operation of the component's state service.
            Assert.IsType<xdefw.rtt.Void>(task.call("state.write", 2.5));
            Assert.Equal(2.5, task.call("state.last"));
        }

        [Fact]
        public void CallReportsMissingTasksServicesAndFunctions()
        {
            RttTask task = Component(13);
            Assert.Throws<TaskDoesNotExistException>(() => new RttTask(null).call("start"));
            // The messages name the missing service and the service searched, which is root at the
            // top level.
            Assert.Equal("Service nope does not exist in root", Assert.Throws<ServiceDoesNotExistException>(() => task.call("nope.start")).ToString());
            Assert.Equal("Service nope does not exist in state", Assert.Throws<ServiceDoesNotExistException>(() => task.call("state.nope.write")).ToString());
            Assert.Equal("Service nope does not exist in root", Assert.Throws<ServiceDoesNotExistException>(() => task.printServiceInfo("nope")).ToString());
            Assert.Throws<FunctionDoesNotExistException>(() => task.call("nothing"));
        }

        [Fact]
        public void CallRejectsWrongArgumentsWithTheSignature()
        {
            RttTask task = Component(14);
            Assert.Equal("Erreur : Wrong number of argument\nbool setPeriod ( double )", Assert.Throws<WrongArgumentException>(() => task.call("setPeriod")).ToString());
            Assert.Equal("Erreur : Wrong type of argument\nbool setPeriod ( double )", Assert.Throws<WrongArgumentException>(() => task.call("setPeriod", "fast")).ToString());
        }

        [Fact]
        public void ConverterFailuresBecomeMatrixSizeErrorsOrFailedCalls()
        {
            RttTask task = Component(15);
            try
            {
                RttType.Cleanup();
                RttType.Initialisation(typeof(StrictKit));
                // The task was built before the registry was replaced. StrictKit throws on NaN,
                // and the call reports a WrongMatrixSizeException, which is a kind of
                // WrongArgumentException. For 1.0, StrictKit hands over a float where a double is
                // expected, and the call fails.
                Assert.IsType<WrongMatrixSizeException>(Assert.ThrowsAny<WrongArgumentException>(() => task.call("setPeriod", double.NaN)));
                Assert.Throws<CallFailedException>(() => task.call("setPeriod", 1.0));
            }
            finally
            {
                RttType.Cleanup();
                RttType.Initialisation(typeof(cysario.base_type.Types));
            }
        }

        /// <summary>
        /// Registers an int reader that clashes with the base kit, plus a data_ function under a
        /// new name.
        /// </summary>
        public static class ShadowKit
        {
            public static int value_int(DataSourceBasePtr ds) => -1;
            public static DataSourceBasePtr data_shadow(int v) => cysario.base_type.Types.data_int(v);
        }

        // Stores a double as an int: a double data source refuses it.
        public static class IntKit
        {
            public static bool set_double(double v, DataSourceBasePtr ds) => cysario.base_type.Types.set_int((int)v, ds);
        }

        // Takes no NaN, and hands the component a float where it expects a double.
        public static class StrictKit
        {
            public static DataSourceBasePtr data_double(double v) =>
                double.IsNaN(v) ? throw new InvalidOperationException("no size") : cysario.base_type.Types.data_float((float)v);
        }
    }
}
