// Stand-in for the native 3D geo-model library: the model tree, its nodes and node callbacks.
#include "model.h"
#include <cstdio>

typedef std::vector<Ref<Node>> Nodes;
typedef std::vector<Ref<Model>> Models;

Node::~Node() {
  for (auto& c : children)
    if (c->parent == this) c->parent = nullptr;
}

void Node::setSwitch(bool v) {
  if (on == v) return;
  on = v;
  for (Ref<Callback> cb : std::vector<Ref<Callback>>(callbacks)) cb->switchChanged(this, v);
}

void Node::setSelected(bool v) {
  if (selected == v) return;
  selected = v;
  for (Ref<Callback> cb : std::vector<Ref<Callback>>(callbacks)) cb->selectionChanged(this, v);
}

void Callback::switchChanged(Node* node, bool on) {
  printf("switchChanged %s %d\n", node->guid.c_str(), on);
  fflush(stdout);
}

void Callback::selectionChanged(Node* node, bool selected) {
  printf("selectionChanged %s %d\n", node->guid.c_str(), selected);
  fflush(stdout);
}

API Tree* new_SGGeoModelTree() { return give(new Tree); }
API Obj* SGGeoModelTree_root(Tree* t) { return give(t->root.get()); }
API void SGGeoModelTree_setRoot(Tree* t, Node* n) { t->root = n; }

API Node* new_SGGeoModelTreeNode__SWIG_0(const char* guid, const char* name) {
  Node* n = new Node;
  n->guid = str(guid), n->name = str(name);
  return give(n);
}
API Node* new_SGGeoModelTreeNode__SWIG_1(const char* guid) { return new_SGGeoModelTreeNode__SWIG_0(guid, nullptr); }
API Node* new_SGGeoModelTreeNode__SWIG_2() { return new_SGGeoModelTreeNode__SWIG_0(nullptr, nullptr); }

API int SGGeoModelTreeNode_isVirtual(Node* n) { return n->virt; }
API void SGGeoModelTreeNode_setVirtual(Node* n, int v) { n->virt = v; }
API int SGGeoModelTreeNode_isInterior(Node* n) { return n->interior; }
API void SGGeoModelTreeNode_setInterior(Node* n, int v) { n->interior = v; }
API int SGGeoModelTreeNode_isSwitchOn(Node* n) { return n->on; }
API void SGGeoModelTreeNode_setSwitch(Node* n, int v) { n->setSwitch(v); }
API int SGGeoModelTreeNode_isSelected(Node* n) { return n->selected; }
API void SGGeoModelTreeNode_setSelected(Node* n, int v) { n->setSelected(v); }

API BoundingBox* SGGeoModelTreeNode_bbox(Node* n) { return new BoundingBox(n->box); }
API void SGGeoModelTreeNode_setBBox(Node* n, BoundingBox* b) {
  if (!b) return raiseNull("bbox");
  n->box = *b;
}

API char* SGGeoModelTreeNode_guid(Node* n) { return dupstr(n->guid); }
API void SGGeoModelTreeNode_setGuid(Node* n, const char* s) { n->guid = str(s); }
API char* SGGeoModelTreeNode_name(Node* n) { return dupstr(n->name); }
API void SGGeoModelTreeNode_setName(Node* n, const char* s) { n->name = str(s); }
API char* SGGeoModelTreeNode_entityName(Node* n) { return dupstr(n->entityName); }
API void SGGeoModelTreeNode_setEntityName(Node* n, const char* s) { n->entityName = str(s); }
API char* SGGeoModelTreeNode_entityAliasName(Node* n) { return dupstr(n->entityAliasName); }
API void SGGeoModelTreeNode_setEntityAliasName(Node* n, const char* s) { n->entityAliasName = str(s); }
API char* SGGeoModelTreeNode_description(Node* n) { return dupstr(n->description); }
API void SGGeoModelTreeNode_setDescription(Node* n, const char* s) { n->description = str(s); }

API int SGGeoModelTreeNode_hasKey(Node* n, const char* key) { return n->values.count(str(key)); }
API Variant* SGGeoModelTreeNode_value(Node* n, const char* key) {
  Variant* v = new Variant;
  auto it = n->values.find(str(key));
  if (it != n->values.end()) v->set = true, v->s = it->second;
  return v;
}
API void SGGeoModelTreeNode_setValue(Node* n, const char* key, Variant* v) {
  if (!v) return raiseNull("val");
  n->values[str(key)] = v->s;
}

API int SGGeoModelTreeNode_numChildren(Node* n) { return n->children.size(); }
API void SGGeoModelTreeNode_addChild(Node* n, Node* c) {
  if (!c) return raiseNull("node");
  n->children.push_back(c);
  c->parent = n;
}
API Nodes* SGGeoModelTreeNode_children(Node* n) { return &n->children; }
API Obj* SGGeoModelTreeNode_parent(Node* n) { return give(n->parent); }

API Models* SGGeoModelTreeNode_models(Node* n) { return &n->models; }
API void SGGeoModelTreeNode_addModel(Node* n, Model* m) {
  if (!m) return raiseNull("model");
  n->models.push_back(m);
}
API void SGGeoModelTreeNode_addModels(Node* n, Models* ms) {
  if (!ms) return raiseNull("models");
  Models copy = *ms;
  n->models.insert(n->models.end(), copy.begin(), copy.end());
}

API void SGGeoModelTreeNode_addCallback(Node* n, Callback* cb) {
  if (!cb) return raiseNull("cb");
  n->callbacks.push_back(cb);
}
API void SGGeoModelTreeNode_removeCallback(Node* n, Callback* cb) {
  auto& cbs = n->callbacks;
  for (auto it = cbs.begin(); it != cbs.end(); ++it)
    if (it->get() == cb) { cbs.erase(it); return; }
}

API Callback* new_SGGeoModelTreeNodeCallback() { return give(new Callback); }
API void SGGeoModelTreeNodeCallback_switchChanged(Callback* cb, Node* n, int on) {
  if (!n) return raiseNull("node");
  cb->switchChanged(n, on);
}
API void SGGeoModelTreeNodeCallback_selectionChanged(Callback* cb, Node* n, int selected) {
  if (!n) return raiseNull("node");
  cb->selectionChanged(n, selected);
}
