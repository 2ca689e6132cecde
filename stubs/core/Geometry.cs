// Stand-in for the core managed module (namespace com.smart.core): the abstract geometry that the
// model wrappers derive from. Its members reach the native object's own implementation.
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

public enum GeometryType {
  Point = 1,
  Line = 2,
  Polygon = 3,
  Mesh = 4
}

public class SGAbstractGeometry : ISGDispatch {
  public SGAbstractGeometry(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public static HandleRef getCPtr(SGAbstractGeometry obj) {
    return ISGDispatch.getCPtr(obj);
  }

  public new static bool isClassIdOf(long cid) {
    return cid == CorePINVOKE.Core_clsID("SGAbstractGeometry");
  }

  public virtual GeometryType geometryType() {
    return (GeometryType)CorePINVOKE.SGAbstractGeometry_geometryType(getCPtr(this));
  }

  public virtual GeometryType singleGeometryType() {
    return (GeometryType)CorePINVOKE.SGAbstractGeometry_singleGeometryType(getCPtr(this));
  }

  public virtual SGAbstractGeometry clone() {
    return Core.wrap<SGAbstractGeometry>(CorePINVOKE.SGAbstractGeometry_clone(getCPtr(this)));
  }

  public virtual double area() {
    return CorePINVOKE.SGAbstractGeometry_area(getCPtr(this));
  }

  public virtual double length(bool is3d) {
    return CorePINVOKE.SGAbstractGeometry_length(getCPtr(this), is3d);
  }

  public virtual double length() {
    return length(false);
  }

  public virtual bool isEmpty() {
    return CorePINVOKE.SGAbstractGeometry_isEmpty(getCPtr(this));
  }

  public virtual void clear() {
    CorePINVOKE.SGAbstractGeometry_clear(getCPtr(this));
  }

  public virtual void setZ(double z) {
    CorePINVOKE.SGAbstractGeometry_setZ(getCPtr(this), z);
  }
}

}
