/*
 * Exports a scene graph and its mesh library to an IFC4x1 file through xBIM. Write creates a store
 * holding a project and adds a site named after the scene root. Inside one transaction it then
 * walks the node tree depth first. Each node with meshes or children becomes an IfcSpace nested
 * under its parent, and each of its meshes becomes an IfcBuildingElementProxy with a triangulated
 * face set, a colour style, an optional material and optional quantities. Names, presence,
 * placement overrides, materials and quantities come from the DataTables given to the constructor,
 * matched on their nom_desc column. Scale builds up down the tree and is baked into vertex
 * coordinates and child positions, because the placements carry only position and orientation.
 */
using Mogre;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xbim.Common;
using Xbim.Common.Geometry;
using Xbim.Common.Step21;
using Xbim.Ifc;
using Xbim.Ifc4.GeometricConstraintResource;
using Xbim.Ifc4.GeometricModelResource;
using Xbim.Ifc4.GeometryResource;
using Xbim.Ifc4.Interfaces;
using Xbim.Ifc4.Kernel;
using Xbim.Ifc4.MaterialResource;
using Xbim.Ifc4.MeasureResource;
using Xbim.Ifc4.PresentationAppearanceResource;
using Xbim.Ifc4.ProductExtension;
using Xbim.Ifc4.PropertyResource;
using Xbim.Ifc4.QuantityResource;
using Xbim.Ifc4.RepresentationResource;
using Xbim.Ifc4.SharedBldgElements;
using Xbim.IO;

namespace BIM_Toolkit
{
    /// <summary>
    /// Holds the inputs for one export; each Write call builds a fresh store from them, so the same
    /// instance can export again after the tables change.
    /// </summary>
    public class IFCWriter
    {
        /// <summary>
        /// Source of the scene tree that is walked and of the library meshes and materials looked
        /// up by name.
        /// </summary>
        private cysario.desc.app.World vc_World;
        /// <summary>
        /// Per-object rows keyed by nom_desc (the graphical mesh name). The nom, materiau, masse,
        /// volume and Surface columns are each read only when present.
        /// </summary>
        private DataTable vc_dtInfosObjets;
        /// <summary>
        /// Maps a graphical node name (nom_desc) to the display name (nom) given to its IfcSpace.
        /// </summary>
        private DataTable vc_dtNoeudsGraphiques;
        /// <summary>
        /// Optional per-object rows: presence decides whether a mesh is exported, and the position
        /// and orientation columns replace a single-mesh node's own transform.
        /// </summary>
        private DataTable vc_dtSituationScenario;
        /// <summary>
        /// Optional lookup from the material id stored in the materiau column to a description,
        /// used as the IfcMaterial name.
        /// </summary>
        private DataTable vc_dtMateriaux;

        private string vc_IFCFilename = string.Empty;

        /// <summary>
        /// Keeps references to the tables rather than copies, so rows changed before Write is
        /// called are what gets exported. Passing null for the two optional tables turns off
        /// situation filtering and material association.
        /// </summary>
        public IFCWriter(string va_I_ifcFilename, cysario.desc.app.World va_I_World, DataTable va_I_dtInfosObjets, DataTable va_I_dtNoeudsGraphiques, DataTable va_I_dtSituationScenario = null, DataTable va_I_dtMateriaux = null)
        {
            vc_IFCFilename = va_I_ifcFilename;
            vc_World = va_I_World;
            vc_dtInfosObjets = va_I_dtInfosObjets;
            vc_dtNoeudsGraphiques = va_I_dtNoeudsGraphiques;
            vc_dtSituationScenario = va_I_dtSituationScenario;
            vc_dtMateriaux = va_I_dtMateriaux;
        }

        public void Write()
        {
            // The using disposes the store, and its backing database, after saving or after a
            // logged failure.
            using (IfcStore ifcStore = CreateandInitModel())
            {
                if (ifcStore == null)
                {
                    // Models could not be created!
                    Communs.Traces.vg_log.Error("IFCWriter: Failed to initialise the model");
                    return;
                }
                // Any exception from site creation, the tree walk or saving is logged here and not
                // rethrown, so the caller cannot tell success from failure except through the log.
                try
                {
                    // Write site for scene root
                    IfcSite ifcSite = CreateSite(ifcStore, vc_World.scene.graphical_scene.root_node.name);

                    // One transaction covers the whole tree walk; if an exception escapes before
                    // Commit, disposing the transaction discards all elements created so far.
                    using (ITransaction txn = ifcStore.BeginTransaction("Create all IfcElement"))
                    {
                        // Create all IfcElement recursively

                        CreateIfcElementRecursively(va_I_Node: vc_World.scene.graphical_scene.root_node, 
                                                    va_I_ParentSpace: ifcSite,
                                                    va_I_ParentLocalPlacement: null,
                                                    va_I_ParentDerivedScale: new Vector3(1, 1, 1),
                                                    va_I_IfcStore: ifcStore);

                        // Commit must happen before SaveAs so the created instances are part of
                        // what is written.
                        txn.Commit();
                    }

                    // Then write to file
                    ifcStore.SaveAs(vc_IFCFilename);
                    
                }
                catch (Exception ex)
                {
                    Communs.Traces.vg_log.Error("Failed to save " + vc_IFCFilename);
                    Communs.Traces.vg_log.Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Builds the store and its single IfcProject. The project has to exist before CreateSite
        /// runs, because the site is attached to the first project found in the store.
        /// </summary>
        private IfcStore CreateandInitModel()
        {
            #region Create the model
            // Editor and application identity written into the file's owner history.
            var credentials = new XbimEditorCredentials
            {
                ApplicationDevelopersName = "Mellario Digital Solutions",
                ApplicationFullName = "CyreTor for Nuclear",
                ApplicationIdentifier = "CyreTor.exe",
                ApplicationVersion = "4.7.0.1",
                EditorsFamilyName = "Mellario Digital Solutions",
                EditorsGivenName = "Mellario Digital Solutions",
                EditorsOrganisationName = "Mellario Digital Solutions"
            };

            // Create a new model with the credentials and the schema
            IfcStore iModel = IfcStore.Create(credentials, XbimSchemaVersion.Ifc4x1, XbimStoreType.EsentDatabase);
            #endregion

            #region create and initialize project
            // The project gets its own committed transaction, so that later transactions,
            // including CreateSite's, find it in the store.
            using (var txn = iModel.BeginTransaction("Initialise Model"))
            {
                // Project initialisation creates the unit assignment that the next statement
                // edits.
                IfcProject project = iModel.Instances.New<IfcProject>();
                // Units initialisation in meters / Init + définition des unités de mesures
                project.Initialize(ProjectUnits.SIUnitsUK);

                // Set unit to SI
                project.UnitsInContext.SetOrChangeSiUnit(IfcUnitEnum.LENGTHUNIT, IfcSIUnitName.METRE, null);
                
                // Définition du nom du projet
                project.Name = "CyreTor Scene";

                // Without Commit the project and units would be rolled back when the transaction
                // is disposed.
                txn.Commit();
            }
            #endregion

            return iModel;
        }

        /// <summary>
        /// Create the IfcSite
        /// </summary>
        private IfcSite CreateSite(IfcStore va_I_IfcStore, string va_I_Name)
        {
            // Declared outside the transaction so the committed instance can be returned after the
            // using block ends.
            IfcSite ifcSite = null;

            // Runs in its own transaction, which is committed before Write opens the element
            // transaction.
            using (var txn = va_I_IfcStore.BeginTransaction("Create Site"))
            {
                ifcSite = va_I_IfcStore.Instances.New<IfcSite>(); // Site
                ifcSite.Name = new IfcLabel(va_I_Name);
                ifcSite.CompositionType = IfcElementCompositionEnum.ELEMENT;

                // The site sits at the origin with default axes; the root space's placement is not
                // linked to it, so it is positioned absolutely.
                IfcLocalPlacement ifcLocalPlacement = va_I_IfcStore.Instances.New<IfcLocalPlacement>();
                ifcSite.ObjectPlacement = ifcLocalPlacement;

                IfcAxis2Placement3D ifcAxis2Placement3D = va_I_IfcStore.Instances.New<IfcAxis2Placement3D>();
                ifcLocalPlacement.RelativePlacement = ifcAxis2Placement3D;

                ifcAxis2Placement3D.Location = va_I_IfcStore.Instances.New<IfcCartesianPoint>(p => p.SetXYZ(0, 0, 0));

                // Relating the site to the project
                var ifcProject = va_I_IfcStore.Instances.OfType<IfcProject>().FirstOrDefault();
                // If the store holds no project, the site is created but left unattached.
                if (ifcProject != null)
                {
                    ifcProject.AddSite(ifcSite);
                }

                txn.Commit();
            }

            return ifcSite;
        }

        /// <summary>
        /// Create an IfcSpace and all its IfcBuildingElementProxys
        /// Recursively
        /// </summary>
        private void CreateIfcElementRecursively(cysario.desc.graphic.GraphicalNode va_I_Node, IfcSpatialStructureElement va_I_ParentSpace, IfcLocalPlacement va_I_ParentLocalPlacement, Vector3 va_I_ParentDerivedScale, IfcStore va_I_IfcStore)
        {
            // Do not use IfcSpace used for empty IfcBuildingElementProxys (no geometry)
            if (va_I_Node.meshes.Count == 0 && va_I_Node.children.Count == 0)
                return;

            IfcSpace ifcSpace = va_I_IfcStore.Instances.New<IfcSpace>();
            ifcSpace.CompositionType = IfcElementCompositionEnum.ELEMENT;

            // Space Name translation
            string lv_spaceName = va_I_Node.name;

            // Single quotes are doubled for the DataTable filter syntax, so a name such as a'b
            // becomes nom_desc='a''b'.
            DataRow[] lv_drIndication = vc_dtNoeudsGraphiques.Select("nom_desc='" + va_I_Node.name.Replace("'", "''") + "'");
            // The display name is used only when exactly one row matches; with no match or several
            // matches the node name is kept.
            if (lv_drIndication.Length == 1)
            {
                lv_spaceName = lv_drIndication[0]["nom"].ToString();
            }

            ifcSpace.Name = new IfcLabel(lv_spaceName);

            // The root attaches to the site; every deeper space attaches to its parent space.
            if (va_I_ParentSpace != null)
            {
                va_I_ParentSpace.AddToSpatialDecomposition(ifcSpace); // Relating the space to the site
            }

            // Compute derived scale
            Vector3 lv_derivedScale = va_I_ParentDerivedScale * new Vector3((float)va_I_Node.scale[0], (float)va_I_Node.scale[1], (float)va_I_Node.scale[2]) ;

            // Compute LocalPlacement for current space
            IfcLocalPlacement ifcLocalPlacement = CreatePlacementFromNode(va_I_Node, va_I_ParentDerivedScale, va_I_IfcStore);

            // Placement is relative to parent
            if (va_I_ParentLocalPlacement != null)
                ifcLocalPlacement.PlacementRelTo = va_I_ParentLocalPlacement;

            // Start IfcBuildingElementProxy creation
            foreach (cysario.desc.graphic.GraphicalMesh lv_GMesh in va_I_Node.meshes)
            {
                // Retrieve situation
                if (vc_dtSituationScenario != null)
                {
                    // Filtering happens per mesh by its own name, not by the node name.
                    DataRow[] drs = vc_dtSituationScenario.Select("nom_desc='" + lv_GMesh.name.Replace("'", "''") + "'");
                    if (drs.Length == 1)
                    {
                        // A row marked absent drops only this mesh. Meshes with no row, or with
                        // several rows, are exported.
                        if ((bool)drs[0]["presence"] == false)
                        {
                            // Do not save located out area objects
                            continue;
                        }
                    }
                }

                IfcBuildingElementProxy ifcBuildingElementProxy = va_I_IfcStore.Instances.New<IfcBuildingElementProxy>();
                // The placement must already be the node's, since the vertex coordinates are local
                // to it.
                ifcBuildingElementProxy.ObjectPlacement = ifcLocalPlacement;

                // Retrieve mesh ref name from graphical mesh
                ifcBuildingElementProxy.Representation = CreateRepresentation(lv_GMesh, lv_derivedScale, va_I_IfcStore);

                string lv_object_name = lv_GMesh.name;
                DataRow[] lv_dr = vc_dtInfosObjets.Select("nom_desc='" + lv_GMesh.name.ToString().Replace("'", "''") + "'");
                if (lv_dr.Length == 1)
                {
                    // Without a nom column the mesh name is kept even when a row matches.
                    if(vc_dtInfosObjets.Columns.Contains("nom"))
                        lv_object_name = lv_dr[0]["nom"].ToString();
                }
                // The name must be set before AddQuantitiesToElement, which copies it into the
                // relation description.
                ifcBuildingElementProxy.Name = new IfcLabel(lv_object_name);

                // Associate Material
                AddMaterialToElement(ifcBuildingElementProxy, lv_GMesh.name, va_I_IfcStore);

                // Associate Weight, volume and surface
                AddQuantitiesToElement(ifcBuildingElementProxy, lv_GMesh.name, va_I_IfcStore);

                // This containment relation is what places the proxy inside the space in the
                // spatial structure.
                ifcSpace.AddElement(ifcBuildingElementProxy);
            }

            // Recursively call children nodes
            foreach (cysario.desc.graphic.GraphicalNode lv_GNchild in va_I_Node.children)
            {
                // Depth-first walk: a child's whole subtree is created before its next sibling's.
                CreateIfcElementRecursively(lv_GNchild, ifcSpace, ifcLocalPlacement, lv_derivedScale, va_I_IfcStore);
            }
        }

        /// <summary>
        /// Create local placement for an IfcObject from graphical node
        /// </summary>
        private IfcLocalPlacement CreatePlacementFromNode(cysario.desc.graphic.GraphicalNode va_I_Node, Vector3 va_I_ParentScale, IfcStore va_I_IfcStore)
        {
            // Get the position and orientation from node
            Quaternion lv_orientation = new Quaternion((float)va_I_Node.position[3],
                                                        (float)va_I_Node.position[4],
                                                        (float)va_I_Node.position[5],
                                                        (float)va_I_Node.position[6]);

            Vector3 lv_position = new Vector3((float)va_I_Node.position[0],
                                                (float)va_I_Node.position[1],
                                                (float)va_I_Node.position[2]);

            // Update with Situation_scenario object data
            if (vc_dtSituationScenario != null && va_I_Node.meshes.Count == 1)
            {
                DataRow[] lv_drSituation = vc_dtSituationScenario.Select("nom_desc='" + va_I_Node.meshes[0].name.Replace("'", "''") + "'");
                if (lv_drSituation.Length == 1)
                {
                    // The values are unboxed as double first, because the columns hold doubles;
                    // casting the boxed value straight to float would throw.
                    lv_orientation = new Quaternion((float)(double)lv_drSituation[0]["orientationw"],
                                                    (float)(double)lv_drSituation[0]["orientationx"],
                                                    (float)(double)lv_drSituation[0]["orientationy"],
                                                    (float)(double)lv_drSituation[0]["orientationz"]);
                    lv_position = new Vector3((float)(double)lv_drSituation[0]["positionx"], (float)(double)lv_drSituation[0]["positiony"], (float)(double)lv_drSituation[0]["positionz"]);
                }
            }

            // Compute axes from quaternion
            lv_orientation.ToAxes(out Vector3 lv_orientX, out Vector3 lv_orientY, out Vector3 lv_orientZ);

            // https://docs.xbim.net/presentation/topology-guide/including-a-geometry.html
            IfcAxis2Placement3D ifcAxis2Placement3D = va_I_IfcStore.Instances.New<IfcAxis2Placement3D>();

            ifcAxis2Placement3D.Location = va_I_IfcStore.Instances.New<IfcCartesianPoint>();
            // With local position (1,2,3) and parent scale (2,1,2) the stored location is (2,2,6).
            ifcAxis2Placement3D.Location.SetXYZ((double)(lv_position[0] * va_I_ParentScale[0]), (double)(lv_position[1] * va_I_ParentScale[1]), (double)(lv_position[2] * va_I_ParentScale[2]));

            ifcAxis2Placement3D.RefDirection = va_I_IfcStore.Instances.New<IfcDirection>();
            // RefDirection is the local X axis in the parent frame.
            ifcAxis2Placement3D.RefDirection.SetXYZ(lv_orientX.x, lv_orientX.y, lv_orientX.z);

            ifcAxis2Placement3D.Axis = va_I_IfcStore.Instances.New<IfcDirection>();
            // Axis is the local Z axis in the parent frame.
            ifcAxis2Placement3D.Axis.SetXYZ(lv_orientZ.x, lv_orientZ.y, lv_orientZ.z);

            // Add the local placement to our newly created object
            IfcLocalPlacement ifcLocalPlacement = va_I_IfcStore.Instances.New<IfcLocalPlacement>();
            ifcLocalPlacement.RelativePlacement = ifcAxis2Placement3D;

            return ifcLocalPlacement;
        }

        /// <summary>
        /// Create a representation with a tessellated face set from a graphical mesh
        /// </summary>
        private IfcProductDefinitionShape CreateRepresentation(cysario.desc.graphic.GraphicalMesh va_I_GMesh, Vector3 va_I_Scale, IfcStore va_I_IfcStore)
        {
            // Retrieve our IfcTessellatedFaceSet instance
            IfcTriangulatedFaceSet ifcTessellatedFaceSet = va_I_IfcStore.Instances.New<IfcTriangulatedFaceSet>();

            // Retrieve our IfcCartesianPointList3D container from our IfcTessellatedFaceSet
            IfcCartesianPointList3D ifcCartesianPointList3D = va_I_IfcStore.Instances.New<IfcCartesianPointList3D>();
            // The face set indexes into this point list, so points and triangles refer to the same
            // list.
            ifcTessellatedFaceSet.Coordinates = ifcCartesianPointList3D;

            // Occurence name
            string lv_occurence_name = va_I_GMesh.mesh_ref_name;

            // Find geometry in library meshes
            cysario.desc.core.Mesh lv_mesh = vc_World.library.meshes.Where(m => m.name == lv_occurence_name).FirstOrDefault();

            if (lv_mesh != null)
            {
                // This is the number of vertex channels, not the number of points; it serves as
                // the stride between triangle corners below.
                int lv_nbV = lv_mesh.vertices.Count;
                // Only the POSITION channel supplies coordinates; the other channels only affect
                // the index stride.
                cysario.desc.core.Vertex lv_vertices = lv_mesh.vertices.Find(v => v.type == cysario.desc.core.Vertex.Type.POSITION);

                // Positions are flat x, y, z triples in either a double or a float list, selected
                // by the mesh's representation type.
                if (lv_mesh.rep_type == cysario.desc.core.Mesh.RepType.DOUBLE)
                {
                    // For example, datad = [1,2,3,4,5,6] with scale (2,1,1) yields points (2,2,3)
                    // and (8,5,6).
                    for (int i = 0; i < lv_vertices.datad.Count; i += 3)
                    {
                        // Create an element of an IIfcItemSet of IfcLengthMeasures To add to our CoordList above
                        IfcLengthMeasure lv_pos_x = new IfcLengthMeasure(lv_vertices.datad[i]);
                        IfcLengthMeasure lv_pos_y = new IfcLengthMeasure(lv_vertices.datad[i + 1]);
                        IfcLengthMeasure lv_pos_z = new IfcLengthMeasure(lv_vertices.datad[i + 2]);

                        var lv_item = new MyItemSet<IfcLengthMeasure>(ifcCartesianPointList3D, 0, 1);
                        // The scale is applied to the raw coordinates, so the placement carries no
                        // scale.
                        lv_item.Add((IfcLengthMeasure)(lv_pos_x * va_I_Scale.x));
                        lv_item.Add((IfcLengthMeasure)(lv_pos_y * va_I_Scale.y));
                        lv_item.Add((IfcLengthMeasure)(lv_pos_z * va_I_Scale.z));

                        // Add the local placement to our IfcCartesianPointList3D container
                        ifcCartesianPointList3D.CoordList.Add(lv_item);
                    }
                }
                else if (lv_mesh.rep_type == cysario.desc.core.Mesh.RepType.FLOAT)
                {
                    // Same triple walk over the float list.
                    for (int i = 0; i < lv_vertices.dataf.Count; i += 3)
                    {
                        // Create an element of an IIfcItemSet of IfcLengthMeasures To add to our CoordList above
                        IfcLengthMeasure lv_pos_x = new IfcLengthMeasure(lv_vertices.dataf[i]);
                        IfcLengthMeasure lv_pos_y = new IfcLengthMeasure(lv_vertices.dataf[i+1]);
                        IfcLengthMeasure lv_pos_z = new IfcLengthMeasure(lv_vertices.dataf[i+2]);

                        var lv_item = new MyItemSet<IfcLengthMeasure>(ifcCartesianPointList3D, 0, 1);
                        lv_item.Add((IfcLengthMeasure)(lv_pos_x * va_I_Scale.x));
                        lv_item.Add((IfcLengthMeasure)(lv_pos_y * va_I_Scale.y));
                        lv_item.Add((IfcLengthMeasure)(lv_pos_z * va_I_Scale.z));

                        // Add the local placement to our IfcCartesianPointList3D container
                        ifcCartesianPointList3D.CoordList.Add(lv_item);
                    }
                }

                // Iterate our list for triangles
                foreach (cysario.desc.core.Geometry lv_triangles in lv_mesh.geometries)
                {
                    // The index list holds one index per channel for each corner, so corners are
                    // lv_nbV apart and triangles are 3*lv_nbV apart. With lv_nbV = 2, one triangle
                    // reads i, i+2 and i+4, and the next starts at i+6.
                    for (int i = 0; i < lv_triangles.triangles.Count; i += 3 * lv_nbV)
                    {
                        // Create an element of an IIfcItemSet of PositiveInteger To add to our IfcTessellatedFaceSet
                        // Point are 1-offset. Need to add 1.
                        var indices = new MyItemSet<IfcPositiveInteger>(ifcCartesianPointList3D, 0, 1);
                        // The first channel's index at each corner is taken as the point index;
                        // zero-based 0 becomes IFC's 1.
                        indices.Add((long)(lv_triangles.triangles[i] + 1));
                        indices.Add((long)(lv_triangles.triangles[i + lv_nbV] + 1));
                        indices.Add((long)(lv_triangles.triangles[i + (2 * lv_nbV)] + 1));
                        // Triangles from all geometries of the mesh go into one face set.
                        ifcTessellatedFaceSet.CoordIndex.Add(indices);
                    }
                }

                // extract material

                // Search material with same name as the mesh
                cysario.desc.core.Material lv_material = vc_World.library.materials.Where(m => m.name == va_I_GMesh.material_name).FirstOrDefault();
                // The first sub-binding's material is tried only when the mesh's own material name
                // finds nothing.
                if (lv_material == null && va_I_GMesh.sub_bindings.Count > 0)
                {
                    // If there are sub binding, get the first one
                    lv_material = vc_World.library.materials.Where(m => m.name == va_I_GMesh.sub_bindings[0].material_name).FirstOrDefault();
                }

                // Create Representation
                CreateStyledItem(ifcTessellatedFaceSet, lv_material, va_I_IfcStore);

                // Only the face set goes into a Body shape representation, which is then wrapped
                // in the product definition shape given to the proxy.
                var ifcShapeRepresentation = va_I_IfcStore.Instances.New<IfcShapeRepresentation>();
                // The next line could be already created if you are not working on Memory / Xml
                var context = va_I_IfcStore.Instances.OfType<IfcGeometricRepresentationContext>().FirstOrDefault();
                // We must always set the context of the items we are adding, and the representation identifier and type
                ifcShapeRepresentation.ContextOfItems = context;
                // Body or Facetation, are common values
                ifcShapeRepresentation.RepresentationIdentifier = "Body";
                ifcShapeRepresentation.RepresentationType = "Tessellation";
                ifcShapeRepresentation.Items.Add(ifcTessellatedFaceSet);

                var ifcProductDevinitionShape = va_I_IfcStore.Instances.New<IfcProductDefinitionShape>();
                ifcProductDevinitionShape.Representations.Add(ifcShapeRepresentation);

                return ifcProductDevinitionShape;
            }

            return null;
        }

        /// <summary>
        /// Attaches the first pass's diffuse colour to the face set through a chain of surface
        /// rendering, surface style, style assignment and styled item. Nothing is returned; the
        /// styled item links itself to the face set through its Item attribute. With no material or
        /// no passes, no style is created.
        /// </summary>
        private void CreateStyledItem(IfcRepresentationItem va_I_IfcRepresentationItem, cysario.desc.core.Material va_I_Material, IfcStore va_I_IfcStore)
        {
            if(va_I_Material!=null && va_I_Material.passes.Count > 0)
            {
                // https://docs.xbim.net/presentation/topology-guide/adding-a-colour-to-a-face.html#setting-the-faceset-properties

                // Create a colour
                IfcColourRgb ifcColourRgb = va_I_IfcStore.Instances.New<IfcColourRgb>();
                // Only the first pass is read, and its diffuse RGB components go in unchanged as
                // the colour ratios.
                ifcColourRgb.Red = va_I_Material.passes[0].diffuse.R;
                ifcColourRgb.Green = va_I_Material.passes[0].diffuse.G;
                ifcColourRgb.Blue = va_I_Material.passes[0].diffuse.B;

                // Define a surface stype and attach it to the colour
                var ifcSurfaceStyleRendering = va_I_IfcStore.Instances.New<IfcSurfaceStyleRendering>();
                ifcSurfaceStyleRendering.SurfaceColour = ifcColourRgb;

                // Define a style of the surface
                var ifcSurfaceStyle = va_I_IfcStore.Instances.New<IfcSurfaceStyle>();
                          
                ifcSurfaceStyle.Styles.Add(ifcSurfaceStyleRendering);

                // Define the presentation style to be assigned to a styled item
                var ifcPresentationStyleAssignment = va_I_IfcStore.Instances.New<IfcPresentationStyleAssignment>();

                ifcPresentationStyleAssignment.Styles.Add(ifcSurfaceStyle);

                // Create the styled item:
                var ifcStyledItem = va_I_IfcStore.Instances.New<IfcStyledItem>();
                // The styled item carries the library material's name, separate from any
                // IfcMaterial created by AddMaterialToElement.
                ifcStyledItem.Name = va_I_Material.name;
                ifcStyledItem.Item = va_I_IfcRepresentationItem;
                ifcStyledItem.Styles.Add(ifcPresentationStyleAssignment);
            }
        }

        /// <summary>
        /// Links an element to an IfcMaterial named from vc_dtMateriaux. The material id is read
        /// from the element's row in vc_dtInfosObjets, and nothing is created unless both tables
        /// have the needed columns and each lookup finds exactly one row.
        /// </summary>
        private void AddMaterialToElement(IfcElement va_I_Element, string va_ElementGraphicalMeshName, IfcStore va_I_IfcStore)
        {
            // No material column, or no material memory table: do nothing
            if (vc_dtInfosObjets != null && vc_dtInfosObjets.Columns.Contains("materiau"))
            {
                if(vc_dtMateriaux != null && vc_dtMateriaux.Columns.Contains("id") && vc_dtMateriaux.Columns.Contains("description"))
                {
                    // Search for corresponding object in memory tables
                    DataRow[] lv_drs = vc_dtInfosObjets.Select("nom_desc='" + va_ElementGraphicalMeshName.Replace("'", "''") + "'");
                    if (lv_drs.Length == 1)
                    {
                        string lv_material_id = lv_drs[0]["materiau"].ToString();
                        // A blank or null materiau cell means no material.
                        if(!string.IsNullOrEmpty(lv_material_id))
                        {
                            // Get material name from id
                            DataRow[] lv_drs_mat = vc_dtMateriaux.Select("id="+ lv_material_id);
                            if (lv_drs_mat.Length == 1)
                            {
                                // Each element gets its own IfcMaterial and relation, even when
                                // several elements share the same description.
                                IfcMaterial ifcMaterial = va_I_IfcStore.Instances.New<IfcMaterial>();
                                ifcMaterial.Name = (IfcLabel)lv_drs_mat[0]["description"].ToString();
                                ifcMaterial.Description = "CyreTor material";

                                IfcRelAssociatesMaterial ifcRelAssociatesMaterial = va_I_IfcStore.Instances.New<IfcRelAssociatesMaterial>();
                                ifcRelAssociatesMaterial.RelatingMaterial= ifcMaterial;

                                ifcRelAssociatesMaterial.RelatedObjects.Add(va_I_Element);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gives an element an IfcElementQuantity holding mass, volume and area from its
        /// vc_dtInfosObjets row. All three columns must exist; each quantity is added only when its
        /// cell is not DBNull.
        /// </summary>
        private void AddQuantitiesToElement(IfcElement va_I_Element, string va_ElementGraphicalMeshName, IfcStore va_I_IfcStore)
        {
            // No quantity columns: do nothing
            if (vc_dtInfosObjets != null && vc_dtInfosObjets.Columns.Contains("masse") && vc_dtInfosObjets.Columns.Contains("volume") && vc_dtInfosObjets.Columns.Contains("Surface"))
            {
                // Search for corresponding object in memory tables
                DataRow[] lv_drs = vc_dtInfosObjets.Select("nom_desc='" + va_ElementGraphicalMeshName.Replace("'", "''") + "'");
                // Zero or several matching rows mean no quantities at all.
                if (lv_drs.Length == 1)
                {
                    DataRow lv_row = lv_drs[0];

                    // The quantity set and its relation are created whenever a row matches, even
                    // when all three cells are null and the set stays empty.
                    IfcElementQuantity ifcElementQuantity = va_I_IfcStore.Instances.New<IfcElementQuantity>();
                    ifcElementQuantity.Name = "CyreTor:IfcElementQuantity";
                    ifcElementQuantity.Description = "Object quantities";

                    // Mass
                    if (lv_row["masse"] != DBNull.Value)
                    {
                        var lv_weightQuantity = va_I_IfcStore.Instances.New<IfcQuantityWeight>();
                        lv_weightQuantity.Name = "Mass";
                        lv_weightQuantity.Description = "CyreTor mass";
                        lv_weightQuantity.Unit = va_I_IfcStore.Instances.New<IfcSIUnit>(siu =>
                        {
                            siu.UnitType = IfcUnitEnum.MASSUNIT;
                            // KILO applied to GRAM gives kilograms, the SI base unit of mass.
                            siu.Prefix = IfcSIPrefix.KILO;
                            siu.Name = IfcSIUnitName.GRAM;
                        });
                        // The cell is turned into a string and then parsed, so the current
                        // culture's decimal separator applies to any text stored there.
                        lv_weightQuantity.WeightValue = Convert.ToDouble(lv_row["masse"].ToString());
                        ifcElementQuantity.Quantities.Add(lv_weightQuantity);
                    }

                    // Volume
                    if (lv_row["volume"] != DBNull.Value)
                    {
                        var lv_volumeQuantity = va_I_IfcStore.Instances.New<IfcQuantityVolume>();
                        lv_volumeQuantity.Name = "Volume";
                        lv_volumeQuantity.Description = "CyreTor volume";
                        lv_volumeQuantity.Unit = va_I_IfcStore.Instances.New<IfcSIUnit>(siu =>
                        {
                            siu.UnitType = IfcUnitEnum.VOLUMEUNIT;
                            siu.Name = IfcSIUnitName.CUBIC_METRE;
                        });
                        // The value is stored in cubic metres without conversion.
                        lv_volumeQuantity.VolumeValue = Convert.ToDouble(lv_row["volume"].ToString());
                        ifcElementQuantity.Quantities.Add(lv_volumeQuantity);
                    }

                    // Surface
                    if (lv_row["Surface"] != DBNull.Value)
                    {
                        var lv_surfaceQuantity = va_I_IfcStore.Instances.New<IfcQuantityArea>();
                        lv_surfaceQuantity.Name = "Surface";
                        lv_surfaceQuantity.Description = "CyreTor surface";
                        lv_surfaceQuantity.Unit = va_I_IfcStore.Instances.New<IfcSIUnit>(siu =>
                        {
                            siu.UnitType = IfcUnitEnum.AREAUNIT;
                            siu.Name = IfcSIUnitName.SQUARE_METRE;
                        });
                        // The value is stored in square metres without conversion.
                        lv_surfaceQuantity.AreaValue = Convert.ToDouble(lv_row["Surface"].ToString());
                        ifcElementQuantity.Quantities.Add(lv_surfaceQuantity);
                    }

                    // One way to add quantities
                    var lv_ifcRelDefinesByProperties = va_I_IfcStore.Instances.New<IfcRelDefinesByProperties>();
                    lv_ifcRelDefinesByProperties.Name = "Quantities Association";
                    // This reads the element's Name, which CreateIfcElementRecursively has already
                    // set at this point.
                    lv_ifcRelDefinesByProperties.Description = "IfcElementQuantity associated to " + va_I_Element.Name;

                    lv_ifcRelDefinesByProperties.RelatedObjects.Add(va_I_Element);
                    // This relation is what ties the quantity set to the element; without it the
                    // set would float unreferenced in the store.
                    lv_ifcRelDefinesByProperties.RelatingPropertyDefinition = ifcElementQuantity;
                }
            }
        }

    }
}
