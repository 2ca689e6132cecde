/*
 * Wraps a native geo-model data source behind the managed SGAbstractDatasource API, and each
 * instance method forwards to dorbevan_3dmodel_wrapperPINVOKE with the handle kept in swigCPtr. A
 * new instance is built either from a datasource URL or by adopting an existing native pointer.
 * After most native calls, any pending native exception is rethrown before the result is used.
 * Methods that return native objects turn a zero pointer into null. Otherwise they choose the most
 * specific managed wrapper by class id or class name. Dispose releases the derived native object
 * at most once and then lets the base class release its own pointer.
 */
namespace com.smart.core {

/// <summary>
/// Keeps its own handle to the native object as this derived type, separate from the base class,
/// which is given an upcast pointer.
/// </summary>
public class SGGeoModelDataSource : SGAbstractDatasource {
  /// <summary>
  /// Pointer to the native object as this derived type; Dispose sets it to zero, and after that
  /// getCPtr hands out a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer upcast to the base native type and always owns it, while
  /// swigCMemOwnDerived records whether this wrapper must delete the derived object. Pass
  /// cMemoryOwn false when something else frees cPtr.
  /// </summary>
  public SGGeoModelDataSource(global::System.IntPtr cPtr, bool cMemoryOwn) : base(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The lock on this keeps two threads disposing at once from both reaching the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
	    lock (this) {
	      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
	        if (swigCMemOwnDerived) {
	          // Ownership is cleared before the delete, so if the delete throws and the handle
	          // stays set, a later Dispose skips the delete.
	          swigCMemOwnDerived = false;
	          dorbevan_3dmodel_wrapperPINVOKE.delete_SGGeoModelDataSource(swigCPtr);
	        }
	        // With the handle zeroed, a repeated Dispose skips this block and native calls receive
	        // a null pointer.
	        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
	      }
	      // The base is disposed whether or not this level still held a pointer, so the upcast
	      // pointer it owns is always released.
	      base.Dispose(disposing);
	    }
	}



  /// <summary>
  /// Compares by native identity, not by reference. A null wrapper and one whose ptr() is 0 both
  /// count as empty. Two empty sides are equal, an empty and a live side are not, and two live
  /// sides defer to isEqual with the second address. For example, a1 null and a2 reporting 0 gives
  /// true.
  /// </summary>
  public static bool operator==(SGGeoModelDataSource a1, SGGeoModelDataSource a2) {
  	ulong ptr2 = a2?.ptr() ?? 0;
    // The cast to object tests a1 for null without recursing into this operator.
    ulong ptr = (object)a1 != null ? a1.ptr() : 0;

    if (ptr == 0) return ptr2 == 0;
    else if (ptr2 == 0) return false;
    return a1.isEqual(ptr2);
  }

  /// <summary>
  /// obj == null goes through the overloaded operator, so a non-null wrapper whose ptr() is 0 also
  /// yields the zero handle.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SGGeoModelDataSource obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static bool operator !=(SGGeoModelDataSource a1, SGGeoModelDataSource a2) {
  	return !(a1==a2);
  }

  /// <summary>
  /// The pending-exception check after the native call turns a native failure into a managed throw
  /// instead of returning a placeholder value.
  /// </summary>
  public override long classId() {
    long ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_classId(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no handle; unlike the instance methods it does not check for a pending
  /// exception.
  /// </summary>
  public static bool isClassIdOf(long cid) {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_isClassIdOf(cid);
    return ret;
  }

  public static long clsID() {
    long ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_clsID();
    return ret;
  }

  public override string className() {
    string ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_className(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native data source for url and adopts it with ownership through the pointer
  /// constructor. The pending-exception check runs only after that wrapper already exists.
  /// </summary>
  public SGGeoModelDataSource(SGDatasourceUrl url) : this(dorbevan_3dmodel_wrapperPINVOKE.new_SGGeoModelDataSource(SGDatasourceUrl.getCPtr(url)), true) {
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer in a new SGFields that owns it, so the caller should dispose it.
  /// </summary>
  public override SGFields fields(string tableName) {
    SGFields ret = new SGFields(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_fields(swigCPtr, tableName), true);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a source by name; a zero pointer from native code means nothing was found and yields
  /// null.
  /// </summary>
  public override SGAbstractSource getSourceInstance(string sourceName) {
    global::System.IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_getSourceInstance__SWIG_0(swigCPtr, sourceName);
    if (cPtr == global::System.IntPtr.Zero) { 
      return null; 
    } else if (SGAbstractSource.isClassIdOf(Core.classID(cPtr))) {
      SGAbstractSource ret = cPtr == global::System.IntPtr.Zero ? null : new SGAbstractSource(cPtr, true);
    	if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } else {
		  // Otherwise the native class name is looked up in SwigAssembly to build a more specific
		  // wrapper that owns cPtr.
		  System.Object objClass = SwigAssembly.Instance.GetClassObject(Core.className(cPtr), cPtr, true);
		  SGAbstractSource retClass = objClass as SGAbstractSource;
		  // If the lookup gives nothing or an object that is not an SGAbstractSource, fall back to
		  // the base wrapper so the caller still gets a usable object.
		  if( retClass == null) {
		    retClass = cPtr == global::System.IntPtr.Zero ? null : new SGAbstractSource(cPtr, true);
		    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
		  }
		  return retClass;
    }
  }

  /// <summary>
  /// Resolves the same way as the name overload but is keyed by schema; getCPtr passes a null
  /// schemainfo as a zero handle.
  /// </summary>
  public override SGAbstractSource getSourceInstance(SchemaInfo schemainfo) {
    global::System.IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_getSourceInstance__SWIG_1(swigCPtr, SchemaInfo.getCPtr(schemainfo));
    if (cPtr == global::System.IntPtr.Zero) {
      return null; 
    } else if (SGAbstractSource.isClassIdOf(Core.classID(cPtr))) {    	
      SGAbstractSource ret = cPtr == global::System.IntPtr.Zero ? null : new SGAbstractSource(cPtr, true);
    	if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } else {
		  System.Object objClass = SwigAssembly.Instance.GetClassObject(Core.className(cPtr), cPtr, true);
		  SGAbstractSource retClass = objClass as SGAbstractSource;
		  if( retClass == null) {
		    retClass = cPtr == global::System.IntPtr.Zero ? null : new SGAbstractSource(cPtr, true);
		    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
		  }
		  return retClass;
    }
  }

  /// <summary>
  /// The returned list wrapper owns its native list; the exception check runs after the wrapper is
  /// built.
  /// </summary>
  public override SchemaInfoList loadAllSchemaInfo() {
    SchemaInfoList ret = new SchemaInfoList(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_loadAllSchemaInfo(swigCPtr), true);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SchemaInfo loadSchemaInfo(string tableName) {
    SchemaInfo ret = new SchemaInfo(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_loadSchemaInfo(swigCPtr, tableName), true);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool close() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_close(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isOpen() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_isOpen(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// open, isOpen and close each return the native flag as is; a false result is not turned into an
  /// exception.
  /// </summary>
  public override bool open() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_open(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed as its int value, so managed and native numbering must match.
  /// </summary>
  public override bool supportDatsetType(SGDatasetType datasetType) {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_supportDatsetType(swigCPtr, (int)datasetType);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string filePath() {
    string ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_filePath(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code reports no tree; otherwise dispatches like getSourceInstance,
  /// with SGGeoModelTree as the fallback wrapper.
  /// </summary>
  public virtual SGGeoModelTree modelTree() {
    global::System.IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_modelTree(swigCPtr);
    if (cPtr == global::System.IntPtr.Zero) { 
      return null; 
    } else if (SGGeoModelTree.isClassIdOf(Core.classID(cPtr))) {
      SGGeoModelTree ret = cPtr == global::System.IntPtr.Zero ? null : new SGGeoModelTree(cPtr, true);
    	if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } else {
		  System.Object objClass = SwigAssembly.Instance.GetClassObject(Core.className(cPtr), cPtr, true);
		  SGGeoModelTree retClass = objClass as SGGeoModelTree;
		  if( retClass == null) {
		    retClass = cPtr == global::System.IntPtr.Zero ? null : new SGGeoModelTree(cPtr, true);
		    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
		  }
		  return retClass;
    }
  }

  /// <summary>
  /// Reports success of the native save as a bool; saveModelTreeAs differs only in passing a target
  /// path.
  /// </summary>
  public virtual bool saveModelTree() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_saveModelTree(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool saveModelTreeAs(string path) {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelDataSource_saveModelTreeAs(swigCPtr, path);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
