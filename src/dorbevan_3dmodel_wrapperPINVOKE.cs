/*
 * Declares the extern entry points into the native library dorbevan_3dmodel_wrapper, grouped by a
 * class-name prefix: attribute sets, attributes, meshes, model data and feature sources, layers,
 * tree-node callbacks, tree nodes, trees, models and 3D geometry, each with its create and delete_
 * entries. Native objects go in as HandleRef and come back as a bare IntPtr, so deciding who
 * releases a returned pointer is left to the caller. The order at start-up matters: the first use
 * of any member runs this class's static initialization, which builds swigExceptionHelper, which
 * registers the callback. Only an argument-null report is wired up, so ArgumentNullException is
 * the one exception type that native code can leave in SWIGPendingException.
 */
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The module's entry points into the native library. Native code leaves an exception for the
/// calling thread through the registered callback; each wrapper checks for it after its call.
/// </summary>
class dorbevan_3dmodel_wrapperPINVOKE {

  /// <summary>
  /// Holds no instance state; its static constructor does the one useful thing, so creating any
  /// instance is enough to get the callback registered.
  /// </summary>
  protected class SWIGExceptionHelper {
    /// <summary>
    /// Shape of the function pointer native code calls: the message comes first and the parameter
    /// name second. Its string parameters use the default charset, which .NET reads as UTF-8 on
    /// Unix and as the ANSI code page on Windows.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Kept in a static field so the delegate stays reachable for the life of the process. Native
    /// code holds only the function pointer made from it, and that pointer stops being valid once
    /// the delegate is collected.
    /// </summary>
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    /// <summary>
    /// Passes the delegate to native code, and the marshaller turns it into a function pointer. No
    /// CallingConvention is given, so the platform default applies: stdcall on 32-bit Windows and
    /// cdecl elsewhere.
    /// </summary>
    [DllImport("dorbevan_3dmodel_wrapper")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_dorbevan_3dmodel_wrapper(ExceptionArgumentDelegate argumentNullDelegate);

    /// <summary>
    /// The callback delivers (message, paramName), but ArgumentNullException takes (paramName,
    /// message), so the two values trade places here. Nothing is thrown at this point; the
    /// exception only goes into the current thread's slot.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// The runtime runs a static constructor once and makes other threads wait until it finishes.
    /// Concurrent first calls from several threads therefore still register the callback only once.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionArgumentCallbacks_dorbevan_3dmodel_wrapper(argumentNullDelegate);
    }
  }

  /// <summary>
  /// Initializing this field forces SWIGExceptionHelper's static constructor to run as part of this
  /// class's own static initialization. That puts the callback in place before any extern below is
  /// first entered.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// A per-thread holding slot for an exception reported by native code. It is public so that code
  /// outside this class can test and collect it after a native call returns.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives every thread its own copy, so an error reported during one thread's
    /// native call cannot surface on another thread. The = null initializer runs on only one
    /// thread, but every other copy also starts at null by default.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// Stays true from Set until Retrieve; reading it does not clear the slot.
    /// </summary>
    public static bool Pending {
      get { return pendingException != null; }
    }

    /// <summary>
    /// Overwrites without looking. If native code reports twice before a Retrieve, only the second
    /// exception survives, and Set(null) simply empties the slot.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Take and clear. After Set(e), the first Retrieve returns e and empties the slot, so a second
    /// Retrieve returns null and Pending reads false; each reported exception can be collected only
    /// once.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Explicit, so that the callback is registered before the first extern call.
  /// </summary>
  static dorbevan_3dmodel_wrapperPINVOKE() {
  }

  /// <summary>
  /// The library name has no prefix or extension, and the runtime adds the platform's own when
  /// loading, for example dorbevan_3dmodel_wrapper.dll on Windows or libdorbevan_3dmodel_wrapper.so
  /// on Linux. The SWIGSmartPtrUpcast entries take and return plain IntPtr rather than HandleRef.
  /// They can therefore convert a pointer that no managed object holds yet, and their result is
  /// tied to no wrapper's lifetime.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoAttributeSet_SWIGSmartPtrUpcast(IntPtr jarg1);

  /// <summary>
  /// From here on the native object comes first as jarg1. A HandleRef keeps its managed wrapper
  /// reachable until the call returns, so the garbage collector cannot collect that wrapper while
  /// native code is still using its pointer.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoAttributeSet_addAttribute(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoAttributeSet_apply(HandleRef jarg1);

  /// <summary>
  /// A zero IntPtr is how a native null pointer arrives, so callers must compare the result with
  /// IntPtr.Zero before wrapping it.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoAttributeSet_attribute(HandleRef jarg1, int jarg2);

  /// <summary>
  /// C# long is always 64 bits, so native code behind classId, clsID and isClassIdOf must use a
  /// 64-bit integer even on Windows, where a C long is 32 bits. clsID takes no object and can only
  /// give a value for the whole class, while classId reads one from an instance.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoAttributeSet_classId(HandleRef jarg1);

  /// <summary>
  /// A string result is copied into a new .NET string, and the native buffer is then freed with the
  /// COM task allocator (CoTaskMemFree on Windows, free elsewhere). Native code must therefore
  /// return memory allocated that way and must not touch it afterwards.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoAttributeSet_className(HandleRef jarg1);

  /// <summary>
  /// The returned IntPtr carries no ownership information; whether the caller must later pass it to
  /// a delete_ entry is not expressed in this declaration.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoAttributeSet_clone(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoAttributeSet_clsID();

  /// <summary>
  /// A bool result or argument uses the default 4-byte marshalling, in which any non-zero value
  /// reads as true. Native code must therefore exchange a 32-bit value, not a 1-byte C++ bool.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoAttributeSet_hasAttribute(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes only a long, so an id obtained from classId on any object can be tested against this
  /// class without holding a handle to it.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoAttributeSet_isClassIdOf(long jarg1);

  /// <summary>
  /// The method name is the entry point, so each argument list needs its own exported symbol. Here
  /// _0 takes a trailing bool and _1 does not, so a managed call without that bool must bind to _1.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoAttributeSet_merge__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoAttributeSet_merge__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns nothing, whereas SGGeoAttribute_revert and SGGeoAttribute_merge below return a bool.
  /// For the set, the only failure signal is a pending exception.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoAttributeSet_revert(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoAttributeSet_setAttribute(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoAttribute_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoAttribute_apply(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoAttribute_attributeName(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern int SGGeoAttribute_attributeType(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoAttribute_className(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoAttribute_clone(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoAttribute_clsID();

  /// <summary>
  /// A static factory selected by an int, with no object argument; the result is a raw pointer or
  /// zero.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoAttribute_createObject(int jarg1);

  /// <summary>
  /// Takes one handle and returns a fresh IntPtr, which may or may not equal the pointer inside
  /// jarg1; a caller wrapping it should compare with IntPtr.Zero first.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoAttribute_dynamicCast(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoAttribute_isClassIdOf(long jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoAttribute_isMergeable(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoAttribute_isRenderingAttribute(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoAttribute_isVirtual(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoAttribute_merge(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoAttribute_revert(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoAttribute_setVirtual(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The single-element adders (addVertex, addNormal, addColor, addTexCoord) take a handle,
  /// addIndex and addPrimitive take a plain int, and the set* entries further down each take one
  /// collection handle.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoMesh_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoMesh_addColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoMesh_addIndex(HandleRef jarg1, int jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoMesh_addNormal(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoMesh_addPrimitive(HandleRef jarg1, int jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoMesh_addTexCoord(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoMesh_addVertex(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A double result comes back in the platform's floating-point return register; no
  /// pending-exception check is implied by the signature itself.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern double SGGeoMesh_area(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoMesh_clear(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoMesh_clone(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoMesh_colors(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoMesh_draw(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoMesh_dynamicCast(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern int SGGeoMesh_geometryType(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoMesh_indices(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoMesh_isEmpty(HandleRef jarg1);

  /// <summary>
  /// The length pair follows the same overload split as merge: _0 takes an extra bool, and _1 is
  /// the form without it.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern double SGGeoMesh_length__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern double SGGeoMesh_length__SWIG_1(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern int SGGeoMesh_meshType(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoMesh_normals(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoMesh_primitives(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoMesh_setColors(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoMesh_setIndices(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoMesh_setMeshType(HandleRef jarg1, int jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoMesh_setNormals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoMesh_setPrimitives(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoMesh_setTexCoords(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoMesh_setVertices(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the new value by value as a double; no handle other than the mesh itself is involved.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoMesh_setZ(HandleRef jarg1, double jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern int SGGeoMesh_singleGeometryType(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoMesh_texCoords(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoMesh_vertices(HandleRef jarg1);

  /// <summary>
  /// The data source methods that take a table name or file path receive it as a string. It is
  /// marshalled into a temporary native buffer that is freed when the call returns, so native code
  /// must copy it if it keeps it.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelDataSource_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoModelDataSource_classId(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoModelDataSource_className(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelDataSource_close(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoModelDataSource_clsID();

  /// <summary>
  /// Program.cs passes the first name from loadAllSchemaInfo here to list a table's fields.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelDataSource_fields(HandleRef jarg1, string jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoModelDataSource_filePath(HandleRef jarg1);

  /// <summary>
  /// Two lookups share one name: _0 finds the source by a string, and _1 by a handle. Program.cs
  /// uses the string form with a table name.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelDataSource_getSourceInstance__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelDataSource_getSourceInstance__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelDataSource_isClassIdOf(long jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelDataSource_isOpen(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelDataSource_loadAllSchemaInfo(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelDataSource_loadSchemaInfo(HandleRef jarg1, string jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelDataSource_modelTree(HandleRef jarg1);

  /// <summary>
  /// open reports failure only through its bool result (or a pending exception). Program.cs checks
  /// it before touching modelTree and treats false as not a geo-model file.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelDataSource_open(HandleRef jarg1);

  /// <summary>
  /// Program.cs checks this bool to decide whether the file was written. The As form below takes a
  /// target path string instead of using the source's own.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelDataSource_saveModelTree(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelDataSource_saveModelTreeAs(HandleRef jarg1, string jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelDataSource_supportDatsetType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The feature source repeats many data source entries (modelTree, saveModelTree,
  /// saveModelTreeAs, filePath) under its own prefix, so the two classes are called through
  /// separate symbols even for same-named operations.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelFeatureSource_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelFeatureSource_alterCoordinateReference(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoModelFeatureSource_classId(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoModelFeatureSource_className(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoModelFeatureSource_clsID();

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelFeatureSource_coordinateReference(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern int SGGeoModelFeatureSource_datasetType(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelFeatureSource_datasource(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelFeatureSource_dynamicCast(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to the extent; Program.cs reads its six min and max coordinates.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelFeatureSource_extent(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern int SGGeoModelFeatureSource_featureCount(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoModelFeatureSource_filePath(HandleRef jarg1);

  /// <summary>
  /// getFeatures _0 takes a request handle and _1 takes none, so the request is an optional
  /// argument on the managed side.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelFeatureSource_getFeatures__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelFeatureSource_getFeatures__SWIG_1(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelFeatureSource_isClassIdOf(long jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelFeatureSource_isEmpty(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelFeatureSource_isSpatial(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelFeatureSource_modelTree(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelFeatureSource_saveModelTree(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelFeatureSource_saveModelTreeAs(HandleRef jarg1, string jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelFeatureSource_schemaInfo(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern int SGGeoModelFeatureSource_sourceType(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelFeatureSource_supportGeometry(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Layer entries, including createObject at 443, which unlike the int-keyed factories above takes
  /// a feature source handle.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelLayer_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoModelLayer_classId(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoModelLayer_className(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelLayer_clearSelection(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelLayer_clone(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoModelLayer_clsID();

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelLayer_createObject(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelLayer_isClassIdOf(long jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelLayer_modelTree(HandleRef jarg1);

  /// <summary>
  /// Five arguments: the layer, a map handle, a rectangle handle, a bool and an ids handle.
  /// Program.cs calls select with SGMap, RectF, false and FeatureIDs in that order, and the bool
  /// result reports the outcome.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelLayer_select(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, HandleRef jarg5);

  /// <summary>
  /// The trailing int is passed through unchanged and chooses how the ids handle is applied.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelLayer_selectByIds(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Callback entries call into the native callback object; selectionChanged and switchChanged each
  /// receive a second handle and a bool.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelTreeNodeCallback_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoModelTreeNodeCallback_classId(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoModelTreeNodeCallback_className(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoModelTreeNodeCallback_clsID();

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelTreeNodeCallback_isClassIdOf(long jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNodeCallback_selectionChanged(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNodeCallback_switchChanged(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Tree-node entries. The string getters below all return through the CoTaskMemFree rule
  /// described at className, and the string setters all pass a temporary buffer.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelTreeNode_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_addCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_addChild(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_addModel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_addModels(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelTreeNode_bbox(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelTreeNode_children(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoModelTreeNode_classId(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoModelTreeNode_className(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoModelTreeNode_clsID();

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoModelTreeNode_description(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoModelTreeNode_entityAliasName(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoModelTreeNode_entityName(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoModelTreeNode_guid(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelTreeNode_hasKey(HandleRef jarg1, string jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelTreeNode_isClassIdOf(long jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelTreeNode_isInterior(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelTreeNode_isSelected(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelTreeNode_isSwitchOn(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelTreeNode_isVirtual(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelTreeNode_models(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoModelTreeNode_name(HandleRef jarg1);

  /// <summary>
  /// numChildren returns a plain int count, while children at 497 returns a pointer to a
  /// collection.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern int SGGeoModelTreeNode_numChildren(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelTreeNode_parent(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_removeCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_setBBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_setDescription(HandleRef jarg1, string jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_setEntityAliasName(HandleRef jarg1, string jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_setEntityName(HandleRef jarg1, string jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_setGuid(HandleRef jarg1, string jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_setInterior(HandleRef jarg1, bool jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_setName(HandleRef jarg1, string jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_setSelected(HandleRef jarg1, bool jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_setSwitch(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Takes a string key and a value handle; Program.cs stores a Variant under "use" this way. value
  /// at 587 reads one back by the same key.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_setValue(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTreeNode_setVirtual(HandleRef jarg1, bool jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelTreeNode_value(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Tree entries: setRoot takes the tree and a node handle, and Program.cs sets the root this way
  /// before saving.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelTree_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoModelTree_classId(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoModelTree_className(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoModelTree_clsID();

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModelTree_isClassIdOf(long jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModelTree_root(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void SGGeoModelTree_setRoot(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModel_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModel_attributeSet(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeoModel_className(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeoModel_clsID();

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModel_createObject(int jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModel_draw(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Both dynamicCast entries take a single handle and so have the same signature. Which one a
  /// managed call binds to is decided only by the symbol name the caller chooses.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModel_dynamicCast__SWIG_0(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeoModel_dynamicCast__SWIG_1(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern int SGGeoModel_id(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeoModel_isClassIdOf(long jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeometry3D_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern string SGGeometry3D_className(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern long SGGeometry3D_clsID();

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeometry3D_createObject(int jarg1);

  /// <summary>
  /// Same situation as SGGeoModel_dynamicCast: two identical signatures told apart only by name.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeometry3D_dynamicCast__SWIG_0(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr SGGeometry3D_dynamicCast__SWIG_1(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern bool SGGeometry3D_isClassIdOf(long jarg1);

  /// <summary>
  /// Each delete_ entry takes the object by HandleRef and returns nothing. After it returns, the
  /// pointer inside that HandleRef must not reach any other entry point here.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void delete_SGGeoAttribute(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void delete_SGGeoAttributeSet(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void delete_SGGeoMesh(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void delete_SGGeoModel(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void delete_SGGeoModelDataSource(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void delete_SGGeoModelFeatureSource(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void delete_SGGeoModelLayer(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void delete_SGGeoModelTree(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void delete_SGGeoModelTreeNode(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void delete_SGGeoModelTreeNodeCallback(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern void delete_SGGeometry3D(HandleRef jarg1);

  /// <summary>
  /// Constructors take their arguments by value or by handle and return a raw pointer to the new
  /// native object, or zero.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr new_SGGeoAttributeSet();

  /// <summary>
  /// SGGeoMesh has four argument lists: _0 none, _1 one handle, _2 two handles and an int, and _3
  /// two handles. A managed constructor given two handles, as Program.cs passes vertices and
  /// indices, fits only the _3 shape.
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr new_SGGeoMesh__SWIG_0();

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr new_SGGeoMesh__SWIG_1(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr new_SGGeoMesh__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr new_SGGeoMesh__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr new_SGGeoModelDataSource(HandleRef jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr new_SGGeoModelFeatureSource(HandleRef jarg1, HandleRef jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr new_SGGeoModelTree();

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr new_SGGeoModelTreeNodeCallback();

  /// <summary>
  /// Tree-node constructors take two strings, one string or none; Program.cs passes two strings,
  /// such as ("site", "Site").
  /// </summary>
  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr new_SGGeoModelTreeNode__SWIG_0(string jarg1, string jarg2);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr new_SGGeoModelTreeNode__SWIG_1(string jarg1);

  [DllImport("dorbevan_3dmodel_wrapper")]
  public static extern IntPtr new_SGGeoModelTreeNode__SWIG_2();
}

}
