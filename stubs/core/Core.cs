// Stand-in for the core managed module (namespace com.smart.core): the class lookups and the
// wrapper registry. Every call ends in the native stand-in, libdorbevan_3dmodel_wrapper.
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

public class Core {
  public static long classID(IntPtr cPtr) {
    return CorePINVOKE.Core_classID(cPtr);
  }

  public static string className(IntPtr cPtr) {
    return CorePINVOKE.Core_className(cPtr);
  }

  /// <summary>
  /// Wraps a returned object, which carries one reference, in the wrapper of its own class.
  /// </summary>
  internal static T wrap<T>(IntPtr cPtr) where T : ISGDispatch {
    return cPtr == IntPtr.Zero ? null : (T)SwigAssembly.Instance.GetClassObject(className(cPtr), cPtr, true);
  }
}

public class SwigAssembly {
  public static readonly SwigAssembly Instance = new SwigAssembly();

  /// <summary>
  /// Builds the wrapper class com.smart.core.NAME of a loaded assembly with its (IntPtr, bool)
  /// constructor, or returns null when there is none.
  /// </summary>
  public object GetClassObject(string className, IntPtr cPtr, bool own) {
    foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies()) {
      Type type = assembly.GetType("com.smart.core." + className);
      if (type != null && type.GetConstructor(new[] { typeof(IntPtr), typeof(bool) }) != null)
        return Activator.CreateInstance(type, cPtr, own);
    }
    return null;
  }
}

internal static class CorePINVOKE {
  const string lib = "dorbevan_3dmodel_wrapper";
  [DllImport(lib)] public static extern long Core_classID(IntPtr p);
  [DllImport(lib)] public static extern string Core_className(IntPtr p);
  [DllImport(lib)] public static extern long Core_clsID(string name);
  [DllImport(lib)] public static extern void ISGDispatch_release(HandleRef p);

  [DllImport(lib)] public static extern int SGAbstractGeometry_geometryType(HandleRef p);
  [DllImport(lib)] public static extern int SGAbstractGeometry_singleGeometryType(HandleRef p);
  [DllImport(lib)] public static extern IntPtr SGAbstractGeometry_clone(HandleRef p);
  [DllImport(lib)] public static extern double SGAbstractGeometry_area(HandleRef p);
  [DllImport(lib)] public static extern double SGAbstractGeometry_length(HandleRef p, bool is3d);
  [DllImport(lib)] public static extern bool SGAbstractGeometry_isEmpty(HandleRef p);
  [DllImport(lib)] public static extern void SGAbstractGeometry_clear(HandleRef p);
  [DllImport(lib)] public static extern void SGAbstractGeometry_setZ(HandleRef p, double z);

  [DllImport(lib)] public static extern IntPtr SGAbstractDatasource_fields(HandleRef p, string table);
  [DllImport(lib)] public static extern IntPtr SGAbstractDatasource_getSourceInstance(HandleRef p, string name);
  [DllImport(lib)] public static extern IntPtr SGAbstractDatasource_loadAllSchemaInfo(HandleRef p);
  [DllImport(lib)] public static extern IntPtr SGAbstractDatasource_loadSchemaInfo(HandleRef p, string table);
  [DllImport(lib)] public static extern bool SGAbstractDatasource_close(HandleRef p);
  [DllImport(lib)] public static extern bool SGAbstractDatasource_isOpen(HandleRef p);
  [DllImport(lib)] public static extern bool SGAbstractDatasource_open(HandleRef p);
  [DllImport(lib)] public static extern bool SGAbstractDatasource_supportDatsetType(HandleRef p, int type);

  [DllImport(lib)] public static extern int SGAbstractSource_sourceType(HandleRef p);
  [DllImport(lib)] public static extern int SGAbstractSource_datasetType(HandleRef p);
  [DllImport(lib)] public static extern IntPtr SGAbstractSource_datasource(HandleRef p);
  [DllImport(lib)] public static extern IntPtr SGAbstractSource_schemaInfo(HandleRef p);
  [DllImport(lib)] public static extern bool SGAbstractSource_isSpatial(HandleRef p);
  [DllImport(lib)] public static extern IntPtr SGAbstractSource_coordinateReference(HandleRef p);
  [DllImport(lib)] public static extern IntPtr SGAbstractFeatureSource_getFeatures(HandleRef p, HandleRef request);
  [DllImport(lib)] public static extern bool SGAbstractFeatureSource_alterCoordinateReference(HandleRef p, HandleRef crs);
  [DllImport(lib)] public static extern IntPtr SGAbstractFeatureSource_extent(HandleRef p);
  [DllImport(lib)] public static extern int SGAbstractFeatureSource_featureCount(HandleRef p);
  [DllImport(lib)] public static extern bool SGAbstractFeatureSource_isEmpty(HandleRef p);
  [DllImport(lib)] public static extern bool SGAbstractFeatureSource_supportGeometry(HandleRef p, int type);
  [DllImport(lib)] public static extern long SGAbstractDataset_count(HandleRef p);
  [DllImport(lib)] public static extern long SGAbstractDataset_id(HandleRef p, int i);

  [DllImport(lib)] public static extern IntPtr SGAbstractLayer_clone(HandleRef p);
  [DllImport(lib)] public static extern bool SGVectorFeatureLayer_select(HandleRef p, HandleRef map, HandleRef rect, bool isPoint, HandleRef ids);
  [DllImport(lib)] public static extern void SGVectorFeatureLayer_selectByIds(HandleRef p, HandleRef ids, int behaviour);
  [DllImport(lib)] public static extern void SGVectorFeatureLayer_clearSelection(HandleRef p);

  [DllImport(lib)] public static extern void delete_Value(HandleRef p);
  [DllImport(lib)] public static extern IntPtr new_SGPoint(double x, double y, double z);
  [DllImport(lib)] public static extern double SGPoint_x(HandleRef p);
  [DllImport(lib)] public static extern double SGPoint_y(HandleRef p);
  [DllImport(lib)] public static extern double SGPoint_z(HandleRef p);
  [DllImport(lib)] public static extern IntPtr new_SGColor(double r, double g, double b, double a);
  [DllImport(lib)] public static extern IntPtr new_Point3dArray();
  [DllImport(lib)] public static extern void Point3dArray_add(HandleRef p, HandleRef point);
  [DllImport(lib)] public static extern int Point3dArray_size(HandleRef p);
  [DllImport(lib)] public static extern IntPtr Point3dArray_get(HandleRef p, int i);
  [DllImport(lib)] public static extern IntPtr new_IntArray();
  [DllImport(lib)] public static extern void IntArray_add(HandleRef p, int x);
  [DllImport(lib)] public static extern int IntArray_size(HandleRef p);
  [DllImport(lib)] public static extern int IntArray_get(HandleRef p, int i);
  [DllImport(lib)] public static extern IntPtr new_FeatureIDs();
  [DllImport(lib)] public static extern void FeatureIDs_add(HandleRef p, long x);
  [DllImport(lib)] public static extern int FeatureIDs_size(HandleRef p);
  [DllImport(lib)] public static extern long FeatureIDs_get(HandleRef p, int i);
  [DllImport(lib)] public static extern IntPtr new_BoundingBox(double minX, double minY, double minZ, double maxX, double maxY, double maxZ);
  [DllImport(lib)] public static extern double BoundingBox_minX(HandleRef p);
  [DllImport(lib)] public static extern double BoundingBox_minY(HandleRef p);
  [DllImport(lib)] public static extern double BoundingBox_minZ(HandleRef p);
  [DllImport(lib)] public static extern double BoundingBox_maxX(HandleRef p);
  [DllImport(lib)] public static extern double BoundingBox_maxY(HandleRef p);
  [DllImport(lib)] public static extern double BoundingBox_maxZ(HandleRef p);
  [DllImport(lib)] public static extern IntPtr new_Variant(string s);
  [DllImport(lib)] public static extern bool Variant_isEmpty(HandleRef p);
  [DllImport(lib)] public static extern string Variant_toString(HandleRef p);
  [DllImport(lib)] public static extern IntPtr new_SGDatasourceUrl(string path);
  [DllImport(lib)] public static extern string SchemaInfo_name(HandleRef p);
  [DllImport(lib)] public static extern int SchemaInfoList_size(HandleRef p);
  [DllImport(lib)] public static extern IntPtr SchemaInfoList_get(HandleRef p, int i);
  [DllImport(lib)] public static extern int SGFields_size(HandleRef p);
  [DllImport(lib)] public static extern string SGFields_get(HandleRef p, int i);
  [DllImport(lib)] public static extern IntPtr new_SGCoordinateReferenceSystem(string definition);
  [DllImport(lib)] public static extern string SGCoordinateReferenceSystem_definition(HandleRef p);
  [DllImport(lib)] public static extern IntPtr new_SGFeatureRequest__SWIG_0();
  [DllImport(lib)] public static extern IntPtr new_SGFeatureRequest__SWIG_1(HandleRef box);
  [DllImport(lib)] public static extern IntPtr new_SGMap();
  [DllImport(lib)] public static extern IntPtr new_RectF(double x, double y, double width, double height);
}

}
