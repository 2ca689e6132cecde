// Stand-in for the native 3D geo-model library: geographic attributes and attribute sets.
#include "model.h"

static const char* attrNames[] = {"Name", "Texture", "MultiTexture", "Material", "Blend", "BlendFunc",
  "AlphaTest", "AlphaFunc", "Lighting", "CullFace", "LineWidth", "PointSize", "LineSmooth", "PointSmooth",
  "PolygonSmooth", "Transform", "ShaderProgram", "RenderingHint", "PropertySet"};
enum { PropertySet = 18, User = 10000 };

static bool rendering(Attribute* a) { return a->type >= 1 && a->type <= 17; }
static bool mergeable(Attribute* a) { return a->type == PropertySet || a->type == User; }
static bool merge(Attribute* a, Attribute* o) { return o && o->type == a->type && mergeable(a) && mergeable(o); }
static Attribute* clone(Attribute* a) {
  Attribute* c = new Attribute(a->type);
  c->virt = a->virt;
  return c;
}

API Attribute* SGGeoAttribute_createObject(int t) {
  return (t >= 0 && t <= PropertySet) || t == User ? give(new Attribute(t)) : nullptr;
}
API Obj* SGGeoAttribute_dynamicCast(Obj* p) { return p && p->cls() == SGGeoAttribute_ID ? give(p) : nullptr; }
API int SGGeoAttribute_attributeType(Attribute* a) { return a->type; }
API char* SGGeoAttribute_attributeName(Attribute* a) { return dupstr(a->type == User ? "User" : attrNames[a->type]); }
API Attribute* SGGeoAttribute_clone(Attribute* a) { return give(clone(a)); }
API int SGGeoAttribute_isMergeable(Attribute* a) { return mergeable(a); }
API int SGGeoAttribute_isRenderingAttribute(Attribute* a) { return rendering(a); }
API int SGGeoAttribute_apply(Attribute* a) { return a->applied = true; }
API int SGGeoAttribute_revert(Attribute* a) {
  if (!a->applied) return false;
  a->applied = false;
  return true;
}
API int SGGeoAttribute_merge(Attribute* a, Attribute* o) { return merge(a, o); }
API int SGGeoAttribute_isVirtual(Attribute* a) { return a->virt; }
API void SGGeoAttribute_setVirtual(Attribute* a, int v) { a->virt = v; }

API AttributeSet* new_SGGeoAttributeSet() { return give(new AttributeSet); }
API int SGGeoAttributeSet_hasAttribute(AttributeSet* s, int t) { return s->attrs.count(t); }
API void SGGeoAttributeSet_setAttribute(AttributeSet* s, int t, Attribute* a) {
  if (a) s->attrs[t] = a;
  else s->attrs.erase(t);
}
API void SGGeoAttributeSet_addAttribute(AttributeSet* s, Attribute* a) {
  if (!a) return raiseNull("attr");
  s->attrs[a->type] = a;
}
API Attribute* SGGeoAttributeSet_attribute(AttributeSet* s, int t) {
  auto i = s->attrs.find(t);
  return i == s->attrs.end() ? nullptr : give(i->second.get());
}
API void SGGeoAttributeSet_apply(AttributeSet* s) {
  for (auto& e : s->attrs) SGGeoAttribute_apply(e.second.get());
}
API void SGGeoAttributeSet_revert(AttributeSet* s) {
  for (auto& e : s->attrs) SGGeoAttribute_revert(e.second.get());
}
AttributeSet* cloneSet(AttributeSet* s) {
  AttributeSet* c = new AttributeSet;
  for (auto& e : s->attrs) c->attrs[e.first] = clone(e.second.get());
  return c;
}
API AttributeSet* SGGeoAttributeSet_clone(AttributeSet* s) { return give(cloneSet(s)); }
API void SGGeoAttributeSet_merge__SWIG_0(AttributeSet* s, AttributeSet* o, int onlyRendering) {
  if (!o) return raiseNull("other");
  for (auto& e : o->attrs) {
    Attribute* a = e.second.get();
    if (onlyRendering && !rendering(a)) continue;
    auto mine = s->attrs.find(e.first);
    if (mine == s->attrs.end()) s->attrs[e.first] = clone(a);
    else merge(mine->second.get(), a);
  }
}
API void SGGeoAttributeSet_merge__SWIG_1(AttributeSet* s, AttributeSet* o) { SGGeoAttributeSet_merge__SWIG_0(s, o, false); }
