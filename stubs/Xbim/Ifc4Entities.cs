// Stand-in for xbim (IFC4 toolkit, not available): the IFC4 entities BIMToolkit writes and reads, attributes in schema order.
using System.Collections.Generic;
using System.Linq;
using Xbim.Common;
using Xbim.Common.Collections;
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
using Xbim.Ifc4.UtilityResource;

namespace Xbim.Ifc4.Kernel
{
    /// <summary>
    /// Imitates xbim's IFC4 entity classes. Each class lists its own explicit attributes in schema
    /// order through StepAttributes, and inverse relations are found by scanning the model. A few
    /// helpers build aggregation, spatial containment, SI units and the project's model context.
    /// </summary>
    public enum ProjectUnits { SIUnitsUK }

    /// <summary>
    /// OwnerHistory has no property, so it is always written as $ here, unlike xbim's IfcRoot.
    /// </summary>
    [StepAttributes("GlobalId", "OwnerHistory", "Name", "Description")]
    public abstract class IfcRoot : PersistEntity, IIfcRoot
    {
        protected IfcRoot() { GlobalId = IfcGloballyUniqueId.NewId(); }
        public IfcGloballyUniqueId GlobalId { get; set; }
        public IfcLabel? Name { get; set; }
        public IfcText? Description { get; set; }
    }

    public abstract class IfcObjectDefinition : IfcRoot, IIfcObjectDefinition
    {
        public IEnumerable<IIfcRelAssociates> HasAssociations => Inverse<IfcRelAssociates>(r => r.RelatedObjects.Contains(this));
        public IEnumerable<IfcRelAggregates> IsDecomposedBy => Inverse<IfcRelAggregates>(r => r.RelatingObject == this);

        /// <summary>Adds the part to this object's aggregation, created on first use.</summary>
        internal void AddAggregated(IfcObjectDefinition part)
        {
            var rel = IsDecomposedBy.FirstOrDefault() ?? Model.Instances.New<IfcRelAggregates>(r => r.RelatingObject = this);
            rel.RelatedObjects.Add(part);
        }
    }

    [StepAttributes("ObjectType")]
    public abstract class IfcObject : IfcObjectDefinition, IIfcObject
    {
        public IfcLabel? ObjectType { get; set; }
        public IEnumerable<IIfcRelDefinesByProperties> IsDefinedBy => Inverse<IfcRelDefinesByProperties>(r => r.RelatedObjects.Contains(this));
    }

    [StepAttributes("ObjectType", "LongName", "Phase", "RepresentationContexts", "UnitsInContext")]
    public abstract class IfcContext : IfcObjectDefinition
    {
        protected IfcContext() { RepresentationContexts = new ItemSet<IfcRepresentationContext>(this, 1, 8); }
        public IfcLabel? ObjectType { get; set; }
        public IfcLabel? LongName { get; set; }
        public IfcLabel? Phase { get; set; }
        public ItemSet<IfcRepresentationContext> RepresentationContexts { get; }
        public IfcUnitAssignment UnitsInContext { get; set; }
    }

    public class IfcProject : IfcContext, IIfcProject
    {
        /// <summary>Sets the SI units (lengths in millimetres) and a 3D model context with its world coordinate system.</summary>
        public void Initialize(ProjectUnits units)
        {
            // The units argument is ignored and the same SI set is always written; xbim's
            // Initialize chooses the units from it.
            var m = Model.Instances;
            UnitsInContext = m.New<IfcUnitAssignment>();
            UnitsInContext.SetOrChangeSiUnit(IfcUnitEnum.LENGTHUNIT, IfcSIUnitName.METRE, IfcSIPrefix.MILLI);
            UnitsInContext.SetOrChangeSiUnit(IfcUnitEnum.AREAUNIT, IfcSIUnitName.SQUARE_METRE, null);
            UnitsInContext.SetOrChangeSiUnit(IfcUnitEnum.VOLUMEUNIT, IfcSIUnitName.CUBIC_METRE, null);
            UnitsInContext.SetOrChangeSiUnit(IfcUnitEnum.MASSUNIT, IfcSIUnitName.GRAM, IfcSIPrefix.KILO);
            UnitsInContext.SetOrChangeSiUnit(IfcUnitEnum.TIMEUNIT, IfcSIUnitName.SECOND, null);
            UnitsInContext.SetOrChangeSiUnit(IfcUnitEnum.PLANEANGLEUNIT, IfcSIUnitName.RADIAN, null);
            RepresentationContexts.Add(m.New<IfcGeometricRepresentationContext>(c =>
            {
                c.ContextType = "Model";
                c.CoordinateSpaceDimension = 3;
                c.Precision = 1e-5;
                c.WorldCoordinateSystem = m.New<IfcAxis2Placement3D>(a => a.Location = m.New<IfcCartesianPoint>(p => p.SetXYZ(0, 0, 0)));
            }));
        }

        public void AddSite(IfcSite site) => AddAggregated(site);
    }

    [StepAttributes("ObjectPlacement", "Representation")]
    public abstract class IfcProduct : IfcObject
    {
        public IfcObjectPlacement ObjectPlacement { get; set; }
        public IfcProductRepresentation Representation { get; set; }
    }

    public abstract class IfcRelationship : IfcRoot { }

    [StepAttributes("RelatingObject", "RelatedObjects")]
    public class IfcRelAggregates : IfcRelationship
    {
        public IfcRelAggregates() { RelatedObjects = new ItemSet<IfcObjectDefinition>(this, 1, 6); }
        public IfcObjectDefinition RelatingObject { get; set; }
        public ItemSet<IfcObjectDefinition> RelatedObjects { get; }
    }

    [StepAttributes("RelatedObjects")]
    public abstract class IfcRelAssociates : IfcRelationship, IIfcRelAssociates
    {
        protected IfcRelAssociates() { RelatedObjects = new ItemSet<IfcObjectDefinition>(this, 1, 5); }
        public ItemSet<IfcObjectDefinition> RelatedObjects { get; }
    }

    [StepAttributes("RelatedObjects", "RelatingPropertyDefinition")]
    public class IfcRelDefinesByProperties : IfcRelationship, IIfcRelDefinesByProperties
    {
        public IfcRelDefinesByProperties() { RelatedObjects = new ItemSet<IfcObjectDefinition>(this, 1, 5); }
        public ItemSet<IfcObjectDefinition> RelatedObjects { get; }
        public IfcPropertySetDefinition RelatingPropertyDefinition { get; set; }
        IPersistEntity IIfcRelDefinesByProperties.RelatingPropertyDefinition => RelatingPropertyDefinition;
    }

    public abstract class IfcPropertySetDefinition : IfcRoot { }

    [StepAttributes("HasProperties")]
    public class IfcPropertySet : IfcPropertySetDefinition, IIfcPropertySet
    {
        public IfcPropertySet() { HasProperties = new ItemSet<IfcProperty>(this, 1, 5); }
        public ItemSet<IfcProperty> HasProperties { get; }
        IEnumerable<IIfcProperty> IIfcPropertySet.HasProperties => HasProperties;
    }
}

namespace Xbim.Ifc4.ProductExtension
{
    [StepAttributes("LongName")]
    public abstract class IfcSpatialElement : IfcProduct
    {
        public IfcLabel? LongName { get; set; }
        public IEnumerable<IfcRelContainedInSpatialStructure> ContainsElements => Inverse<IfcRelContainedInSpatialStructure>(r => r.RelatingStructure == this);
    }

    [StepAttributes("CompositionType")]
    public abstract class IfcSpatialStructureElement : IfcSpatialElement
    {
        public IfcElementCompositionEnum? CompositionType { get; set; }

        public void AddToSpatialDecomposition(IfcSpatialStructureElement part) => AddAggregated(part);

        public void AddElement(IfcProduct element)
        {
            var rel = ContainsElements.FirstOrDefault() ?? Model.Instances.New<IfcRelContainedInSpatialStructure>(r => r.RelatingStructure = this);
            rel.RelatedElements.Add(element);
        }
    }

    /// <summary>
    /// RefLatitude, RefLongitude, RefElevation, LandTitleNumber and SiteAddress have no properties
    /// here, so a site always writes them as $, while xbim's IfcSite exposes them.
    /// </summary>
    [StepAttributes("RefLatitude", "RefLongitude", "RefElevation", "LandTitleNumber", "SiteAddress")]
    public class IfcSite : IfcSpatialStructureElement { }

    /// <summary>
    /// PredefinedType and ElevationWithFlooring have no properties, so they are always written as
    /// $, unlike xbim's IfcSpace, which has both.
    /// </summary>
    [StepAttributes("PredefinedType", "ElevationWithFlooring")]
    public class IfcSpace : IfcSpatialStructureElement { }

    [StepAttributes("Tag")]
    public abstract class IfcElement : IfcProduct
    {
        public IfcIdentifier? Tag { get; set; }
    }

    public abstract class IfcBuildingElement : IfcElement { }
    public abstract class IfcFeatureElement : IfcElement { }

    [StepAttributes("RelatedElements", "RelatingStructure")]
    public class IfcRelContainedInSpatialStructure : IfcRelationship
    {
        public IfcRelContainedInSpatialStructure() { RelatedElements = new ItemSet<IfcProduct>(this, 1, 5); }
        public ItemSet<IfcProduct> RelatedElements { get; }
        public IfcSpatialElement RelatingStructure { get; set; }
    }

    [StepAttributes("RelatingMaterial")]
    public class IfcRelAssociatesMaterial : IfcRelAssociates, IIfcRelAssociatesMaterial
    {
        public IIfcMaterialSelect RelatingMaterial { get; set; }
    }

    [StepAttributes("MethodOfMeasurement", "Quantities")]
    public class IfcElementQuantity : IfcPropertySetDefinition, IIfcElementQuantity
    {
        public IfcElementQuantity() { Quantities = new ItemSet<IfcPhysicalQuantity>(this, 1, 6); }
        public IfcLabel? MethodOfMeasurement { get; set; }
        public ItemSet<IfcPhysicalQuantity> Quantities { get; }
        IEnumerable<IIfcPhysicalQuantity> IIfcElementQuantity.Quantities => Quantities;
    }
}

namespace Xbim.Ifc4.SharedBldgElements
{
    /// <summary>
    /// PredefinedType has no property, so it is always $, unlike xbim's proxy class.
    /// </summary>
    [StepAttributes("PredefinedType")]
    public class IfcBuildingElementProxy : IfcBuildingElement { }
}

namespace Xbim.Ifc4.GeometryResource
{
    public abstract class IfcRepresentationItem : PersistEntity
    {
        public IEnumerable<IfcStyledItem> StyledByItem => Inverse<IfcStyledItem>(s => s.Item == this);
    }

    public abstract class IfcGeometricRepresentationItem : IfcRepresentationItem { }

    [StepAttributes("Coordinates")]
    public class IfcCartesianPoint : IfcGeometricRepresentationItem
    {
        public IfcCartesianPoint() { Coordinates = new ItemSet<IfcLengthMeasure>(this, 3, 1); }
        public ItemSet<IfcLengthMeasure> Coordinates { get; }
        public void SetXYZ(double x, double y, double z) { Coordinates.Clear(); Coordinates.AddRange(new IfcLengthMeasure[] { x, y, z }); }
    }

    [StepAttributes("DirectionRatios")]
    public class IfcDirection : IfcGeometricRepresentationItem
    {
        public IfcDirection() { DirectionRatios = new ItemSet<IfcReal>(this, 3, 1); }
        public ItemSet<IfcReal> DirectionRatios { get; }
        public void SetXYZ(double x, double y, double z) { DirectionRatios.Clear(); DirectionRatios.AddRange(new IfcReal[] { x, y, z }); }
    }

    [StepAttributes("Location")]
    public abstract class IfcPlacement : IfcGeometricRepresentationItem
    {
        public IfcCartesianPoint Location { get; set; }
    }

    [StepAttributes("Axis", "RefDirection")]
    public class IfcAxis2Placement3D : IfcPlacement
    {
        public IfcDirection Axis { get; set; }
        public IfcDirection RefDirection { get; set; }
    }
}

namespace Xbim.Ifc4.GeometricConstraintResource
{
    public abstract class IfcObjectPlacement : PersistEntity { }

    [StepAttributes("PlacementRelTo", "RelativePlacement")]
    public class IfcLocalPlacement : IfcObjectPlacement
    {
        public IfcObjectPlacement PlacementRelTo { get; set; }
        public IfcAxis2Placement3D RelativePlacement { get; set; }
    }
}

namespace Xbim.Ifc4.GeometricModelResource
{
    [StepAttributes("CoordList")]
    public class IfcCartesianPointList3D : IfcGeometricRepresentationItem
    {
        public IfcCartesianPointList3D() { CoordList = new ItemSet<ItemSet<IfcLengthMeasure>>(this, 0, 1); }
        public ItemSet<ItemSet<IfcLengthMeasure>> CoordList { get; }
    }

    [StepAttributes("Coordinates")]
    public abstract class IfcTessellatedFaceSet : IfcGeometricRepresentationItem
    {
        public IfcCartesianPointList3D Coordinates { get; set; }
    }

    /// <summary>
    /// Normals and PnIndex have no properties and are always written as $, unlike xbim's class;
    /// Closed and CoordIndex are the only ones that can be set.
    /// </summary>
    [StepAttributes("Normals", "Closed", "CoordIndex", "PnIndex")]
    public class IfcTriangulatedFaceSet : IfcTessellatedFaceSet
    {
        public IfcTriangulatedFaceSet() { CoordIndex = new ItemSet<ItemSet<IfcPositiveInteger>>(this, 0, 4); }
        public bool? Closed { get; set; }
        public ItemSet<ItemSet<IfcPositiveInteger>> CoordIndex { get; }
    }
}

namespace Xbim.Ifc4.RepresentationResource
{
    [StepAttributes("ContextIdentifier", "ContextType")]
    public abstract class IfcRepresentationContext : PersistEntity
    {
        public IfcLabel? ContextIdentifier { get; set; }
        public IfcLabel? ContextType { get; set; }
    }

    /// <summary>
    /// TrueNorth has no property and is always $, unlike xbim's context class.
    /// </summary>
    [StepAttributes("CoordinateSpaceDimension", "Precision", "WorldCoordinateSystem", "TrueNorth")]
    public class IfcGeometricRepresentationContext : IfcRepresentationContext
    {
        public long CoordinateSpaceDimension { get; set; }
        public double? Precision { get; set; }
        public IfcAxis2Placement3D WorldCoordinateSystem { get; set; }
    }

    [StepAttributes("ContextOfItems", "RepresentationIdentifier", "RepresentationType", "Items")]
    public abstract class IfcRepresentation : PersistEntity
    {
        protected IfcRepresentation() { Items = new ItemSet<IfcRepresentationItem>(this, 1, 4); }
        public IfcRepresentationContext ContextOfItems { get; set; }
        public IfcLabel? RepresentationIdentifier { get; set; }
        public IfcLabel? RepresentationType { get; set; }
        public ItemSet<IfcRepresentationItem> Items { get; }
    }

    public class IfcShapeRepresentation : IfcRepresentation { }

    [StepAttributes("Name", "Description", "Representations")]
    public abstract class IfcProductRepresentation : PersistEntity
    {
        protected IfcProductRepresentation() { Representations = new ItemSet<IfcRepresentation>(this, 1, 3); }
        public IfcLabel? Name { get; set; }
        public IfcText? Description { get; set; }
        public ItemSet<IfcRepresentation> Representations { get; }
    }

    public class IfcProductDefinitionShape : IfcProductRepresentation { }
}

namespace Xbim.Ifc4.PresentationAppearanceResource
{
    [StepAttributes("Name", "Red", "Green", "Blue")]
    public class IfcColourRgb : PersistEntity
    {
        public IfcLabel? Name { get; set; }
        public IfcNormalisedRatioMeasure Red { get; set; }
        public IfcNormalisedRatioMeasure Green { get; set; }
        public IfcNormalisedRatioMeasure Blue { get; set; }
    }

    [StepAttributes("SurfaceColour", "Transparency")]
    public class IfcSurfaceStyleShading : PersistEntity
    {
        public IfcColourRgb SurfaceColour { get; set; }
        public IfcNormalisedRatioMeasure? Transparency { get; set; }
    }

    /// <summary>
    /// Only ReflectanceMethod has a property here; the colour and highlight attributes are always
    /// $, unlike xbim's class, which exposes each.
    /// </summary>
    [StepAttributes("DiffuseColour", "TransmissionColour", "DiffuseTransmissionColour", "ReflectionColour", "SpecularColour", "SpecularHighlight", "ReflectanceMethod")]
    public class IfcSurfaceStyleRendering : IfcSurfaceStyleShading
    {
        public IfcReflectanceMethodEnum ReflectanceMethod { get; set; } = IfcReflectanceMethodEnum.NOTDEFINED;
    }

    [StepAttributes("Name")]
    public abstract class IfcPresentationStyle : PersistEntity, IIfcStyleAssignmentSelect
    {
        public IfcLabel? Name { get; set; }
    }

    [StepAttributes("Side", "Styles")]
    public class IfcSurfaceStyle : IfcPresentationStyle, IIfcSurfaceStyle
    {
        public IfcSurfaceStyle() { Styles = new ItemSet<IfcSurfaceStyleShading>(this, 1, 3); }
        public IfcSurfaceSide Side { get; set; } = IfcSurfaceSide.BOTH;
        public ItemSet<IfcSurfaceStyleShading> Styles { get; }
    }

    [StepAttributes("Styles")]
    public class IfcPresentationStyleAssignment : PersistEntity, IIfcStyleAssignmentSelect
    {
        public IfcPresentationStyleAssignment() { Styles = new ItemSet<IfcPresentationStyle>(this, 1, 1); }
        public ItemSet<IfcPresentationStyle> Styles { get; }
    }

    [StepAttributes("Item", "Styles", "Name")]
    public class IfcStyledItem : IfcRepresentationItem
    {
        public IfcStyledItem() { Styles = new ItemSet<IIfcStyleAssignmentSelect>(this, 1, 2); }
        public IfcRepresentationItem Item { get; set; }
        public ItemSet<IIfcStyleAssignmentSelect> Styles { get; }
        public IfcLabel? Name { get; set; }

        /// <summary>The surface styles, given directly or through style assignments.</summary>
        internal IEnumerable<IfcSurfaceStyle> SurfaceStyles =>
            Styles.OfType<IfcSurfaceStyle>().Concat(Styles.OfType<IfcPresentationStyleAssignment>().SelectMany(a => a.Styles.OfType<IfcSurfaceStyle>()));
    }
}

namespace Xbim.Ifc4.MaterialResource
{
    [StepAttributes("Name", "Description", "Category")]
    public class IfcMaterial : PersistEntity, IIfcMaterial
    {
        public IfcLabel Name { get; set; }
        public IfcText? Description { get; set; }
        public IfcLabel? Category { get; set; }
    }
}

namespace Xbim.Ifc4.MeasureResource
{
    [StepAttributes("*Dimensions", "UnitType")]
    public abstract class IfcNamedUnit : PersistEntity, IIfcNamedUnit
    {
        public IfcUnitEnum UnitType { get; set; }
        public abstract string FullName { get; }
    }

    [StepAttributes("Prefix", "Name")]
    public class IfcSIUnit : IfcNamedUnit
    {
        public IfcSIPrefix? Prefix { get; set; }
        public IfcSIUnitName Name { get; set; }
        public override string FullName => Prefix + Name.ToString();
    }

    [StepAttributes("Units")]
    public class IfcUnitAssignment : PersistEntity, IIfcUnitAssignment
    {
        public IfcUnitAssignment() { Units = new ItemSet<IfcNamedUnit>(this, 1, 1); }
        public ItemSet<IfcNamedUnit> Units { get; }
        IEnumerable<IIfcUnit> IIfcUnitAssignment.Units => Units;

        /// <summary>Changes the SI unit of this type, or adds one.</summary>
        public void SetOrChangeSiUnit(IfcUnitEnum unitType, IfcSIUnitName name, IfcSIPrefix? prefix)
        {
            var unit = Units.OfType<IfcSIUnit>().FirstOrDefault(u => u.UnitType == unitType);
            if (unit == null) Units.Add(unit = Model.Instances.New<IfcSIUnit>(u => u.UnitType = unitType));
            unit.Name = name;
            unit.Prefix = prefix;
        }
    }
}

namespace Xbim.Ifc4.QuantityResource
{
    [StepAttributes("Name", "Description")]
    public abstract class IfcPhysicalQuantity : PersistEntity, IIfcPhysicalQuantity
    {
        public IfcLabel Name { get; set; }
        public IfcText? Description { get; set; }
    }

    [StepAttributes("Unit")]
    public abstract class IfcPhysicalSimpleQuantity : IfcPhysicalQuantity, IIfcPhysicalSimpleQuantity
    {
        public IfcNamedUnit Unit { get; set; }
        IIfcNamedUnit IIfcPhysicalSimpleQuantity.Unit => Unit;
    }

    /// <summary>
    /// Formula has no property in any of these quantity classes, so it is always $, while xbim's
    /// IFC4 quantities expose it.
    /// </summary>
    [StepAttributes("LengthValue", "Formula")]
    public class IfcQuantityLength : IfcPhysicalSimpleQuantity, IIfcQuantityLength { public IfcLengthMeasure LengthValue { get; set; } }
    [StepAttributes("AreaValue", "Formula")]
    public class IfcQuantityArea : IfcPhysicalSimpleQuantity, IIfcQuantityArea { public IfcAreaMeasure AreaValue { get; set; } }
    [StepAttributes("VolumeValue", "Formula")]
    public class IfcQuantityVolume : IfcPhysicalSimpleQuantity, IIfcQuantityVolume { public IfcVolumeMeasure VolumeValue { get; set; } }
    [StepAttributes("WeightValue", "Formula")]
    public class IfcQuantityWeight : IfcPhysicalSimpleQuantity, IIfcQuantityWeight { public IfcMassMeasure WeightValue { get; set; } }
    [StepAttributes("CountValue", "Formula")]
    public class IfcQuantityCount : IfcPhysicalSimpleQuantity, IIfcQuantityCount { public IfcCountMeasure CountValue { get; set; } }
    [StepAttributes("TimeValue", "Formula")]
    public class IfcQuantityTime : IfcPhysicalSimpleQuantity, IIfcQuantityTime { public IfcTimeMeasure TimeValue { get; set; } }
}

namespace Xbim.Ifc4.PropertyResource
{
    [StepAttributes("Name", "Description")]
    public abstract class IfcProperty : PersistEntity, IIfcProperty
    {
        public IfcIdentifier Name { get; set; }
        public IfcText? Description { get; set; }
    }

    [StepAttributes("NominalValue", "Unit")]
    public class IfcPropertySingleValue : IfcProperty, IIfcPropertySingleValue
    {
        public IIfcValue NominalValue { get; set; }
        public IfcNamedUnit Unit { get; set; }
    }
}
