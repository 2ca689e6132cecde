// Stand-in for the core managed module (namespace com.smart.core): its value types. Each wraps a
// plain native object; an owning wrapper deletes its copy, a view (owned by another object) does not.
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

public class NativeValue : IDisposable {
  protected HandleRef swigCPtr;
  private bool swigCMemOwn;

  protected NativeValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~NativeValue() {
    Dispose();
  }

  public void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CorePINVOKE.delete_Value(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  protected static HandleRef handle(NativeValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SGPoint : NativeValue {
  public SGPoint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public SGPoint(double x, double y, double z) : this(CorePINVOKE.new_SGPoint(x, y, z), true) { }
  public static HandleRef getCPtr(SGPoint obj) { return handle(obj); }
  public double x() { return CorePINVOKE.SGPoint_x(swigCPtr); }
  public double y() { return CorePINVOKE.SGPoint_y(swigCPtr); }
  public double z() { return CorePINVOKE.SGPoint_z(swigCPtr); }
}

public class SGColor : NativeValue {
  public SGColor(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public SGColor(double r, double g, double b, double a) : this(CorePINVOKE.new_SGColor(r, g, b, a), true) { }
  public static HandleRef getCPtr(SGColor obj) { return handle(obj); }
}

public class Point3dArray : NativeValue {
  public Point3dArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Point3dArray() : this(CorePINVOKE.new_Point3dArray(), true) { }
  public static HandleRef getCPtr(Point3dArray obj) { return handle(obj); }
  public void add(SGPoint point) { CorePINVOKE.Point3dArray_add(swigCPtr, SGPoint.getCPtr(point)); }
  public int size() { return CorePINVOKE.Point3dArray_size(swigCPtr); }
  public SGPoint get(int index) { return new SGPoint(CorePINVOKE.Point3dArray_get(swigCPtr, index), true); }
}

public class IntArray : NativeValue {
  public IntArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public IntArray() : this(CorePINVOKE.new_IntArray(), true) { }
  public static HandleRef getCPtr(IntArray obj) { return handle(obj); }
  public void add(int value) { CorePINVOKE.IntArray_add(swigCPtr, value); }
  public int size() { return CorePINVOKE.IntArray_size(swigCPtr); }
  public int get(int index) { return CorePINVOKE.IntArray_get(swigCPtr, index); }
}

public class FeatureIDs : NativeValue {
  public FeatureIDs(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public FeatureIDs() : this(CorePINVOKE.new_FeatureIDs(), true) { }
  public static HandleRef getCPtr(FeatureIDs obj) { return handle(obj); }
  public void add(long id) { CorePINVOKE.FeatureIDs_add(swigCPtr, id); }
  public int size() { return CorePINVOKE.FeatureIDs_size(swigCPtr); }
  public long get(int index) { return CorePINVOKE.FeatureIDs_get(swigCPtr, index); }
}

public class BoundingBox : NativeValue {
  public BoundingBox(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public BoundingBox(double minX, double minY, double minZ, double maxX, double maxY, double maxZ)
    : this(CorePINVOKE.new_BoundingBox(minX, minY, minZ, maxX, maxY, maxZ), true) { }
  public static HandleRef getCPtr(BoundingBox obj) { return handle(obj); }
  public double minX() { return CorePINVOKE.BoundingBox_minX(swigCPtr); }
  public double minY() { return CorePINVOKE.BoundingBox_minY(swigCPtr); }
  public double minZ() { return CorePINVOKE.BoundingBox_minZ(swigCPtr); }
  public double maxX() { return CorePINVOKE.BoundingBox_maxX(swigCPtr); }
  public double maxY() { return CorePINVOKE.BoundingBox_maxY(swigCPtr); }
  public double maxZ() { return CorePINVOKE.BoundingBox_maxZ(swigCPtr); }
}

public class Variant : NativeValue {
  public Variant(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Variant(string value) : this(CorePINVOKE.new_Variant(value), true) { }
  public static HandleRef getCPtr(Variant obj) { return handle(obj); }
  public bool isEmpty() { return CorePINVOKE.Variant_isEmpty(swigCPtr); }
  public string toString() { return CorePINVOKE.Variant_toString(swigCPtr); }
}

public class SGDatasourceUrl : NativeValue {
  public SGDatasourceUrl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public SGDatasourceUrl(string path) : this(CorePINVOKE.new_SGDatasourceUrl(path), true) { }
  public static HandleRef getCPtr(SGDatasourceUrl obj) { return handle(obj); }
}

public class SchemaInfo : NativeValue {
  public SchemaInfo(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public static HandleRef getCPtr(SchemaInfo obj) { return handle(obj); }
  public string name() { return CorePINVOKE.SchemaInfo_name(swigCPtr); }
}

public class SchemaInfoList : NativeValue {
  public SchemaInfoList(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public static HandleRef getCPtr(SchemaInfoList obj) { return handle(obj); }
  public int size() { return CorePINVOKE.SchemaInfoList_size(swigCPtr); }
  public SchemaInfo get(int index) { return new SchemaInfo(CorePINVOKE.SchemaInfoList_get(swigCPtr, index), true); }
}

public class SGFields : NativeValue {
  public SGFields(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public static HandleRef getCPtr(SGFields obj) { return handle(obj); }
  public int size() { return CorePINVOKE.SGFields_size(swigCPtr); }
  public string get(int index) { return CorePINVOKE.SGFields_get(swigCPtr, index); }
}

public class SGCoordinateReferenceSystem : NativeValue {
  public SGCoordinateReferenceSystem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public SGCoordinateReferenceSystem(string definition) : this(CorePINVOKE.new_SGCoordinateReferenceSystem(definition), true) { }
  public static HandleRef getCPtr(SGCoordinateReferenceSystem obj) { return handle(obj); }
  public string definition() { return CorePINVOKE.SGCoordinateReferenceSystem_definition(swigCPtr); }
}

public class SGFeatureRequest : NativeValue {
  public SGFeatureRequest(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public SGFeatureRequest() : this(CorePINVOKE.new_SGFeatureRequest__SWIG_0(), true) { }
  public SGFeatureRequest(BoundingBox box) : this(CorePINVOKE.new_SGFeatureRequest__SWIG_1(BoundingBox.getCPtr(box)), true) { }
  public static HandleRef getCPtr(SGFeatureRequest obj) { return handle(obj); }
}

/// <summary>
/// The host's map view is not rebuilt: this one takes screen coordinates as map coordinates.
/// </summary>
public class SGMap : NativeValue {
  public SGMap(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public SGMap() : this(CorePINVOKE.new_SGMap(), true) { }
  public static HandleRef getCPtr(SGMap obj) { return handle(obj); }
}

public class RectF : NativeValue {
  public RectF(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public RectF(double x, double y, double width, double height) : this(CorePINVOKE.new_RectF(x, y, width, height), true) { }
  public static HandleRef getCPtr(RectF obj) { return handle(obj); }
}

}
