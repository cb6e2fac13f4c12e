// Stand-in for xbim (IFC toolkit, not available): the in-memory IFC4 store that opens, edits and saves STEP files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Extensions.Logging;
using Xbim.Common;
using Xbim.Common.Geometry;
using Xbim.Common.Metadata;
using Xbim.Common.Step21;
using Xbim.IO;

namespace Xbim.Common
{
    public class XbimEditorCredentials
    {
        public string ApplicationDevelopersName { get; set; }
        public string ApplicationFullName { get; set; }
        public string ApplicationIdentifier { get; set; }
        public string ApplicationVersion { get; set; }
        public string EditorsFamilyName { get; set; }
        public string EditorsGivenName { get; set; }
        public string EditorsOrganisationName { get; set; }
    }
}

namespace Xbim.Ifc
{
    public class XbimReferencedModel
    {
        public string Name { get; set; }
        public IModel Model { get; set; }
    }

    /// <summary>Whole model in memory, whatever store type is asked for; files are STEP Part 21.</summary>
    public class IfcStore : IModel, IDisposable
    {
        internal readonly EntityStore Store;
        internal string SchemaName;
        internal ILogger Logger;
        internal Transaction CurrentTransaction;
        private readonly XbimEditorCredentials credentials;

        private IfcStore(XbimEditorCredentials credentials, string schemaName)
        {
            this.credentials = credentials;
            SchemaName = schemaName;
            Store = new EntityStore(this);
            Logger = XbimLogging.CreateLogger<IfcStore>();
        }

        public static IfcStore Create(XbimEditorCredentials credentials, XbimSchemaVersion schema, XbimStoreType storageType)
        {
            // Any schema other than Ifc4x1 is written as IFC4, and the store type is ignored.
            // xbim's own Create also builds IFC2X3 models.
            return new IfcStore(credentials, schema == XbimSchemaVersion.Ifc4x1 ? "IFC4X1" : "IFC4");
        }

        public static IfcStore Open(string path, XbimEditorCredentials editorDetails, double? ifcDatabaseSizeThreshHold, ReportProgressDelegate progDelegate, XbimDBAccess accessMode, int codePageOverride)
        {
            // Reads the whole file as STEP text whatever its extension, ignoring the size
            // threshold, access mode and code page. xbim also opens ifcXML and zipped files.
            var text = File.ReadAllText(path);
            var store = new IfcStore(editorDetails, null);
            try
            {
                Part21.Read(text, store, store.Logger, progDelegate);
            }
            catch (Exception e)
            {
                store.Logger.LogError(e, "Failed to open {0}: {1}", path, e.Message);
                throw;
            }
            return store;
        }

        public ITransaction BeginTransaction(string name)
        {
            if (CurrentTransaction != null) throw new InvalidOperationException("A transaction is already open");
            return CurrentTransaction = new Transaction(this);
        }

        public void SaveAs(string fileName)
        {
            // Always writes STEP text, whereas xbim picks ifcXML or zipped output from the file
            // extension.
            using (var w = new StreamWriter(fileName, false, new UTF8Encoding(false)))
                Part21.Write(w, Store.All, fileName, SchemaName, credentials);
        }

        public IEntityCollection Instances => Store;
        public IModel Model => this;
        public IModel ReferencingModel => this;
        public IEnumerable<XbimReferencedModel> ReferencedModels => Enumerable.Empty<XbimReferencedModel>();
        public ExpressMetaData Metadata => ExpressMetaData.Ifc4;
        public IGeometryStore GeometryStore { get; } = new InMemoryGeometryStore();

        public void Dispose() { }
    }

    /// <summary>Undoes the creations of an uncommitted transaction when disposed.</summary>
    internal class Transaction : ITransaction
    {
        private readonly IfcStore model;
        private readonly int firstLabel;
        private bool committed;

        public Transaction(IfcStore model) { this.model = model; firstLabel = model.Store.NextLabel; }

        public void Commit() { committed = true; model.CurrentTransaction = null; }

        public void Dispose()
        {
            // Rollback only drops entities whose labels are at or above the label that was next
            // when the transaction began. Edits made to older entities stay, unlike xbim, which
            // undoes them.
            if (!committed) model.Store.RemoveFrom(firstLabel);
            model.CurrentTransaction = null;
        }
    }

    internal class EntityStore : IEntityCollection
    {
        private readonly IfcStore model;
        private readonly Dictionary<int, PersistEntity> byLabel = new Dictionary<int, PersistEntity>();
        private readonly List<PersistEntity> all = new List<PersistEntity>();
        public int NextLabel { get; private set; } = 1;

        public EntityStore(IfcStore model) { this.model = model; }

        public IEnumerable<PersistEntity> All => all;

        public void Add(PersistEntity e, int label)
        {
            e.EntityLabel = label;
            e.Model = model;
            byLabel.Add(label, e);
            all.Add(e);
            NextLabel = Math.Max(NextLabel, label + 1);
        }

        public PersistEntity Get(int label) => byLabel.TryGetValue(label, out var e) ? e : null;

        public void RemoveFrom(int label)
        {
            foreach (var e in all.Where(x => x.EntityLabel >= label).ToList()) { byLabel.Remove(e.EntityLabel); all.Remove(e); }
            NextLabel = label;
        }

        public T New<T>() where T : IPersistEntity => New<T>(null);

        public T New<T>(Action<T> init) where T : IPersistEntity
        {
            if (model.CurrentTransaction == null) throw new InvalidOperationException("Entities can only be created inside a transaction");
            var e = (PersistEntity)Activator.CreateInstance(typeof(T), true);
            Add(e, NextLabel);
            var t = (T)(object)e;
            init?.Invoke(t);
            return t;
        }

        public IEnumerable<T> OfType<T>() => all.OfType<T>();
        public IPersistEntity this[int label] => Get(label);
        public IEnumerator<IPersistEntity> GetEnumerator() => all.Cast<IPersistEntity>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
