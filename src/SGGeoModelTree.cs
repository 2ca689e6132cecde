/*
 * Wraps a native model tree whose only exposed content is its root node. It uses the same handle,
 * disposal, equality and pending-exception steps as the other wrappers in this namespace. A tree
 * is either created by the parameterless constructor or wrapped from a pointer, such as the one
 * SGGeoModelLayer.modelTree returns. Its root is read with root and replaced with setRoot.
 */
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

public class SGGeoModelTree : ISGDispatch {
  /// <summary>
  /// Native tree pointer, kept in a HandleRef so the wrapper is not collected during a native call;
  /// it is zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base takes the upcast pointer with ownership, while cMemoryOwn only controls deletion of
  /// the derived pointer.
  /// </summary>
  public SGGeoModelTree(IntPtr cPtr, bool cMemoryOwn) : base(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTree_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected override void Dispose(bool disposing) {
    // Clearing the flag before delete_SGGeoModelTree means that a second Dispose only resets the
    // handle and calls the base.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          dorbevan_3dmodel_wrapperPINVOKE.delete_SGGeoModelTree(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// For example, a null tree compared with a tree whose ptr() is non-zero gives p1 = 0 and p2 ≠ 0,
  /// which returns false without calling isEqual.
  /// </summary>
  public static bool operator ==(SGGeoModelTree a1, SGGeoModelTree a2) {
    ulong p2 = a2?.ptr() ?? 0;
    ulong p1 = a1?.ptr() ?? 0;
    if (p1 == 0) return p2 == 0;
    if (p2 == 0) return false;
    return a1.isEqual(p2); }

  public static HandleRef getCPtr(SGGeoModelTree obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static bool operator !=(SGGeoModelTree a1, SGGeoModelTree a2) {
    return !(a1 == a2); }

  public override long classId() { long ret =
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTree_classId(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw
      dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static bool isClassIdOf(long cid) { bool ret =
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTree_isClassIdOf(cid);
    return ret;
  }

  public new static long clsID() { long ret =
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTree_clsID();
    return ret;
  }

  public override string className() { string ret =
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTree_className(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw
      dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native tree and takes ownership, so disposing this wrapper deletes it.
  /// </summary>
  public SGGeoModelTree() : this(dorbevan_3dmodel_wrapperPINVOKE.new_SGGeoModelTree(), true) {
  }

  /// <summary>
  /// A zero root pointer returns null. Otherwise the node wrapper is chosen by class ID, then
  /// through the registry, then as a plain SGGeoModelTreeNode.
  /// </summary>
  public SGGeoModelTreeNode root() {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTree_root(swigCPtr);
    if (cPtr == System.IntPtr.Zero) {
      return null;
    } else if (SGGeoModelTreeNode.isClassIdOf(Core.classID(cPtr))) {
      var ret0 = (cPtr == System.IntPtr.Zero) ? null : new SGGeoModelTreeNode(cPtr, true);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return ret0;
    } else {
      object ret1 = SwigAssembly.Instance.GetClassObject(Core.className(cPtr), cPtr, true);
      SGGeoModelTreeNode ret = ret1 as SGGeoModelTreeNode;
      if (ret == null) {
        var ret0 = (cPtr == System.IntPtr.Zero) ? null : new SGGeoModelTreeNode(cPtr, true);
        if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
        return ret0;
      }
      return ret;
    }
  }

  /// <summary>
  /// A null node is sent as a zero handle through getCPtr.
  /// </summary>
  public void setRoot(SGGeoModelTreeNode node) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTree_setRoot(swigCPtr, SGGeoModelTreeNode.getCPtr(node));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
