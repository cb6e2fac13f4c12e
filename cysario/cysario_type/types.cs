/*
 * Moves values between managed MathNet matrices and vectors, string-keyed dictionaries and
 * serializedMessage records on one side, and native data sources on the other, by calls on
 * rtt_interface_cysario_typePINVOKE. It also creates native input and output ports for several of
 * those value kinds. Most value kinds get three methods: data_ builds a new data source from a
 * managed value, value_ reads a source back into a managed value, and set_ writes a managed value
 * into an existing source and returns the native call's bool. Managed values are first copied into
 * an intermediate record (a SerializedMatrix holding a flat double buffer, a
 * SerializedDisplacement with seven named fields, or a serializedMessage of bytes), and that
 * record's pointer is what crosses to native code. A zero native pointer comes back as null, and a
 * pending native exception is rethrown after the calls that check for one. Types holds no fields,
 * so calls share no managed state and may come in any order.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Solvers;
using MathNet.Numerics.LinearAlgebra.Double;
namespace cysario
{
namespace cysario_type
{
/// <summary>
/// Static entry point for all conversions and port factories in this namespace. It has no
/// constructor logic and no fields. Callers pair the methods by value kind: a source made by data_X
/// is meant to be read with value_X and updated with set_X.
/// </summary>
public class Types {
  /// <summary>
  /// Hands the long straight to the native build call and wraps the returned pointer. A zero
  /// pointer gives null rather than a wrapper. Here the wrapper is built before the
  /// pending-exception flag is read; if the flag is set, the exception is thrown and ret is never
  /// returned.
  /// </summary>
  public static DataSourceBasePtr build(long ptr) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_build(ptr);
    // The false flag passed with cPtr is the same one every pointer wrapper in this class gets,
    // except the displacement reader, which passes true.
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    // After a native call returns, a pending native exception is recorded on the
    // SWIGPendingException flag rather than thrown directly, so it must be polled here. Retrieve
    // hands back that exception and this line throws it in the caller's thread.
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Packs a dense matrix of any shape into a SerializedMatrix and asks native code for a new data
  /// source holding it. The managed side does not check the shape. The dimensions come from the
  /// matrix, the values are copied one by one into a native double buffer, and the record pointer
  /// is passed on.
  /// </summary>
  public static DataSourceBasePtr data_MatrixXd(DenseMatrix val) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = val.ColumnCount;
    x.rows = val.RowCount;
    // length is the total element count. For a 3 by 4 matrix, cols is 4 and rows is 3, so length
    // is 12 and the loop below copies 12 doubles. A matrix with zero rows or columns gives length
    // 0, so an empty buffer is sent.
    int length = x.cols * x.rows;
    // The buffer is allocated through serializedMatrix_csharp rather than as a managed array,
    // because x.data must be a native array that the record can carry across the call.
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    // MathNet keeps dense matrix storage in column-major order, so Values[i] walks down each
    // column in turn. In a 2 by 3 matrix, entry (row 1, column 2) sits at index 2*2+1 = 5. The
    // native side receives that same column-major layout together with rows and cols.
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    // getCPtr yields the native handle of the local record x. The data, rows and cols fields must
    // all be set before this call, because the native side reads them from that handle.
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_MatrixXd(SerializedMatrix.getCPtr(x));
    // The pending-exception check comes before the wrapper is built, so a native failure throws
    // without creating a DataSourceBasePtr.
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads the matrix held by a data source back into a new DenseMatrix. The shape comes from the
  /// native record's rows and cols, not from the method name. Every element is copied out of the
  /// native buffer into a managed array, so the result does not refer to native memory.
  /// </summary>
  public static DenseMatrix value_MatrixXd(DataSourceBasePtr val) {
    SerializedMatrix x = new SerializedMatrix(rtt_interface_cysario_typePINVOKE.Types_value_MatrixXd(DataSourceBasePtr.getCPtr(val)), false);
    int length = x.rows * x.cols;
    double[] M = new double[length];
    for(int i=0; i<length;i++) M[i] = serializedMatrix_csharp.doubleArray_getitem(x.data, i);
    // The DenseMatrix constructor with (rows, cols, array) takes the array as column-major
    // storage, which matches how the data_ and set_ methods packed it. For rows 2 and cols 3, M[5]
    // lands at (1, 2), so a matrix written by set_MatrixXd reads back with the same layout.
    return new DenseMatrix(x.rows,x.cols, M);
  }

  /// <summary>
  /// Same packing as data_MatrixXd, but the record is written into the existing source ds instead
  /// of making a new one. The bool is whatever the native set call returns. It is returned only if
  /// no native exception is pending.
  /// </summary>
  public static bool set_MatrixXd(DenseMatrix val,DataSourceBasePtr ds) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = val.ColumnCount;
    x.rows = val.RowCount;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    // Both the temporary record and the target source are passed by native handle. ds is
    // dereferenced with getCPtr, so it must be a live wrapper at this point.
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_MatrixXd(SerializedMatrix.getCPtr(x), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a data source through the Matrix6d native entry. The managed code packs whatever shape
  /// it is given, exactly as data_MatrixXd does; any fixed-size rule for this kind is left to the
  /// native side.
  /// </summary>
  public static DataSourceBasePtr data_Matrix6d(DenseMatrix val) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = val.ColumnCount;
    x.rows = val.RowCount;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_Matrix6d(SerializedMatrix.getCPtr(x));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads a Matrix6d source with the same column-major copy as value_MatrixXd. The result's
  /// dimensions are those the native record reports.
  /// </summary>
  public static DenseMatrix value_Matrix6d(DataSourceBasePtr val) {
    SerializedMatrix x = new SerializedMatrix(rtt_interface_cysario_typePINVOKE.Types_value_Matrix6d(DataSourceBasePtr.getCPtr(val)), false);
    int length = x.rows * x.cols;
    double[] M = new double[length];
    for(int i=0; i<length;i++) M[i] = serializedMatrix_csharp.doubleArray_getitem(x.data, i);
    return new DenseMatrix(x.rows,x.cols, M);
  }

  /// <summary>
  /// Writes a matrix into an existing Matrix6d source using the shared column-major packing. The
  /// result is the native call's bool.
  /// </summary>
  public static bool set_Matrix6d(DenseMatrix val,DataSourceBasePtr ds) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = val.ColumnCount;
    x.rows = val.RowCount;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_Matrix6d(SerializedMatrix.getCPtr(x), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matrix4d variant of the matrix builder. The packing is identical and the shape is not checked
  /// before the native call.
  /// </summary>
  public static DataSourceBasePtr data_Matrix4d(DenseMatrix val) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = val.ColumnCount;
    x.rows = val.RowCount;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_Matrix4d(SerializedMatrix.getCPtr(x));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads a Matrix4d source into a DenseMatrix whose rows and cols are taken from the native
  /// record.
  /// </summary>
  public static DenseMatrix value_Matrix4d(DataSourceBasePtr val) {
    SerializedMatrix x = new SerializedMatrix(rtt_interface_cysario_typePINVOKE.Types_value_Matrix4d(DataSourceBasePtr.getCPtr(val)), false);
    int length = x.rows * x.cols;
    double[] M = new double[length];
    for(int i=0; i<length;i++) M[i] = serializedMatrix_csharp.doubleArray_getitem(x.data, i);
    return new DenseMatrix(x.rows,x.cols, M);
  }

  /// <summary>
  /// Writes into an existing Matrix4d source. As in the other setters, the pending-exception check
  /// runs before the bool is returned.
  /// </summary>
  public static bool set_Matrix4d(DenseMatrix val,DataSourceBasePtr ds) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = val.ColumnCount;
    x.rows = val.RowCount;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_Matrix4d(SerializedMatrix.getCPtr(x), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matrix3d variant of the matrix builder, with the same column-major packing and no managed
  /// shape check.
  /// </summary>
  public static DataSourceBasePtr data_Matrix3d(DenseMatrix val) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = val.ColumnCount;
    x.rows = val.RowCount;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_Matrix3d(SerializedMatrix.getCPtr(x));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads a Matrix3d source back into a DenseMatrix, laid out column-major like the writers.
  /// </summary>
  public static DenseMatrix value_Matrix3d(DataSourceBasePtr val) {
    SerializedMatrix x = new SerializedMatrix(rtt_interface_cysario_typePINVOKE.Types_value_Matrix3d(DataSourceBasePtr.getCPtr(val)), false);
    int length = x.rows * x.cols;
    double[] M = new double[length];
    for(int i=0; i<length;i++) M[i] = serializedMatrix_csharp.doubleArray_getitem(x.data, i);
    return new DenseMatrix(x.rows,x.cols, M);
  }

  /// <summary>
  /// Writes into an existing Matrix3d source and returns the native result.
  /// </summary>
  public static bool set_Matrix3d(DenseMatrix val,DataSourceBasePtr ds) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = val.ColumnCount;
    x.rows = val.RowCount;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_Matrix3d(SerializedMatrix.getCPtr(x), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a vector as a one-column matrix record: cols is fixed at 1 and rows is the vector
  /// length. A vector of 5 entries gives a 5 by 1 record of length 5, with entries copied in index
  /// order.
  /// </summary>
  public static DataSourceBasePtr data_VectorXd(DenseVector val) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_VectorXd(SerializedMatrix.getCPtr(x));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads a vector source into a new DenseVector. The element count is rows*cols from the native
  /// record, and the copy loop fills M with that many values.
  /// </summary>
  public static DenseVector value_VectorXd(DataSourceBasePtr val) {
    SerializedMatrix x = new SerializedMatrix(rtt_interface_cysario_typePINVOKE.Types_value_VectorXd(DataSourceBasePtr.getCPtr(val)), false);
    int length = x.rows * x.cols;
    double[] M = new double[length];
    for(int i=0; i<length;i++) M[i] = serializedMatrix_csharp.doubleArray_getitem(x.data, i);
    // The vector is sized by rows alone, then filled from M. For the one-column records the
    // writers send, rows*cols equals rows, so M exactly fills it.
    DenseVector ret = new DenseVector(x.rows);
    ret.SetValues(M);
    return ret;
  }

  /// <summary>
  /// Writes a vector into an existing VectorXd source as a rows-by-1 record, using the same element
  /// order as data_VectorXd.
  /// </summary>
  public static bool set_VectorXd(DenseVector val,DataSourceBasePtr ds) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_VectorXd(SerializedMatrix.getCPtr(x), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector3d builder using the one-column packing. The length is not checked here: a 4-entry
  /// vector is sent as a 4 by 1 record, and any size rule is applied natively.
  /// </summary>
  public static DataSourceBasePtr data_Vector3d(DenseVector val) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_Vector3d(SerializedMatrix.getCPtr(x));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads a Vector3d source with the same rows-by-cols copy as value_VectorXd.
  /// </summary>
  public static DenseVector value_Vector3d(DataSourceBasePtr val) {
    SerializedMatrix x = new SerializedMatrix(rtt_interface_cysario_typePINVOKE.Types_value_Vector3d(DataSourceBasePtr.getCPtr(val)), false);
    int length = x.rows * x.cols;
    double[] M = new double[length];
    for(int i=0; i<length;i++) M[i] = serializedMatrix_csharp.doubleArray_getitem(x.data, i);
    DenseVector ret = new DenseVector(x.rows);
    ret.SetValues(M);
    return ret;
  }

  /// <summary>
  /// Writes a vector into an existing Vector3d source and returns the native bool.
  /// </summary>
  public static bool set_Vector3d(DenseVector val,DataSourceBasePtr ds) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_Vector3d(SerializedMatrix.getCPtr(x), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector4d builder using the one-column packing, with the length taken from the vector's Count.
  /// </summary>
  public static DataSourceBasePtr data_Vector4d(DenseVector val) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_Vector4d(SerializedMatrix.getCPtr(x));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads a Vector4d source into a DenseVector sized by the record's rows.
  /// </summary>
  public static DenseVector value_Vector4d(DataSourceBasePtr val) {
    SerializedMatrix x = new SerializedMatrix(rtt_interface_cysario_typePINVOKE.Types_value_Vector4d(DataSourceBasePtr.getCPtr(val)), false);
    int length = x.rows * x.cols;
    double[] M = new double[length];
    for(int i=0; i<length;i++) M[i] = serializedMatrix_csharp.doubleArray_getitem(x.data, i);
    DenseVector ret = new DenseVector(x.rows);
    ret.SetValues(M);
    return ret;
  }

  /// <summary>
  /// Writes a vector into an existing Vector4d source as a one-column record.
  /// </summary>
  public static bool set_Vector4d(DenseVector val,DataSourceBasePtr ds) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_Vector4d(SerializedMatrix.getCPtr(x), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native input port for Vector3d values with the given name and connection policy. The
  /// policy is passed by its native handle. A zero result becomes null.
  /// </summary>
  public static PortInterface iport_Vector3d(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Vector3d__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a policy. Only the name reaches the native entry, so the connection policy is
  /// whatever that entry applies on its own.
  /// </summary>
  public static PortInterface iport_Vector3d(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Vector3d__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native output port for Vector3d values. The keep_last_written_value flag is
  /// forwarded unchanged to the native call.
  /// </summary>
  public static PortInterface oport_Vector3d(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Vector3d__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output-port overload that forwards only the name, leaving the last-value setting to the native
  /// entry.
  /// </summary>
  public static PortInterface oport_Vector3d(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Vector3d__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for Vector4d values with an explicit connection policy.
  /// </summary>
  public static PortInterface iport_Vector4d(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Vector4d__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for Vector4d values without a policy argument.
  /// </summary>
  public static PortInterface iport_Vector4d(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Vector4d__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for Vector4d values, forwarding keep_last_written_value.
  /// </summary>
  public static PortInterface oport_Vector4d(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Vector4d__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for Vector4d values using only the name.
  /// </summary>
  public static PortInterface oport_Vector4d(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Vector4d__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rotation values travel the same way as vectors: a one-column SerializedMatrix whose row count
  /// is the vector length. The number of entries is not checked here, so the caller must supply the
  /// length the native side expects.
  /// </summary>
  public static DataSourceBasePtr data_Rotation3d(DenseVector val) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_Rotation3d(SerializedMatrix.getCPtr(x));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads a Rotation3d source into a DenseVector by the shared one-column copy.
  /// </summary>
  public static DenseVector value_Rotation3d(DataSourceBasePtr val) {
    SerializedMatrix x = new SerializedMatrix(rtt_interface_cysario_typePINVOKE.Types_value_Rotation3d(DataSourceBasePtr.getCPtr(val)), false);
    int length = x.rows * x.cols;
    double[] M = new double[length];
    for(int i=0; i<length;i++) M[i] = serializedMatrix_csharp.doubleArray_getitem(x.data, i);
    DenseVector ret = new DenseVector(x.rows);
    ret.SetValues(M);
    return ret;
  }

  /// <summary>
  /// Writes a vector into an existing Rotation3d source as a rows-by-1 record.
  /// </summary>
  public static bool set_Rotation3d(DenseVector val,DataSourceBasePtr ds) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_Rotation3d(SerializedMatrix.getCPtr(x), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the matrix-based kinds, a displacement is sent as seven named doubles in a
  /// SerializedDisplacement. Indices 0 to 3 fill rx, ry, rz and rw, and indices 4 to 6 fill x, y
  /// and z. For [a, b, c, d, 1, 2, 3], rx is a and z is 3. The vector needs at least seven entries;
  /// any entries after index 6 are ignored.
  /// </summary>
  public static DataSourceBasePtr data_Displacementd(DenseVector val) {
    SerializedDisplacement x = new SerializedDisplacement();
    x.rx=val[0];
    x.ry=val[1];
    x.rz=val[2];
    x.rw=val[3];
    x.x=val[4];
    x.y=val[5];
    x.z=val[6];
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_Displacementd(SerializedDisplacement.getCPtr(x));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads a displacement back in the same order data_Displacementd writes it, so the result always
  /// has seven entries: rx, ry, rz, rw, x, y, z. This is the only reader here that builds its
  /// wrapper with true and disposes of it explicitly.
  /// </summary>
  public static DenseVector value_Displacementd(DataSourceBasePtr val) {
    SerializedDisplacement x = new SerializedDisplacement(rtt_interface_cysario_typePINVOKE.Types_value_Displacementd(DataSourceBasePtr.getCPtr(val)), true);
    DenseVector  ret;
    double[] M = new double []{ x.rx, x.ry, x.rz, x.rw, x.x, x.y, x.z };
    ret = new DenseVector(M);
    // Dispose runs only after all seven fields have been copied into the managed array M, so the
    // returned vector no longer refers to the record.
    x.Dispose();
    return ret;
  }

  /// <summary>
  /// Writes a displacement into an existing source with the same index-to-field mapping as
  /// data_Displacementd. It has the same need for at least seven entries.
  /// </summary>
  public static bool set_Displacementd(DenseVector val,DataSourceBasePtr ds) {
    SerializedDisplacement x = new SerializedDisplacement();
    x.rx=val[0];
    x.ry=val[1];
    x.rz=val[2];
    x.rw=val[3];
    x.x=val[4];
    x.y=val[5];
    x.z=val[6];
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_Displacementd(SerializedDisplacement.getCPtr(x), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Angular velocity uses the one-column matrix packing. The vector length becomes rows and is not
  /// checked here.
  /// </summary>
  public static DataSourceBasePtr data_AngularVelocityd(DenseVector val) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_AngularVelocityd(SerializedMatrix.getCPtr(x));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads an angular-velocity source into a DenseVector sized by the record's rows.
  /// </summary>
  public static DenseVector value_AngularVelocityd(DataSourceBasePtr val) {
    SerializedMatrix x = new SerializedMatrix(rtt_interface_cysario_typePINVOKE.Types_value_AngularVelocityd(DataSourceBasePtr.getCPtr(val)), false);
    int length = x.rows * x.cols;
    double[] M = new double[length];
    for(int i=0; i<length;i++) M[i] = serializedMatrix_csharp.doubleArray_getitem(x.data, i);
    DenseVector ret = new DenseVector(x.rows);
    ret.SetValues(M);
    return ret;
  }

  /// <summary>
  /// Writes an angular velocity into an existing source as a rows-by-1 record.
  /// </summary>
  public static bool set_AngularVelocityd(DenseVector val,DataSourceBasePtr ds) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_AngularVelocityd(SerializedMatrix.getCPtr(x), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Torque builder with the one-column packing and its length taken from the vector.
  /// </summary>
  public static DataSourceBasePtr data_Torqued(DenseVector val) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_Torqued(SerializedMatrix.getCPtr(x));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads a torque source back into a DenseVector through the shared copy loop.
  /// </summary>
  public static DenseVector value_Torqued(DataSourceBasePtr val) {
    SerializedMatrix x = new SerializedMatrix(rtt_interface_cysario_typePINVOKE.Types_value_Torqued(DataSourceBasePtr.getCPtr(val)), false);
    int length = x.rows * x.cols;
    double[] M = new double[length];
    for(int i=0; i<length;i++) M[i] = serializedMatrix_csharp.doubleArray_getitem(x.data, i);
    DenseVector ret = new DenseVector(x.rows);
    ret.SetValues(M);
    return ret;
  }

  /// <summary>
  /// Writes a torque vector into an existing source and returns the native bool.
  /// </summary>
  public static bool set_Torqued(DenseVector val,DataSourceBasePtr ds) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_Torqued(SerializedMatrix.getCPtr(x), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Twist builder with the one-column packing. Entries keep the caller's index order.
  /// </summary>
  public static DataSourceBasePtr data_Twistd(DenseVector val) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_Twistd(SerializedMatrix.getCPtr(x));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads a twist source into a DenseVector whose length is the record's rows.
  /// </summary>
  public static DenseVector value_Twistd(DataSourceBasePtr val) {
    SerializedMatrix x = new SerializedMatrix(rtt_interface_cysario_typePINVOKE.Types_value_Twistd(DataSourceBasePtr.getCPtr(val)), false);
    int length = x.rows * x.cols;
    double[] M = new double[length];
    for(int i=0; i<length;i++) M[i] = serializedMatrix_csharp.doubleArray_getitem(x.data, i);
    DenseVector ret = new DenseVector(x.rows);
    ret.SetValues(M);
    return ret;
  }

  /// <summary>
  /// Writes a twist vector into an existing source as a one-column record.
  /// </summary>
  public static bool set_Twistd(DenseVector val,DataSourceBasePtr ds) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_Twistd(SerializedMatrix.getCPtr(x), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrench builder with the one-column packing. Its length is not checked on the managed side.
  /// </summary>
  public static DataSourceBasePtr data_Wrenchd(DenseVector val) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_Wrenchd(SerializedMatrix.getCPtr(x));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads a wrench source into a DenseVector through the shared copy loop.
  /// </summary>
  public static DenseVector value_Wrenchd(DataSourceBasePtr val) {
    SerializedMatrix x = new SerializedMatrix(rtt_interface_cysario_typePINVOKE.Types_value_Wrenchd(DataSourceBasePtr.getCPtr(val)), false);
    int length = x.rows * x.cols;
    double[] M = new double[length];
    for(int i=0; i<length;i++) M[i] = serializedMatrix_csharp.doubleArray_getitem(x.data, i);
    DenseVector ret = new DenseVector(x.rows);
    ret.SetValues(M);
    return ret;
  }

  /// <summary>
  /// Writes a wrench vector into an existing source and returns the native result.
  /// </summary>
  public static bool set_Wrenchd(DenseVector val,DataSourceBasePtr ds) {
    SerializedMatrix x = new SerializedMatrix();
    x.cols = 1;
    x.rows = val.Count;
    int length = x.cols * x.rows;
    x.data = serializedMatrix_csharp.new_doubleArray(length);
    int i;
    for(i=0; i < length; i++) serializedMatrix_csharp.doubleArray_setitem(x.data, i, val.Values[i]);
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_Wrenchd(SerializedMatrix.getCPtr(x), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for Rotation3d values with a connection policy. Rotation, displacement, torque,
  /// twist and wrench ports all follow this same pattern.
  /// </summary>
  public static PortInterface iport_Rotation3d(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Rotation3d__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for Rotation3d values from the name alone.
  /// </summary>
  public static PortInterface iport_Rotation3d(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Rotation3d__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for Rotation3d values, forwarding keep_last_written_value.
  /// </summary>
  public static PortInterface oport_Rotation3d(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Rotation3d__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for Rotation3d values from the name alone.
  /// </summary>
  public static PortInterface oport_Rotation3d(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Rotation3d__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for displacement values with a connection policy.
  /// </summary>
  public static PortInterface iport_Displacementd(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Displacementd__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for displacement values from the name alone.
  /// </summary>
  public static PortInterface iport_Displacementd(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Displacementd__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for displacement values, forwarding keep_last_written_value.
  /// </summary>
  public static PortInterface oport_Displacementd(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Displacementd__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for displacement values from the name alone.
  /// </summary>
  public static PortInterface oport_Displacementd(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Displacementd__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for torque values with a connection policy.
  /// </summary>
  public static PortInterface iport_Torqued(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Torqued__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for torque values from the name alone.
  /// </summary>
  public static PortInterface iport_Torqued(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Torqued__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for torque values, forwarding keep_last_written_value.
  /// </summary>
  public static PortInterface oport_Torqued(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Torqued__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for torque values from the name alone.
  /// </summary>
  public static PortInterface oport_Torqued(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Torqued__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for twist values with a connection policy.
  /// </summary>
  public static PortInterface iport_Twistd(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Twistd__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for twist values from the name alone.
  /// </summary>
  public static PortInterface iport_Twistd(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Twistd__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for twist values, forwarding keep_last_written_value.
  /// </summary>
  public static PortInterface oport_Twistd(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Twistd__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for twist values from the name alone.
  /// </summary>
  public static PortInterface oport_Twistd(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Twistd__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for wrench values with a connection policy.
  /// </summary>
  public static PortInterface iport_Wrenchd(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Wrenchd__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for wrench values from the name alone.
  /// </summary>
  public static PortInterface iport_Wrenchd(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Wrenchd__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for wrench values, forwarding keep_last_written_value.
  /// </summary>
  public static PortInterface oport_Wrenchd(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Wrenchd__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for wrench values from the name alone.
  /// </summary>
  public static PortInterface oport_Wrenchd(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Wrenchd__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns a dictionary into JSON text, encodes it as bytes in a serializedMessage with a fixed
  /// type label, and asks native code for a data source holding it. A null dictionary throws before
  /// any native call. Nested dictionaries and lists inside val are serialized as nested JSON.
  /// </summary>
  public static DataSourceBasePtr data_ptree(Dictionary<string,object> val) {
    if(val == null){throw new Exception("dict type expected");}
    JavaScriptSerializer serializer=new JavaScriptSerializer();
    // JavaScriptSerializer writes the dictionary as a JSON object. A dictionary with key "a"
    // mapped to 1 becomes {"a":1}, which is seven characters and, in a single-byte code page,
    // seven bytes.
    String str = serializer.Serialize(val);
    serializedMessage x = new serializedMessage();
    x.size = Encoding.Default.GetByteCount(str);
    // The JSON text is turned into bytes with the system's default code page. size is set to the
    // byte count of the encoded text.
    x.data = Encoding.Default.GetBytes(str.ToCharArray(), 0, str.Length);
    // The name field gets the same literal that set_ptree writes, so both writers produce messages
    // with an identical label.
    x.name = "boost::property_tree::ptree";

    // Only the message handle is passed; size, data and name must all be set by this point.
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_ptree(serializedMessage.getCPtr(x));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads the message held by a source, decodes its bytes back to JSON text and deserializes that
  /// into a string-keyed dictionary. This is the reverse of data_ptree and set_ptree.
  /// </summary>
  public static Dictionary<string,object> value_ptree(DataSourceBasePtr val) {
    serializedMessage x = new serializedMessage(rtt_interface_cysario_typePINVOKE.Types_value_ptree(DataSourceBasePtr.getCPtr(val)), false);
    JavaScriptSerializer serializer=new JavaScriptSerializer();
    // The char buffer has one slot per byte, and the decoder fills at most that many here. n is
    // the number of chars actually produced, and the string below is cut to that count.
    char[] arr = new char[x.size];
    // The bytes are decoded with the default code page, the one data_ptree and set_ptree write.
    int n = Encoding.Default.GetChars(x.data, 0, x.size, arr, 0);
    // The JSON text must describe an object for deserialization into Dictionary<string, object> to
    // succeed; other JSON, such as a bare array or number, makes the deserializer throw.
    return serializer.Deserialize<Dictionary<string, object>>(new string(arr, 0, n));
  }

  /// <summary>
  /// Same dictionary-to-JSON-bytes packing as data_ptree, including the null check, but written
  /// into the existing source ds. It returns the native call's bool.
  /// </summary>
  public static bool set_ptree(Dictionary<string,object> val,DataSourceBasePtr ds) {
    if(val == null){throw new Exception("dict type expected");}
    JavaScriptSerializer serializer=new JavaScriptSerializer();
    String str = serializer.Serialize(val);
    serializedMessage x = new serializedMessage();
    x.size = Encoding.Default.GetByteCount(str);
    x.data = Encoding.Default.GetBytes(str.ToCharArray(), 0, str.Length);
   x.name = "boost::property_tree::ptree";
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_ptree(serializedMessage.getCPtr(x), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for ptree messages with a connection policy.
  /// </summary>
  public static PortInterface iport_ptree(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_ptree__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for ptree messages from the name alone.
  /// </summary>
  public static PortInterface iport_ptree(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_ptree__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for ptree messages, forwarding keep_last_written_value.
  /// </summary>
  public static PortInterface oport_ptree(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_ptree__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for ptree messages from the name alone.
  /// </summary>
  public static PortInterface oport_ptree(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_ptree__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the caller's serializedMessage handle straight to native code with no conversion, so
  /// the caller is responsible for filling in its fields beforehand.
  /// </summary>
  public static DataSourceBasePtr data_Msg(serializedMessage val) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_Msg(serializedMessage.getCPtr(val));
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the message pointer returned for the source without copying its bytes. The caller gets a
  /// serializedMessage built on that native pointer with the false flag.
  /// </summary>
  public static serializedMessage value_Msg(DataSourceBasePtr val) {
    serializedMessage ret = new serializedMessage(rtt_interface_cysario_typePINVOKE.Types_value_Msg(DataSourceBasePtr.getCPtr(val)), false);
    return ret;
  }

  /// <summary>
  /// Writes the caller's serializedMessage into an existing source as-is and returns the native
  /// result.
  /// </summary>
  public static bool set_Msg(serializedMessage val,DataSourceBasePtr ds) {
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_Msg(serializedMessage.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SMsg counterpart of data_Msg, which also hands over the caller's message without conversion.
  /// </summary>
  public static DataSourceBasePtr data_SMsg(serializedMessage val) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_data_SMsg(serializedMessage.getCPtr(val));
    DataSourceBasePtr ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SMsg counterpart of value_Msg. It wraps the returned pointer without copying any data.
  /// </summary>
  public static serializedMessage value_SMsg(DataSourceBasePtr val) {
    serializedMessage ret = new serializedMessage(rtt_interface_cysario_typePINVOKE.Types_value_SMsg(DataSourceBasePtr.getCPtr(val)), false);
    return ret;
  }

  /// <summary>
  /// SMsg counterpart of set_Msg. It writes the message into ds and returns the native bool.
  /// </summary>
  public static bool set_SMsg(serializedMessage val,DataSourceBasePtr ds) {
    bool ret = rtt_interface_cysario_typePINVOKE.Types_set_SMsg(serializedMessage.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for Msg values with a connection policy.
  /// </summary>
  public static PortInterface iport_Msg(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Msg__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for Msg values from the name alone.
  /// </summary>
  public static PortInterface iport_Msg(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_Msg__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for Msg values, forwarding keep_last_written_value.
  /// </summary>
  public static PortInterface oport_Msg(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Msg__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for Msg values from the name alone.
  /// </summary>
  public static PortInterface oport_Msg(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_Msg__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for SMsg values with a connection policy.
  /// </summary>
  public static PortInterface iport_SMsg(string name, ConnPolicy policy) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_SMsg__SWIG_0(name, ConnPolicy.getCPtr(policy));
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input port for SMsg values from the name alone.
  /// </summary>
  public static PortInterface iport_SMsg(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_iport_SMsg__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for SMsg values, forwarding keep_last_written_value.
  /// </summary>
  public static PortInterface oport_SMsg(string name, bool keep_last_written_value) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_SMsg__SWIG_0(name, keep_last_written_value);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output port for SMsg values from the name alone. Like every port factory here, it returns null
  /// when the native call yields a zero pointer.
  /// </summary>
  public static PortInterface oport_SMsg(string name) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.Types_oport_SMsg__SWIG_1(name);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
}
