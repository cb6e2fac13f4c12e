// Stand-in for xbim (IFC toolkit, not available): the IFC4 interfaces and enumerations that BIMToolkit calls.
using System.Collections.Generic;
using Xbim.Common;
using Xbim.Ifc4.MeasureResource;
using Xbim.Ifc4.UtilityResource;

namespace Xbim.Ifc4.Interfaces
{
    public enum IfcUnitEnum { ABSORBEDDOSEUNIT, AMOUNTOFSUBSTANCEUNIT, AREAUNIT, DOSEEQUIVALENTUNIT, ELECTRICCAPACITANCEUNIT, ELECTRICCHARGEUNIT, ELECTRICCONDUCTANCEUNIT, ELECTRICCURRENTUNIT, ELECTRICRESISTANCEUNIT, ELECTRICVOLTAGEUNIT, ENERGYUNIT, FORCEUNIT, FREQUENCYUNIT, ILLUMINANCEUNIT, INDUCTANCEUNIT, LENGTHUNIT, LUMINOUSFLUXUNIT, LUMINOUSINTENSITYUNIT, MAGNETICFLUXDENSITYUNIT, MAGNETICFLUXUNIT, MASSUNIT, PLANEANGLEUNIT, POWERUNIT, PRESSUREUNIT, RADIOACTIVITYUNIT, SOLIDANGLEUNIT, THERMODYNAMICTEMPERATUREUNIT, TIMEUNIT, VOLUMEUNIT, USERDEFINED }
    public enum IfcSIUnitName { AMPERE, BECQUEREL, CANDELA, COULOMB, CUBIC_METRE, DEGREE_CELSIUS, FARAD, GRAM, GRAY, HENRY, HERTZ, JOULE, KELVIN, LUMEN, LUX, METRE, MOLE, NEWTON, OHM, PASCAL, RADIAN, SECOND, SIEMENS, SIEVERT, SQUARE_METRE, STERADIAN, TESLA, VOLT, WATT, WEBER }
    public enum IfcSIPrefix { EXA, PETA, TERA, GIGA, MEGA, KILO, HECTO, DECA, DECI, CENTI, MILLI, MICRO, NANO, PICO, FEMTO, ATTO }
    public enum IfcElementCompositionEnum { COMPLEX, ELEMENT, PARTIAL }
    public enum IfcSurfaceSide { POSITIVE, NEGATIVE, BOTH }
    public enum IfcReflectanceMethodEnum { BLINN, FLAT, GLASS, MATT, METAL, MIRROR, PHONG, PLASTIC, STRAUSS, NOTDEFINED }

    public interface IIfcValue { }
    public interface IIfcStyleAssignmentSelect : IPersistEntity { }

    /// <summary>
    /// Each interface carries only a few of the members of the xbim interface of the same name.
    /// IIfcRoot, for example, lacks the Name, Description and OwnerHistory that xbim's has. So
    /// property sets and element quantities declare Name themselves.
    /// </summary>
    public interface IIfcRoot : IPersistEntity { IfcGloballyUniqueId GlobalId { get; } }
    public interface IIfcObjectDefinition : IIfcRoot { IEnumerable<IIfcRelAssociates> HasAssociations { get; } }
    public interface IIfcObject : IIfcObjectDefinition { IEnumerable<IIfcRelDefinesByProperties> IsDefinedBy { get; } }
    public interface IIfcProject : IIfcObjectDefinition { }
    public interface IIfcRelAssociates : IIfcRoot { }
    public interface IIfcRelAssociatesMaterial : IIfcRelAssociates { IIfcMaterialSelect RelatingMaterial { get; } }
    public interface IIfcRelDefinesByProperties : IIfcRoot { IPersistEntity RelatingPropertyDefinition { get; } }

    public interface IIfcPropertySet : IIfcRoot { IfcLabel? Name { get; } IEnumerable<IIfcProperty> HasProperties { get; } }
    public interface IIfcProperty : IPersistEntity { IfcIdentifier Name { get; } }
    public interface IIfcPropertySingleValue : IIfcProperty { IIfcValue NominalValue { get; } }

    public interface IIfcElementQuantity : IIfcRoot { IfcLabel? Name { get; } IEnumerable<IIfcPhysicalQuantity> Quantities { get; } }
    public interface IIfcPhysicalQuantity : IPersistEntity { IfcLabel Name { get; } }
    public interface IIfcPhysicalSimpleQuantity : IIfcPhysicalQuantity { IIfcNamedUnit Unit { get; } }
    public interface IIfcQuantityLength : IIfcPhysicalSimpleQuantity { IfcLengthMeasure LengthValue { get; } }
    public interface IIfcQuantityArea : IIfcPhysicalSimpleQuantity { IfcAreaMeasure AreaValue { get; } }
    public interface IIfcQuantityVolume : IIfcPhysicalSimpleQuantity { IfcVolumeMeasure VolumeValue { get; } }
    public interface IIfcQuantityWeight : IIfcPhysicalSimpleQuantity { IfcMassMeasure WeightValue { get; } }
    public interface IIfcQuantityTime : IIfcPhysicalSimpleQuantity { IfcTimeMeasure TimeValue { get; } }
    public interface IIfcQuantityCount : IIfcPhysicalSimpleQuantity { IfcCountMeasure CountValue { get; } }

    public interface IIfcUnit { string FullName { get; } }
    public interface IIfcNamedUnit : IIfcUnit, IPersistEntity { IfcUnitEnum UnitType { get; } }
    public interface IIfcUnitAssignment : IPersistEntity { IEnumerable<IIfcUnit> Units { get; } }

    public interface IIfcMaterialSelect : IPersistEntity { }
    public interface IIfcMaterial : IIfcMaterialSelect { IfcLabel Name { get; } }
    public interface IIfcMaterialLayer : IIfcMaterialSelect { IIfcMaterial Material { get; } }
    public interface IIfcMaterialList : IIfcMaterialSelect { IEnumerable<IIfcMaterial> Materials { get; } }
    public interface IIfcMaterialLayerSet : IIfcMaterialSelect { IEnumerable<IIfcMaterialLayer> MaterialLayers { get; } }
    public interface IIfcMaterialLayerSetUsage : IIfcMaterialSelect { IIfcMaterialLayerSet ForLayerSet { get; } }

    public interface IIfcSurfaceStyle : IPersistEntity { }
}
