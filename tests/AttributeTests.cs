using System;
using com.smart.core;

public class AttributeTests {
  static SGGeoAttribute Make(GeoAttributeType t) => SGGeoAttribute.createObject((int)t);

  [Fact]
  public void SetIsLookedUpClonedAndMergedIntoAModel() {
    var set = new SGGeoAttributeSet();
    var material = Make(GeoAttributeType.GeoAttribute_Material);
    material.setVirtual(true);
    set.addAttribute(material);
    set.setAttribute(18, Make(GeoAttributeType.GeoAttribute_PropertySet));
    Assert.True(set.attribute(3) == material);
    Assert.Equal("Material", set.attribute(3).attributeName());
    Assert.Null(set.attribute(1));

    var copy = set.clone();
    Assert.False(copy.attribute(3) == material);
    Assert.True(copy.attribute(3).isVirtual());
    set.setAttribute(3, null);
    Assert.False(set.hasAttribute(3));
    Assert.True(copy.hasAttribute(3) && copy.hasAttribute(18));

    var model = SGGeoModel.createObject(0);
    model.attributeSet().merge(copy);
    var attrs = model.attributeSet();
    Assert.True(attrs.hasAttribute(3) && attrs.hasAttribute(18));
    Assert.False(attrs.attribute(3) == copy.attribute(3));
  }

  [Fact]
  public void OnlyRenderingMergeSkipsOtherAttributes() {
    var from = new SGGeoAttributeSet();
    from.addAttribute(Make(GeoAttributeType.GeoAttribute_RenderingHint));
    from.addAttribute(Make(GeoAttributeType.GeoAttribute_Name));
    from.addAttribute(Make(GeoAttributeType.GeoAttribute_PropertySet));
    var to = new SGGeoAttributeSet();
    to.merge(from, true);
    Assert.True(to.hasAttribute(17));
    Assert.False(to.hasAttribute(0) || to.hasAttribute(18));
    to.merge(from);
    Assert.True(to.hasAttribute(0) && to.hasAttribute(18));
  }

  [Fact]
  public void OnlyMergeableAttributesOfOneTypeMerge() {
    var props = Make(GeoAttributeType.GeoAttribute_PropertySet);
    var material = Make(GeoAttributeType.GeoAttribute_Material);
    Assert.True(props.merge(props.clone()));
    Assert.False(material.merge(material.clone()));
    Assert.False(props.merge(Make(GeoAttributeType.GeoAttribute_User)));
    Assert.False(props.merge(null));

    var to = new SGGeoAttributeSet();
    to.addAttribute(material);
    var from = new SGGeoAttributeSet();
    from.addAttribute(Make(GeoAttributeType.GeoAttribute_Material));
    to.merge(from);
    Assert.True(to.attribute(3) == material);
  }

  [Fact]
  public void RevertLiftsOnlyAnAppliedAttribute() {
    var a = Make(GeoAttributeType.GeoAttribute_Lighting);
    Assert.False(a.revert());
    Assert.True(a.apply());
    Assert.True(a.revert());
    Assert.False(a.revert());

    var set = new SGGeoAttributeSet();
    set.addAttribute(a);
    set.apply();
    Assert.True(a.revert());
    a.apply();
    set.revert();
    Assert.False(a.revert());
  }

  [Fact]
  public void UnknownTypeOrClassGivesNull() {
    Assert.Null(SGGeoAttribute.createObject(19));
    Assert.Null(SGGeoAttribute.createObject(-1));
    Assert.Null(SGGeoAttribute.dynamicCast(new SGGeoAttributeSet()));
    var a = SGGeoAttribute.createObject(10000);
    Assert.True(SGGeoAttribute.dynamicCast(a) == a);
  }

  [Fact]
  public void NullArgumentsThrow() {
    var set = new SGGeoAttributeSet();
    Assert.Throws<ArgumentNullException>(() => set.addAttribute(null));
    Assert.Throws<ArgumentNullException>(() => set.merge(null));
    Assert.Throws<ArgumentNullException>(() => set.merge(null, true));
  }
}
