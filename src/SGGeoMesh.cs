/*
 * Wraps a native mesh geometry for managed callers. Each method forwards to a static native
 * function on dorbevan_3dmodel_wrapperPINVOKE using the held handle, then rethrows any exception
 * the native side left pending. The class keeps its own handle to the native mesh and passes an
 * upcast pointer to the SGGeoModel base, so each level of the hierarchy addresses the object as
 * its own type. The shared swigCMemOwnDerived flag decides whether Dispose deletes the native
 * object. Mesh data can be replaced in bulk or appended one item at a time, and casting and
 * cloning map a raw native pointer back to the most specific registered managed wrapper.
 */
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Mesh layer of the SGGeometry3D, SGGeoModel, SGGeoMesh chain; its area, length, clone and draw
/// are overrides that call mesh-specific native functions.
/// </summary>
public class SGGeoMesh : SGGeoModel {
  /// <summary>
  /// Pointer to the native object typed as a mesh; Dispose replaces it with a zero handle, and
  /// instance methods called afterwards pass that zero handle on.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the SGGeoMesh_SWIGSmartPtrUpcast result and a fixed ownership of true, while
  /// the caller's cMemoryOwn is stored in the shared swigCMemOwnDerived flag after the base
  /// constructor has run; HandleRef keeps this wrapper reachable while native calls use cPtr.
  /// </summary>
  public SGGeoMesh(IntPtr cPtr, bool cMemoryOwn) : base(dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The lock stops two threads from deleting the native mesh at once. The ownership flag is
  /// cleared before delete_SGGeoMesh and the handle is zeroed, so a repeated Dispose skips the
  /// delete. base.Dispose runs afterwards whether or not this level still held a handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          dorbevan_3dmodel_wrapperPINVOKE.delete_SGGeoMesh(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Identity comparison by native pointer, where a null wrapper counts as pointer 0. Two zeros
  /// give true, and exactly one zero gives false, e.g. a1 null and a2 wrapping a live mesh;
  /// otherwise a1.isEqual(ptr2) decides.
  /// </summary>
  public static bool operator==(SGGeoMesh a1, SGGeoMesh a2) {
    ulong ptr2 = 0;
    ulong? p2 = a2?.ptr();
    if (p2 == null)
      ptr2 = 0;
    else
      ptr2 = p2.Value;
    ulong ptr1 = 0;
    ulong? p1 = a1?.ptr();
    if (p1 == null)
      ptr1 = 0;
    else
      ptr1 = p1.Value;
    if (ptr1 == 0) {
      if (ptr2 == 0) {
        return true;
      }
      return false;
    } else {
      if (ptr2 == 0) {
        return false;
      }
      return a1.isEqual(ptr2);
    }
  }

  /// <summary>
  /// obj == null goes through the overloaded operator above, so a non-null wrapper whose ptr()
  /// returns 0 also yields a zero handle, the same as a null reference.
  /// </summary>
  public static HandleRef getCPtr(SGGeoMesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static bool operator!=(SGGeoMesh a1, SGGeoMesh a2) { return !(a1 == a2); }

  /// <summary>
  /// Native code casts the model to a mesh, and a zero result returns null. If
  /// SGGeoModel.isClassIdOf accepts the object's class id, a plain owning SGGeoMesh is built;
  /// otherwise the registry is consulted first.
  /// </summary>
  public static SGGeoMesh dynamicCast(SGGeoModel bls) {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_dynamicCast(SGGeoModel.getCPtr(bls));
    if (cPtr == System.IntPtr.Zero) {
        return null;
    } else if (SGGeoModel.isClassIdOf(Core.classID(cPtr))) {
      SGGeoMesh refp = (cPtr == System.IntPtr.Zero) ? null : new SGGeoMesh(cPtr , true);
      // Native errors are recorded instead of being thrown across the boundary; this check
      // rethrows a pending one as a managed exception before the wrapper is returned.
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return refp;
    } else {
      // obtain drived object if registered
      System.Object obj= SwigAssembly.Instance.GetClassObject( Core.className(cPtr), cPtr , true );
      SGGeoMesh castedObj = obj as SGGeoMesh;
      if (castedObj == null ) {
        castedObj = (cPtr == System.IntPtr.Zero) ? null : new SGGeoMesh(cPtr , true);
        if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      }
      return castedObj;
    }
  }

  /// <summary>
  /// Creates an empty native mesh owned by this wrapper.
  /// </summary>
  public SGGeoMesh() : this(dorbevan_3dmodel_wrapperPINVOKE.new_SGGeoMesh__SWIG_0(), true) {
  }

  /// <summary>
  /// The native copy is built from other's handle through getCPtr.
  /// </summary>
  public SGGeoMesh(SGGeoMesh other) : this(dorbevan_3dmodel_wrapperPINVOKE.new_SGGeoMesh__SWIG_1(SGGeoMesh.getCPtr(other)), true) {
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The MeshType goes to native code as its int value, e.g. Triangles as 0 and Points as 4.
  /// </summary>
  public SGGeoMesh(Point3dArray verts, IntArray inds, SGGeoMesh.MeshType t) : this(dorbevan_3dmodel_wrapperPINVOKE.new_SGGeoMesh__SWIG_2(Point3dArray.getCPtr(verts), IntArray.getCPtr(inds), (int)t), true) {
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same inputs without a mesh type argument, so the type is left to native code.
  /// </summary>
  public SGGeoMesh(Point3dArray verts, IntArray inds) : this(dorbevan_3dmodel_wrapperPINVOKE.new_SGGeoMesh__SWIG_3(Point3dArray.getCPtr(verts), IntArray.getCPtr(inds)), true) {
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GeometryType geometryType() {
    GeometryType ret = (GeometryType)dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_geometryType(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override GeometryType singleGeometryType() {
    GeometryType ret = (GeometryType)dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_singleGeometryType(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clones natively and rewraps the copy. When SGAbstractGeometry.isClassIdOf accepts its class
  /// id, the result is a plain owning SGAbstractGeometry; otherwise a registered wrapper for the
  /// class name is preferred.
  /// </summary>
  public override SGAbstractGeometry clone() {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_clone(swigCPtr);
    if (cPtr == System.IntPtr.Zero) {
        return null;
    } else if (SGAbstractGeometry.isClassIdOf(Core.classID(cPtr))) {
      SGAbstractGeometry refp = (cPtr == System.IntPtr.Zero) ? null : new SGAbstractGeometry(cPtr , true);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return refp;
    } else {
      // obtain drived object if registered
      System.Object obj= SwigAssembly.Instance.GetClassObject( Core.className(cPtr), cPtr , true );
      SGAbstractGeometry castedObj = obj as SGAbstractGeometry;
      if (castedObj == null ) {
        castedObj = (cPtr == System.IntPtr.Zero) ? null : new SGAbstractGeometry(cPtr , true);
        if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      }
      return castedObj;
    }
  }

  public override double area() {
    double ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_area(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// length(bool) and length() call separate native overloads, and is3d passes through unchanged.
  /// </summary>
  public override double length(bool is3d) {
    double ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_length__SWIG_0(swigCPtr, is3d);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double length() {
    double ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_length__SWIG_1(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isEmpty() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_isEmpty(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void clear() {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_clear(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void setZ(double z) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_setZ(swigCPtr, z);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool draw(SWIGTYPE_p_SGRenderContext context) {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_draw(swigCPtr, SWIGTYPE_p_SGRenderContext.getCPtr(context));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to MeshType, so a value outside 0 to 4 comes back as an
  /// unnamed enum value, not an error.
  /// </summary>
  public SGGeoMesh.MeshType meshType() {
    SGGeoMesh.MeshType ret = (SGGeoMesh.MeshType)dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_meshType(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMeshType(SGGeoMesh.MeshType t) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_setMeshType(swigCPtr, (int)t);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new Point3dArray wrapper with ownership false, unlike the owning wrappers
  /// made in dynamicCast and clone.
  /// </summary>
  public Point3dArray vertices() {
    Point3dArray ret = new Point3dArray(dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_vertices(swigCPtr), false);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the whole vertex array; addVertex appends a single point instead.
  /// </summary>
  public void setVertices(Point3dArray verts) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_setVertices(swigCPtr, Point3dArray.getCPtr(verts));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntArray indices() {
    IntArray ret = new IntArray(dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_indices(swigCPtr), false);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIndices(IntArray inds) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_setIndices(swigCPtr, IntArray.getCPtr(inds));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Colors travel as an opaque pointer wrapper, returned without ownership like the other arrays.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_dan__SGColor_t colors() {
    SWIGTYPE_p_std__vectorT_dan__SGColor_t ret = new SWIGTYPE_p_std__vectorT_dan__SGColor_t(dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_colors(swigCPtr), false);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColors(SWIGTYPE_p_std__vectorT_dan__SGColor_t clrs) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_setColors(swigCPtr, SWIGTYPE_p_std__vectorT_dan__SGColor_t.getCPtr(clrs));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3dArray normals() {
    Point3dArray ret = new Point3dArray(dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_normals(swigCPtr), false);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNormals(Point3dArray norms) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_setNormals(swigCPtr, Point3dArray.getCPtr(norms));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3dArray texCoords() {
    Point3dArray ret = new Point3dArray(dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_texCoords(swigCPtr), false);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTexCoords(Point3dArray coords) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_setTexCoords(swigCPtr, Point3dArray.getCPtr(coords));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntArray primitives() {
    IntArray ret = new IntArray(dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_primitives(swigCPtr), false);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPrimitives(IntArray prims) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_setPrimitives(swigCPtr, IntArray.getCPtr(prims));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each add method appends one item natively; wrappers returned by earlier getter calls are not
  /// rebuilt on the managed side.
  /// </summary>
  public void addVertex(SGPoint vertex) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_addVertex(swigCPtr, SGPoint.getCPtr(vertex));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addIndex(int index) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_addIndex(swigCPtr, index);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addColor(SGColor color) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_addColor(swigCPtr, SGColor.getCPtr(color));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addNormal(SGPoint normal) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_addNormal(swigCPtr, SGPoint.getCPtr(normal));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTexCoord(SGPoint coord) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_addTexCoord(swigCPtr, SGPoint.getCPtr(coord));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// num_vertices passes straight through as an int, with no range check here.
  /// </summary>
  public void addPrimitive(int num_vertices) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoMesh_addPrimitive(swigCPtr, num_vertices);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Members keep the default values 0 to 4 in declaration order. The constructor and setMeshType
  /// send these ints and meshType() casts back, so reordering or inserting members changes the
  /// mapping.
  /// </summary>
  public enum MeshType {
    Triangles,
    Polygons,
    Quads,
    Lines,
    Points
  }

}

}
