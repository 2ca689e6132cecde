// Stand-in for the core managed module (namespace com.smart.core): the map layers that the geo-model
// layer derives from. Their members reach the native layer's own implementation.
namespace com.smart.core {

using System;
using System.Runtime.InteropServices;

public class SGAbstractLayer : ISGDispatch {
  public SGAbstractLayer(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public new static bool isClassIdOf(long cid) {
    return cid == CorePINVOKE.Core_clsID("SGAbstractLayer");
  }

  public virtual SGAbstractLayer clone() {
    return Core.wrap<SGAbstractLayer>(CorePINVOKE.SGAbstractLayer_clone(getCPtr(this)));
  }
}

public class SGVectorFeatureLayer : SGAbstractLayer {
  public enum SelectBehaviour {
    Replace,
    Add,
    Remove
  }

  public SGVectorFeatureLayer(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public new static bool isClassIdOf(long cid) {
    return cid == CorePINVOKE.Core_clsID("SGVectorFeatureLayer");
  }

  public virtual bool select(SGMap map, RectF rect, bool is_point, FeatureIDs ids) {
    return CorePINVOKE.SGVectorFeatureLayer_select(getCPtr(this), SGMap.getCPtr(map), RectF.getCPtr(rect), is_point, FeatureIDs.getCPtr(ids));
  }

  public virtual void selectByIds(FeatureIDs selectedFeatures, SelectBehaviour behaviour) {
    CorePINVOKE.SGVectorFeatureLayer_selectByIds(getCPtr(this), FeatureIDs.getCPtr(selectedFeatures), (int)behaviour);
  }

  public virtual void clearSelection() {
    CorePINVOKE.SGVectorFeatureLayer_clearSelection(getCPtr(this));
  }
}

public class SGVectorMapLayer : SGVectorFeatureLayer {
  public SGVectorMapLayer(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public new static bool isClassIdOf(long cid) {
    return cid == CorePINVOKE.Core_clsID("SGVectorMapLayer");
  }
}

}
