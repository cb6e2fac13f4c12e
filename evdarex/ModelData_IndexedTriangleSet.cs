using System;
using System.Runtime.InteropServices;

namespace evdarex {
/// <summary>
/// <para> This class represents an indexed triangular surface. </para>
/// 
/// <para> That is a surface consisting of triangles with built-in topology information, where the points, vectors,
/// and colors are stored once and then referenced through indices. Since vertices are shared between adjacent
/// triangles, this allows to model the <a href="http://en.wikipedia.org/wiki/Triangle_mesh#Connectivity_.2F_topology_.2F_polyhedral_model">connectivity</a> of the surface. </para>
/// 
/// <para> The class is derived from <see cref="evdarex.ModelData_PolyVertexSet"/> , which contains a list of vertices,
/// back-face appearance and two-sided rendering modes.
/// </para>
/// 
/// <para> Triangles are specified by giving the indices of the vertices (0-based) for each triangle.
/// </para>
/// 
/// <para> The triangles are always defined in a counter-clockwise direction. Thus you need to use <see cref="evdarex.ModelData_Appearance"/> back face appearance instead of negative normals. If you don't use 
/// two-sided mode, normal is calculated for you. Indexed triangles are defined in a counter-clockwise 
/// direction at all times. Adjacent triangles are all counter-clockwise relative to each other.
/// </para>
/// </summary>
public class ModelData_IndexedTriangleSet : ModelData_PolyVertexSet {
  /// <summary>
  /// Holds this type's own native pointer. The base levels hold upcast pointers to the same native
  /// triangle set.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// Upcasting before chaining lets every level call native code with its own pointer type. The
  /// ownership flag is passed down once and shared.
  /// </summary>
  public ModelData_IndexedTriangleSet(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so native calls receive an absent argument instead of the wrapper
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(ModelData_IndexedTriangleSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller, who then becomes responsible for the native deletion. Throws
  /// when this wrapper is only a non-owning view.
  /// </summary>
  public static HandleRef swigRelease(ModelData_IndexedTriangleSet obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first means a second Dispose, or the base levels' Dispose, never
          // deletes the same native object again.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_IndexedTriangleSet(swigCPtr);
        }
        // A zeroed handle turns every later Dispose on this level into a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock and continues down the chain to the root wrapper.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The tag argument selects the native constructor that produces a ready, empty set. The public
  /// parameterless constructor routes through here.
  /// </summary>
  private ModelData_IndexedTriangleSet(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_IndexedTriangleSet(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    // Native construction errors surface here as managed exceptions, before the caller ever sees
    // the object.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para> Returns the number of triangles in the set. </para> 
  /// </summary>
  public int NumberOfFaces() {
    // Each face occupies three consecutive index entries. For example, 2 faces means 6 coordinate
    // indices, and valid face numbers are 0 and 1.
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_NumberOfFaces(swigCPtr);
    return ret;
  }

  /// <summary>
  /// <para> Returns the number of normal vectors assigned this set. </para> 
  /// </summary>
  public int NumberOfNormals() {
    // This is the upper bound for Normal(int). Normals are indexed, so it can be smaller than
    // faces times 3 when corners share a normal.
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_NumberOfNormals(swigCPtr);
    return ret;
  }

  /// <summary>
  /// <para> Returns the number of UV-coordinates in the set. </para>
  /// 
  /// <para> Each UV pair represents parametrical coordinates of corresponding vertex on the surface. This data 
  /// can be used, for example, for visualization of textures. 
  /// </para>
  /// </summary>
  public int NumberOfUVCoordinates() {
    // This is the upper bound for UVCoordinate(int). As with normals, shared UV pairs keep it
    // below faces times 3.
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_NumberOfUVCoordinates(swigCPtr);
    return ret;
  }

  /// <summary>
  /// <para> Returns a point belonging to the set of points. </para>
  /// </summary>
  /// <param name="theVertexIndex"><para> 0-based index of the point. </para> 
  /// </param>
  public ModelData_Point Coordinate(int theVertexIndex) {
    // This hides, rather than overrides, the base Coordinate(int). A call through a
    // ModelData_PolyVertexSet reference runs the base wrapper instead.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_Coordinate__SWIG_0(swigCPtr, theVertexIndex);
    // There is no zero check, so a wrapper is always created and it owns the returned point.
    ModelData_Point ret = new ModelData_Point(cPtr, true);
    return ret;
  }

  /// <summary>
  /// <para> Returns a coordinate of a specified vector. </para> 
  /// </summary>
  /// <param name="theFace">
  /// <para> 0-based index of the triangle. </para> 
  /// </param>
  /// <param name="theVertexSlot">
  /// <para> the index of vertex in the triangle. </para>
  /// <para> Must be in the range [0,2]. </para>
  /// </param>
  public ModelData_Point Coordinate(int theFace, int theVertexSlot) {
    // Face and slot select index entry face*3+slot. With indices {0,1,2, 0,2,3}, face 1 slot 2 is
    // entry 5, which is point 3.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_Coordinate__SWIG_1(swigCPtr, theFace, theVertexSlot);
    ModelData_Point ret = new ModelData_Point(cPtr, true);
    return ret;
  }

  /// <summary>
  /// <para> Returns the index of the coordinate at the given triangle-vertex number. </para> 
  /// </summary>
  /// <param name="theFace">
  /// <para> 0-based index of triangle. </para> 
  /// </param>
  /// <param name="theVertexSlot">
  /// <para> a number of triangle's vertex, from 0 (first) to 2 (last). </para> 
  /// </param>
  public int CoordinateIndex(int theFace, int theVertexSlot) {
    // Same lookup as Coordinate(int,int), but it returns the index. With {0,1,2, 0,2,3}, (1,0)
    // gives 0 because both triangles share point 0.
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_CoordinateIndex(swigCPtr, theFace, theVertexSlot);
    return ret;
  }

  /// <summary>
  /// <para> Gets normal vector of the triangle with given index. </para> 
  /// </summary>
  /// <param name="theFace">
  /// <para> 0-based index of the triangle. </para> 
  /// </param>
  public ModelData_Vectorf FaceNormal(int theFace) {
    // One normal per triangle, independent of any normals added with AddNormals. The returned
    // vector is owned by the new wrapper.
    ModelData_Vectorf ret = new ModelData_Vectorf(EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_FaceNormal(swigCPtr, theFace), true);
    return ret;
  }

  /// <summary>
  /// <para> Returns true if the set contains normals. </para>
  /// </summary>
  public bool HasNormals() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_HasNormals(swigCPtr);
    return ret;
  }

  /// <summary>
  /// <para> Returns a specific vector from the set of normals for a triangle's vertex. </para> 
  /// </summary>
  /// <param name="theFace">
  /// <para> 0-based index of the triangle. </para> 
  /// </param>
  /// <param name="theVertexSlot">
  /// <para> a number of triangle's vertex, from 0 (first) to 2 (last). </para> 
  /// </param>
  public ModelData_Vectorf VertexNormal(int theFace, int theVertexSlot) {
    // A per-corner normal, which may differ between corners of one triangle. Check HasNormals
    // first when normals might not have been added.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_VertexNormal(swigCPtr, theFace, theVertexSlot);
    ModelData_Vectorf ret = new ModelData_Vectorf(cPtr, true);
    return ret;
  }

  /// <summary>
  /// <para> Returns a vector belonging to the set of vectors that was previously created and assigned within the set. 
  /// </para>
  /// </summary>
  /// <param name="theIndex">
  /// <para> index of the vector. </para>
  /// <para> Must be in the range [0, <see cref="evdarex.ModelData_IndexedTriangleSet.NumberOfNormals"/> ). </para> 
  /// </param>
  public ModelData_Vectorf Normal(int theIndex) {
    // The result is owned by the new wrapper, as with the other vector getters.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_Normal(swigCPtr, theIndex);
    ModelData_Vectorf ret = new ModelData_Vectorf(cPtr, true);
    return ret;
  }

  /// <summary>
  /// <para> Returns an index of a normal vector. </para>
  /// </summary>
  /// <param name="theFace">
  /// <para> 0-based index of triangle. </para>
  /// <para> Must be in the range [0, <see cref="evdarex.ModelData_IndexedTriangleSet.NumberOfFaces"/> ). </para> 
  /// </param>
  /// <param name="theVertexSlot">
  /// <para> 0-based index of triangle's vertex.</para>
  /// <para> Must be in the range [0,2]. </para> 
  /// </param>
  public int NormalIndex(int theFace, int theVertexSlot) {
    // The returned value is a valid argument for Normal(int), so VertexNormal(f,s) corresponds to
    // Normal(NormalIndex(f,s)).
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_NormalIndex(swigCPtr, theFace, theVertexSlot);
    return ret;
  }

  /// <summary>
  /// <para> Gets the color of the triangle's vertex. </para> 
  /// </summary>
  /// <param name="theFace">
  /// <para> 0-based index of the triangle. </para> 
  /// </param>
  /// <param name="theVertexSlot">
  /// <para> a number of triangle's vertex, from 0 (first) to 2 (last). </para> 
  /// </param>
  public ModelData_Color VertexColor(int theFace, int theVertexSlot) {
    // Per-corner color. Colors are indexed separately from coordinates, so corners sharing a point
    // may still have different colors.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_VertexColor(swigCPtr, theFace, theVertexSlot);
    ModelData_Color ret = new ModelData_Color(cPtr, true);
    return ret;
  }

  /// <summary>
  /// <para> Returns an index of a color. </para> 
  /// </summary>
  /// <param name="theFace">
  /// <para> 0-based index of triangle. </para> 
  /// </param>
  /// <param name="theVertexSlot">
  /// <para> 0-based index of triangle's vertex. </para> 
  /// </param>
  public int ColorIndex(int theFace, int theVertexSlot) {
    // Indexes the color list given to AddColors, not the coordinate list.
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_ColorIndex(swigCPtr, theFace, theVertexSlot);
    return ret;
  }

  /// <summary>
  /// <para> Returns true if the set contains UV-coordinates. </para> 
  /// </summary>
  public bool HasUVCoordinates() {
    // Check this before the UV getters when UV data may not have been added.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_HasUVCoordinates(swigCPtr);
    return ret;
  }

  /// <summary>
  /// <para> Gets UV-point of corresponding triangle vertex. </para>
  /// 
  /// <para> This point is a parametrical coordinates of the corresponding vertex on the surface.
  /// </para>
  /// </summary>
  /// <param name="theFace">
  /// <para> 0-based index of the triangle. </para> 
  /// </param>
  /// <param name="theVertexSlot">
  /// <para> a number of triangle's vertex, from 0 (first) to 2 (last). </para> 
  /// </param>
  public ModelData_Point2d UVCoordinate(int theFace, int theVertexSlot) {
    // Chosen over UVCoordinate(int) by argument count. Face and slot address entry face*3+slot of
    // the UV index list.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_UVCoordinate__SWIG_0(swigCPtr, theFace, theVertexSlot);
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  /// <summary>
  /// <para> Gets a UV-coordinate of a set by its index. </para> 
  /// </summary>
  /// <param name="theIndex">
  /// <para> index of the UV-point. </para> 
  /// <para> Must be in the range [0, <see cref="evdarex.ModelData_IndexedTriangleSet.NumberOfUVCoordinates"/> ). </para>
  /// </param>
  public ModelData_Point2d UVCoordinate(int theIndex) {
    // Direct access into the UV list, bounded by NumberOfUVCoordinates rather than by the number
    // of faces.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_UVCoordinate__SWIG_1(swigCPtr, theIndex);
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  /// <summary>
  /// <para> Returns an index of a UV-coordinates. </para> 
  /// </summary>
  /// <param name="theFace">
  /// <para> 0-based index of triangle. </para> 
  /// </param>
  /// <param name="theVertexSlot">
  /// <para> 0-based index of triangle's vertex. </para> 
  /// </param>
  public int UVCoordinateIndex(int theFace, int theVertexSlot) {
    // The result is a valid argument for UVCoordinate(int). It indexes the UV list, not the
    // coordinate list.
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_UVCoordinateIndex(swigCPtr, theFace, theVertexSlot);
    return ret;
  }

  /// <summary>
  /// <para> Merges the vertices, normals, colors and UV-coordinates across the whole set. </para>
  /// 
  /// <para> The method subsequently goes through all triangles of the set and merges adjacent ones by their
  /// vertices, normals, colors, and UV-coordinates.
  /// </para>
  /// </summary>
  public void Merge() {
    // Merging shared data may change counts and per-corner indices, so read NumberOf* and *Index
    // values after this call.
    EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_Merge(swigCPtr);
  }

  /// <summary>
  /// <para> Gets the type uid of ModelData_IndexedTriangleSet. Needed for internal purposes. </para>
  /// </summary>
  public static int GetTypeId() {
    // Static, so the id can be read without an instance.
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_GetTypeId();
    return ret;
  }

  /// <summary>
  /// <para> Casts ModelData_PolyShape to ModelData_IndexedTriangleSet. </para>
  /// </summary>
  public static ModelData_IndexedTriangleSet Cast(ModelData_PolyShape theBase) {
    // Returns null when the native cast yields zero. Otherwise it returns a new owning wrapper,
    // not the theBase instance itself.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_Cast(ModelData_PolyShape.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_IndexedTriangleSet(cPtr, true);
  }

  /// <summary>
  /// <para> Creates a new empty indexed triangular set that is, the one that does not contain any triangles, vertices,
  /// colors and normals. </para>
  /// </summary>
  public ModelData_IndexedTriangleSet() : this(new ModelData_BaseObject.initialized()) {
  }

  /// <summary>
  /// <para> Adds vertices of the triangles in the list to the set. </para>
  /// </summary>
  /// <param name="theVertices">
  /// <para> [in] the list representing a set of points to triangulate. </para> 
  /// </param>
  public void AddCoordinates(ModelData_PointList theVertices) {
    // Adds points only, with no index list. Native errors are rethrown right after the call.
    EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_AddCoordinates__SWIG_0(swigCPtr, ModelData_PointList.getCPtr(theVertices));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para> Adds vertices of the triangles and their indices to the set. </para>
  /// </summary>
  /// <param name="theVertices">
  /// <para> [in] the list representing triangle vertices. </para> 
  /// </param>
  /// <param name="theIndices">
  /// <para> [in] the list representing indices of the points (ZERO-based). The value -1 separates boundaries between the
  /// polygons. Since each polygon is represented as a triangle with three indices, the size of list must be equal to the
  /// number of triangles multiplied by 3. </para> 
  /// </param>
  public void AddCoordinates(ModelData_PointList theVertices, ModelData_IntList theIndices) {
    // Two triangles over four points: indices {0,1,2, 0,2,3}. That is 6 entries, which equals 2
    // faces times 3.
    EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_AddCoordinates__SWIG_1(swigCPtr, ModelData_PointList.getCPtr(theVertices), ModelData_IntList.getCPtr(theIndices));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para> Adds vertices of the triangles, their indices, and the number of the points in each polygon to the set. </para> 
  /// </summary>
  /// <param name="theVertices">
  /// <para> [in] the list of points to triangulate. </para> 
  /// </param>
  /// <param name="theIndices">
  /// <para> [in] </para>
  /// <para> the list representing indices of the points (ZERO-based). Since each polygon is represented as a 
  /// triangle with three indices, the size of list must be equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  /// <param name="theCounts">
  /// <para> [in] </para>
  /// <para> the list representing the number of the points in one triangle. Total (sum of all values) is equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  public void AddCoordinates(ModelData_PointList theVertices, ModelData_IntList theIndices, ModelData_IntList theCounts) {
    // theCounts holds one entry per triangle. For the two triangles above, counts {3,3} sum to 6,
    // which matches the index list length.
    EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_AddCoordinates__SWIG_2(swigCPtr, ModelData_PointList.getCPtr(theVertices), ModelData_IntList.getCPtr(theIndices), ModelData_IntList.getCPtr(theCounts));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para> Adds normals for the triangle's vertices and their indices to the set. </para>
  /// </summary>
  /// <param name="theNormals">
  /// <para> [in] the list representing normals. </para> 
  /// </param>
  /// <param name="theIndices">
  /// <para> [in] the list representing indices of the normals. Since each triangle is represented as a polygon 
  /// with three indices, the size of list must be equal to the number of triangles multiplied by 3.
  /// </para> 
  /// </param>
  public void AddNormals(ModelData_VectorfList theNormals, ModelData_IntList theIndices) {
    // Normal indices follow the same face*3+slot layout as the coordinate indices. For 2 faces,
    // supply 6 entries.
    EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_AddNormals__SWIG_0(swigCPtr, ModelData_VectorfList.getCPtr(theNormals), ModelData_IntList.getCPtr(theIndices));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para> Adds normals for the triangle's vertices, their indices, and the number of the normals in each polygon 
  /// to the set. </para> 
  /// </summary>
  /// <param name="theNormals">
  /// <para> [in] the list representing normals. </para> 
  /// </param>
  /// <param name="theIndices">
  /// <para> [in] the list representing indices of the normals (ZERO-based). Since each polygon is represented as a 
  /// triangle with three indices, the size of list must be equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  /// <param name="theCounts">
  /// <para> [in] </para>
  /// <para> the list representing the number of the normals in one triangle. Total (sum of all values) is equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  public void AddNormals(ModelData_VectorfList theNormals, ModelData_IntList theIndices, ModelData_IntList theCounts) {
    // Counts follow the same rule as for coordinates. For 2 triangles, {3,3} sums to the 6 normal
    // indices.
    EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_AddNormals__SWIG_1(swigCPtr, ModelData_VectorfList.getCPtr(theNormals), ModelData_IntList.getCPtr(theIndices), ModelData_IntList.getCPtr(theCounts));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para> Adds colors of the triangle's vertices and their indices to the set. </para>
  /// </summary>
  /// <param name="theColors">
  /// <para> [in] the list representing colors of the triangle vertices. </para> 
  /// </param>
  /// <param name="theIndices">
  /// <para> [in] </para>
  /// <para> the list representing indices of the colors (ZERO-based). The value -1 separates boundaries between the polygons. Since each polygon is represented 
  /// as a triangle with three indices, the size of list must be equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  public void AddColors(ModelData_ColorList theColors, ModelData_IntList theIndices) {
    // Color indices use the face*3+slot layout. They point into theColors, so {0,0,0, 1,1,1} gives
    // each triangle one flat color.
    EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_AddColors__SWIG_0(swigCPtr, ModelData_ColorList.getCPtr(theColors), ModelData_IntList.getCPtr(theIndices));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para> Adds colors of the triangle's vertices, their indices, and the number of colors per polygons to the set. </para>
  /// </summary>
  /// <param name="theColors">
  /// <para> [in] the list representing colors of the triangle vertices. </para> 
  /// </param>
  /// <param name="theIndices">
  /// <para> [in] </para>
  /// <para> the list representing indices of the normals (ZERO-based). Since each polygon is represented as a triangle with three indices, the size of list must be equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  /// <param name="theCounts">
  /// <para> [in] </para>
  /// <para> the list representing the number of colors in one triangle, respectively. Total (sum of all values) is equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  public void AddColors(ModelData_ColorList theColors, ModelData_IntList theIndices, ModelData_IntList theCounts) {
    // For 2 triangles, counts {3,3} must match 6 color indices.
    EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_AddColors__SWIG_1(swigCPtr, ModelData_ColorList.getCPtr(theColors), ModelData_IntList.getCPtr(theIndices), ModelData_IntList.getCPtr(theCounts));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para> Adds UV-coordinates of the triangle's vertices and their indices to the set. </para> 
  /// </summary>
  /// <param name="theUVCoordinates">
  /// <para> [in] the list representing UV coordinates of the triangle vertices. </para> 
  /// </param>
  /// <param name="theIndices">
  /// <para> [in] </para>
  /// <para> the list representing indices of the UV-coordinates. Since each polygon is represented 
  /// as a triangle with three indices, the size of list must be equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  public void AddUVCoordinates(ModelData_Point2dList theUVCoordinates, ModelData_IntList theIndices) {
    // UV indices point into theUVCoordinates. For 2 faces, supply 6 entries.
    EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_AddUVCoordinates__SWIG_0(swigCPtr, ModelData_Point2dList.getCPtr(theUVCoordinates), ModelData_IntList.getCPtr(theIndices));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para> Adds UV-coordinates of the triangle's vertices, their indices, and the number of coordinates in 
  /// each polygon to the set. </para>
  /// </summary>
  /// <param name="theUVCoordinates">
  /// <para> [in] </para>
  /// <para> the list representing UV coordinates of the triangle vertices. </para> 
  /// </param>
  /// <param name="theIndices">
  /// <para> [in] </para>
  /// <para> the list representing indices of the UV-coordinates. Since each polygon is represented as a 
  /// triangle with three indices, the size of list must be equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  /// <param name="theCounts">
  /// <para> [in] </para>
  /// <para> the list representing the number of coordinates in one triangle. Total (sum of all values) is equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  public void AddUVCoordinates(ModelData_Point2dList theUVCoordinates, ModelData_IntList theIndices, ModelData_IntList theCounts) {
    // For 2 triangles, counts {3,3} must match 6 UV indices.
    EvdaRexCorePINVOKE.evdarex_ModelData_IndexedTriangleSet_AddUVCoordinates__SWIG_1(swigCPtr, ModelData_Point2dList.getCPtr(theUVCoordinates), ModelData_IntList.getCPtr(theIndices), ModelData_IntList.getCPtr(theCounts));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para> Adds vertices of the triangles in the array to the set. </para>
  /// </summary>
  /// <param name="theVertices">
  /// <para> [in] the array containing the set of vertices of triangles. </para> 
  /// </param>
  public void AddCoordinates(ModelData_Point[] theVertices) {
    // The array is wrapped in a native list and passed on to the list overload, where any native
    // error is rethrown.
    ModelData_PointList theVertices_list = new ModelData_PointList(theVertices);
    AddCoordinates(theVertices_list);
  }

  /// <summary>
  /// <para> Adds vertices of the triangle and their indices to the set. </para>
  /// </summary>
  /// <param name="theVertices">
  /// <para> [in] the array containing a set of vertices of triangles. </para> 
  /// </param>
  /// <param name="theIndices">
  /// <para> [in] </para>
  /// <para> the array representing indices of the points (ZERO-based). The value -1 separates boundaries between the 
  /// polygons. Since each polygon is represented as a triangle with three indices, the size of list must be equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  public void AddCoordinates(ModelData_Point[] theVertices, int[] theIndices) {
    // Both arrays become native lists first. The index and size rules are those of the list
    // overload.
    ModelData_PointList theVertices_list = new ModelData_PointList(theVertices);
    ModelData_IntList theIndices_list = new ModelData_IntList(theIndices);
    AddCoordinates(theVertices_list, theIndices_list);
  }

  /// <summary>
  /// <para> Adds vertices of the triangles, their indices, and the number of the points in each polygon to the set. </para>
  /// </summary>
  /// <param name="theVertices">
  /// <para> [in] the array containing a set of vertices of the triangles. </para> 
  /// </param>
  /// <param name="theIndices">
  /// <para> [in] </para>
  /// <para> the array representing indices of the points (ZERO-based). The value -1 separates boundaries between the 
  /// polygons. Since each polygon is represented 
  /// as a triangle with three indices, the size of list must be equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  /// <param name="theCounts">
  /// <para> [in] </para>
  /// <para> the array representing the number of the points in one triangle (3). Total (sum of all values) is equal to "the number of triangles"*3. </para> 
  /// </param>
  public void AddCoordinates(ModelData_Point[] theVertices, int[] theIndices, int[] theCounts) {
    // Converts all three arrays and delegates. For 2 triangles this means indices of length 6 and
    // counts {3,3}.
    ModelData_PointList theVertices_list = new ModelData_PointList(theVertices);
    ModelData_IntList theIndices_list = new ModelData_IntList(theIndices);
    ModelData_IntList theCounts_list = new ModelData_IntList(theCounts);
    AddCoordinates(theVertices_list, theIndices_list, theCounts_list);
  }

  /// <summary>
  /// <para> Adds normals of triangle's vertices and their indices to the set. </para>
  /// </summary>
  /// <param name="theNormals">[in] the array representing the normals. </param>
  /// <param name="theIndices">
  /// <para> [in] the array representing indices of the normals (ZERO-based). Since each polygon is represented 
  /// as a triangle with three indices, the size of array must be equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  public void AddNormals(ModelData_Vectorf[] theNormals, int[] theIndices) {
    // Converts the arrays and delegates, so the pending-exception check happens in the list
    // overload.
    ModelData_VectorfList theNormals_list = new ModelData_VectorfList(theNormals);
    ModelData_IntList theIndices_list = new ModelData_IntList(theIndices);
    AddNormals(theNormals_list, theIndices_list);
  }

  /// <summary>
  /// <para> Adds normals of the triangle's vertices, their indices, and the number of the normals in each polygon 
  /// to the set. </para>
  /// </summary>
  /// <param name="theNormals">[in] the array representing the normals. </param>
  /// <param name="theIndices">
  /// <para> [in] the array representing indices of the normals (ZERO-based). Since each polygon is represented 
  /// as a triangle with three indices, the size of array must be equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  /// <param name="theCounts">
  /// <para> [in] the array representing the number of the normals in one triangle (3). Total (sum of all values) is 
  /// equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  public void AddNormals(ModelData_Vectorf[] theNormals, int[] theIndices, int[] theCounts) {
    // Converts all three arrays, and the list overload applies the counts rule.
    ModelData_VectorfList theNormals_list = new ModelData_VectorfList(theNormals);
    ModelData_IntList theIndices_list = new ModelData_IntList(theIndices);
    ModelData_IntList theCounts_list = new ModelData_IntList(theCounts);
    AddNormals(theNormals_list, theIndices_list, theCounts_list);
  }

  /// <summary>
  /// <para> Adds colors of the triangle vertices and their indices to the set. </para>
  /// </summary>
  /// <param name="theColors">
  /// <para> [in] the array representing colors. </para> 
  /// </param>
  /// <param name="theIndices">
  /// <para> [in] </para>
  /// <para> the array representing indices of the colors (ZERO-based). The value -1 separates boundaries between the 
  /// polygons. Since each polygon is represented as a triangle with three indices, the size of array must be equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  public void AddColors(ModelData_Color[] theColors, int[] theIndices) {
    // Converts the arrays and delegates to the list overload.
    ModelData_ColorList theColors_list = new ModelData_ColorList(theColors);
    ModelData_IntList theIndices_list = new ModelData_IntList(theIndices);
    AddColors(theColors_list, theIndices_list);
  }

  /// <summary>
  /// <para> Adds colors of the triangle vertices, their indices, and the number of colors in each polygon to the set. </para>
  /// </summary>
  /// <param name="theColors">
  /// <para> [in] the array representing colors. </para> 
  /// </param>
  /// <param name="theIndices">
  /// <para> [in] </para>
  /// <para> the array representing indices of colors (ZERO-based). Since each polygon is represented 
  /// as a triangle with three indices, the size of arrays must be equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  /// <param name="theCounts">
  /// <para> [in] </para>
  /// <para> the array representing the number of colors in one triangle. Total (sum of all values) is equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  public void AddColors(ModelData_Color[] theColors, int[] theIndices, int[] theCounts) {
    // Converts all three arrays and delegates to the list overload.
    ModelData_ColorList theColors_list = new ModelData_ColorList(theColors);
    ModelData_IntList theIndices_list = new ModelData_IntList(theIndices);
    ModelData_IntList theCounts_list = new ModelData_IntList(theCounts);
    AddColors(theColors_list, theIndices_list, theCounts_list);
  }

  /// <summary>
  /// <para> Adds UV-coordinates of the triangle vertices, their indices to the set. </para> 
  /// </summary>
  /// <param name="theUVCoordinates">
  /// <para> [in] the array representing UV coordinates of the triangle vertices. </para> 
  /// </param>
  /// <param name="theIndices">
  /// <para> [in] the array representing indices of the UV-coordinates. Since each polygon is represented 
  /// as a triangle with three indices, the size of list must be equal to the number of triangles multiplied by 3.
  /// </para> 
  /// </param>
  public void AddUVCoordinates(ModelData_Point2d[] theUVCoordinates, int[] theIndices) {
    // Converts the arrays, and the list overload rethrows any native error.
    ModelData_Point2dList theUVCoordinates_list = new ModelData_Point2dList(theUVCoordinates);
    ModelData_IntList theIndices_list = new ModelData_IntList(theIndices);
    AddUVCoordinates(theUVCoordinates_list, theIndices_list);
  }

  /// <summary>
  /// <para> Adds UV-coordinates of triangle's vertices, their indices, and the number of coordinates in 
  /// each polygon to the set. </para> 
  /// </summary>
  /// <param name="theUVCoordinates">
  /// <para> [in] the array representing UV coordinates of the triangle vertices. </para> 
  /// </param>
  /// <param name="theIndices">
  /// <para> [in] the array representing indices of UV-coordinates (ZERO-based). Since each polygon is represented 
  /// as a triangle with three indices, the size of list must be equal to the number of triangles multiplied by 3.
  /// </para> 
  /// </param>
  /// <param name="theCounts">
  /// <para> [in] </para>
  /// <para> the array representing the
  /// number of the UV-coordinates in one triangle. Total (sum of all values) is equal to the number of triangles multiplied by 3. </para> 
  /// </param>
  public void AddUVCoordinates(ModelData_Point2d[] theUVCoordinates, int[] theIndices, int[] theCounts) {
    // Converts all three arrays and delegates to the list overload.
    ModelData_Point2dList theUVCoordinates_list = new ModelData_Point2dList(theUVCoordinates);
    ModelData_IntList theIndices_list = new ModelData_IntList(theIndices);
    ModelData_IntList theCounts_list = new ModelData_IntList(theCounts);
    AddUVCoordinates(theUVCoordinates_list, theIndices_list, theCounts_list);
  }

}

}
