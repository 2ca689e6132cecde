/*
 * Wraps one node of a native model tree. A node carries a guid, a name, entity names and a
 * description, along with four boolean flags, a bounding box and keyed Variant values. Children, a
 * parent, attached models and callbacks link nodes into a tree and to their content. Every getter
 * and setter forwards to a matching native function through the node's handle. Most of them check
 * for a pending native exception afterwards, but the plain string getters do not. Values that come
 * back as objects, such as bounding boxes, variants and vectors, are wrapped with ownership of the
 * returned pointer.
 */
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

public class SGGeoModelTreeNode : ISGDispatch {
  /// <summary>
  /// Native node pointer, held as a HandleRef to keep the wrapper alive during calls and cleared on
  /// disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base owns the upcast pointer, while cMemoryOwn governs only the derived pointer that
  /// Dispose may delete.
  /// </summary>
  public SGGeoModelTreeNode(IntPtr cPtr, bool cMemoryOwn) : base(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected override void Dispose(bool disposing) {
    // The flag is cleared before the native delete, so repeated or concurrent Dispose calls free
    // the node at most once. The base is disposed on every call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          dorbevan_3dmodel_wrapperPINVOKE.delete_SGGeoModelTreeNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Nodes compare by native pointer, so two wrappers around the same native node can be equal even
  /// though they are different C# objects. Null equals only null or a zero pointer.
  /// </summary>
  public static bool operator ==(SGGeoModelTreeNode a1, SGGeoModelTreeNode a2) {
    ulong p2 = a2?.ptr() ?? 0;
    ulong p1 = a1?.ptr() ?? 0;
    if (p1 == 0) return p2 == 0;
    if (p2 == 0) return false;
    return a1.isEqual(p2); }

  /// <summary>
  /// Passing null here yields a zero handle, which is how addChild and setRoot receive a null node.
  /// </summary>
  public static HandleRef getCPtr(SGGeoModelTreeNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static bool operator !=(SGGeoModelTreeNode a1, SGGeoModelTreeNode a2) {
    return !(a1 == a2); }

  /// <summary>
  /// The pending-exception check turns a failure that native code recorded during the call into a
  /// managed exception.
  /// </summary>
  public override long classId() { long ret =
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_classId(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw
      dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base method with new, so the check uses this node class's native ID. parent relies
  /// on this to decide whether a plain wrapper is enough.
  /// </summary>
  public new static bool isClassIdOf(long cid) { bool ret =
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_isClassIdOf(cid);
    return ret;
  }

  public new static long clsID() { long ret =
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_clsID();
    return ret;
  }

  public override string className() { string ret =
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_className(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw
      dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload maps to its own native constructor. The two that take strings check for a
  /// pending exception after the native constructor has run, while the parameterless one does not.
  /// </summary>
  public SGGeoModelTreeNode(string guid, string name) : this(dorbevan_3dmodel_wrapperPINVOKE.new_SGGeoModelTreeNode__SWIG_0(guid, name), true) {
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public SGGeoModelTreeNode(string guid) : this(dorbevan_3dmodel_wrapperPINVOKE.new_SGGeoModelTreeNode__SWIG_1(guid), true) {
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native node with no guid or name passed in, owned by this wrapper.
  /// </summary>
  public SGGeoModelTreeNode() : this(dorbevan_3dmodel_wrapperPINVOKE.new_SGGeoModelTreeNode__SWIG_2(), true) {
  }

  /// <summary>
  /// Reads the virtual flag. Like the interior, switch and selected flags below, it is paired with
  /// a setter that writes the same native field.
  /// </summary>
  public bool isVirtual() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_isVirtual(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVirtual(bool v) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_setVirtual(swigCPtr, v);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isInterior() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_isInterior(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInterior(bool i) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_setInterior(swigCPtr, i);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSwitchOn() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_isSwitchOn(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSwitch(bool on) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_setSwitch(swigCPtr, on);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSelected() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_isSelected(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSelected(bool selected) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_setSelected(swigCPtr, selected);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a new BoundingBox wrapper that owns the returned pointer, so disposing it does
  /// not affect the node.
  /// </summary>
  public BoundingBox bbox() {
    BoundingBox ret = new BoundingBox(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_bbox(swigCPtr), true);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null box is sent as a zero handle through BoundingBox.getCPtr.
  /// </summary>
  public void setBBox(BoundingBox bbox) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_setBBox(swigCPtr, BoundingBox.getCPtr(bbox));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the setter, this getter does not check for a pending exception; the name, entity name,
  /// alias and description getters behave the same way.
  /// </summary>
  public string guid() {
    string ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_guid(swigCPtr);
    return ret;
  }

  public void setGuid(string guid) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_setGuid(swigCPtr, guid);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public string name() {
    string ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_name(swigCPtr);
    return ret;
  }

  public void setName(string name) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_setName(swigCPtr, name);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public string entityName() {
    string ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_entityName(swigCPtr);
    return ret;
  }

  public void setEntityName(string name) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_setEntityName(swigCPtr, name);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public string entityAliasName() {
    string ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_entityAliasName(swigCPtr);
    return ret;
  }

  public void setEntityAliasName(string name) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_setEntityAliasName(swigCPtr, name);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public string description() {
    string ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_description(swigCPtr);
    return ret;
  }

  public void setDescription(string desc) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_setDescription(swigCPtr, desc);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// hasKey can be used to test for a key before reading it through value. What value returns for
  /// an absent key is decided in native code.
  /// </summary>
  public bool hasKey(string key) {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_hasKey(swigCPtr, key);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned Variant pointer with ownership, so the caller should dispose the
  /// result independently of the node.
  /// </summary>
  public Variant value(string key) {
    Variant ret = new Variant(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_value(swigCPtr, key), true);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Variant travels as a handle, and a null value is sent as a zero handle.
  /// </summary>
  public void setValue(string key, Variant val) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_setValue(swigCPtr, key, Variant.getCPtr(val));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gives the count that native code holds. The children vector can be walked instead, but it
  /// needs its own wrapper type.
  /// </summary>
  public int numChildren() {
    int ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_numChildren(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null child is sent as a zero handle.
  /// </summary>
  public void addChild(SGGeoModelTreeNode node) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_addChild(swigCPtr, SGGeoModelTreeNode.getCPtr(node));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an opaque wrapper around the native vector of child references, and that wrapper owns
  /// the returned pointer.
  /// </summary>
  public SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModelTreeNode_t_t children() {
    SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModelTreeNode_t_t ret = new SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModelTreeNode_t_t(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_children(swigCPtr), true);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero parent pointer returns null. Otherwise the wrapper is resolved in the same way as root
  /// and modelTree, and it owns its reference.
  /// </summary>
  public SGGeoModelTreeNode parent() {
    IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_parent(swigCPtr);
    if (cPtr == System.IntPtr.Zero) {
      return null;
    } else if (isClassIdOf(Core.classID(cPtr))) {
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
  /// The opaque model vector has the same type that addModels accepts, so a vector read from one
  /// node can be passed to another.
  /// </summary>
  public SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModel_t_t models() {
    SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModel_t_t ret = new SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModel_t_t(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_models(swigCPtr), true);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null model is sent as a zero handle through SGGeoModel.getCPtr.
  /// </summary>
  public void addModel(SGGeoModel model) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_addModel(swigCPtr, SGGeoModel.getCPtr(model));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addModels(SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModel_t_t models) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_addModels(swigCPtr, SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModel_t_t.getCPtr(models));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The callback travels by its native handle, and removeCallback passes the same kind of handle.
  /// </summary>
  public void addCallback(SGGeoModelTreeNodeCallback cb) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_addCallback(swigCPtr, SGGeoModelTreeNodeCallback.getCPtr(cb));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCallback(SGGeoModelTreeNodeCallback cb) {
    dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelTreeNode_removeCallback(swigCPtr, SGGeoModelTreeNodeCallback.getCPtr(cb));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
