// Stand-in for xbim (IFC toolkit, not available): colours, textures, view models and helpers that IFCReader calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Media3D;
using Xbim.Common;
using Xbim.Common.Geometry;
using Xbim.Ifc4.Interfaces;
using Xbim.Ifc4.Kernel;
using Xbim.Ifc4.PresentationAppearanceResource;
using Xbim.Ifc4.ProductExtension;

namespace Xbim.Presentation
{
    public static class XbimPresentationExtensions
    {
        public static Matrix3D ToMatrix3D(this XbimMatrix3D m) =>
            new Matrix3D(m.M11, m.M12, m.M13, m.M14, m.M21, m.M22, m.M23, m.M24, m.M31, m.M32, m.M33, m.M34, m.OffsetX, m.OffsetY, m.OffsetZ, m.M44);

        /// <summary>Type ids of the given IFC4 types and of their subtypes; types of other schemas are ignored.</summary>
        public static HashSet<short> DefaultExclusions(this IModel model, List<Type> exclude) =>
            new HashSet<short>(model.Metadata.Types.Where(et => exclude.Any(x => x.IsAssignableFrom(et.Type))).Select(et => et.TypeId));
    }

    public class XbimColour
    {
        public float Red { get; set; }
        public float Green { get; set; }
        public float Blue { get; set; }
        public float Alpha { get; set; } = 1;
        public float SpecularFactor { get; set; }
        public bool IsTransparent => Alpha < 1;

        public XbimColour(float red, float green, float blue, float alpha = 1) { Red = red; Green = green; Blue = blue; Alpha = alpha; }
    }

    public class XbimTexture
    {
        public List<XbimColour> ColourMap { get; } = new List<XbimColour>();
        public int DefinedObjectId { get; set; }

        public static XbimTexture Create(XbimColour colour)
        {
            var t = new XbimTexture();
            t.ColourMap.Add(colour);
            return t;
        }

        /// <summary>One colour per shading of the style that has a surface colour; alpha is 1 - transparency.</summary>
        public static XbimTexture Create(IIfcSurfaceStyle style)
        {
            var t = new XbimTexture();
            if (style is IfcSurfaceStyle s)
                foreach (var shading in s.Styles.Where(x => x.SurfaceColour != null))
                    t.ColourMap.Add(new XbimColour((float)shading.SurfaceColour.Red, (float)shading.SurfaceColour.Green, (float)shading.SurfaceColour.Blue,
                                                   1 - (float)(shading.Transparency ?? 0)));
            return t;
        }
    }
}

namespace Xbim.Presentation.LayerStyling
{
    public enum StandardColourMaps { IfcProductTypeEnum }

    /// <summary>Colour by product type name, grey for types it does not list.</summary>
    public class XbimColourMap
    {
        private readonly Dictionary<string, XbimColour> colours = new Dictionary<string, XbimColour>();

        public XbimColourMap(StandardColourMaps map)
        {
            colours["IfcWall"] = new XbimColour(0.98f, 0.92f, 0.74f);
            colours["IfcSlab"] = new XbimColour(0.6f, 0.6f, 0.6f);
            colours["IfcRoof"] = new XbimColour(0.55f, 0.27f, 0.07f);
            colours["IfcDoor"] = new XbimColour(0.6f, 0.4f, 0.2f);
            colours["IfcWindow"] = new XbimColour(0.68f, 0.85f, 0.9f, 0.5f);
            colours["IfcSpace"] = new XbimColour(0.5f, 0.5f, 1f, 0.4f);
        }

        public XbimColour this[string typeName] => colours.TryGetValue(typeName, out var c) ? c : new XbimColour(0.75f, 0.75f, 0.75f);
    }
}

namespace Xbim.Ifc.ViewModels
{
    public interface IXbimViewModel
    {
        string Name { get; }
        int EntityLabel { get; }
        IEnumerable<IXbimViewModel> Children { get; }
    }

    /// <summary>The project's tree: each object's aggregated parts, then for spatial elements the elements they contain.</summary>
    public class XbimModelViewModel : IXbimViewModel
    {
        private readonly IfcObjectDefinition entity;

        public XbimModelViewModel(IIfcProject project, IXbimViewModel parent) : this((IfcObjectDefinition)project) { }
        private XbimModelViewModel(IfcObjectDefinition entity) { this.entity = entity; }

        public string Name => entity.Name?.ToString();
        public int EntityLabel => entity.EntityLabel;

        public IEnumerable<IXbimViewModel> Children =>
            entity.IsDecomposedBy.SelectMany(r => r.RelatedObjects)
                  .Concat((entity as IfcSpatialElement)?.ContainsElements.SelectMany(r => r.RelatedElements) ?? Enumerable.Empty<IfcObjectDefinition>())
                  .Select(o => new XbimModelViewModel(o));
    }
}

namespace Xbim.Ifc2x3.ProductExtension
{
    /// <summary>
    /// In this stub, IfcSpace is declared abstract and both classes have no members. xbim's Ifc2x3
    /// IfcSpace is a concrete entity class, and xbim's classes carry the IFC attributes.
    /// </summary>
    public abstract class IfcSpace { }
    public abstract class IfcFeatureElement { }
}
