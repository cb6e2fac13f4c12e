/*
 * Calls RttType.Initialisation for four Types classes and then converts values into xdefw data and
 * back with RttType.Data and RttType.Value, printing both sides. Primitives are converted by their
 * .NET type, while containers, matrices, vectors, poses and the ptree are converted by a type name
 * given as the second argument. The last part wraps a TaskContext in a Task, writes and reads a
 * port, and calls operations by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cysario.cysario_container_type;
using MathNet.Numerics.LinearAlgebra.Double;
using xdefw.rtt;
using RttType = xdefw.rtt.Type;

// Registers the four type kits with xdefw and converts values both ways through them, then drives
// the component that the deployment hands out: a port written and read back, operations called.
static class XdefwExample
{
    public static void Run()
    {
        RttType.Initialisation(typeof(cysario.base_type.Types));
        RttType.Initialisation(typeof(cysario.Types));
        RttType.Initialisation(typeof(cysario.cysario_container_type.Types));
        RttType.Initialisation(typeof(cysario.cysario_type.Types));
        // TypeNumber is read after all four Initialisation calls, so it counts what all of them
        // registered.
        Console.WriteLine($"xdefw: {RttType.TypeNumber} types registered");
        // Each value goes through Data, its resulting type name is printed, and Value then turns
        // it back into an object.
        foreach (object v in new object[] { 42, 3.5, 0.25f, true, "cell", 7u })
            Console.WriteLine($"  {v.GetType().Name} {v} -> {RttType.Data(v).getTypeName()} -> {RttType.Value(RttType.Data(v))}");

        var tc = cysario.Types.value_TaskContext(cysario.Types.build(1));
        Console.WriteLine($"  TaskContext {tc.getName()} -> {RttType.Data(tc).getTypeName()} -> {((cysario.TaskContext)RttType.Value(RttType.Data(tc))).getName()}");
        var poses = new vector_displacement_string();
        poses.Add(new displacement_string(Pose(0, 0, 0.5), "tool"));
        poses.Add(new displacement_string(Pose(1, 0, 0), "target"));
        // The explicit name selects the container type, and the result is cast back to
        // vector_displacement_string.
        var back = (vector_displacement_string)RttType.Value(RttType.Data(poses, "vector_pair_Displacementd_string"));
        Console.WriteLine($"  vector_pair_Displacementd_string -> {back.Count} poses: " +
            string.Join(", ", Enumerable.Range(0, back.Count).Select(i => $"{back[i].second} at ({Text(back[i].first)})")));

        Console.WriteLine("019 conversions:");
        var m = DenseMatrix.OfArray(new[,] { { 1.0, 2, 3 }, { 4, 5, 6 } });
        Console.WriteLine($"  MatrixXd 2x3 -> {Text((DenseMatrix)RttType.Value(RttType.Data(m, "MatrixXd")))}");
        Console.WriteLine($"  Matrix3d identity -> {Text((DenseMatrix)RttType.Value(RttType.Data(DenseMatrix.CreateIdentity(3), "Matrix3d")))}");
        Console.WriteLine($"  VectorXd -> ({Text((DenseVector)RttType.Value(RttType.Data(new DenseVector(new[] { 1.5, -2, 0.25, 8 }), "VectorXd")))})");
        Console.WriteLine($"  Vector3d -> ({Text((DenseVector)RttType.Value(RttType.Data(new DenseVector(new[] { 0.1, 0.2, 0.3 }), "Vector3d")))})");
        // Pose puts the rotation first, with w = 1, and then the translation, so Pose(1, 2, 3) is
        // 0 0 0 1 1 2 3.
        Console.WriteLine($"  Displacementd (rx ry rz rw x y z) -> ({Text((DenseVector)RttType.Value(RttType.Data(Pose(1, 2, 3), "Displacementd")))})");
        Console.WriteLine($"  Twistd -> ({Text((DenseVector)RttType.Value(RttType.Data(new DenseVector(new[] { 0, 0, 0.1, 0.5, 0, 0 }), "Twistd")))})");
        Console.WriteLine($"  Wrenchd -> ({Text((DenseVector)RttType.Value(RttType.Data(new DenseVector(new[] { 0, 0, 0, 0, 0, -9.81 }), "Wrenchd")))})");
        // A nested dictionary forms a tree, and the inner source node keeps its own key.
        var tree = new Dictionary<string, object> { { "name", "cell" }, { "activity", 3.7e10 }, { "source", new Dictionary<string, object> { { "isotope", "Cs137" } } } };
        var json = (Dictionary<string, object>)RttType.Value(RttType.Data(tree, "ptree"));
        // JavaScriptSerializer prints the converted tree as JSON, so the nesting is visible.
        Console.WriteLine($"  ptree -> {new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(json)}");

        var task = new Task(cysario.Types.value_TaskContext(cysario.Types.build(1)));
        Console.WriteLine($"task {task.task.getName()}: ports {string.Join(", ", task.task.getPortNames())}");
        // createPortAndConnect returns the output side; the same name is then fetched through
        // getPort as an input port to read the value back.
        var command = (OutputPort)task.createPortAndConnect("command");
        command.Write(0.75);
        // Read yields a pair: Item1 is the new-data flag and Item2 is the value.
        var read = (Tuple<bool, object>)((InputPort)task.getPort("command")).Read();
        Console.WriteLine($"  port command: wrote 0.75, read back {read.Item2} (new data: {read.Item1})");
        task.printServiceInfo("");
        task.printOperationInfo("setPeriod");
        Console.WriteLine($"  call setPeriod(0.01) -> {task.call("setPeriod", 0.01)}, getPeriod() -> {task.call("getPeriod")}");
        // start is called twice, so both of its results are printed side by side.
        Console.WriteLine($"  call start() -> {task.call("start")}, isRunning() -> {task.call("isRunning")}, start() again -> {task.call("start")}");
        // Only the type name of state.write's result is printed.
        Console.WriteLine($"  call state.write(2.5) -> {task.call("state.write", 2.5).GetType().Name}, state.last() -> {task.call("state.last")}");
    }

    static DenseVector Pose(double x, double y, double z) => new DenseVector(new[] { 0, 0, 0, 1, x, y, z });
    /// <summary>
    /// Each number is printed with at most three decimals; for example, 9.81 stays 9.81 and 1/3
    /// becomes 0.333.
    /// </summary>
    static string Text(DenseVector v) => string.Join(" ", v.Select(d => d.ToString("0.###")));
    /// <summary>
    /// Rows are separated by "; ", so the 2x3 matrix prints as [1 2 3; 4 5 6].
    /// </summary>
    static string Text(DenseMatrix m) => "[" + string.Join("; ", m.EnumerateRows().Select(r => Text((DenseVector)r))) + "]";
}
