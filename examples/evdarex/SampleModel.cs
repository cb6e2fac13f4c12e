using evdarex;

/// <summary>
/// A model with one root assembly holding an instance of a part: the part keeps a B-rep of a box
/// made with ModelAlgo_TopoPrimitives, a red appearance and a property table; the instance moves it
/// by (10, 0, 5).
/// </summary>
public static class SampleModel
{
    public static ModelData_Model Build()
    {
        var model = new ModelData_Model(new Base_UTF16String("Sample model"));
        var box = ModelAlgo_TopoPrimitives.CreateBox(20, 10, 5);
        var part = new ModelData_Part(new ModelData_BRepRepresentation(box), new Base_UTF16String("Box part"));
        part.SetAppearance(new ModelData_Appearance(new ModelData_Color(0.8f, 0.1f, 0.1f)));
        var properties = new ModelData_PropertyTable();
        properties.Add(new Base_UTF16String("Mass"), 7.85);
        part.AddProperties(properties);

        var assembly = new ModelData_Assembly(new Base_UTF16String("Root assembly"));
        var placement = new ModelData_Transformation();
        placement.SetTranslation(10, 0, 5);
        assembly.AddInstance(part, placement, new Base_UTF16String("Box instance"));
        model.AddRoot(assembly);
        return model;
    }
}
