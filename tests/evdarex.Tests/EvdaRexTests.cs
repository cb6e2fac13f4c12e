/*
 * Tests managed wrappers of a native modelling library against SampleModel.Build, a root assembly
 * holding one instance of one part. The graph is walked by iterators and by a depth-tracking
 * visitor, including through a base-typed wrapper. Other tests read back writer parameters, log
 * and progress events, UUID bytes, wrapper equality and array-built lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using evdarex;
using Xunit;

public class EvdaRexTests
{
    /// <summary>
    /// Records kind, name and depth for each element; depth rises on entering an assembly or
    /// instance and falls on leaving, so the part under the instance under the root is recorded at
    /// depth 2.
    /// </summary>
    class Recorder : ModelData_Model.ElementVisitor
    {
        public readonly List<string> Seen = new List<string>();
        int depth;
        void Add(string kind, ModelData_SceneGraphElement e) => Seen.Add(kind + " " + e.Name() + " " + depth);
        public override void Apply(ModelData_Part thePart) => Add("part", thePart);
        public override bool VisitEnter(ModelData_Assembly theAssembly) { Add("assembly", theAssembly); depth++; return true; }
        public override void VisitLeave(ModelData_Assembly theAssembly) => depth--;
        public override bool VisitEnter(ModelData_Instance theInstance) { Add("instance", theInstance); depth++; return true; }
        public override void VisitLeave(ModelData_Instance theInstance) => depth--;
    }

    /// <summary>
    /// Keeps progress events in arrival order, each value change as "changed &lt;value&gt;", then
    /// "completed".
    /// </summary>
    class ProgressRecorder : Base_ProgressStatus.Observer
    {
        public readonly List<string> Seen = new List<string>();
        public override void ChangedValue(Base_ProgressStatus theStatus) => Seen.Add("changed " + theStatus.Value());
        public override void Completed(Base_ProgressStatus theStatus) => Seen.Add("completed");
    }

    static ModelData_SceneGraphElement First(ModelData_Model.ElementIterator it) => it.HasNext() ? it.Next() : null;

    [Fact]
    public void BuildsTheModel()
    {
        var model = SampleModel.Build();
        // Each step takes the first child of the previous level: the root assembly, then its
        // instance, then the part it places.
        var assembly = ModelData_Assembly.Cast(First(new ModelData_Model.ElementIterator(model)));
        var instance = ModelData_Instance.Cast(First(new ModelData_Model.ElementIterator(assembly)));
        var part = ModelData_Part.Cast(First(new ModelData_Model.ElementIterator(instance)));
        double x = 0, y = 0, z = 0, mass = 0;
        instance.Transformation().TranslationPart(ref x, ref y, ref z);
        var color = new ModelData_Color(0, 0, 0);

        Assert.Equal("Root assembly", assembly.Name().ToString());
        Assert.Equal(1u, assembly.NumberOfInstances());
        Assert.Equal("Box instance", instance.Name().ToString());
        Assert.Equal(new[] { 10.0, 0, 5 }, new[] { x, y, z });
        Assert.Equal("Box part", part.Name().ToString());
        Assert.NotNull(part.BRepRepresentation());
        Assert.True(part.Appearance().ToColor(color));
        Assert.Equal(0.8f, color.R());
        Assert.True(part.Properties().FindProperty(new Base_UTF16String("Mass"), ref mass));
        Assert.Equal(7.85, mass);
        // Cast yields null when the element is not of the requested type, here an assembly asked
        // for as a part.
        Assert.Null(ModelData_Part.Cast(assembly));
    }

    [Fact]
    public void AcceptWalksTheModelWithDepths()
    {
        var recorder = new Recorder();
        SampleModel.Build().Accept(recorder);
        Assert.Equal(new[] { "assembly Root assembly 0", "instance Box instance 1", "part Box part 2" }, recorder.Seen);
    }

    [Fact]
    public void SceneGraphElementAcceptDispatchesOnTheTypeId()
    {
        var part = new ModelData_Part(new Base_UTF16String("Lone part"));
        // A base-typed wrapper over the part's native handle, flagged as not owning it; Accept
        // must still reach Apply for a part, at depth 0 since nothing encloses it.
        var asBase = new ModelData_SceneGraphElement(ModelData_Part.getCPtr(part).Handle, false);
        var recorder = new Recorder();
        asBase.Accept(recorder);
        Assert.Equal(new[] { "part Lone part 0" }, recorder.Seen);
    }

    [Fact]
    public void ValidationAndCurveLengthAreZeroInTheStandIn()
    {
        var data = new ModelAlgo_ValidationPropertyData();
        Assert.False(ModelAlgo_ValidationProperty.ComputeValidationProperties(SampleModel.Build(), data));
        Assert.Equal(0, data.Volume());
        // Degree 1, poles (0,0,0) and (3,4,0), knots 0 and 1 each of multiplicity 2: a clamped
        // straight segment over parameters [0, 1].
        var segment = new ModelData_BSplineCurve(new[] { new ModelData_Point(0, 0, 0), new ModelData_Point(3, 4, 0) }, new double[] { 0, 1 }, new[] { 2, 2 }, 1);
        Assert.Equal(0, new ModelAlgo_CurveLength().Compute(segment, 0, 1));
    }

    [Fact]
    public void CheckerCountsNoProblemsInTheStandIn()
    {
        var checker = new ModelCheck_ModelChecker();
        checker.Check(SampleModel.Build());
        Assert.Equal(0, checker.NumberOfErrors(ModelCheck_ErrorLevel.ModelCheck_EL_Error));
        Assert.False(new ModelCheck_XmlReportGenerator(new Base_UTF16String(Path.GetTempFileName())).Generate(checker));
    }

    [Fact]
    public void WriterParametersAreReadBack()
    {
        var step = new STEP_WriterParameters();
        step.SetSchemaVersion(STEP_WriterParameters.SchemaType.AP242);
        step.SetWritePCurves(true);
        var writer = new STEP_Writer();
        writer.SetParameters(step);
        var obj = new OBJ_WriterParameters();
        obj.SetWriteNormals(true);

        Assert.Equal(STEP_WriterParameters.SchemaType.AP242, writer.Parameters().SchemaVersion());
        Assert.True(writer.Parameters().WritePCurves());
        Assert.True(obj.WriteNormals());
        Assert.False(obj.ToGenerateMtlFile());
    }

    [Fact]
    public void FileAppenderAndProgressObserverReceiveTheirEvents()
    {
        string log = Path.GetTempFileName();
        var appender = new Base_LoggerFileAppender(log);
        Base_Logger.GlobalInstance().Register(appender);
        appender.Append("hello");
        // Trim drops surrounding whitespace such as a line ending written after the message.
        Assert.Equal("hello", File.ReadAllText(log).Trim());

        var recorder = new ProgressRecorder();
        using (var status = new Base_ProgressStatus())
        {
            status.Register(recorder);
            // A scope created and disposed with no work between should push the status to 100 and
            // then report completion to the observer.
            new Base_ProgressScope(status).Dispose();
        }
        Assert.Equal(new[] { "changed 100", "completed" }, recorder.Seen);
    }

    [Fact]
    public void UuidGoesToNativeInBigEndianOrderAndComesBack()
    {
        var part = new ModelData_Part();
        Assert.Equal(Guid.Empty, part.Uuid());

        var guid = new Guid("00112233-4455-6677-8899-aabbccddeeff");
        part.SetUuid(guid);
        // Calls the raw native accessor by reflection to get the stored Base_Uuid without the
        // managed conversion to Guid; the true flag makes the wrapper own it.
        var native = typeof(ModelData_Part).Assembly.GetType("evdarex.EvdaRexCorePINVOKE").GetMethod("evdarex_ModelData_BaseObject_Uuid");
        var uuid = new Base_Uuid((IntPtr)native.Invoke(null, new object[] { ModelData_BaseObject.getCPtr(part) }), true);
        // Byte i must be 0x11 * i, the order the hex digits are written in (byte 4 is 0x44), not
        // Guid's mixed-endian ToByteArray layout.
        for (uint i = 0; i < 16; i++)
            Assert.Equal((byte)(0x11 * i), uuid.Value(i));
        Assert.Equal(guid, part.Uuid());
    }

    [Fact]
    public void EqualsAndHashCodeFollowTheNativeObject()
    {
        var part = new ModelData_Part(new Base_UTF16String("Part"));
        // Casting a part to its own type gives another wrapper over the same native object, equal
        // with the same hash; a second part of the same name is a separate object.
        var sameNative = ModelData_Part.Cast(part);
        var other = new ModelData_Part(new Base_UTF16String("Part"));
        Assert.True(part.Equals(sameNative));
        Assert.Equal(part.GetHashCode(), sameNative.GetHashCode());
        Assert.False(part.Equals(other));

        var box = ModelAlgo_TopoPrimitives.CreateBox(1, 1, 1);
        // The copy refers to the same shape and so equals it, while a second box of equal size
        // does not.
        var copy = new ModelData_Shape(box);
        Assert.True(box.Equals(copy));
        Assert.Equal(box.GetHashCode(), copy.GetHashCode());
        Assert.False(box.Equals(ModelAlgo_TopoPrimitives.CreateBox(1, 1, 1)));
    }

    [Fact]
    public void ArrayOverloadsBuildListWrappers()
    {
        var curve = new ModelData_BSplineCurve(new[] { new ModelData_Point(0, 0, 0), new ModelData_Point(3, 4, 0) }, new double[] { 0, 1 }, new[] { 2, 2 }, 1);
        // Element indices are 1-based: Element(2) is the second pole (X 3) and the second knot
        // (1); Element(1) is the first multiplicity (2).
        Assert.Equal(2u, curve.Poles().Size());
        Assert.Equal(3, curve.Poles().Element(2).X());
        Assert.Equal(1, curve.Knots().Element(2));
        Assert.Equal(2, curve.Multiplicities().Element(1));
    }
}
