// Stand-in for the native 3D geo-model library: the geo-model layer and its selection of features.
#include "model.h"
#include <algorithm>

static Node* rootOf(GeoLayer* l) {
  Tree* t = l->src->ds->tree.get();
  return t ? t->root.get() : nullptr;
}

static bool isSelected(GeoLayer* l, Model* m) {
  return std::find(l->selection.begin(), l->selection.end(), (long long)m->id) != l->selection.end();
}

// A node is selected exactly when it holds a selected model.
static void showSelection(GeoLayer* l, Node* n) {
  if (!n) return;
  bool selected = false;
  for (auto& m : n->models) selected = selected || isSelected(l, m.get());
  n->setSelected(selected);
  for (auto& c : n->children) showSelection(l, c.get());
}

Layer* GeoLayer::clone() {
  GeoLayer* l = new GeoLayer;
  l->src = src;
  return l;
}

bool GeoLayer::select(SGMap*, RectF* r, bool isPoint, FeatureIDs* ids) {
  if (!r) { raiseNull("rect"); return false; }
  selection.clear();
  for (auto& f : features(src.get())) {
    BoundingBox b = modelBox(f.second);
    bool hit = isPoint ? b.minx <= r->x && r->x <= b.maxx && b.miny <= r->y && r->y <= b.maxy
                       : b.minx <= r->x + r->w && r->x <= b.maxx && b.miny <= r->y + r->h && r->y <= b.maxy;
    if (!hit) continue;
    selection.push_back(f.second->id);
    if (isPoint) break;
  }
  if (ids) ids->v = selection;
  showSelection(this, rootOf(this));
  return !selection.empty();
}

void GeoLayer::selectByIds(FeatureIDs* ids, int behaviour) {
  if (!ids) { raiseNull("selectedFeatures"); return; }
  if (behaviour == Replace) selection.clear();
  for (long long id : ids->v) {
    auto at = std::find(selection.begin(), selection.end(), id);
    if (behaviour == Remove && at != selection.end()) selection.erase(at);
    if (behaviour != Remove && at == selection.end()) selection.push_back(id);
  }
  showSelection(this, rootOf(this));
}

void GeoLayer::clearSelection() {
  selection.clear();
  showSelection(this, rootOf(this));
}

API Obj* SGGeoModelLayer_createObject(GeoFeatureSource* s) {
  if (!s) return nullptr;
  GeoLayer* l = new GeoLayer;
  l->src = s;
  return give(l);
}
API Obj* SGGeoModelLayer_clone(GeoLayer* l) { return give(l->clone()); }
API int SGGeoModelLayer_select(GeoLayer* l, SGMap* m, RectF* r, int isPoint, FeatureIDs* ids) { return l->select(m, r, isPoint, ids); }
API void SGGeoModelLayer_selectByIds(GeoLayer* l, FeatureIDs* ids, int b) { l->selectByIds(ids, b); }
API void SGGeoModelLayer_clearSelection(GeoLayer* l) { l->clearSelection(); }
API Obj* SGGeoModelLayer_modelTree(GeoLayer* l) { return give(l->src->ds->tree.get()); }
