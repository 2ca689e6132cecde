/*
 * Wraps a native tree-node callback object behind a handle. classId, className, switchChanged and
 * selectionChanged are forwarded to native entry points, and any exception those calls leave
 * pending is rethrown. Construction passes an upcast pointer to the base and keeps its own
 * ownership flag. Dispose deletes the native object only when it is owned, then clears the handle
 * before the base cleanup.
 */
using System.Runtime.InteropServices;

namespace com.smart.core {
  public class SGGeoModelTreeNodeCallback : global::com.smart.core.ISGDispatch {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base gets the upcast pointer with ownership true, while this class keeps the raw pointer
    /// and tracks its own ownership separately.
    /// </summary>
    public SGGeoModelTreeNodeCallback(global::System.IntPtr cPtr, bool cMemoryOwn) : base(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNodeCallback_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            // The flag is cleared before the delete, under the lock, so a repeated Dispose cannot
            // delete the object twice.
            swigCMemOwnDerived = false;
            dorbevan_3dmodel_wrapperPINVOKE.delete_SGGeoModelTreeNodeCallback(swigCPtr);
          }
          // The handle is zeroed even when it is not owned, so later Dispose calls skip this
          // block.
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public static bool operator ==(SGGeoModelTreeNodeCallback a1, SGGeoModelTreeNodeCallback a2) {
      // A null wrapper counts as ptr() 0. Both at 0 gives true, and exactly one at 0 gives false.
      // Otherwise the result comes from a1.isEqual(a2.ptr()).
      return (a1?.ptr() ?? 0) == 0 ? (a2?.ptr() ?? 0) == 0 : (a2?.ptr() ?? 0) == 0 ? false : a1.isEqual(a2?.ptr() ?? 0);
    }
    
    public static HandleRef getCPtr(SGGeoModelTreeNodeCallback obj) {
      // A null wrapper yields a zero handle.
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    public static bool operator !=(SGGeoModelTreeNodeCallback a1, SGGeoModelTreeNodeCallback a2) {
      return !(a1 == a2);
    }

    public override long classId() {
      long ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNodeCallback_classId(swigCPtr);
      // Errors raised on the native side are queued and surface here as managed exceptions.
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool isClassIdOf(long cid) {
      bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNodeCallback_isClassIdOf(cid);
      return ret;
    }

    public static long clsID() {
      long ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNodeCallback_clsID();
      return ret;
    }

    public override string className() {
      string ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNodeCallback_className(swigCPtr);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void switchChanged(SGGeoModelTreeNode node, bool on) {
      dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNodeCallback_switchChanged(swigCPtr, SGGeoModelTreeNode.getCPtr(node), on);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void selectionChanged(SGGeoModelTreeNode node, bool selected) {
      dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNodeCallback_selectionChanged(swigCPtr, SGGeoModelTreeNode.getCPtr(node), selected);
      if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Creates a new native object that this wrapper owns.
    /// </summary>
    public SGGeoModelTreeNodeCallback() : this(dorbevan_3dmodel_wrapperPINVOKE.new_SGGeoModelTreeNodeCallback(), true) {
    }

  }
}
