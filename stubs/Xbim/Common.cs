// Stand-in for xbim (IFC toolkit, not available): model, entity, metadata and logging basics that BIMToolkit calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using Xbim.Common.Geometry;
using Xbim.Common.Metadata;

namespace Xbim.Common
{
    /// <summary>
    /// Imitates the xbim model basics. Entities carry a label and their model, and inverse
    /// relations are found by scanning the model's instances. Metadata is built by reflection over
    /// the classes in the Xbim.Ifc4 namespaces, reading each inheritance level's StepAttributes
    /// into a property map keyed by position.
    /// </summary>
    public delegate void ReportProgressDelegate(int percentProgress, object userState);

    public interface IPersistEntity
    {
        int EntityLabel { get; }
        IModel Model { get; }
        ExpressType ExpressType { get; }
    }

    public interface IModel
    {
        IEntityCollection Instances { get; }
        ExpressMetaData Metadata { get; }
        IGeometryStore GeometryStore { get; }
    }

    public interface IEntityCollection : IEnumerable<IPersistEntity>
    {
        T New<T>() where T : IPersistEntity;
        T New<T>(Action<T> init) where T : IPersistEntity;
        IEnumerable<T> OfType<T>();
        IPersistEntity this[int label] { get; }
    }

    public interface ITransaction : IDisposable
    {
        void Commit();
    }

    /// <summary>Base of every entity: label, owning model, and the STEP attributes listed by <see cref="StepAttributesAttribute"/>.</summary>
    public abstract class PersistEntity : IPersistEntity
    {
        public int EntityLabel { get; internal set; }
        public IModel Model { get; internal set; }
        public ExpressType ExpressType => Model.Metadata.ExpressType(GetType());

        /// <summary>Inverse relations: the instances of R whose attribute points at this entity.</summary>
        protected IEnumerable<R> Inverse<R>(Func<R, bool> refersToThis) => Model.Instances.OfType<R>().Where(refersToThis);
    }

    /// <summary>This class's own explicit attributes in schema order; a name without a property is written $, one starting with * is derived.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class StepAttributesAttribute : Attribute
    {
        public string[] Names { get; }
        public StepAttributesAttribute(params string[] names) { Names = names; }
    }

    public static class XbimLogging
    {
        public static ILoggerFactory LoggerFactory { get; set; } = new ProviderLoggerFactory();

        internal static ILogger CreateLogger<T>() => LoggerFactory.CreateLogger(typeof(T).FullName);
    }

    /// <summary>Logger factory that hands each category to every registered provider.</summary>
    internal class ProviderLoggerFactory : ILoggerFactory
    {
        private readonly List<ILoggerProvider> providers = new List<ILoggerProvider>();

        public void AddProvider(ILoggerProvider provider) { lock (providers) providers.Add(provider); }

        public ILogger CreateLogger(string categoryName)
        {
            lock (providers) return new FanOutLogger(providers.Select(p => p.CreateLogger(categoryName)).ToList());
        }

        /// <summary>
        /// Disposes nothing, unlike Microsoft's LoggerFactory, which disposes the providers added
        /// to it.
        /// </summary>
        public void Dispose() { }

        private class FanOutLogger : ILogger
        {
            private readonly List<ILogger> loggers;
            public FanOutLogger(List<ILogger> loggers) { this.loggers = loggers; }
            /// <summary>
            /// Scopes are not passed on to the inner loggers, unlike the loggers of Microsoft's
            /// LoggerFactory, which begin the scope on each provider's logger.
            /// </summary>
            public IDisposable BeginScope<TState>(TState state) => null;
            public bool IsEnabled(LogLevel logLevel) => loggers.Any(l => l.IsEnabled(logLevel));
            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
            {
                foreach (var l in loggers) l.Log(logLevel, eventId, state, exception, formatter);
            }
        }
    }
}

namespace Xbim.Common.Collections
{
    public class ItemSet<T> : List<T>
    {
        /// <summary>
        /// The owning entity and property index are ignored, so the set is a plain list; xbim's
        /// ItemSet keeps them to tie the set to its entity.
        /// </summary>
        public ItemSet(IPersistEntity entity, int capacity, int property) : base(capacity) { }

        internal ItemSet() { }
    }
}

namespace Xbim.Common.Metadata
{
    public class ExpressMetaProperty
    {
        public string Name { get; internal set; }
        public PropertyInfo PropertyInfo { get; internal set; }
    }

    public class ExpressType
    {
        public string Name => Type.Name;
        public short TypeId { get; internal set; }
        public Type Type { get; internal set; }
        /// <summary>Attributes that map to a property, keyed by their 1-based position in schema order.</summary>
        public Dictionary<int, ExpressMetaProperty> Properties { get; } = new Dictionary<int, ExpressMetaProperty>();
        /// <summary>Every explicit attribute name in schema order, inherited ones first.</summary>
        internal List<string> AttributeNames { get; } = new List<string>();
    }

    public class ExpressMetaData
    {
        private readonly Dictionary<Type, ExpressType> byType = new Dictionary<Type, ExpressType>();
        private readonly Dictionary<short, ExpressType> byId = new Dictionary<short, ExpressType>();
        internal readonly Dictionary<string, ExpressType> ByStepName = new Dictionary<string, ExpressType>();

        internal static readonly ExpressMetaData Ifc4 = new ExpressMetaData("Xbim.Ifc4.");

        private ExpressMetaData(string namespacePrefix)
        {
            var types = typeof(ExpressMetaData).Assembly.GetTypes()
                .Where(t => typeof(PersistEntity).IsAssignableFrom(t) && t.Namespace.StartsWith(namespacePrefix))
                .OrderBy(t => t.Name, StringComparer.Ordinal).ToList();
            short id = 1;
            foreach (var t in types)
            {
                var et = new ExpressType { Type = t, TypeId = id++ };
                foreach (var level in Hierarchy(t))
                {
                    var own = level.GetCustomAttribute<StepAttributesAttribute>();
                    if (own == null) continue;
                    foreach (var name in own.Names)
                    {
                        et.AttributeNames.Add(name);
                        var pi = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                        if (pi != null) et.Properties.Add(et.AttributeNames.Count, new ExpressMetaProperty { Name = name, PropertyInfo = pi });
                    }
                }
                byType[t] = et; byId[et.TypeId] = et;
                if (!t.IsAbstract) ByStepName[t.Name.ToUpperInvariant()] = et;
            }
        }

        private static IEnumerable<Type> Hierarchy(Type t) => t == typeof(PersistEntity) || t == null ? Enumerable.Empty<Type>() : Hierarchy(t.BaseType).Concat(new[] { t });

        public ExpressType ExpressType(short typeId) => byId.TryGetValue(typeId, out var et) ? et : null;
        internal ExpressType ExpressType(Type type) => byType.TryGetValue(type, out var et) ? et : null;
        internal IEnumerable<ExpressType> Types => byType.Values;
    }
}

namespace Xbim.Common.Step21
{
    public enum XbimSchemaVersion { Ifc4, Ifc4x1 }
}

namespace Xbim.IO
{
    public enum XbimStoreType { EsentDatabase }
    public enum XbimDBAccess { Read }
}
