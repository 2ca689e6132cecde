/*
 * Tests attribute objects and attribute sets as the factory creates them. The tests cover lookup
 * by type number, cloning, merging into a set or into a model, apply and revert, and null or
 * unknown input. Each test makes fresh attributes through Make, so the tests share no state.
 * Identity checks use ==, which matches two wrappers of one native object, as the binding test
 * shows.
 */
using System;
using com.smart.core;
using static com.smart.core.GeoAttributeType;

public class AttributeTests {
  static SGGeoAttribute Make(GeoAttributeType t) => SGGeoAttribute.createObject((int)t);

  [Fact]
  public void SetIsLookedUpClonedAndMergedIntoAModel() {
    var set = new SGGeoAttributeSet();
    var material = Make(GeoAttribute_Material);
    material.setVirtual(true);
    set.addAttribute(material);
    set.setAttribute((int)GeoAttribute_PropertySet, Make(GeoAttribute_PropertySet));
    Assert.True(set.attribute((int)GeoAttribute_Material) == material);
    Assert.Equal("Material", set.attribute((int)GeoAttribute_Material).attributeName());
    Assert.Null(set.attribute((int)GeoAttribute_Texture));

    // The clone must hold new native attributes (not ==) that keep the virtual flag. Removing
    // Material from the original afterwards leaves the copy with both entries, so the two sets
    // share no entries.
    var copy = set.clone();
    Assert.False(copy.attribute((int)GeoAttribute_Material) == material);
    Assert.True(copy.attribute((int)GeoAttribute_Material).isVirtual());
    // Giving null to setAttribute removes the entry, while addAttribute(null) throws (see
    // NullArgumentsThrow).
    set.setAttribute((int)GeoAttribute_Material, null);
    Assert.False(set.hasAttribute((int)GeoAttribute_Material));
    Assert.True(copy.hasAttribute((int)GeoAttribute_Material) && copy.hasAttribute((int)GeoAttribute_PropertySet));

    var model = SGGeoModel.createObject((int)SGGeoMesh.MeshType.Triangles);
    // Merging into the model's own set copies the entries again, so the merged Material is a
    // different native object from the one in copy.
    model.attributeSet().merge(copy);
    var attrs = model.attributeSet();
    Assert.True(attrs.hasAttribute((int)GeoAttribute_Material) && attrs.hasAttribute((int)GeoAttribute_PropertySet));
    Assert.False(attrs.attribute((int)GeoAttribute_Material) == copy.attribute((int)GeoAttribute_Material));
  }

  [Fact]
  public void OnlyRenderingMergeSkipsOtherAttributes() {
    var from = new SGGeoAttributeSet();
    from.addAttribute(Make(GeoAttribute_RenderingHint));
    from.addAttribute(Make(GeoAttribute_Name));
    from.addAttribute(Make(GeoAttribute_PropertySet));
    var to = new SGGeoAttributeSet();
    // With true as the second argument, only rendering attributes pass: RenderingHint arrives, and
    // Name and PropertySet stay out until the plain merge below.
    to.merge(from, true);
    Assert.True(to.hasAttribute((int)GeoAttribute_RenderingHint));
    Assert.False(to.hasAttribute((int)GeoAttribute_Name) || to.hasAttribute((int)GeoAttribute_PropertySet));
    to.merge(from);
    Assert.True(to.hasAttribute((int)GeoAttribute_Name) && to.hasAttribute((int)GeoAttribute_PropertySet));
  }

  [Fact]
  public void OnlyMergeableAttributesOfOneTypeMerge() {
    var props = Make(GeoAttribute_PropertySet);
    var material = Make(GeoAttribute_Material);
    // A property set merges with its own clone and a material never merges. A mismatched type or
    // null gives false instead of throwing.
    Assert.True(props.merge(props.clone()));
    Assert.False(material.merge(material.clone()));
    Assert.False(props.merge(Make(GeoAttribute_User)));
    Assert.False(props.merge(null));

    var to = new SGGeoAttributeSet();
    to.addAttribute(material);
    var from = new SGGeoAttributeSet();
    from.addAttribute(Make(GeoAttribute_Material));
    // Material cannot merge, so the set merge keeps the object already in to and does not replace
    // it with the incoming one.
    to.merge(from);
    Assert.True(to.attribute((int)GeoAttribute_Material) == material);
  }

  [Fact]
  public void RevertLiftsOnlyAnAppliedAttribute() {
    var a = Make(GeoAttribute_Lighting);
    // revert succeeds once after each apply: it gives false before any apply, true right after
    // one, and false when repeated.
    Assert.False(a.revert());
    Assert.True(a.apply());
    Assert.True(a.revert());
    Assert.False(a.revert());

    var set = new SGGeoAttributeSet();
    set.addAttribute(a);
    // Applying the set applies its members, so a can then be reverted. set.revert likewise reverts
    // a re-applied a, which leaves nothing to lift.
    set.apply();
    Assert.True(a.revert());
    a.apply();
    set.revert();
    Assert.False(a.revert());
  }

  [Fact]
  public void UnknownTypeOrClassGivesNull() {
    // These type numbers give null instead of throwing. dynamicCast gives null for a set and the
    // same native object for an attribute.
    Assert.Null(SGGeoAttribute.createObject(19));
    Assert.Null(SGGeoAttribute.createObject(-1));
    Assert.Null(SGGeoAttribute.dynamicCast(new SGGeoAttributeSet()));
    var a = SGGeoAttribute.createObject((int)GeoAttribute_User);
    Assert.True(SGGeoAttribute.dynamicCast(a) == a);
  }

  [Fact]
  public void NullArgumentsThrow() {
    var set = new SGGeoAttributeSet();
    // The set's addAttribute and both of its merge overloads reject null with
    // ArgumentNullException, unlike setAttribute(null) and the attribute-level merge(null).
    Assert.Throws<ArgumentNullException>(() => set.addAttribute(null));
    Assert.Throws<ArgumentNullException>(() => set.merge(null));
    Assert.Throws<ArgumentNullException>(() => set.merge(null, true));
  }
}
