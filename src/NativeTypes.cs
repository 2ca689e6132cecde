/*
 * Wraps native pointers in opaque handle classes and defines numeric codes for geometry attribute
 * kinds. Each wrapper stores one HandleRef, set by its constructors, and the static getCPtr hands
 * that handle to interop code, mapping a null wrapper to a zero pointer.
 */
namespace com.smart.core {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModelTreeNode_t_t {
  /// <summary>
  /// Set only by the constructors and read only through getCPtr, so it cannot change after
  /// construction.
  /// </summary>
  private HandleRef swigCPtr;

  public SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModelTreeNode_t_t(IntPtr cPtr, bool futureUse) {
    // Pairing the pointer with this keeps the wrapper reachable by the garbage collector until an
    // interop call that receives the handle returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModelTreeNode_t_t() {
    // An empty wrapper holds no object and a zero address, the same value getCPtr gives for a null
    // argument.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModelTreeNode_t_t obj) {
    // Mapping null to a zero handle lets callers pass a missing object straight through as a
    // native null pointer without a separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace com.smart.core {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModel_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModel_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModel_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_dan__VectorT_dan__Smart_ObjectT_SGGeoModel_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace com.smart.core {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_SGRenderContext {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_SGRenderContext(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_SGRenderContext() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_SGRenderContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace com.smart.core {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_dan__SGColor_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__vectorT_dan__SGColor_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__vectorT_dan__SGColor_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_dan__SGColor_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each member has an explicit value, so reordering members does not change the integer passed
/// across the interop boundary.
/// </summary>
public enum GeoAttributeType {
  GeoAttribute_Name = 0,
  GeoAttribute_Texture = 1,
  GeoAttribute_MultiTexture = 2,
  GeoAttribute_Material = 3,
  GeoAttribute_Blend = 4,
  GeoAttribute_BlendFunc = 5,
  GeoAttribute_AlphaTest = 6,
  GeoAttribute_AlphaFunc = 7,
  GeoAttribute_Lighting = 8,
  GeoAttribute_CullFace = 9,
  GeoAttribute_LineWidth = 10,
  GeoAttribute_PointSize = 11,
  GeoAttribute_LineSmooth = 12,
  GeoAttribute_PointSmooth = 13,
  GeoAttribute_PolygonSmooth = 14,
  GeoAttribute_Transform = 15,
  GeoAttribute_ShaderProgram = 16,
  GeoAttribute_RenderingHint = 17,
  GeoAttribute_PropertySet = 18,
  /// <summary>
  /// User sits at 10000, well past the built-in range of 0 to 18, and the values between are
  /// unnamed.
  /// </summary>
  GeoAttribute_User = 10000
}

}
