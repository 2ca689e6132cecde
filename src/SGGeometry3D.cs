/*
 * Wraps a native 3D geometry, the layer directly above SGAbstractGeometry, with its own typed
 * handle and the shared ownership flag. Disposal releases this level and then delegates to the
 * base, so a derived wrapper tears down from the most derived level upward. Static members give
 * the class id, the class-id test and a factory. Two dynamicCast overloads convert an ISGDispatch
 * or an SGAbstractGeometry. Every pointer-to-wrapper path returns null for a zero pointer and
 * otherwise prefers a registered wrapper when the class id test fails.
 */
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

public class SGGeometry3D : SGAbstractGeometry {
  /// <summary>
  /// Native pointer typed as a 3D geometry; zeroed in Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcasts to the abstract-geometry pointer for the base constructor, then records the caller's
  /// ownership choice.
  /// </summary>
  public SGGeometry3D(IntPtr cPtr, bool cMemoryOwn) : base(dorbevan_3dmodel_wrapperPINVOKE.SGGeometry3D_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The lock, the flag clearing and the handle zeroing make a second Dispose do nothing at this
  /// level before base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          dorbevan_3dmodel_wrapperPINVOKE.delete_SGGeometry3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Compares native pointers; e.g. a1 and a2 both null give 0 and 0, so the result is true.
  /// </summary>
  public static bool operator==(SGGeometry3D a1, SGGeometry3D a2) {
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

  public static HandleRef getCPtr(SGGeometry3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static bool operator!=(SGGeometry3D a1, SGGeometry3D a2) { return !(a1 == a2); }

  /// <summary>
  /// Native class id of this class, read without an instance.
  /// </summary>
  public static long clsID() {
    long ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeometry3D_clsID();
    return ret;
  }

  /// <summary>
  /// Builds a native object from flag and wraps it, returning an owning wrapper, or null for a zero
  /// pointer.
  /// </summary>
  public static SGGeometry3D createObject(int flag) {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeometry3D_createObject(flag);
    if (cPtr == System.IntPtr.Zero) {
        return null;
    } else if (isClassIdOf(Core.classID(cPtr))) {
      SGGeometry3D refp = (cPtr == System.IntPtr.Zero) ? null : new SGGeometry3D(cPtr , true);
      return refp;
    } else {
      // obtain drived object if registered
      System.Object obj= SwigAssembly.Instance.GetClassObject( Core.className(cPtr), cPtr , true );
      SGGeometry3D castedObj = obj as SGGeometry3D;
      if (castedObj == null ) {
        castedObj = (cPtr == System.IntPtr.Zero) ? null : new SGGeometry3D(cPtr , true);
      }
      return castedObj;
    }
  }

  public static SGGeometry3D dynamicCast(ISGDispatch dis) {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeometry3D_dynamicCast__SWIG_0(ISGDispatch.getCPtr(dis));
    if (cPtr == System.IntPtr.Zero) {
        return null;
    } else if (isClassIdOf(Core.classID(cPtr))) {
      SGGeometry3D refp = (cPtr == System.IntPtr.Zero) ? null : new SGGeometry3D(cPtr , true);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return refp;
    } else {
      // obtain drived object if registered
      System.Object obj= SwigAssembly.Instance.GetClassObject( Core.className(cPtr), cPtr , true );
      SGGeometry3D castedObj = obj as SGGeometry3D;
      if (castedObj == null ) {
        castedObj = (cPtr == System.IntPtr.Zero) ? null : new SGGeometry3D(cPtr , true);
        if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      }
      return castedObj;
    }
  }

  /// <summary>
  /// The cast and factory methods use this to decide whether the pointer's class id allows a plain
  /// SGGeometry3D wrapper.
  /// </summary>
  public static bool isClassIdOf(long cid) {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeometry3D_isClassIdOf(cid);
    return ret;
  }

  public override string className() {
    string ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeometry3D_className(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts from SGAbstractGeometry natively; a zero result returns null.
  /// </summary>
  public static SGGeometry3D dynamicCast(SGAbstractGeometry bls) {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeometry3D_dynamicCast__SWIG_1(SGAbstractGeometry.getCPtr(bls));
    if (cPtr == System.IntPtr.Zero) {
        return null;
    } else if (isClassIdOf(Core.classID(cPtr))) {
      SGGeometry3D refp = (cPtr == System.IntPtr.Zero) ? null : new SGGeometry3D(cPtr , true);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return refp;
    } else {
      // obtain drived object if registered
      System.Object obj= SwigAssembly.Instance.GetClassObject( Core.className(cPtr), cPtr , true );
      SGGeometry3D castedObj = obj as SGGeometry3D;
      if (castedObj == null ) {
        castedObj = (cPtr == System.IntPtr.Zero) ? null : new SGGeometry3D(cPtr , true);
        if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      }
      return castedObj;
    }
  }

}

}
