// Stand-in for the native 3D geo-model library: models and meshes, their measures, factories and casts.
#include <cmath>
#include "model.h"

static std::atomic<int> nextId{1};
Model::Model() : id(nextId.fetch_add(1)), attrs(new AttributeSet) {}
void reserveModelId(int id) {
  int n = nextId.load();
  while (n <= id && !nextId.compare_exchange_weak(n, id + 1)) {}
}

// The faces of a mesh, or for Lines its segments, as vertex lists; with no indices the vertices go in order.
static std::vector<std::vector<SGPoint>> parts(const Mesh& m) {
  std::vector<int> ix = m.inds.v;
  if (ix.empty())
    for (size_t i = 0; i < m.verts.v.size(); i++) ix.push_back(i);
  int n = m.type == Triangles ? 3 : m.type == Quads ? 4 : m.type == Lines ? 2 : 0;
  std::vector<int> sizes = m.type == Polygons ? m.prims.v : std::vector<int>(n ? ix.size() / n : 0, n);
  std::vector<std::vector<SGPoint>> out;
  size_t at = 0;
  for (int k : sizes) {
    if (k < 0 || at + k > ix.size()) break;
    out.emplace_back();
    for (int j = 0; j < k; j++, at++)
      if (ix[at] >= 0 && ix[at] < (int)m.verts.v.size()) out.back().push_back(m.verts.v[ix[at]]);
  }
  return out;
}

static double triangle(const SGPoint& a, const SGPoint& b, const SGPoint& c) {
  double ux = b.x - a.x, uy = b.y - a.y, uz = b.z - a.z, vx = c.x - a.x, vy = c.y - a.y, vz = c.z - a.z;
  return std::sqrt(std::pow(uy * vz - uz * vy, 2) + std::pow(uz * vx - ux * vz, 2) + std::pow(ux * vy - uy * vx, 2)) / 2;
}

static Mesh* copy(const Mesh& o) {
  Mesh* m = new Mesh;
  m->type = o.type, m->verts = o.verts, m->normals = o.normals, m->texCoords = o.texCoords;
  m->inds = o.inds, m->prims = o.prims, m->colors = o.colors;
  m->attrs = cloneSet(o.attrs.get());
  return m;
}

int Mesh::geometryType() { return GT_Mesh; }
int Mesh::singleGeometryType() { return type == Points ? GT_Point : type == Lines ? GT_Line : GT_Polygon; }
Geometry* Mesh::clone() { return copy(*this); }
double Mesh::area() {
  double a = 0;
  for (auto& f : parts(*this))
    for (size_t i = 2; i < f.size(); i++) a += triangle(f[0], f[i - 1], f[i]);
  return a;
}
double Mesh::length(bool is3d) {
  double l = 0;
  for (auto& f : parts(*this))
    for (size_t i = 0; i + (type == Lines) < f.size(); i++) {
      const SGPoint &a = f[i], &b = f[(i + 1) % f.size()];
      l += std::sqrt(std::pow(b.x - a.x, 2) + std::pow(b.y - a.y, 2) + (is3d ? std::pow(b.z - a.z, 2) : 0));
    }
  return l;
}
bool Mesh::isEmpty() { return verts.v.empty(); }
void Mesh::clear() {
  verts.v.clear(), normals.v.clear(), texCoords.v.clear();
  inds.v.clear(), prims.v.clear(), colors.v.clear();
}
void Mesh::setZ(double z) {
  for (auto& p : verts.v) p.z = z;
}
bool Mesh::draw(void* context) { return context && !isEmpty(); }

template <class T> static void put(T& to, T* from, const char* param) {
  if (from) to.v = from->v;
  else raiseNull(param);
}
template <class T, class V> static void add(T& to, V* x, const char* param) {
  if (x) to.v.push_back(*x);
  else raiseNull(param);
}

API Mesh* new_SGGeoMesh__SWIG_0() { return give(new Mesh); }
API Mesh* new_SGGeoMesh__SWIG_1(Mesh* o) {
  if (o) return give(copy(*o));
  raiseNull("other");
  return nullptr;
}
API Mesh* new_SGGeoMesh__SWIG_2(Point3dArray* v, IntArray* i, int t) {
  if (!v || !i) {
    raiseNull(v ? "inds" : "verts");
    return nullptr;
  }
  Mesh* m = new Mesh;
  m->verts.v = v->v, m->inds.v = i->v, m->type = t;
  return give(m);
}
API Mesh* new_SGGeoMesh__SWIG_3(Point3dArray* v, IntArray* i) { return new_SGGeoMesh__SWIG_2(v, i, Triangles); }

API Obj* SGGeoMesh_dynamicCast(Obj* p) { return give(dynamic_cast<Mesh*>(p)); }
API int SGGeoMesh_geometryType(Mesh* m) { return m->geometryType(); }
API int SGGeoMesh_singleGeometryType(Mesh* m) { return m->singleGeometryType(); }
API Obj* SGGeoMesh_clone(Mesh* m) { return give(m->clone()); }
API double SGGeoMesh_area(Mesh* m) { return m->area(); }
API double SGGeoMesh_length__SWIG_0(Mesh* m, int is3d) { return m->length(is3d); }
API double SGGeoMesh_length__SWIG_1(Mesh* m) { return m->length(false); }
API int SGGeoMesh_isEmpty(Mesh* m) { return m->isEmpty(); }
API void SGGeoMesh_clear(Mesh* m) { m->clear(); }
API void SGGeoMesh_setZ(Mesh* m, double z) { m->setZ(z); }
API int SGGeoMesh_draw(Mesh* m, void* context) { return m->draw(context); }
API int SGGeoMesh_meshType(Mesh* m) { return m->type; }
API void SGGeoMesh_setMeshType(Mesh* m, int t) { m->type = t; }

API Point3dArray* SGGeoMesh_vertices(Mesh* m) { return &m->verts; }
API IntArray* SGGeoMesh_indices(Mesh* m) { return &m->inds; }
API Point3dArray* SGGeoMesh_normals(Mesh* m) { return &m->normals; }
API Point3dArray* SGGeoMesh_texCoords(Mesh* m) { return &m->texCoords; }
API IntArray* SGGeoMesh_primitives(Mesh* m) { return &m->prims; }
API ColorArray* SGGeoMesh_colors(Mesh* m) { return &m->colors; }
API void SGGeoMesh_setVertices(Mesh* m, Point3dArray* a) { put(m->verts, a, "verts"); }
API void SGGeoMesh_setIndices(Mesh* m, IntArray* a) { put(m->inds, a, "inds"); }
API void SGGeoMesh_setNormals(Mesh* m, Point3dArray* a) { put(m->normals, a, "norms"); }
API void SGGeoMesh_setTexCoords(Mesh* m, Point3dArray* a) { put(m->texCoords, a, "coords"); }
API void SGGeoMesh_setPrimitives(Mesh* m, IntArray* a) { put(m->prims, a, "prims"); }
API void SGGeoMesh_setColors(Mesh* m, ColorArray* a) { put(m->colors, a, "clrs"); }
API void SGGeoMesh_addVertex(Mesh* m, SGPoint* p) { add(m->verts, p, "vertex"); }
API void SGGeoMesh_addNormal(Mesh* m, SGPoint* p) { add(m->normals, p, "normal"); }
API void SGGeoMesh_addTexCoord(Mesh* m, SGPoint* p) { add(m->texCoords, p, "coord"); }
API void SGGeoMesh_addColor(Mesh* m, SGColor* c) { add(m->colors, c, "color"); }
API void SGGeoMesh_addIndex(Mesh* m, int i) { m->inds.v.push_back(i); }
API void SGGeoMesh_addPrimitive(Mesh* m, int n) { m->prims.v.push_back(n); }

API Obj* SGGeoModel_createObject(int flag) {
  if (flag < Triangles || flag > Points) return nullptr;
  Mesh* m = new Mesh;
  m->type = flag;
  return give(m);
}
API Obj* SGGeoModel_dynamicCast__SWIG_0(Obj* p) { return give(dynamic_cast<Model*>(p)); }
API Obj* SGGeoModel_dynamicCast__SWIG_1(Obj* p) { return give(dynamic_cast<Model*>(p)); }
API Obj* SGGeoModel_attributeSet(Model* m) { return give(m->attrs.get()); }
API int SGGeoModel_id(Model* m) { return m->id; }
API int SGGeoModel_draw(Model* m, void* context) { return m->draw(context); }

API Obj* SGGeometry3D_createObject(int flag) { return SGGeoModel_createObject(flag); }
API Obj* SGGeometry3D_dynamicCast__SWIG_0(Obj* p) { return give(dynamic_cast<Geometry3D*>(p)); }
API Obj* SGGeometry3D_dynamicCast__SWIG_1(Obj* p) { return give(dynamic_cast<Geometry3D*>(p)); }
