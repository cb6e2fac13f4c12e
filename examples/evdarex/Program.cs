/*
 * Drives the wrapper classes on the model from SampleModel.Build. It walks down to the first
 * assembly, instance and part, prints their data, and then traverses the whole model with the
 * Printer visitor. Later sections call validation, curve length and the model checker, set STEP
 * and OBJ writer parameters and read them back, and register a file appender and a progress
 * observer. The output directory in the temp folder is created first, because the report and log
 * files go into it.
 */
using System;
using System.IO;
using evdarex;

/// <summary>
/// Runs the wrapper jobs on a model it builds and prints what comes back. The native libraries are
/// plain stand-ins: where only the real kernel computes a result, they answer zero, as said below.
/// </summary>
static class Program
{
    /// <summary>Prints each element with its depth in the scene graph.</summary>
    class Printer : ModelData_Model.ElementVisitor
    {
        /// <summary>
        /// Raised in VisitEnter and lowered in VisitLeave, so it equals the number of open
        /// assemblies and instances around the element being printed.
        /// </summary>
        int depth;
        void Print(string kind, ModelData_SceneGraphElement e) => Console.WriteLine("  {0}{1} '{2}' (depth {3})", new string(' ', 2 * depth), kind, e.Name(), depth);
        public override void Apply(ModelData_Part thePart) => Print("part", thePart);
        /// <summary>
        /// Prints before raising depth, so the assembly itself shows the depth of its parent level.
        /// </summary>
        public override bool VisitEnter(ModelData_Assembly theAssembly) { Print("assembly", theAssembly); depth++; return true; }
        public override void VisitLeave(ModelData_Assembly theAssembly) => depth--;
        public override bool VisitEnter(ModelData_Instance theInstance) { Print("instance", theInstance); depth++; return true; }
        public override void VisitLeave(ModelData_Instance theInstance) => depth--;
    }

    class ProgressPrinter : Base_ProgressStatus.Observer
    {
        public override void ChangedValue(Base_ProgressStatus theStatus) => Console.WriteLine("  progress {0}", theStatus.Value());
        public override void Completed(Base_ProgressStatus theStatus) => Console.WriteLine("  completed");
    }

    static void Main()
    {
        string dir = Path.Combine(Path.GetTempPath(), "EvdaRexExample");
        Directory.CreateDirectory(dir);

        Console.WriteLine("Model:");
        ModelData_Model model = SampleModel.Build();
        Console.WriteLine("  '{0}' with {1} root(s)", model.Name(), model.NumberOfRoots());
        // The first Next of each iterator is taken as the element one level down, and Cast turns
        // it into the expected type: the root assembly, its first instance, and that instance's
        // part.
        var assembly = ModelData_Assembly.Cast(new ModelData_Model.ElementIterator(model).Next());
        var instance = ModelData_Instance.Cast(new ModelData_Model.ElementIterator(assembly).Next());
        var part = ModelData_Part.Cast(new ModelData_Model.ElementIterator(instance).Next());
        double x = 0, y = 0, z = 0;
        // The three translation components come back through ref parameters, which is why they
        // start at 0.
        instance.Transformation().TranslationPart(ref x, ref y, ref z);
        Console.WriteLine("  assembly '{0}' has {1} instance(s); instance '{2}' moves by ({3}, {4}, {5})", assembly.Name(), assembly.NumberOfInstances(), instance.Name(), x, y, z);
        var color = new ModelData_Color(0, 0, 0);
        part.Appearance().ToColor(color);
        double mass = 0;
        // mass stays 0 unless FindProperty writes the "Mass" value into it.
        part.Properties().FindProperty(new Base_UTF16String("Mass"), ref mass);
        Console.WriteLine("  part '{0}': B-rep {1}, color ({2}, {3}, {4}), Mass = {5}", part.Name(), part.BRepRepresentation() != null ? "present" : "missing", color.R(), color.G(), color.B(), mass);

        Console.WriteLine("Traversal (ModelData_Model.Accept):");
        model.Accept(new Printer());

        Console.WriteLine("Validation properties (the stand-in answers zero):");
        var data = new ModelAlgo_ValidationPropertyData();
        bool computed = ModelAlgo_ValidationProperty.ComputeValidationProperties(model, data);
        Console.WriteLine("  computed {0}, volume {1}, surface area {2}", computed, data.Volume(), data.SurfaceArea());
        // The two poles, (0, 0, 0) and (3, 4, 0), are 5 apart.
        var segment = new ModelData_BSplineCurve(new[] { new ModelData_Point(0, 0, 0), new ModelData_Point(3, 4, 0) }, new double[] { 0, 1 }, new[] { 2, 2 }, 1);
        Console.WriteLine("  length of a curve with {0} poles: {1}", segment.Poles().Size(), new ModelAlgo_CurveLength().Compute(segment, 0, 1));

        Console.WriteLine("Model check (the stand-in answers zero):");
        var checker = new ModelCheck_ModelChecker();
        Console.WriteLine("  check passed {0}", checker.Check(model));
        // Prints one line per ModelCheck_ErrorLevel value, with the checker's error count for that
        // level.
        foreach (ModelCheck_ErrorLevel level in Enum.GetValues(typeof(ModelCheck_ErrorLevel)))
            Console.WriteLine("  {0}: {1} problem(s)", level, checker.NumberOfErrors(level));
        var report = new ModelCheck_XmlReportGenerator(new Base_UTF16String(Path.Combine(dir, "check.xml")));
        Console.WriteLine("  XML report generated {0}, dumped {1}", report.Generate(checker), report.Dump());

        Console.WriteLine("Writer parameters:");
        var step = new STEP_WriterParameters();
        step.SetSchemaVersion(STEP_WriterParameters.SchemaType.AP242);
        step.SetWritePCurves(true);
        step.SetExternalReferencesMode(STEP_WriterParameters.ExternalReferencesModeType.PerPart);
        var stepWriter = new STEP_Writer();
        // Parameters() is read back from the writer to show what SetParameters stored.
        stepWriter.SetParameters(step);
        var back = stepWriter.Parameters();
        Console.WriteLine("  STEP: schema {0}, p-curves {1}, external references {2}", back.SchemaVersion(), back.WritePCurves(), back.ExternalReferencesMode());
        var obj = new OBJ_WriterParameters();
        obj.SetWriteNormals(true);
        obj.SetToGenerateMtlFile(false);
        Console.WriteLine("  OBJ: normals {0}, MTL file {1}", obj.WriteNormals(), obj.ToGenerateMtlFile());

        Console.WriteLine("Logger and progress:");
        string log = Path.Combine(dir, "evdarex.log");
        // Clears the log left by a previous run, so the text read below holds only this run's
        // entry; File.Delete does nothing when the file is absent.
        File.Delete(log);
        var appender = new Base_LoggerFileAppender(log);
        // The appender is registered with the global logger before Append writes to it.
        Base_Logger.GlobalInstance().Register(appender);
        appender.Append("model '" + model.Name() + "' built");
        Console.WriteLine("  file appender valid {0}; {1}: {2}", appender.IsValid(), log, File.ReadAllText(log).Trim());
        using (var status = new Base_ProgressStatus())
        {
            // Register attaches the ProgressPrinter, whose ChangedValue and Completed print the
            // progress events.
            status.Register(new ProgressPrinter());
            // The scope is disposed right after its one print, before status leaves its using
            // block.
            using (new Base_ProgressScope(status))
                Console.WriteLine("  scope open, progress {0} of {1}", status.Value(), Base_ProgressStatus.MaxValue());
            Console.WriteLine("  scope closed, status disposed:");
        }
    }
}
