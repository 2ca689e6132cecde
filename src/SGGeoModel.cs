/*
 * Wraps a native geo model, the layer between SGGeometry3D and SGGeoMesh, using the same handle,
 * ownership and dispose scheme as the other wrappers. Static clsID, isClassIdOf and createObject
 * reach native class information without an instance. createObject and both dynamicCast overloads
 * turn a raw pointer into the most specific managed wrapper available. They try a plain SGGeoModel
 * when the class id matches, then the SwigAssembly registry keyed by class name, then a plain
 * SGGeoModel again. Instances expose the model's attribute set, its id and drawing.
 */
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

public class SGGeoModel : SGGeometry3D {
  /// <summary>
  /// Pointer to the native object typed as a geo model, separate from the upcast pointers held by
  /// the base classes.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the SGGeoModel_SWIGSmartPtrUpcast result, and cMemoryOwn lands in the shared
  /// swigCMemOwnDerived flag.
  /// </summary>
  public SGGeoModel(IntPtr cPtr, bool cMemoryOwn) : base(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModel_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Deletes the native model only when this wrapper owns it. The flag is cleared first and the
  /// handle zeroed under the lock so the delete cannot run twice, then base.Dispose follows.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          dorbevan_3dmodel_wrapperPINVOKE.delete_SGGeoModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Two nulls are equal and a null against a non-null is not; otherwise isEqual on the native
  /// pointer decides.
  /// </summary>
  public static bool operator==(SGGeoModel a1, SGGeoModel a2) {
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

  public static HandleRef getCPtr(SGGeoModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static bool operator!=(SGGeoModel a1, SGGeoModel a2) { return !(a1 == a2); }

  public static long clsID() {
    long ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModel_clsID();
    return ret;
  }

  /// <summary>
  /// flag goes to native creation as is; a zero result gives null, and a returned object is wrapped
  /// with ownership true.
  /// </summary>
  public static SGGeoModel createObject(int flag) {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModel_createObject(flag);
    if (cPtr == System.IntPtr.Zero) {
        return null;
    } else if (isClassIdOf(Core.classID(cPtr))) {
      SGGeoModel refp = (cPtr == System.IntPtr.Zero) ? null : new SGGeoModel(cPtr , true);
      return refp;
    } else {
      // obtain drived object if registered
      System.Object obj= SwigAssembly.Instance.GetClassObject( Core.className(cPtr), cPtr , true );
      SGGeoModel castedObj = obj as SGGeoModel;
      if (castedObj == null ) {
        castedObj = (cPtr == System.IntPtr.Zero) ? null : new SGGeoModel(cPtr , true);
      }
      return castedObj;
    }
  }

  /// <summary>
  /// Overload for the ISGDispatch interface; the SGGeometry3D overload below follows the same
  /// three-step rewrapping.
  /// </summary>
  public static SGGeoModel dynamicCast(ISGDispatch dis) {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModel_dynamicCast__SWIG_0(ISGDispatch.getCPtr(dis));
    if (cPtr == System.IntPtr.Zero) {
        return null;
    } else if (isClassIdOf(Core.classID(cPtr))) {
      SGGeoModel refp = (cPtr == System.IntPtr.Zero) ? null : new SGGeoModel(cPtr , true);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return refp;
    } else {
      // obtain drived object if registered
      System.Object obj= SwigAssembly.Instance.GetClassObject( Core.className(cPtr), cPtr , true );
      SGGeoModel castedObj = obj as SGGeoModel;
      if (castedObj == null ) {
        castedObj = (cPtr == System.IntPtr.Zero) ? null : new SGGeoModel(cPtr , true);
        if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      }
      return castedObj;
    }
  }

  /// <summary>
  /// Native test of whether a class id belongs to this class; the cast and factory methods use it
  /// to decide whether a plain SGGeoModel wrapper is enough.
  /// </summary>
  public static bool isClassIdOf(long cid) {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModel_isClassIdOf(cid);
    return ret;
  }

  public override string className() {
    string ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModel_className(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SGGeoModel dynamicCast(SGGeometry3D bls) {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModel_dynamicCast__SWIG_1(SGGeometry3D.getCPtr(bls));
    if (cPtr == System.IntPtr.Zero) {
        return null;
    } else if (isClassIdOf(Core.classID(cPtr))) {
      SGGeoModel refp = (cPtr == System.IntPtr.Zero) ? null : new SGGeoModel(cPtr , true);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return refp;
    } else {
      // obtain drived object if registered
      System.Object obj= SwigAssembly.Instance.GetClassObject( Core.className(cPtr), cPtr , true );
      SGGeoModel castedObj = obj as SGGeoModel;
      if (castedObj == null ) {
        castedObj = (cPtr == System.IntPtr.Zero) ? null : new SGGeoModel(cPtr , true);
        if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      }
      return castedObj;
    }
  }

  /// <summary>
  /// The returned attribute set is wrapped with ownership true, and a registered subclass wrapper
  /// is preferred when the class id test fails.
  /// </summary>
  public SGGeoAttributeSet attributeSet() {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModel_attributeSet(swigCPtr);
    if (cPtr == System.IntPtr.Zero) {
        return null;
    } else if (SGGeoAttributeSet.isClassIdOf(Core.classID(cPtr))) {
      SGGeoAttributeSet refp = (cPtr == System.IntPtr.Zero) ? null : new SGGeoAttributeSet(cPtr , true);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return refp;
    } else {
      // obtain drived object if registered
      System.Object obj= SwigAssembly.Instance.GetClassObject( Core.className(cPtr), cPtr , true );
      SGGeoAttributeSet castedObj = obj as SGGeoAttributeSet;
      if (castedObj == null ) {
        castedObj = (cPtr == System.IntPtr.Zero) ? null : new SGGeoAttributeSet(cPtr , true);
        if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      }
      return castedObj;
    }
  }

  public int id() {
    int ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModel_id(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so SGGeoMesh can override it; a call through an SGGeoModel reference to a mesh wrapper
  /// reaches SGGeoMesh_draw.
  /// </summary>
  public virtual bool draw(SWIGTYPE_p_SGRenderContext context) {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModel_draw(swigCPtr, SWIGTYPE_p_SGRenderContext.getCPtr(context));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
