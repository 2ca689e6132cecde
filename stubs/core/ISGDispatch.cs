// Stand-in for the core managed module (namespace com.smart.core): the base of every dispatch
// wrapper. It holds one reference to the native object and drops it on Dispose or finalization.
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

public class ISGDispatch : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwn;
  protected bool swigCMemOwnDerived;

  public ISGDispatch(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ISGDispatch() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.ISGDispatch_release(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static HandleRef getCPtr(ISGDispatch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native address: the same for every wrapper of one object.
  /// </summary>
  public ulong ptr() {
    return (ulong)swigCPtr.Handle;
  }

  public bool isEqual(ulong other) {
    return ptr() == other;
  }

  public virtual long classId() {
    return Core.classID(swigCPtr.Handle);
  }

  public virtual string className() {
    return Core.className(swigCPtr.Handle);
  }

  public static bool isClassIdOf(long cid) {
    return cid == clsID();
  }

  public static long clsID() {
    return CorePINVOKE.Core_clsID("ISGDispatch");
  }
}

}
