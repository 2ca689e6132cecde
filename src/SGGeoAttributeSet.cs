/*
 * Wraps a native set of geometry attributes addressed by an integer attribute type, forwarding
 * each call on the handle in swigCPtr. Attributes go in through setAttribute, which takes a type,
 * or addAttribute, which does not. They come out through attribute. The whole set is applied,
 * reverted, cloned or merged in a single native call each. Returned pointers become SGGeoAttribute
 * or SGGeoAttributeSet wrappers, or a more specific wrapper found by native class name. Every
 * query and update on the set rethrows an exception the native side left pending.
 */
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

public class SGGeoAttributeSet : ISGDispatch {
  /// <summary>
  /// Native pointer for this type, separate from the upcast pointer held by the base. Dispose sets
  /// it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base always owns the upcast pointer, while cMemoryOwn decides whether Dispose here calls
  /// delete_SGGeoAttributeSet.
  /// </summary>
  public SGGeoAttributeSet(IntPtr cPtr, bool cMemoryOwn) : base(dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttributeSet_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Serialized by the lock: the first call clears ownership before the delete and zeroes the
  /// handle, so a second call only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          dorbevan_3dmodel_wrapperPINVOKE.delete_SGGeoAttributeSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Two nulls are equal and null against a nonzero pointer is not. Two live sets are compared by
  /// isEqual with a2's ptr(), not by reference.
  /// </summary>
  public static bool operator ==(SGGeoAttributeSet a1, SGGeoAttributeSet a2) {
    ulong ptr2;
    ulong ptr1;

    ptr2 = a2?.ptr() ?? 0;
    ptr1 = a1?.ptr() ?? 0;
    if((ptr1 == 0) && (ptr2 == 0)) return true;
    else if((ptr1 == 0) || (ptr2 == 0)) return false;
    return a1.isEqual(ptr2);
  }

  /// <summary>
  /// Null, or a wrapper whose ptr() is 0 (the null test uses the overloaded ==), becomes a zero
  /// handle.
  /// </summary>
  public static HandleRef getCPtr(SGGeoAttributeSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static bool operator !=(SGGeoAttributeSet a1, SGGeoAttributeSet a2) {
    return !(a1 == a2);
  }


  /// <summary>
  /// Reads the native class id of this instance through swigCPtr, in place of the base's value.
  /// </summary>
  public override long classId() {
    long ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttributeSet_classId(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base static of the same name. clone uses it to decide whether a plain
  /// SGGeoAttributeSet wrapper fits the returned pointer.
  /// </summary>
  public static new bool isClassIdOf(long cid) {
    bool returnValue = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttributeSet_isClassIdOf(cid);
    return returnValue;
  }

  public static new long clsID() {
    long ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttributeSet_clsID();
    return ret;
  }

  public override string className() {
    string ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttributeSet_className(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native set with new_SGGeoAttributeSet and takes ownership, so Dispose deletes it.
  /// </summary>
  public SGGeoAttributeSet() : this(dorbevan_3dmodel_wrapperPINVOKE.new_SGGeoAttributeSet(), true) {
  }

  public bool hasAttribute(int attr_type) {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttributeSet_hasAttribute(swigCPtr, attr_type);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null attr reaches the native side as a zero handle through getCPtr.
  /// </summary>
  public void setAttribute(int attr_type, SGGeoAttribute attr) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttributeSet_setAttribute(swigCPtr, attr_type, SGGeoAttribute.getCPtr(attr));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike setAttribute, this takes no type code, only the attribute.
  /// </summary>
  public void addAttribute(SGGeoAttribute attr) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttributeSet_addAttribute(swigCPtr, SGGeoAttribute.getCPtr(attr));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void apply() {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttributeSet_apply(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void revert() {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttributeSet_revert(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from the native lookup for attr_type gives null. Otherwise the pointer is
  /// wrapped with ownership true, chosen by SGGeoAttribute.isClassIdOf or by a lookup by class
  /// name.
  /// </summary>
  public SGGeoAttribute attribute(int attr_type) {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttributeSet_attribute(swigCPtr, attr_type);
    if (cPtr == IntPtr.Zero) {
      return null;
    } else if(SGGeoAttribute.isClassIdOf(Core.classID(cPtr))) {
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
  /// Wraps the copy with ownership, choosing a plain SGGeoAttributeSet or a more specific wrapper
  /// found by native class name.
  /// </summary>
  public SGGeoAttributeSet clone() {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttributeSet_clone(swigCPtr);
    if (cPtr == IntPtr.Zero) {
      return null;
    } else if(isClassIdOf(Core.classID(cPtr))) {
      SGGeoAttributeSet ret = (cPtr == IntPtr.Zero) ? null : new SGGeoAttributeSet(cPtr, true);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } else {
      Object obj = SwigAssembly.Instance.GetClassObject(Core.className(cPtr), cPtr, true);
      SGGeoAttributeSet ret = (obj as SGGeoAttributeSet);
      if (ret == null) {
        ret = (cPtr == IntPtr.Zero) ? null : new SGGeoAttributeSet(cPtr, true);
        if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }
  }

  /// <summary>
  /// only_rendering goes to the native merge unchanged. A null other reaches it as a zero handle.
  /// </summary>
  public void merge(SGGeoAttributeSet other, bool only_rendering) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttributeSet_merge__SWIG_0(swigCPtr, SGGeoAttributeSet.getCPtr(other), only_rendering);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native entry point from the two-argument overload, so the behaviour without
  /// only_rendering is set on the native side.
  /// </summary>
  public void merge(SGGeoAttributeSet other) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoAttributeSet_merge__SWIG_1(swigCPtr, SGGeoAttributeSet.getCPtr(other));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
