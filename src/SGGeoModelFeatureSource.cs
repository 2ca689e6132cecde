/*
 * Wraps a native geo-model feature source behind SGAbstractFeatureSource, and each instance call
 * is forwarded to dorbevan_3dmodel_wrapperPINVOKE with swigCPtr. Any pending native exception is
 * rethrown before a result is returned. An instance is built from a schema and a data source,
 * adopted from a native pointer, or obtained by dynamicCast from a generic feature source. Native
 * results are wrapped with ownership. For the data source, datasets and model tree, the wrapper is
 * resolved by class id or class name to the most specific registered type, and a zero pointer
 * becomes null. Disposal deletes the derived native object at most once and then disposes the
 * base.
 */
namespace com.smart.core {

/// <summary>
/// Holds a derived-typed native handle alongside the base class's upcast one.
/// </summary>
public class SGGeoModelFeatureSource : SGAbstractFeatureSource {
  /// <summary>
  /// Native pointer as this derived type; Dispose zeroes it, and getCPtr returns it for native
  /// calls that need this exact type.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base always owns the upcast pointer it receives. cMemoryOwn only decides whether this
  /// level deletes the derived object in Dispose.
  /// </summary>
  public SGGeoModelFeatureSource(global::System.IntPtr cPtr, bool cMemoryOwn) : base(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The lock on this covers both the derived delete and the base disposal, so concurrent disposers
  /// see a consistent handle and ownership flag.
  /// </summary>
  protected override void Dispose(bool disposing) {
	    lock (this) {
	      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
	        if (swigCMemOwnDerived) {
	          // Clearing the flag first means the native delete is attempted at most once, even if
	          // it throws.
	          swigCMemOwnDerived = false;
	          dorbevan_3dmodel_wrapperPINVOKE.delete_SGGeoModelFeatureSource(swigCPtr);
	        }
	        // Once zeroed, the outer check skips this block on any later Dispose.
	        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
	      }
	      // Always called, so the base can release its own upcast pointer even when this level
	      // held nothing.
	      base.Dispose(disposing);
	    }
	}



  /// <summary>
  /// Equality means both sides are empty, or both are live and isEqual accepts the second pointer.
  /// Two distinct wrapper objects around the same native object therefore compare equal.
  /// </summary>
  public static bool operator==(SGGeoModelFeatureSource a1, SGGeoModelFeatureSource a2) {
  	ulong ptr2 = a2?.ptr() ?? 0;
    // The object cast keeps the null test from calling this operator again.
    ulong ptr = (object)a1 != null ? a1.ptr() : 0;

    if (ptr == 0) return ptr2 == 0;
    else if (ptr2 == 0) return false;
    return a1.isEqual(ptr2);
  }

  /// <summary>
  /// Goes through the overloaded ==, so a wrapper whose ptr() reports 0 is treated like null and
  /// yields a zero handle.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SGGeoModelFeatureSource obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static bool operator !=(SGGeoModelFeatureSource a1, SGGeoModelFeatureSource a2) {
  	return !(a1==a2);
  }

  /// <summary>
  /// Asks the native object for its own class id rather than returning a fixed value, so the result
  /// reflects the runtime native type.
  /// </summary>
  public override long classId() {
    long ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_classId(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no handle; no pending-exception check follows the call.
  /// </summary>
  public static bool isClassIdOf(long cid) {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_isClassIdOf(cid);
    return ret;
  }

  /// <summary>
  /// Returns the class id for this type itself, with no instance needed.
  /// </summary>
  public static long clsID() {
    long ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_clsID();
    return ret;
  }

  public override string className() {
    string ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_className(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast the object behind bls to this type; whenever that gives a zero
  /// pointer the result is null rather than an exception. A non-null result is a new wrapper that
  /// owns its own pointer, separate from bls.
  /// </summary>
  public static SGGeoModelFeatureSource dynamicCast(SGAbstractFeatureSource bls) {
    global::System.IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_dynamicCast(SGAbstractFeatureSource.getCPtr(bls));
    if (cPtr == global::System.IntPtr.Zero) {
      return null; 
    } else if (isClassIdOf(Core.classID(cPtr))) {    	
      SGGeoModelFeatureSource ret = cPtr == global::System.IntPtr.Zero ? null : new SGGeoModelFeatureSource(cPtr, true);
    	if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } else {
		  // SwigAssembly builds a wrapper from the native class name and is told to take ownership
		  // of cPtr.
		  System.Object objClass = SwigAssembly.Instance.GetClassObject(Core.className(cPtr), cPtr, true);
		  SGGeoModelFeatureSource retClass = objClass as SGGeoModelFeatureSource;
		  // The fallback keeps the result non-null whenever cPtr is non-zero, even if no
		  // registered class matched.
		  if( retClass == null) {
		    retClass = cPtr == global::System.IntPtr.Zero ? null : new SGGeoModelFeatureSource(cPtr, true);
		    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
		  }
		  return retClass;
    }
  }

  /// <summary>
  /// Creates the native feature source from the schema and datasource handles; null arguments reach
  /// native code as zero handles.
  /// </summary>
  public SGGeoModelFeatureSource(SchemaInfo schemainfo, SGAbstractDatasource datasource) : this(dorbevan_3dmodel_wrapperPINVOKE.new_SGGeoModelFeatureSource(SchemaInfo.getCPtr(schemainfo), SGAbstractDatasource.getCPtr(datasource)), true) {
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string filePath() {
    string ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_filePath(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to SGSourceType, so a value with no named member passes
  /// through without an error.
  /// </summary>
  public override SGSourceType sourceType() {
    SGSourceType ret = (SGSourceType)dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_sourceType(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The same direct int-to-enum cast applies here for SGDatasetType.
  /// </summary>
  public override SGDatasetType datasetType() {
    SGDatasetType ret = (SGDatasetType)dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_datasetType(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the owning data source as a new wrapper, resolved to a subclass by class id or class
  /// name when possible; a zero pointer gives null.
  /// </summary>
  public override SGAbstractDatasource datasource() {
    global::System.IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_datasource(swigCPtr);
    if (cPtr == global::System.IntPtr.Zero) { 
      return null; 
    } else if (SGAbstractDatasource.isClassIdOf(Core.classID(cPtr))) {
      SGAbstractDatasource ret = cPtr == global::System.IntPtr.Zero ? null : new SGAbstractDatasource(cPtr, true);
    	if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } else {
		  System.Object objClass = SwigAssembly.Instance.GetClassObject(Core.className(cPtr), cPtr, true);
		  SGAbstractDatasource retClass = objClass as SGAbstractDatasource;
		  if( retClass == null) {
		    retClass = cPtr == global::System.IntPtr.Zero ? null : new SGAbstractDatasource(cPtr, true);
		    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
		  }
		  return retClass;
    }
  }

  /// <summary>
  /// The returned SchemaInfo wrapper owns its native object and should be disposed by the caller.
  /// </summary>
  public override SchemaInfo schemaInfo() {
    SchemaInfo ret = new SchemaInfo(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_schemaInfo(swigCPtr), true);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isSpatial() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_isSpatial(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned reference system is wrapped with ownership; alterCoordinateReference is the way
  /// to change it on the native side.
  /// </summary>
  public override SGCoordinateReferenceSystem coordinateReference() {
    SGCoordinateReferenceSystem ret = new SGCoordinateReferenceSystem(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_coordinateReference(swigCPtr), true);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the request handle to native code; a null request becomes a zero handle. A zero result
  /// yields null. Otherwise the dataset wrapper is resolved by class id, then by class name, and
  /// falls back to SGAbstractDataset.
  /// </summary>
  public override SGAbstractDataset getFeatures(SGFeatureRequest request) {
    global::System.IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_getFeatures__SWIG_0(swigCPtr, SGFeatureRequest.getCPtr(request));
    if (cPtr == global::System.IntPtr.Zero) { 
      return null; 
    } else if (SGAbstractDataset.isClassIdOf(Core.classID(cPtr))) {
      SGAbstractDataset ret = cPtr == global::System.IntPtr.Zero ? null : new SGAbstractDataset(cPtr, true);
    	if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } else {
		  System.Object objClass = SwigAssembly.Instance.GetClassObject(Core.className(cPtr), cPtr, true);
		  SGAbstractDataset retClass = objClass as SGAbstractDataset;
		  if( retClass == null) {
		    retClass = cPtr == global::System.IntPtr.Zero ? null : new SGAbstractDataset(cPtr, true);
		    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
		  }
		  return retClass;
    }
  }

  /// <summary>
  /// Same dataset resolution as the request overload, with no request passed to native code.
  /// </summary>
  public override SGAbstractDataset getFeatures() {
    global::System.IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_getFeatures__SWIG_1(swigCPtr);
    if (cPtr == global::System.IntPtr.Zero) { 
      return null; 
    } else if (SGAbstractDataset.isClassIdOf(Core.classID(cPtr))) {
      SGAbstractDataset ret = cPtr == global::System.IntPtr.Zero ? null : new SGAbstractDataset(cPtr, true);
    	if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } else {
		  System.Object objClass = SwigAssembly.Instance.GetClassObject(Core.className(cPtr), cPtr, true);
		  SGAbstractDataset retClass = objClass as SGAbstractDataset;
		  if( retClass == null) {
		    retClass = cPtr == global::System.IntPtr.Zero ? null : new SGAbstractDataset(cPtr, true);
		    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
		  }
		  return retClass;
    }
  }

  /// <summary>
  /// Returns the native success flag; a null newCoordinateReferenceSystem is passed as a zero
  /// handle.
  /// </summary>
  public override bool alterCoordinateReference(SGCoordinateReferenceSystem newCoordinateReferenceSystem) {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_alterCoordinateReference(swigCPtr, SGCoordinateReferenceSystem.getCPtr(newCoordinateReferenceSystem));
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native extent in a new BoundingBox that owns it.
  /// </summary>
  public override BoundingBox extent() {
    BoundingBox ret = new BoundingBox(dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_extent(swigCPtr), true);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the count exactly as native code reports it.
  /// </summary>
  public override int featureCount() {
    int ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_featureCount(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native query; it is not derived here from featureCount.
  /// </summary>
  public override bool isEmpty() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_isEmpty(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The geometry type enum is passed as its int value, so managed and native numbering must agree.
  /// </summary>
  public override bool supportGeometry(GeometryType geometry_type) {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_supportGeometry(swigCPtr, (int)geometry_type);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same tree lookup as on the data source: a zero pointer gives null, otherwise resolution by
  /// class id, then class name, with SGGeoModelTree as the fallback.
  /// </summary>
  public virtual SGGeoModelTree modelTree() {
    global::System.IntPtr cPtr = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_modelTree(swigCPtr);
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
  /// Returns the native success flag for saving the tree without turning false into an exception.
  /// </summary>
  public virtual bool saveModelTree() {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_saveModelTree(swigCPtr);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like saveModelTree, but passes path to native code as the save target.
  /// </summary>
  public virtual bool saveModelTreeAs(string path) {
    bool ret = dorbevan_3dmodel_wrapperPINVOKE.SGGeoModelFeatureSource_saveModelTreeAs(swigCPtr, path);
    if (dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Pending) throw dorbevan_3dmodel_wrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
