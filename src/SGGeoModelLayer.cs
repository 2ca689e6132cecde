/*
 * Wraps a native 3D model layer in a managed class, so C# code can create one from a feature
 * source, select features and clear the selection, clone it and reach its model tree. Each
 * instance method passes the private handle to a static entry point on the native wrapper class.
 * Most of them then rethrow any exception that the native side left pending. Methods that return
 * objects turn the raw pointer into the most specific managed wrapper they can find before
 * returning it.
 */
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

public class SGGeoModelLayer : SGVectorMapLayer {
  /// <summary>
  /// Native pointer for this derived view. It is held as a HandleRef so the wrapper stays reachable
  /// until each native call it is passed to has returned, and it is reset to zero on disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base always gets the upcast pointer with ownership, while cMemoryOwn only decides whether
  /// Dispose here deletes the derived pointer.
  /// </summary>
  public SGGeoModelLayer(IntPtr cPtr, bool cMemoryOwn) : base(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelLayer_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected override void Dispose(bool disposing) {
    // The lock, together with clearing the ownership flag before the delete, stops a repeated or
    // concurrent Dispose from deleting the same native object twice. base.Dispose still runs on
    // every call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          dorbevan_3dmodel_wrapperPINVOKE.delete_SGGeoModelLayer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Equality follows native identity, and a null wrapper counts as pointer 0. Two nulls are equal,
  /// and null against a live layer is unequal. For two non-zero pointers, the result comes from
  /// isEqual on the left operand.
  /// </summary>
  public static bool operator ==(SGGeoModelLayer a1, SGGeoModelLayer a2) {
    ulong p2 = a2?.ptr() ?? 0;
    ulong p1 = a1?.ptr() ?? 0;
    if (p1 == 0) return p2 == 0;
    if (p2 == 0) return false;
    return a1.isEqual(p2); }

  /// <summary>
  /// A null object maps to a zero handle, which is how a null layer reaches native functions.
  /// </summary>
  public static HandleRef getCPtr(SGGeoModelLayer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static bool operator !=(SGGeoModelLayer a1, SGGeoModelLayer a2) {
    return !(a1 == a2); }

  public override long classId() { long ret =
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelLayer_classId(swigCPtr);
    // A native failure is parked as a pending exception. Checking right after the call raises it
    // in C# before the result is used.
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw
      dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new, so it checks against this class's native type ID rather than the base class's.
  /// </summary>
  public static new bool isClassIdOf(long cid) { bool ret =
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelLayer_isClassIdOf(cid);
    return ret;
  }

  public static new long clsID() { long ret =
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelLayer_clsID();
    return ret;
  }

  public override string className() { string ret =
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelLayer_className(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw
      dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the clone's wrapper in three steps. A zero pointer gives null. A class ID that
  /// SGAbstractLayer accepts gets a plain SGAbstractLayer. Otherwise the assembly registry builds
  /// an object from the native class name, and if that object is not an SGAbstractLayer, a plain
  /// one is made instead. Each wrapper created here owns the pointer.
  /// </summary>
  public override SGAbstractLayer clone() {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelLayer_clone(swigCPtr);
    if (cPtr == System.IntPtr.Zero) {
      return null;
    } else if (SGAbstractLayer.isClassIdOf(Core.classID(cPtr))) {
      var ret0 = (cPtr == System.IntPtr.Zero) ? null : new SGAbstractLayer(cPtr, true);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return ret0;
    } else {
      object ret1 = SwigAssembly.Instance.GetClassObject(Core.className(cPtr), cPtr, true);
      SGAbstractLayer ret = ret1 as SGAbstractLayer;
      if (ret == null) {
        var ret0 = (cPtr == System.IntPtr.Zero) ? null : new SGAbstractLayer(cPtr, true);
        if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
        return ret0;
      }
      return ret;
    }
  }

  /// <summary>
  /// A null feature source reaches native code as a zero handle. Wrapper selection works as in
  /// clone, but it tests this class's own ID first.
  /// </summary>
  public static SGGeoModelLayer createObject(SGGeoModelFeatureSource feature_source) {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelLayer_createObject(SGGeoModelFeatureSource.getCPtr(feature_source));
    if (cPtr == System.IntPtr.Zero) {
      return null;
    } else if (isClassIdOf(Core.classID(cPtr))) {
      var ret0 = (cPtr == System.IntPtr.Zero) ? null : new SGGeoModelLayer(cPtr, true);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return ret0;
    } else {
      object ret1 = SwigAssembly.Instance.GetClassObject(Core.className(cPtr), cPtr, true);
      SGGeoModelLayer ret = ret1 as SGGeoModelLayer;
      if (ret == null) {
        var ret0 = (cPtr == System.IntPtr.Zero) ? null : new SGGeoModelLayer(cPtr, true);
        if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
        return ret0;
      }
      return ret;
    }
  }

  public override bool select(SGMap map, RectF rect, bool is_point, FeatureIDs ids) { bool ret =
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelLayer_select(swigCPtr, SGMap.getCPtr(map), RectF.getCPtr(rect), is_point, FeatureIDs.getCPtr(ids));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void selectByIds(FeatureIDs selectedFeatures, SGVectorFeatureLayer.SelectBehaviour behaviour) {
    // The enum is sent as its int value, so its members must keep the numbering that native code
    // expects.
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelLayer_selectByIds(swigCPtr, FeatureIDs.getCPtr(selectedFeatures), (int)behaviour);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void clearSelection() {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelLayer_clearSelection(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every wrapper built here is created with ownership, so disposing it releases the reference it
  /// was handed.
  /// </summary>
  public virtual SGGeoModelTree modelTree() {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelLayer_modelTree(swigCPtr);
    if (cPtr == System.IntPtr.Zero) {
      return null;
    } else if (SGGeoModelTree.isClassIdOf(Core.classID(cPtr))) {
      var ret0 = (cPtr == System.IntPtr.Zero) ? null : new SGGeoModelTree(cPtr, true);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return ret0;
    } else {
      object ret1 = SwigAssembly.Instance.GetClassObject(Core.className(cPtr), cPtr, true);
      SGGeoModelTree ret = ret1 as SGGeoModelTree;
      if (ret == null) {
        var ret0 = (cPtr == System.IntPtr.Zero) ? null : new SGGeoModelTree(cPtr, true);
        if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
        return ret0;
      }
      return ret;
    }
  }

}

}
