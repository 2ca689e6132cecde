/*
 * Wraps a native geometry attribute behind a handle and forwards each call through
 * dorbevan_3dmodel_wrapperPINVOKE. A call that returns a native attribute pointer turns it into a
 * managed wrapper in one of three ways. A zero pointer becomes null. A pointer whose class id
 * SGGeoAttribute.isClassIdOf accepts gets a plain SGGeoAttribute. Any other pointer is passed by
 * native class name to SwigAssembly, so a more specific wrapper can come back. Most calls rethrow
 * an exception the native side left pending, and Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

public class SGGeoAttribute : ISGDispatch {
  /// <summary>
  /// Native pointer for this type, kept apart from the upcast pointer that the base class holds.
  /// Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by SGGeoAttribute_SWIGSmartPtrUpcast and is always told it
  /// owns that pointer. swigCMemOwnDerived records separately whether this wrapper must delete the
  /// derived object. Every factory in this document passes true.
  /// </summary>
  public SGGeoAttribute(IntPtr cPtr, bool cMemoryOwn) : base(dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The lock on this instance keeps two Dispose calls from both deleting the object. The first
  /// call clears swigCMemOwnDerived before delete_SGGeoAttribute runs and then zeroes the handle,
  /// so a later call goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          dorbevan_3dmodel_wrapperPINVOKE.delete_SGGeoAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Compares native identity through ptr(), not managed references. A null wrapper counts as
  /// pointer 0, so two nulls give true and null against a nonzero pointer gives false. Otherwise
  /// a1.isEqual decides, given a2's pointer.
  /// </summary>
  public static bool operator ==(SGGeoAttribute a1, SGGeoAttribute a2) {
    ulong ptr2;
    ulong ptr1;

    ptr2 = a2?.ptr() ?? 0;
    ptr1 = a1?.ptr() ?? 0;
    if((ptr1 == 0) && (ptr2 == 0)) return true;
    else if((ptr1 == 0) || (ptr2 == 0)) return false;
    return a1.isEqual(ptr2);
  }

  /// <summary>
  /// Gives the native side a zero handle for null. The null test uses the overloaded ==, so a
  /// wrapper whose ptr() returns 0 also maps to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SGGeoAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static bool operator !=(SGGeoAttribute a1, SGGeoAttribute a2) {
    return !(a1 == a2);
  }


  public static new long clsID() {
    long ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_clsID();
    return ret;
  }


  /// <summary>
  /// Wraps the created pointer with ownership. When isClassIdOf rejects its class id, SwigAssembly
  /// is asked for a wrapper by native class name, and a plain SGGeoAttribute is built if that
  /// lookup yields nothing of this type.
  /// </summary>
  public static new SGGeoAttribute createObject(int flag) {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_createObject(flag);
    if (cPtr == IntPtr.Zero) {
      return null;
    } else if(isClassIdOf(Core.classID(cPtr))) {
      return (cPtr == IntPtr.Zero) ? null : new SGGeoAttribute(cPtr, true);
    } else {
      Object obj = SwigAssembly.Instance.GetClassObject(Core.className(cPtr), cPtr, true);
      var ptr = (obj as SGGeoAttribute);
      if (ptr == null) {
        ptr = (cPtr == IntPtr.Zero) ? null : new SGGeoAttribute(cPtr, true);
      }
      return ptr;
    }
  } 
  /// <summary>
  /// A zero pointer from the native cast of dis means the cast failed and gives null. Otherwise the
  /// choice of wrapper follows createObject, and every wrapper built here owns its pointer.
  /// </summary>
  public static new SGGeoAttribute dynamicCast(ISGDispatch dis) {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_dynamicCast(ISGDispatch.getCPtr(dis));
    if (cPtr == IntPtr.Zero) {
      return null;
    } else if(isClassIdOf(Core.classID(cPtr))) {
      SGGeoAttribute ret = (cPtr == IntPtr.Zero) ? null : new SGGeoAttribute(cPtr, true);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();

      return ret;
    } else {
      Object obj = SwigAssembly.Instance.GetClassObject(Core.className(cPtr), cPtr, true);
      SGGeoAttribute ret = (obj as SGGeoAttribute);
      if (ret == null) {
        ret = (cPtr == IntPtr.Zero) ? null : new SGGeoAttribute(cPtr, true);
        if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }
  } 

  /// <summary>
  /// The factories apply this native test to Core.classID(cPtr) to choose between a plain wrapper
  /// and a lookup by class name.
  /// </summary>
  public static bool isClassIdOf(long cid) {
    bool returnValue = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_isClassIdOf(cid);
    return returnValue;
  }

  public override string className() {
    string ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_className(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int attributeType() {
    int ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_attributeType(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string attributeName() {
    string ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_attributeName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped with ownership true, and its wrapper type is chosen the same
  /// way as in createObject.
  /// </summary>
  public virtual SGGeoAttribute clone() {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_clone(swigCPtr);
    if (cPtr == IntPtr.Zero) {
      return null;
    } else if(isClassIdOf(Core.classID(cPtr))) {
      SGGeoAttribute ret = (cPtr == IntPtr.Zero) ? null : new SGGeoAttribute(cPtr, true);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } else {
      Object obj = SwigAssembly.Instance.GetClassObject(Core.className(cPtr), cPtr, true);
      SGGeoAttribute ret = (obj as SGGeoAttribute);
      if (ret == null) {
        ret = (cPtr == IntPtr.Zero) ? null : new SGGeoAttribute(cPtr, true);
        if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }
  }

  public virtual bool isMergeable() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_isMergeable(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isRenderingAttribute() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_isRenderingAttribute(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool apply() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_apply(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool revert() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_revert(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If other is null, getCPtr passes a zero handle. The bool result comes straight from the native
  /// merge.
  /// </summary>
  public virtual bool merge(SGGeoAttribute other) {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_merge(swigCPtr, SGGeoAttribute.getCPtr(other));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isVirtual() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_isVirtual(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setVirtual(bool v) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttribute_setVirtual(swigCPtr, v);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
