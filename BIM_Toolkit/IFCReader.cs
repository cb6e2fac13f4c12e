/*
 * Loads an IFC file through the Xbim library and turns it into a World: a node tree that mirrors
 * the project hierarchy, one mesh per product with extra shapes merged in as sub-geometries, and
 * materials taken from surface styles or from product-type colours. Callers build it with a file
 * path, call Open, then Read. Read fills the entity list, keyed by graphical mesh name, and then
 * caches each entity's quantity sets, property sets, materials and GlobalId. Afterwards callers
 * register property names, conversion factors and material ids per type, and GetObjectsProperties
 * uses them to extract numeric values and material ids for every loaded entity. Progress text is
 * sent through LoadingInformationReceived while opening, building geometry and caching properties.
 */
namespace BIM_Toolkit
{
    using System;
    using System.IO;
    using Xbim.Common;
    using Xbim.Common.Geometry;
    using Xbim.Common.Metadata;
    using Xbim.Ifc;
    using Xbim.Ifc4.Interfaces;
    using Xbim.IO;
    using Xbim.Ifc.ViewModels;
    using Xbim.ModelGeometry.Scene;
    using Xbim.Presentation;
    using Xbim.Presentation.LayerStyling;
    using System.Windows.Media;
    using Xbim.Common.XbimExtensions;
    using System.Windows.Media.Media3D;
    using Material = cysario.desc.core.Material;
    using System.Collections.Generic;
    using cysario.desc.app;
    using cysario.desc.core;
    using cysario.desc.graphic;
    using Xbim.Ifc4;
    using System.Linq;
    using Curve = cysario.desc.core.Curve;

    /// <summary>
    /// Holds the state for one file: the store opened by Open, and the caches that Read fills and
    /// that every query method reads.
    /// </summary>
    public class IFCReader
    {
        public delegate void LoadingInformationEventHandler(string va_I_Message);
        /// <summary>
        /// Receives progress text, usually a localized caption followed by a percentage; raised
        /// from Read, ReadEntitiesProperties and the Xbim progress callback OnProgressChanged.
        /// </summary>
        public event LoadingInformationEventHandler LoadingInformationReceived;

        /// <summary>
        /// Keys for the configurable numeric properties: each value has its own set of candidate
        /// property names and its own conversion factor.
        /// </summary>
        public enum PropertyType
        {
            MASSE,
            VOLUME,
            SURFACE
        }

        /// <summary>
        /// Stays null if Open was not called or failed, and Read checks for that before doing
        /// anything else.
        /// </summary>
        private IfcStore vc_IfcStore;
        private string vc_IFCFilename = string.Empty;
        /// <summary>
        /// First unit assignment in the model, set by Read; while it is null,
        /// GetEntityNumericProperty finds no value at all.
        /// </summary>
        private IIfcUnitAssignment vc_IfcUnitAssignment;
        /// <summary>
        /// Colours keyed by product type name; ReadMaterial(short) uses it for shapes that carry no
        /// surface style.
        /// </summary>
        private readonly XbimColourMap vc_ColourMap = new XbimColourMap(StandardColourMaps.IfcProductTypeEnum);
        /// <summary>
        /// Graphical mesh name (for example "57_gmesh") to product entity; filled in Read only for
        /// the first shape of each product, so each product appears once.
        /// </summary>
        private Dictionary<string, IPersistEntity> vc_IfcEntityList = new Dictionary<string, IPersistEntity>();
        /// <summary>
        /// This dictionary and the next three get one entry per entity in vc_IfcEntityList, created
        /// by ReadEntitiesProperties; later lookups index them directly and expect that entry to
        /// exist.
        /// </summary>
        private Dictionary<IPersistEntity, List<IIfcElementQuantity>> vc_AssociatedQuantities = new Dictionary<IPersistEntity, List<IIfcElementQuantity>>();
        private Dictionary<IPersistEntity, List<IIfcPropertySet>> vc_AssociatedProperties = new Dictionary<IPersistEntity, List<IIfcPropertySet>>();
        private Dictionary<IPersistEntity, List<IIfcMaterialSelect>> vc_AssociatedMaterials = new Dictionary<IPersistEntity, List<IIfcMaterialSelect>>();
        private Dictionary<IPersistEntity, Xbim.Ifc4.UtilityResource.IfcGloballyUniqueId> vc_AssociatedGlobalId = new Dictionary<IPersistEntity, Xbim.Ifc4.UtilityResource.IfcGloballyUniqueId>();
        /// <summary>
        /// Candidate names in "SetName/PropertyName" form for each type; GetObjectsProperties tries
        /// them in set order and keeps the first one that yields a value.
        /// </summary>
        private Dictionary<PropertyType, HashSet<string>> vc_IfcPropertiesByPropertyType = new Dictionary<PropertyType, HashSet<string>>();
        /// <summary>
        /// Multiplier applied to every extracted value of a type; GetObjectsProperties indexes it
        /// directly, so a factor is needed for each type that has names registered.
        /// </summary>
        private Dictionary<PropertyType, double> vc_ConversionFactorByPropertyType = new Dictionary<PropertyType, double>();
        /// <summary>
        /// Material name to caller-defined id; only the first material name of an entity is looked
        /// up.
        /// </summary>
        private Dictionary<string, int> vc_IfcMaterialsAssociation = new Dictionary<string, int>();
        /// <summary>
        /// Registered with the global Xbim logger factory so that XbimErrorFound can report errors
        /// logged during loading.
        /// </summary>
        private XbimLoggerProvider vc_XbimLoggerProvider = new XbimLoggerProvider();

        /// <summary>
        /// Shapes whose type is in this list, spaces and feature elements in both schemas, are left
        /// out of the scene; the list is public so callers can change it before Read.
        /// </summary>
        public List<Type> ExcludedTypes = new List<Type> { 
            typeof(Xbim.Ifc2x3.ProductExtension.IfcSpace), typeof(Xbim.Ifc4.ProductExtension.IfcSpace), 
            typeof(Xbim.Ifc2x3.ProductExtension.IfcFeatureElement), typeof(Xbim.Ifc4.ProductExtension.IfcFeatureElement), 
        };

        /// <summary>
        /// Registers the logger provider on the process-wide XbimLogging factory, so each new
        /// instance adds one more provider.
        /// </summary>
        public IFCReader(string va_I_ifcFilename)
        {
            this.vc_IFCFilename = va_I_ifcFilename;
            XbimLogging.LoggerFactory.AddProvider(vc_XbimLoggerProvider);
        }

        /// <summary>
        /// True once the registered provider has seen an Xbim error, which lets a caller spot a
        /// file that loaded only in part.
        /// </summary>
        public bool XbimErrorFound
        {
            get
            {
                return vc_XbimLoggerProvider.ErrorFound();
            }
        }

        /// <summary>
        /// Opens the file read-only and forwards parse progress to OnProgressChanged. A failure is
        /// only logged, which leaves vc_IfcStore null so that Read returns null.
        /// </summary>
        public void Open()
        {
            try
            {
                vc_IfcStore = IfcStore.Open(vc_IFCFilename, null, null, OnProgressChanged, XbimDBAccess.Read, -1);
            }
            catch (Exception e)
            {
                Communs.Traces.vg_log.Error("IfcStore.Open() : " + e.Message);
            }
        }

        /// <summary>
        /// Builds the World in three stages: the node tree from the project hierarchy, then meshes
        /// and materials from the tessellated geometry, then the property caches. va_I_IdNameMap
        /// maps each hierarchy node name to itself and each mesh name to its product's Name
        /// attribute. Returns null if no store is open or if any step throws.
        /// </summary>
        public World Read(out Dictionary<string, string> va_I_IdNameMap)
        {
            //// Sortie : map pour keys = nom_visuel avec value = nom_objet
            va_I_IdNameMap = new Dictionary<string, string>();

            if (vc_IfcStore == null)
            {
                Communs.Traces.vg_log.Error("IfcStore is null. Open() method not called or invalid IFC");
                return null;
            }
            
            // Null when the model has no unit assignment; every later numeric lookup then returns
            // false.
            vc_IfcUnitAssignment = vc_IfcStore?.Model?.Instances?.OfType<IIfcUnitAssignment>().FirstOrDefault();
            // Creates an empty world with a library and a root node, which the hierarchy and the
            // shapes below are attached to.
            World l_World = new World();
            l_World.library = new cysario.desc.core.Library();
            l_World.scene = new Scene();
            l_World.scene.graphical_scene = new GraphicalScene();
            l_World.scene.graphical_scene.root_node = new GraphicalNode();

            try
            {
                ////////////////////////////////////////////////////////////////////////////////////
                //// Création d'un context avec le contenu du fichier
                ////////////////////////////////////////////////////////////////////////////////////

                var l_FileContent = vc_IfcStore.Instances.OfType<IIfcProject>().FirstOrDefault();
                // Entity label to node; filled by the hierarchy walk and used below to attach each
                // product's mesh to its own node.
                Dictionary<int, GraphicalNode> l_Dic = new Dictionary<int, GraphicalNode>();
                // Without a project there is no hierarchy, so every shape gets a new node directly
                // under the root.
                if (l_FileContent != null)
                {
                    var l_ViewModel = new XbimModelViewModel(l_FileContent, null);
                    CreateSceneGraphFromXbimModelViewModel(l_World.scene.graphical_scene.root_node, l_ViewModel, l_Dic, va_I_IdNameMap);
                }

                // Tessellates only when the store holds no geometry yet; the shape instances read
                // below come from this step.
                if (vc_IfcStore.GeometryStore.IsEmpty)
                {
                    var l_Context = new Xbim3DModelContext(vc_IfcStore);
                    l_Context.CreateContext(OnProgressChanged, true);
                }

                // Referenced models are tessellated too, since their shapes are read through the
                // referencing model's geometry store.
                foreach (var refModel in vc_IfcStore.ReferencedModels)
                {
                    Communs.Traces.vg_log.Debug("Creating context on " + refModel.Name);
                    if (refModel.Model != null && refModel.Model.GeometryStore.IsEmpty)
                    {
                        var l_Context = new Xbim3DModelContext(refModel.Model);
                        l_Context.CreateContext(OnProgressChanged, true);
                    }
                }
                ////////////////////////////////////////////////////////////////////////////////////
                //// Décomposition du fichier en meshes + mise à distance des types à exclure
                ////////////////////////////////////////////////////////////////////////////////////

                var l_ExcludedTypes = vc_IfcStore.ReferencingModel.DefaultExclusions(ExcludedTypes);
                using (var l_GeometryStore = vc_IfcStore.ReferencingModel.GeometryStore)
                {
                    using (var l_GeomReader = l_GeometryStore.BeginRead())
                    {
                        var l_IdMat_Material = new Dictionary<int, cysario.desc.core.Material>();

                        // Builds one material per surface style label, keyed by the label and
                        // named like "812_material".
                        foreach (var id in l_GeomReader.StyleIds)
                        {
                            var l_Material = ReadMaterial(vc_IfcStore.ReferencingModel, id);
                            l_Material.name = GetCompatibleName(id.ToString() + "_material");
                            l_IdMat_Material.Add(id, l_Material);
                        }

                        // Keeps only the representation with openings and additions applied, and
                        // drops every shape whose type id is in the exclusion set built from
                        // ExcludedTypes plus the Xbim defaults.
                        var l_ShapeInstances = l_GeomReader.ShapeInstances
                            .Where(s => s.RepresentationType == XbimGeometryRepresentationType.OpeningsAndAdditionsIncluded
                                && !l_ExcludedTypes.Contains(s.IfcTypeId));

                        var l_ProductIdMesh = new Dictionary<int, GraphicalMesh>();
                        // Counted up front so that progress can be shown as a percentage; if there
                        // are no shapes the loop body never runs and nothing is divided.
                        int l_ShapeInstancesCount = l_ShapeInstances.Count();
                        int l_CurrentProgress = 0;
                        int l_PreviousProgress = 0;
                        int l_ShapeIndex = 0;

                        foreach (var l_ShapeInstance in l_ShapeInstances)
                        {
                            // Integer percentage; with 200 shapes it goes up by one every second
                            // shape, and a message is sent only when the value changes and a
                            // handler is attached.
                            l_CurrentProgress = 100 * l_ShapeIndex++ / l_ShapeInstancesCount;
                            if(l_CurrentProgress != l_PreviousProgress)
                            {
                                if (LoadingInformationReceived != null)
                                {
                                    LoadingInformationReceived.Invoke(Dictionnaire.DictionnaireAppli.GetValeur("IFC_CreatingVisuals") + " " + l_CurrentProgress.ToString() + " %");
                                    l_PreviousProgress = l_CurrentProgress;
                                }
                            }

                            // Shapes with a style use their positive style label; the rest use the
                            // negated type id (type 42 gives key -42), so the two kinds of key
                            // never collide in l_IdMat_Material.
                            var l_StyleId = l_ShapeInstance.StyleLabel > 0 ? l_ShapeInstance.StyleLabel : l_ShapeInstance.IfcTypeId * -1;                            
                            // A shape without a known style gets a material coloured by its
                            // product type, created once per key.
                            if (!l_IdMat_Material.ContainsKey(l_StyleId))
                            {
                                var l_Material = ReadMaterial(vc_IfcStore.ReferencingModel, l_ShapeInstance.IfcTypeId);
                                l_Material.name = GetCompatibleName(l_StyleId.ToString() + "_material");
                                l_IdMat_Material.Add(l_StyleId, l_Material);
                            }


                            ///// Récupération de la géométrie
                            var l_ShapeGeometry = l_GeomReader.ShapeGeometry(l_ShapeInstance.ShapeGeometryLabel);
                            // Only binary polyhedron data is converted; shapes in any other format
                            // produce no mesh, node or entity entry.
                            if (l_ShapeGeometry.Format == (byte)XbimGeometryType.PolyhedronBinary)
                            {
                                ////////////////////////////////////////////////////////////////////////////////////
                                //// Récupération du meshe + transformations éventuelles
                                ////////////////////////////////////////////////////////////////////////////////////

                                var l_ProductTransform = l_ShapeInstance.Transformation;
                                // ReadMesh applies the instance transformation, so the vertices
                                // are already placed in model space.
                                var l_Mesh = ReadMesh(l_ShapeGeometry.ShapeData, l_ProductTransform);
                                var l_Material = l_IdMat_Material[l_StyleId];

                                // Each material is added to the library only once, matched by
                                // name.
                                if (!l_World.library.materials.Exists(m => m.name == l_Material.name))
                                {
                                    l_World.library.materials.Add(l_Material);
                                }
                                ////////////////////////////////////////////////////////////////////////////////////
                                //// Association du meshe au noeud gouvernant
                                ////////////////////////////////////////////////////////////////////////////////////
                                
                                //// Le gouvernant existe déjà 
                                if (l_ProductIdMesh.Keys.Contains(l_ShapeInstance.IfcProductLabel))
                                {
                                    // This product already has a mesh. The new shape is merged
                                    // into that library mesh as an extra geometry, and a
                                    // sub-binding ties that geometry to the shape's material.
                                    var l_GraphicalMesh = l_ProductIdMesh[l_ShapeInstance.IfcProductLabel];
                                    Mesh l_MeshToMerge = l_World.library.meshes.Find(m => m.name == l_GraphicalMesh.mesh_ref_name);
                                    MergeMesh(l_MeshToMerge, l_Mesh);
                                    l_GraphicalMesh.sub_bindings.Add(new GraphicalMesh.SubMaterialBinding());
                                    l_GraphicalMesh.sub_bindings[l_GraphicalMesh.sub_bindings.Count - 1].material_name = l_Material.name;
                                    // MergeMesh appends the new geometry last, so the last
                                    // geometry name is the one just added.
                                    l_GraphicalMesh.sub_bindings[l_GraphicalMesh.sub_bindings.Count - 1].sub_geometry_name = l_MeshToMerge.geometries[l_MeshToMerge.geometries.Count - 1].name;
                                    // Skips node creation and name mapping, which were done for
                                    // the product's first shape.
                                    continue;
                                }

                                ////////////////////////////////////////////////////////////////////////////////////
                                //// Le gouvernant n'existe pas encore
                                ////////////////////////////////////////////////////////////////////////////////////

                                l_Mesh.name = GetCompatibleName(l_ShapeInstance.IfcProductLabel.ToString() + "_mesh");
                                // Names come from the product label: label 57 gives "57_mesh",
                                // "57_gmesh" and "57_gnode".
                                l_World.library.meshes.Add(l_Mesh);

                                var l_GraphMesh = new GraphicalMesh();
                                l_GraphMesh.name = GetCompatibleName(l_ShapeInstance.IfcProductLabel.ToString() + "_gmesh");
                                l_GraphMesh.mesh_ref_name = l_Mesh.name;
                                // The first binding ties the mesh's only geometry, named "1" by
                                // ReadMesh, to this shape's material.
                                l_GraphMesh.sub_bindings.Add(new GraphicalMesh.SubMaterialBinding());
                                l_GraphMesh.sub_bindings[0].material_name = l_Material.name;
                                l_GraphMesh.sub_bindings[0].sub_geometry_name = l_Mesh.geometries[0].name;

                                GraphicalNode l_Node = null;
                                // Products found in the hierarchy reuse the node created for their
                                // entity label.
                                if (l_Dic.ContainsKey(l_ShapeInstance.IfcProductLabel))
                                {
                                    //// Le gouvernant existe déjà
                                    l_Node = l_Dic[l_ShapeInstance.IfcProductLabel];
                                }
                                else
                                {
                                    //// Le gouvernant n'existe pas encore
                                    //// Cas des objets 'autoportés' non repris dans la hiérarchie
                                    l_Node = new GraphicalNode();
                                    // Products outside the hierarchy get their own node, with the
                                    // same seven position values and unit scale as hierarchy
                                    // nodes, attached under the root.
                                    l_Node.name = GetCompatibleName(l_ShapeInstance.IfcProductLabel.ToString() + "_gnode");
                                    l_Node.position.Add(0.0);
                                    l_Node.position.Add(0.0);
                                    l_Node.position.Add(0.0);
                                    l_Node.position.Add(1.0);
                                    l_Node.position.Add(0.0);
                                    l_Node.position.Add(0.0);
                                    l_Node.position.Add(0.0);
                                    l_Node.scale.Add(1);
                                    l_Node.scale.Add(1);
                                    l_Node.scale.Add(1);

                                    l_World.scene.graphical_scene.root_node.children.Add(l_Node);                                    
                                }

                                ////////////////////////////////////////////////////////////////////////////////////
                                //// Ajout du meshe au noeud + ajout aux correspondances
                                ////////////////////////////////////////////////////////////////////////////////////

                                l_Node.meshes.Add(l_GraphMesh);
                                // Recorded so that later shapes of the same product are merged
                                // instead of creating a second mesh.
                                l_ProductIdMesh.Add(l_ShapeInstance.IfcProductLabel, l_GraphMesh);

                                // Stored under the graphical mesh name; ReadEntitiesProperties and
                                // GetObjectsProperties both iterate this list.
                                IPersistEntity l_Entity = vc_IfcStore.Instances[l_ShapeInstance.IfcProductLabel];
                                vc_IfcEntityList.Add(l_GraphMesh.name, l_Entity);

                                if (!va_I_IdNameMap.ContainsKey(l_GraphMesh.mesh_ref_name))
                                {
                                    string l_NodeName = l_Node.name;

                                    try
                                    {
                                        // Finds an attribute named NAME in any letter case through
                                        // the Express metadata and reads it by reflection. If none
                                        // is found, the value is null, or the read throws, the
                                        // node name is used instead and the error is logged.
                                        var l_ExpressProperties = l_Entity.ExpressType.Properties.Values;
                                        if (l_ExpressProperties.Any(x => x.Name.ToUpper() == "NAME"))
                                        {
                                            var l_NameObject = l_ExpressProperties.First(x => x.Name.ToUpper() == "NAME").PropertyInfo.GetValue(l_Entity, null);
                                            if(l_NameObject != null)
                                            {
                                                l_NodeName = l_NameObject.ToString();
                                            }
                                        }
                                    }
                                    catch(Exception e)
                                    {
                                        Communs.Traces.vg_log.Error("IFCReader.Read : " + e.Message);
                                    }

                                    va_I_IdNameMap.Add(l_GraphMesh.mesh_ref_name, l_NodeName);
                                }

                            }
                        }
                    }
                }

                // Runs only after every product has been collected, because it caches data for
                // exactly the entities in vc_IfcEntityList.
                ReadEntitiesProperties();
            }
            catch (Exception e)
            {
                // Any exception discards the whole world, though va_I_IdNameMap keeps the entries
                // added so far.
                Communs.Traces.vg_log.Error(e);
                l_World = null;
            }

            return l_World;
        }

        /// <summary>
        /// Depth-first walk that gives each view-model item a node with default placement. It also
        /// records the node by entity label in va_I_Dic, first occurrence wins, and maps its name
        /// to itself in va_I_IdNameMap. A null va_I_Dic is replaced locally, so the caller never
        /// sees that map.
        /// </summary>
        private void CreateSceneGraphFromXbimModelViewModel(GraphicalNode va_I_Node, Xbim.Ifc.ViewModels.IXbimViewModel va_I_IXbimViewModel, Dictionary<int, GraphicalNode> va_I_Dic, Dictionary<string, string> va_I_IdNameMap)
        {
            if(va_I_Dic == null)
            {
                va_I_Dic = new Dictionary<int, GraphicalNode>();
            }

            // Items without a name all get "_", so their name-map entry is added only once.
            if (va_I_IXbimViewModel.Name == null)
            {
                va_I_Node.name = "_";
            }
            else
            {
                va_I_Node.name = GetCompatibleName(va_I_IXbimViewModel.Name);
            }

            if (!va_I_IdNameMap.ContainsKey(va_I_Node.name))
            {
                va_I_IdNameMap.Add(va_I_Node.name, va_I_Node.name);
            }

            // The same seven position values (three zeros, then 1, 0, 0, 0) and unit scale that
            // Read gives nodes outside the hierarchy.
            va_I_Node.position.Add(0.0);
            va_I_Node.position.Add(0.0);
            va_I_Node.position.Add(0.0);
            va_I_Node.position.Add(1.0);
            va_I_Node.position.Add(0.0);
            va_I_Node.position.Add(0.0);
            va_I_Node.position.Add(0.0);
            va_I_Node.scale.Add(1);
            va_I_Node.scale.Add(1);
            va_I_Node.scale.Add(1);

            if (!va_I_Dic.ContainsKey(va_I_IXbimViewModel.EntityLabel))
            {
                va_I_Dic.Add(va_I_IXbimViewModel.EntityLabel, va_I_Node);
            }
            // Children are created and attached before recursing, so the tree keeps the view
            // model's order.
            foreach (var l_ChildNode in va_I_IXbimViewModel.Children)
            {
                var l_GraphicalNode = new GraphicalNode();
                va_I_Node.children.Add(l_GraphicalNode);
                CreateSceneGraphFromXbimModelViewModel(l_GraphicalNode, l_ChildNode, va_I_Dic, va_I_IdNameMap);
            }
        }

        /// <summary>
        /// Decodes the Xbim binary polyhedron format into a mesh with a position channel and a
        /// normal channel. Positions are shared through an index map, while each triangle corner
        /// gets its own normal. Each corner adds two entries to the triangle list, its position
        /// index and then its normal index.
        /// </summary>
        private Mesh ReadMesh(byte[] va_I_mesh, XbimMatrix3D? va_I_Transform = null)
        {
            var l_Mesh = new Mesh();
            // Channel 0 holds positions and channel 1 holds normals, three doubles per entry;
            // MergeMesh relies on this order.
            l_Mesh.rep_type = Mesh.RepType.DOUBLE;
            l_Mesh.vertices.Add(new Vertex());
            l_Mesh.vertices.Add(new Vertex());
            l_Mesh.vertices[0].type = Vertex.Type.POSITION;
            l_Mesh.vertices[1].type = Vertex.Type.NORMAL;

            l_Mesh.geometries.Add(new cysario.desc.core.Geometry());
            // A single geometry named "1"; MergeMesh renames geometries as they are appended to
            // another mesh.
            l_Mesh.geometries[0].name = "1";

            RotateTransform3D l_RotationTransform = new RotateTransform3D();
            Matrix3D? l_Matrix = null;
            // Points use the full matrix, but normals use only its rotation, because a translation
            // must not move a direction. An identity rotation sets the transform to null so that
            // normal rotation is skipped.
            if (va_I_Transform != null)
            {
                var rot = va_I_Transform.Value.GetRotationQuaternion();
                var l_Rot = new Quaternion(rot.X, rot.Y, rot.Z, rot.W);
                if (!l_Rot.IsIdentity)
                {
                    l_RotationTransform.Rotation = new QuaternionRotation3D(l_Rot);
                }
                else
                {
                    l_RotationTransform = null;
                }
                l_Matrix = va_I_Transform.Value.ToMatrix3D();
            }
        
            using (var l_MemoryStream = new MemoryStream(va_I_mesh))
            using (var l_BinaryReader = new BinaryReader(l_MemoryStream))
            {
                // Header: a version byte, the point count, and a triangle count that the loop does
                // not need because faces carry their own counts.
                l_BinaryReader.ReadByte(); // version
                var pointCount = l_BinaryReader.ReadInt32();
                l_BinaryReader.ReadInt32(); //triangles

                var l_Points = new List<Point3D>(pointCount);
                var l_IndexMap = new Dictionary<int, int>();

                //read the 3 * 3 D single points vertices
                for (var i = 0; i < pointCount; i++)
                {
                    var l_X = l_BinaryReader.ReadSingle();
                    var l_Y = l_BinaryReader.ReadSingle();
                    var l_Z = l_BinaryReader.ReadSingle();
                    Point3D l_Point = new Point3D(l_X, l_Y, l_Z);
                    // Points are transformed once as they are read, so every index that refers to
                    // them sees model-space coordinates.
                    if (l_Matrix != null) l_Point = l_Matrix.Value.Transform(l_Point);
                    l_Points.Add(l_Point);
                }
                //read the faces
                var faceCount = l_BinaryReader.ReadInt32();
                // Each face starts with a signed triangle count: zero means edges only and is
                // skipped, positive means one shared normal for the face, negative means one
                // normal per corner.
                for (int i = 0; i < faceCount; i++)
                {
                    var numTris = l_BinaryReader.ReadInt32();
                    if (numTris == 0) //only draw edges
                    {
                        continue;
                    }
                    bool isPlanar = numTris > 0;
                    numTris = Math.Abs(numTris);
                    if (isPlanar)
                    {
                        // A planar face stores its single normal before its indices, and that
                        // normal is copied to every corner.
                        var l_BinaryNormal = l_BinaryReader.ReadPackedNormal();
                        Vector3D normal = new Vector3D(l_BinaryNormal.Normal.X, l_BinaryNormal.Normal.Y, l_BinaryNormal.Normal.Z);
                        if (l_RotationTransform != null)
                        {
                            normal = l_RotationTransform.Transform(normal);
                        }

                        for (int j = 0; j < numTris; j++)
                        {
                            for (int k = 0; k < 3; k++)
                            {
                                // Index width depends on the point count, see ReadIndex.
                                var v = ReadIndex(l_BinaryReader, pointCount);
                                int oldIndex;

                                // Reuses the output position already written for this input point,
                                // so a point shared by many triangles is stored once.
                                if (!l_IndexMap.TryGetValue(v, out oldIndex))
                                {

                                    // The next output position index is the number of doubles
                                    // written divided by three; for example, 9 doubles give index
                                    // 3.
                                    oldIndex = l_Mesh.vertices[0].datad.Count / 3;

                                    l_Mesh.vertices[0].datad.Add(l_Points[v].X);
                                    l_Mesh.vertices[0].datad.Add(l_Points[v].Y);
                                    l_Mesh.vertices[0].datad.Add(l_Points[v].Z);

                                    l_IndexMap.Add(v, oldIndex);
                                }

                                int l_NewIndex = l_Mesh.vertices[1].datad.Count / 3;

                                l_Mesh.vertices[1].datad.Add(normal.X);
                                l_Mesh.vertices[1].datad.Add(normal.Y);
                                l_Mesh.vertices[1].datad.Add(normal.Z);

                                // The position index and normal index of this corner, in the
                                // pairing MergeMesh expects.
                                l_Mesh.geometries[0].triangles.Add((uint)oldIndex);
                                l_Mesh.geometries[0].triangles.Add((uint)l_NewIndex);
                            }
                        }
                    }
                    else //read the normals
                    {
                        // Non-planar face: every corner is stored as an index followed by its own
                        // packed normal.
                        for (int j = 0; j < numTris; j++)
                        {
                            for (int k = 0; k < 3; k++)
                            {
                                var v = ReadIndex(l_BinaryReader, pointCount);
                                var n = l_BinaryReader.ReadPackedNormal();

                                Vector3D normal = new Vector3D(n.Normal.X, n.Normal.Y, n.Normal.Z);
                                if (l_RotationTransform != null)
                                {
                                    normal = l_RotationTransform.Transform(normal);
                                }

                                int l_OldIndex = -1;
                                if (!l_IndexMap.TryGetValue(v, out l_OldIndex))
                                {

                                    l_OldIndex = l_Mesh.vertices[0].datad.Count / 3;

                                    l_Mesh.vertices[0].datad.Add(l_Points[v].X);
                                    l_Mesh.vertices[0].datad.Add(l_Points[v].Y);
                                    l_Mesh.vertices[0].datad.Add(l_Points[v].Z);

                                    l_IndexMap.Add(v, l_OldIndex);
                                }

                                int l_NewIndex = l_Mesh.vertices[1].datad.Count / 3;

                                l_Mesh.vertices[1].datad.Add(normal.X);
                                l_Mesh.vertices[1].datad.Add(normal.Y);
                                l_Mesh.vertices[1].datad.Add(normal.Z);

                                l_Mesh.geometries[0].triangles.Add((uint)l_OldIndex);
                                l_Mesh.geometries[0].triangles.Add((uint)l_NewIndex);
                            }
                        }
                    }
                }
            }

            return l_Mesh;
        }

        /// <summary>
        /// Reads one point index whose width depends on the point count: one byte up to 255 points,
        /// two bytes up to 65535, four bytes beyond that; for example, 300 points means a UInt16
        /// per index.
        /// </summary>
        private static int ReadIndex(BinaryReader va_I_Br, int va_I_MaxVertexCount)
        {
            if (va_I_MaxVertexCount <= Byte.MaxValue)
                return va_I_Br.ReadByte();
            if (va_I_MaxVertexCount <= UInt16.MaxValue)
                return va_I_Br.ReadUInt16();
            return (int)va_I_Br.ReadUInt32();
        }

        /// <summary>
        /// Appends va_I_Mesh2's positions, normals and geometries to va_I_Mesh1, shifting the moved
        /// triangle indices so they point past the data va_I_Mesh1 already had. The geometry
        /// objects are moved, and their triangle lists changed in place.
        /// </summary>
        private void MergeMesh(Mesh va_I_Mesh1, Mesh va_I_Mesh2)
        {
            UInt32[] l_Offsets = new UInt32[2];

            // Nombre de points à merger
            l_Offsets[0] = (UInt32)va_I_Mesh1.vertices[0].datad.Count;
            // Copie des points
            for (int l_IndexPoint = 0; l_IndexPoint < va_I_Mesh2.vertices[0].datad.Count; l_IndexPoint++)
            {
                // Before copying, the offset keeps va_I_Mesh1's position count in doubles;
                // dividing it by three later gives the number of points.
                va_I_Mesh1.vertices[0].datad.Add(va_I_Mesh2.vertices[0].datad[l_IndexPoint]);
            }

            // Normals are appended only when both meshes have a normal channel; otherwise the
            // normal offset stays 0.
            if (va_I_Mesh1.vertices.Count > 1 && va_I_Mesh2.vertices.Count > 1)
            {
                // Nombre de normals à merger
                l_Offsets[1] = (UInt32)va_I_Mesh1.vertices[1].datad.Count;
                // Copie des normals
                for (int l_IndexNormal = 0; l_IndexNormal < va_I_Mesh2.vertices[1].datad.Count; l_IndexNormal++)
                {
                    va_I_Mesh1.vertices[1].datad.Add(va_I_Mesh2.vertices[1].datad[l_IndexNormal]);
                }
            }

            foreach(var geom in va_I_Mesh2.geometries)
            {
                // The stride equals the channel count: with positions and normals each corner
                // takes two entries, a position index and a normal index.
                var l_BaseSize = va_I_Mesh2.vertices.Count;
                var l_ToDo = geom.triangles.Count / l_BaseSize;
                for(int i = 0; i < l_ToDo; i++)
                {
                    for(int x = 0; x < l_BaseSize; x++)
                    {
                        // Example: if va_I_Mesh1 already had 12 position doubles and 18 normal
                        // doubles, an entry pair (0, 0) becomes (4, 6).
                        geom.triangles[i * l_BaseSize + x] += l_Offsets[x] / 3;
                    }
                }
                 
                // Names follow the resulting count, so a mesh holding only "1" gets "2" next, then
                // "3".
                geom.name = (va_I_Mesh1.geometries.Count + 1).ToString();
                va_I_Mesh1.geometries.Add(geom);
            }
        }


        /// <summary>
        /// Material for a surface style label: only the first colour of the Xbim texture fills the
        /// single pass's diffuse colour, transparency flag and shininess. When the texture has no
        /// colour, the pass keeps its defaults.
        /// </summary>
        private cysario.desc.core.Material ReadMaterial(IModel va_I_Model, int va_I_StyleId)
        {
            var l_Material = new cysario.desc.core.Material();
            var l_Pass = new Material.Pass();
            l_Material.passes.Add(l_Pass);

            var l_Texture = XbimTexture.Create(va_I_Model.Instances[va_I_StyleId] as IIfcSurfaceStyle);
            l_Texture.DefinedObjectId = va_I_StyleId;

            if (l_Texture.ColourMap.Count >= 1)
            {
                var l_XbimColour = l_Texture.ColourMap[0];
                l_Pass.diffuse = new cysario.desc.core.Color();
                l_Pass.diffuse.A = l_XbimColour.Alpha;
                l_Pass.diffuse.R = l_XbimColour.Red;
                l_Pass.diffuse.G = l_XbimColour.Green;
                l_Pass.diffuse.B = l_XbimColour.Blue;       
                l_Pass.transparency = l_XbimColour.IsTransparent;
                l_Pass.shininess = l_XbimColour.SpecularFactor;
            }

            return l_Material;
        }
        /// <summary>
        /// Overload picked for a shape type id: the colour comes from vc_ColourMap, looked up by
        /// the Express type name for that id.
        /// </summary>
        private cysario.desc.core.Material ReadMaterial(IModel va_I_Model, short va_I_TypeId)
        {
            var l_Material = new cysario.desc.core.Material();
            var l_Pass = new Material.Pass();
            l_Material.passes.Add(l_Pass);

            ExpressType l_Expr = va_I_Model.Metadata.ExpressType(va_I_TypeId);

            var l_Texture = XbimTexture.Create(vc_ColourMap[l_Expr.Name]);

            if (l_Texture.ColourMap.Count >= 1)
            {
                var l_XbimColour = l_Texture.ColourMap[0];
                l_Pass.diffuse = new cysario.desc.core.Color();
                l_Pass.diffuse.A = l_XbimColour.Alpha;
                l_Pass.diffuse.R = l_XbimColour.Red;
                l_Pass.diffuse.G = l_XbimColour.Green;
                l_Pass.diffuse.B = l_XbimColour.Blue;
                l_Pass.transparency = l_XbimColour.IsTransparent;
                l_Pass.shininess = l_XbimColour.SpecularFactor;
            }

            return l_Material;
        }

        /// <summary>
        /// For every loaded entity, collects its GlobalId, one value per property type, and a
        /// material id, keyed by graphical mesh name. Needs Read to have run, and the names and
        /// factors registered beforehand.
        /// </summary>
        public Dictionary<string, ObjectProperties> GetObjectsProperties()
        {
            Dictionary<string, ObjectProperties> l_NameObjectProperties = new Dictionary<string, ObjectProperties>();

            ////////////////////////////////////////////////////////////////////////////////////
            //// Récupération des informations numériques utilisées ou non pour le mapping
            ////////////////////////////////////////////////////////////////////////////////////

            foreach (var l_IdEntity in vc_IfcEntityList)
            {
                ObjectProperties l_Obj = new ObjectProperties();
                l_Obj.GlobalId = GetEntityGUID(l_IdEntity.Value);
                // For each type, the registered names are tried in order; break leaves only the
                // name loop, so the next type is still processed.
                foreach (var l_IfcPropTypePropName in vc_IfcPropertiesByPropertyType)
                {
                    foreach (var l_IfcPropName in l_IfcPropTypePropName.Value)
                    {
                        string l_Value;
                        if (GetEntityNumericProperty(l_IdEntity.Value, l_IfcPropName, out l_Value))
                        {
                            if (!string.IsNullOrEmpty(l_Value))
                            {
                                // Turns a dot into the Windows decimal separator before a
                                // culture-dependent parse; text that is not a number throws
                                // FormatException.
                                double l_ValDouble = Convert.ToDouble(l_Value.Replace(".", Communs.Global.vg_SeparateurDecimalWindows));
                                // Goes through decimal before scaling, and ToString("F4") keeps
                                // four decimals in the current culture: "12.5" with factor 1000
                                // gives 12500.0000. A value outside decimal's range throws
                                // OverflowException.
                                l_ValDouble = (double)Convert.ToDecimal(l_ValDouble) * vc_ConversionFactorByPropertyType[l_IfcPropTypePropName.Key];                                
                                l_Obj.SetNumericProperty(l_IfcPropTypePropName.Key, l_ValDouble.ToString("F4"));
                                break;
                            }
                        }
                    }
                }

                // Only the first material name is mapped; when the name is not registered,
                // MaterialId keeps its default.
                var l_MaterialName = GetEntityMaterialsName(l_IdEntity.Value);
                if (l_MaterialName.Count > 0)
                {
                    if (vc_IfcMaterialsAssociation.ContainsKey(l_MaterialName[0]))
                    {
                        l_Obj.MaterialId = vc_IfcMaterialsAssociation[l_MaterialName[0]];
                    }
                }

                l_NameObjectProperties.Add(l_IdEntity.Key, l_Obj);
            }

            return l_NameObjectProperties;
        }

        /// <summary>
        /// Rebuilds the per-entity caches from each product's relations: element quantities and
        /// property sets from IsDefinedBy, materials from material associations, and the GlobalId
        /// of IIfcRoot entities. Entities that are not IIfcRoot keep an empty GUID.
        /// </summary>
        private void ReadEntitiesProperties()
        {
            vc_AssociatedQuantities.Clear();
            vc_AssociatedProperties.Clear();
            vc_AssociatedMaterials.Clear();

            int l_InstIndex = 0;
            int l_InstCount = vc_IfcEntityList.Values.Count;
            foreach (var l_Product in vc_IfcEntityList.Values)
            {
                // Progress is reported for every tenth entity, as a percentage of the entity
                // count.
                if (l_InstIndex % 10 == 0)
                {
                    if (LoadingInformationReceived != null)
                    {
                        LoadingInformationReceived.Invoke(Dictionnaire.DictionnaireAppli.GetValeur("IFC_ReadingProperties") + " " + (l_InstIndex * 100 / l_InstCount).ToString() + " %");
                    }
                }
                // Every entity gets empty lists first, so later direct lookups succeed even for
                // entities that are not IIfcObject.
                vc_AssociatedQuantities.Add(l_Product, new List<IIfcElementQuantity>());
                vc_AssociatedProperties.Add(l_Product, new List<IIfcPropertySet>());
                vc_AssociatedMaterials.Add(l_Product, new List<IIfcMaterialSelect>());
                vc_AssociatedGlobalId.Add(l_Product, new Xbim.Ifc4.UtilityResource.IfcGloballyUniqueId(string.Empty));

                //// Volume, masse, surface...
                if (l_Product is IIfcObject l_Obj)
                {
                    foreach (var r in l_Obj.IsDefinedBy.Where(r => r.RelatingPropertyDefinition is IIfcElementQuantity))
                    {
                        if (r.RelatingPropertyDefinition is IIfcElementQuantity propset)
                        {
                            vc_AssociatedQuantities[l_Product].Add(propset);
                        }
                    }

                    // Definitions that are not property sets give null through as and are skipped.
                    foreach (IIfcPropertySet l_PropertySet in l_Obj.IsDefinedBy.Select(relDef => relDef.RelatingPropertyDefinition as IIfcPropertySet))
                    {
                        if (l_PropertySet != null)
                        {
                            vc_AssociatedProperties[l_Product].Add(l_PropertySet);
                        }
                    }

                    foreach (var associatesMaterial in ((IIfcObjectDefinition)l_Obj).HasAssociations.OfType<IIfcRelAssociatesMaterial>())
                    {
                        vc_AssociatedMaterials[l_Product].Add(associatesMaterial.RelatingMaterial);
                    }
                }

                var l_GlobalIdentifiable = l_Product as IIfcRoot;
                if (l_GlobalIdentifiable != null)
                {
                    vc_AssociatedGlobalId[l_Product] = l_GlobalIdentifiable.GlobalId;
                }

                ++l_InstIndex;
            }
        }

        /// <summary>
        /// Adds a candidate "SetName/PropertyName" key for a type; adding the same name twice has
        /// no effect because a HashSet is used.
        /// </summary>
        public void AddPropertyNameForType(PropertyType va_I_PropertyType, string va_I_PropertyName)
        {
            if(!vc_IfcPropertiesByPropertyType.ContainsKey(va_I_PropertyType))
            {
                vc_IfcPropertiesByPropertyType.Add(va_I_PropertyType, new HashSet<string>());
            }
            vc_IfcPropertiesByPropertyType[va_I_PropertyType].Add(va_I_PropertyName);
        }
        /// <summary>
        /// Sets or replaces the multiplier used by GetObjectsProperties.
        /// </summary>
        public void SetConversionFactorForType(PropertyType va_I_PropertyType, double va_I_ConversionFactor)
        {
            vc_ConversionFactorByPropertyType[va_I_PropertyType] = va_I_ConversionFactor;
        }

        /// <summary>
        /// Sets or replaces the id returned for entities whose first material has this name.
        /// </summary>
        public void SetMaterialIdForMaterialName(string va_I_MaterialName, int va_I_MaterialId)
        {
            vc_IfcMaterialsAssociation[va_I_MaterialName] = va_I_MaterialId;
        }

        /// <summary>
        /// Lists the distinct "SetName/PropertyName" keys on any loaded entity that contain
        /// va_I_PropertyName in any letter case; a search for "vol" matches
        /// "BaseQuantities/NetVolume". The results are in the same form that AddPropertyNameForType
        /// expects.
        /// </summary>
        public List<string> FindAllSimilarProperties(string va_I_PropertyName, bool va_I_NumericPropertyOnly = true)
        {
            List<string> l_SimilarProperties = new List<string>();
            foreach (var l_Product in vc_IfcEntityList.Values)
            {
                foreach(var l_IfcElementQuantity in vc_AssociatedQuantities[l_Product])
                {
                    foreach(var l_IfcPhysicalSimpleQuantity in l_IfcElementQuantity.Quantities.OfType<IIfcPhysicalSimpleQuantity>())
                    {
                        // Quantities are always kept, whatever the flag, because they are numeric
                        // by type.
                        string l_PropertyName = l_IfcElementQuantity.Name + "/" + l_IfcPhysicalSimpleQuantity.Name.ToString();
                        if (!l_SimilarProperties.Contains(l_PropertyName) && l_PropertyName.IndexOf(va_I_PropertyName, StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            l_SimilarProperties.Add(l_PropertyName);
                        }
                    }
                }

                foreach(var l_IfcPropertySet in vc_AssociatedProperties[l_Product])
                {
                    foreach(var l_IfcPropertySingleValue in l_IfcPropertySet.HasProperties.OfType<IIfcPropertySingleValue>())
                    {
                        string l_PropSetName = l_IfcPropertySet.Name + "/" + l_IfcPropertySingleValue.Name.ToString();
                        if(!l_SimilarProperties.Contains(l_PropSetName) && l_PropSetName.IndexOf(va_I_PropertyName, StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            // With the flag set, a single value is kept only if it has a value and
                            // its text parses as a decimal after the same separator swap that
                            // GetObjectsProperties uses.
                            if(!va_I_NumericPropertyOnly || l_IfcPropertySingleValue.NominalValue != null && Decimal.TryParse(l_IfcPropertySingleValue.NominalValue.ToString().Replace(".", Communs.Global.vg_SeparateurDecimalWindows), out var _))
                            {
                                l_SimilarProperties.Add(l_PropSetName);
                            }
                        }
                    }
                }
            }
            return l_SimilarProperties;
        }

        /// <summary>
        /// Empty string for entities that have no cache entry.
        /// </summary>
        private string GetEntityGUID(IPersistEntity va_I_Entity)
        {
            if(vc_AssociatedGlobalId.ContainsKey(va_I_Entity))
            {
                return vc_AssociatedGlobalId[va_I_Entity];
            }
            return string.Empty;
        }

        /// <summary>
        /// Distinct material names across all loaded entities.
        /// </summary>
        public List<string> GetAllMaterialsName()
        {
            List<string> l_AllMaterialsName = new List<string>();
            foreach (var l_Product in vc_IfcEntityList.Values)
            {
                foreach(var l_MaterialName in GetEntityMaterialsName(l_Product))
                {
                    if(!l_AllMaterialsName.Contains(l_MaterialName))
                    {
                        l_AllMaterialsName.Add(l_MaterialName);
                    }
                }
            }

            return l_AllMaterialsName;
        }

        /// <summary>
        /// Distinct, non-empty material names from the entity's material associations; this needs
        /// the entity to have a cache entry.
        /// </summary>
        private List<string> GetEntityMaterialsName(IPersistEntity va_I_Entity)
        {
            List<string> l_MaterialsNames = new List<string>();
            foreach(var matSelect in vc_AssociatedMaterials[va_I_Entity])
            {
                string l_MatName = GetMaterialName(matSelect);
                if (!string.IsNullOrEmpty(l_MatName) && !l_MaterialsNames.Contains(l_MatName))
                {
                    l_MaterialsNames.Add(l_MatName);
                }                
            }

            return l_MaterialsNames;
        }

        /// <summary>
        /// Resolves a material select to one name: a material gives its own name, a layer gives its
        /// material's name, while lists, layer sets and layer set usages use only their first
        /// member. Any other kind, or any exception, gives an empty string.
        /// </summary>
        private string GetMaterialName(IIfcMaterialSelect va_I_MatSelect)
        {
            string l_Str = string.Empty;
            try
            {
                if (va_I_MatSelect is IIfcMaterial)
                {
                    l_Str = ((IIfcMaterial)va_I_MatSelect).Name;
                }
                else if (va_I_MatSelect is IIfcMaterialLayer)
                {
                    var l_Material = va_I_MatSelect as IIfcMaterialLayer;
                    if(l_Material.Material != null)
                    {
                        l_Str = l_Material.Material.Name;
                    }

                }
                else if (va_I_MatSelect is IIfcMaterialList)
                {
                    var l_FirstMatList = ((IIfcMaterialList)va_I_MatSelect).Materials.FirstOrDefault();
                    if(l_FirstMatList != null)
                    {
                        l_Str = l_FirstMatList.Name;
                    }
                }
                else if (va_I_MatSelect is IIfcMaterialLayerSet)
                {
                    var l_FirstMatLayer = ((IIfcMaterialLayerSet)va_I_MatSelect).MaterialLayers.FirstOrDefault();
                    if(l_FirstMatLayer != null)
                    {
                        l_Str = GetMaterialName(l_FirstMatLayer);
                    }
                }
                else if (va_I_MatSelect is IIfcMaterialLayerSetUsage)
                {
                    var l_FirstMatLayer = ((IIfcMaterialLayerSetUsage)va_I_MatSelect).ForLayerSet.MaterialLayers.FirstOrDefault();
                    if (l_FirstMatLayer != null)
                    {
                        l_Str = GetMaterialName(l_FirstMatLayer);
                    }
                }
            }
            catch(Exception e)
            {
                Communs.Traces.vg_log.Error(e.Message);
            }
            return l_Str;
        }

        /// <summary>
        /// Searches for the exact key "SetName/PropertyName", first in the quantity sets and then
        /// in the property sets, so a quantity wins when both have the key. Returns false for
        /// entities that are not IIfcObject and whenever the model has no unit assignment.
        /// </summary>
        private bool GetEntityNumericProperty(IPersistEntity va_I_Entity, string va_I_PropertyName, out string vf_ValueString)
        {
            vf_ValueString = string.Empty;
            if (va_I_Entity is IIfcObject l_Obj)
            {
                if(vc_IfcUnitAssignment == null) {
                    return false; 
                }
                foreach (var l_IfcElementQuantity in vc_AssociatedQuantities[va_I_Entity])
                {
                    foreach (var l_IfcPhysicalSimpleQuantity in l_IfcElementQuantity.Quantities.OfType<IIfcPhysicalSimpleQuantity>())
                    {
                        string l_PropertyName = l_IfcElementQuantity.Name + "/" + l_IfcPhysicalSimpleQuantity.Name.ToString();
                        if (l_PropertyName == va_I_PropertyName)
                        {
                            vf_ValueString = GetQuantityValueString(l_IfcPhysicalSimpleQuantity, vc_IfcUnitAssignment);
                            return true;
                        }
                    }
                }

                foreach (var l_IfcPropertySet in vc_AssociatedProperties[va_I_Entity])
                {
                    foreach (var l_IfcPropertySingleValue in l_IfcPropertySet.HasProperties.OfType<IIfcPropertySingleValue>())
                    {
                        string l_PropSetName = l_IfcPropertySet.Name + "/" + l_IfcPropertySingleValue.Name.ToString();
                        if (l_PropSetName == va_I_PropertyName)
                        {
                            // A matching property with no nominal value does not stop the search;
                            // later properties may still match.
                            if (l_IfcPropertySingleValue.NominalValue != null)
                            {
                                vf_ValueString = l_IfcPropertySingleValue.NominalValue.ToString();
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the value text of whichever quantity kind matches, or "" for a null quantity or
        /// a kind not listed here.
        /// </summary>
        private static string GetQuantityValueString(IIfcPhysicalSimpleQuantity va_I_Quantity, IIfcUnitAssignment va_I_ModelUnits)
        {
            if (va_I_Quantity == null) { return ""; }
            string l_Result = null;
            var l_Units = va_I_Quantity.Unit;
            string l_UnitName = null;
            if(l_Units != null)
            {
                l_UnitName = l_Units.FullName;
            }

            if (va_I_Quantity is IIfcQuantityLength)
            {
                l_Result = (va_I_Quantity as IIfcQuantityLength).LengthValue.ToString();
                if(va_I_Quantity.Unit == null)
                {
                    l_UnitName = GetUnit(va_I_ModelUnits, IfcUnitEnum.LENGTHUNIT);
                }
    
            }
            if (va_I_Quantity is IIfcQuantityArea)
            {
                l_Result = (va_I_Quantity as IIfcQuantityArea).AreaValue.ToString();
                if (va_I_Quantity.Unit == null)
                {
                    l_UnitName = GetUnit(va_I_ModelUnits, IfcUnitEnum.AREAUNIT);
                }
            }
            if (va_I_Quantity is IIfcQuantityWeight)
            {
                l_Result = (va_I_Quantity as IIfcQuantityWeight).WeightValue.ToString();
                if (va_I_Quantity.Unit == null)
                {
                    l_UnitName = GetUnit(va_I_ModelUnits, IfcUnitEnum.MASSUNIT);
                }
            }
            if (va_I_Quantity is IIfcQuantityTime)
            {
                l_Result = (va_I_Quantity as IIfcQuantityTime).TimeValue.ToString();
                if (va_I_Quantity.Unit == null)
                {
                    l_UnitName = GetUnit(va_I_ModelUnits, IfcUnitEnum.TIMEUNIT);
                }
            }
            if (va_I_Quantity is IIfcQuantityVolume)
            {
                l_Result = (va_I_Quantity as IIfcQuantityVolume).VolumeValue.ToString();
                if (va_I_Quantity.Unit == null)
                {
                    l_UnitName = GetUnit(va_I_ModelUnits, IfcUnitEnum.VOLUMEUNIT);
                }
            }
            // Counts are unitless, so no unit lookup is made for them.
            if (va_I_Quantity is IIfcQuantityCount)
            {
                l_Result = (va_I_Quantity as IIfcQuantityCount).CountValue.ToString();
            }

            if (string.IsNullOrWhiteSpace(l_Result)) { return ""; }
            return l_Result;
        }

        /// <summary>
        /// Full name of the first named unit of the given type in the assignment, or "" when there
        /// is none.
        /// </summary>
        private static string GetUnit(IIfcUnitAssignment units, IfcUnitEnum type)
        {
            if (units != null)
            {
                var foundUnit = units.Units.OfType<IIfcNamedUnit>().FirstOrDefault(u => u.UnitType == type);
                if (foundUnit != null)
                {
                    return foundUnit.FullName;
                }
            }
            return "";
        }

        /// <summary>
        /// Replaces each apostrophe with an underscore: "Wall 'A'" becomes "Wall _A_".
        /// </summary>
        private string GetCompatibleName(string va_I_Name)
        {
            return va_I_Name.Replace("'", "_");
        }

        /// <summary>
        /// Progress callback from the Xbim library: userState "Parsing" selects the parsing
        /// caption, and any other state selects the geometry caption.
        /// </summary>
        private void OnProgressChanged(int percentProgress, object userState)
        {
            string l_Msg = string.Empty;
            if(userState.ToString() == "Parsing")
            {
                l_Msg = Dictionnaire.DictionnaireAppli.GetValeur("IFC_ParsingFile");
            }
            else
            {
                l_Msg = Dictionnaire.DictionnaireAppli.GetValeur("IFC_ReadingGeometry");
            }

            // Percentages outside 0..100, such as -1, are not forwarded.
            if (LoadingInformationReceived != null && percentProgress >= 0 && percentProgress <= 100)
            {
                LoadingInformationReceived.Invoke(l_Msg + " " + percentProgress.ToString() + " % ");
            }
        }
    }
}
