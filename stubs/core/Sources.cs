// Stand-in for the core managed module (namespace com.smart.core): the abstract data source, source,
// feature source and dataset that the geo-model wrappers derive from or return. Their members reach
// the native object's own implementation.
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

public enum SGDatasetType {
  Model3D = 1
}

public enum SGSourceType {
  File = 1
}

public class SGAbstractDatasource : ISGDispatch {
  public SGAbstractDatasource(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public static HandleRef getCPtr(SGAbstractDatasource obj) {
    return ISGDispatch.getCPtr(obj);
  }

  public new static bool isClassIdOf(long cid) {
    return cid == CorePINVOKE.Core_clsID("SGAbstractDatasource");
  }

  public virtual SGFields fields(string tableName) {
    return new SGFields(CorePINVOKE.SGAbstractDatasource_fields(getCPtr(this), tableName), true);
  }

  public virtual SGAbstractSource getSourceInstance(string sourceName) {
    return Core.wrap<SGAbstractSource>(CorePINVOKE.SGAbstractDatasource_getSourceInstance(getCPtr(this), sourceName));
  }

  public virtual SGAbstractSource getSourceInstance(SchemaInfo schemainfo) {
    return getSourceInstance(schemainfo.name());
  }

  public virtual SchemaInfoList loadAllSchemaInfo() {
    return new SchemaInfoList(CorePINVOKE.SGAbstractDatasource_loadAllSchemaInfo(getCPtr(this)), true);
  }

  public virtual SchemaInfo loadSchemaInfo(string tableName) {
    return new SchemaInfo(CorePINVOKE.SGAbstractDatasource_loadSchemaInfo(getCPtr(this), tableName), true);
  }

  public virtual bool close() {
    return CorePINVOKE.SGAbstractDatasource_close(getCPtr(this));
  }

  public virtual bool isOpen() {
    return CorePINVOKE.SGAbstractDatasource_isOpen(getCPtr(this));
  }

  public virtual bool open() {
    return CorePINVOKE.SGAbstractDatasource_open(getCPtr(this));
  }

  public virtual bool supportDatsetType(SGDatasetType datasetType) {
    return CorePINVOKE.SGAbstractDatasource_supportDatsetType(getCPtr(this), (int)datasetType);
  }
}

public class SGAbstractSource : ISGDispatch {
  public SGAbstractSource(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public static HandleRef getCPtr(SGAbstractSource obj) {
    return ISGDispatch.getCPtr(obj);
  }

  public new static bool isClassIdOf(long cid) {
    return cid == CorePINVOKE.Core_clsID("SGAbstractSource");
  }

  public virtual SGSourceType sourceType() {
    return (SGSourceType)CorePINVOKE.SGAbstractSource_sourceType(getCPtr(this));
  }

  public virtual SGDatasetType datasetType() {
    return (SGDatasetType)CorePINVOKE.SGAbstractSource_datasetType(getCPtr(this));
  }

  public virtual SGAbstractDatasource datasource() {
    return Core.wrap<SGAbstractDatasource>(CorePINVOKE.SGAbstractSource_datasource(getCPtr(this)));
  }

  public virtual SchemaInfo schemaInfo() {
    return new SchemaInfo(CorePINVOKE.SGAbstractSource_schemaInfo(getCPtr(this)), true);
  }

  public virtual bool isSpatial() {
    return CorePINVOKE.SGAbstractSource_isSpatial(getCPtr(this));
  }

  public virtual SGCoordinateReferenceSystem coordinateReference() {
    return new SGCoordinateReferenceSystem(CorePINVOKE.SGAbstractSource_coordinateReference(getCPtr(this)), true);
  }
}

public class SGAbstractFeatureSource : SGAbstractSource {
  public SGAbstractFeatureSource(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public static HandleRef getCPtr(SGAbstractFeatureSource obj) {
    return ISGDispatch.getCPtr(obj);
  }

  public new static bool isClassIdOf(long cid) {
    return cid == CorePINVOKE.Core_clsID("SGAbstractFeatureSource");
  }

  public virtual SGAbstractDataset getFeatures(SGFeatureRequest request) {
    return Core.wrap<SGAbstractDataset>(CorePINVOKE.SGAbstractFeatureSource_getFeatures(getCPtr(this), SGFeatureRequest.getCPtr(request)));
  }

  public virtual SGAbstractDataset getFeatures() {
    return getFeatures(null);
  }

  public virtual bool alterCoordinateReference(SGCoordinateReferenceSystem newCoordinateReferenceSystem) {
    return CorePINVOKE.SGAbstractFeatureSource_alterCoordinateReference(getCPtr(this), SGCoordinateReferenceSystem.getCPtr(newCoordinateReferenceSystem));
  }

  public virtual BoundingBox extent() {
    return new BoundingBox(CorePINVOKE.SGAbstractFeatureSource_extent(getCPtr(this)), true);
  }

  public virtual int featureCount() {
    return CorePINVOKE.SGAbstractFeatureSource_featureCount(getCPtr(this));
  }

  public virtual bool isEmpty() {
    return CorePINVOKE.SGAbstractFeatureSource_isEmpty(getCPtr(this));
  }

  public virtual bool supportGeometry(GeometryType geometry_type) {
    return CorePINVOKE.SGAbstractFeatureSource_supportGeometry(getCPtr(this), (int)geometry_type);
  }
}

/// <summary>
/// The features that a feature source returns, by id.
/// </summary>
public class SGAbstractDataset : ISGDispatch {
  public SGAbstractDataset(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public new static bool isClassIdOf(long cid) {
    return cid == CorePINVOKE.Core_clsID("SGAbstractDataset");
  }

  public long count() {
    return CorePINVOKE.SGAbstractDataset_count(getCPtr(this));
  }

  public long id(int index) {
    return CorePINVOKE.SGAbstractDataset_id(getCPtr(this), index);
  }
}

}
