// Stand-in for the native 3D geo-model library: the model tree, its nodes and node callbacks.
#include "model.h"

Node::~Node() {
  for (auto& c : children) c->parent = nullptr;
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
