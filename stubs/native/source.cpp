// Stand-in for the native 3D geo-model library: the geo-model data source, its feature source and
// their file.
//
// The file is plain text, read as tokens separated by white space:
//   geomodel 1                   the first line
//   <crs>
//   0 | 1 <node>                 a tree with no root, or its root
// <node> = <guid> <name> <entityName> <entityAliasName> <description>
//          <virtual> <interior> <switch> <selected> <minx> <miny> <minz> <maxx> <maxy> <maxz>
//          <value count> {<key> <value>} <model count> {<mesh>} <child count> {<node>}
// <mesh> = <id> <type> <vertices> <indices> <primitives> <normals> <texCoords> <colors>,
//          each list a count then its numbers (3 a point, 4 a colour)
// A string is <byte count>:<bytes>, so any character survives; flags are 0 or 1.
#include "model.h"
#include <filesystem>
#include <fstream>
#include <set>
#include <sys/stat.h>

static const char* magic = "geomodel 1";

static void put(std::ostream& o, const std::string& s) { o << s.size() << ':' << s << ' '; }
static void put(std::ostream& o, const Point3dArray& a) {
  o << a.v.size();
  for (auto& p : a.v) o << ' ' << p.x << ' ' << p.y << ' ' << p.z;
  o << '\n';
}
static void put(std::ostream& o, const IntArray& a) {
  o << a.v.size();
  for (int x : a.v) o << ' ' << x;
  o << '\n';
}
static void put(std::ostream& o, const ColorArray& a) {
  o << a.v.size();
  for (auto& c : a.v) o << ' ' << c.r << ' ' << c.g << ' ' << c.b << ' ' << c.a;
  o << '\n';
}
static void put(std::ostream& o, Node* n) {
  for (auto* s : {&n->guid, &n->name, &n->entityName, &n->entityAliasName, &n->description}) put(o, *s);
  const BoundingBox& b = n->box;
  o << n->virt << ' ' << n->interior << ' ' << n->on << ' ' << n->selected << ' ' << b.minx << ' '
    << b.miny << ' ' << b.minz << ' ' << b.maxx << ' ' << b.maxy << ' ' << b.maxz << '\n' << n->values.size() << ' ';
  for (auto& kv : n->values) put(o, kv.first), put(o, kv.second);
  o << '\n' << n->models.size() << '\n';
  for (auto& m : n->models) {
    Mesh* s = static_cast<Mesh*>(m.get());
    o << s->id << ' ' << s->type << '\n';
    put(o, s->verts), put(o, s->inds), put(o, s->prims), put(o, s->normals), put(o, s->texCoords), put(o, s->colors);
  }
  o << n->children.size() << '\n';
  for (auto& c : n->children) put(o, c.get());
}

static bool get(std::istream& i, std::string& s) {
  size_t n;
  if (!(i >> n) || i.get() != ':' || n > (1u << 28)) return false;
  s.resize(n);
  return (bool)i.read(&s[0], n);
}
static bool get(std::istream& i, Point3dArray& a) {
  size_t n;
  SGPoint p;
  if (!(i >> n)) return false;
  while (n-- && i >> p.x >> p.y >> p.z) a.v.push_back(p);
  return (bool)i;
}
static bool get(std::istream& i, IntArray& a) {
  size_t n;
  int x;
  if (!(i >> n)) return false;
  while (n-- && i >> x) a.v.push_back(x);
  return (bool)i;
}
static bool get(std::istream& i, ColorArray& a) {
  size_t n;
  SGColor c;
  if (!(i >> n)) return false;
  while (n-- && i >> c.r >> c.g >> c.b >> c.a) a.v.push_back(c);
  return (bool)i;
}
static bool get(std::istream& i, Node* n) {
  for (auto* s : {&n->guid, &n->name, &n->entityName, &n->entityAliasName, &n->description})
    if (!get(i, *s)) return false;
  BoundingBox& b = n->box;
  size_t count;
  if (!(i >> n->virt >> n->interior >> n->on >> n->selected >> b.minx >> b.miny >> b.minz >> b.maxx >> b.maxy >> b.maxz >> count)) return false;
  for (std::string k, v; count--;) {
    if (!get(i, k) || !get(i, v)) return false;
    n->values[k] = v;
  }
  if (!(i >> count)) return false;
  while (count--) {
    Ref<Mesh> m(new Mesh);
    if (!(i >> m->id >> m->type)) return false;
    reserveModelId(m->id);
    if (!(get(i, m->verts) && get(i, m->inds) && get(i, m->prims) && get(i, m->normals) && get(i, m->texCoords) && get(i, m->colors))) return false;
    n->models.push_back(m.get());
  }
  if (!(i >> count)) return false;
  while (count--) {
    Ref<Node> c(new Node);
    if (!get(i, c.get())) return false;
    c->parent = n;
    n->children.push_back(c);
  }
  return true;
}

static void collectModels(Node* node, std::vector<std::pair<Node*, Model*>>& out) {
  if (!node) return;
  for (auto& m : node->models) out.push_back({node, m.get()});
  for (auto& c : node->children) collectModels(c.get(), out);
}

BoundingBox modelBox(Model* m) {
  BoundingBox b;
  auto& v = static_cast<Mesh*>(m)->verts.v;
  for (size_t k = 0; k < v.size(); k++) {
    const SGPoint& p = v[k];
    if (!k || p.x < b.minx) b.minx = p.x;
    if (!k || p.y < b.miny) b.miny = p.y;
    if (!k || p.z < b.minz) b.minz = p.z;
    if (!k || p.x > b.maxx) b.maxx = p.x;
    if (!k || p.y > b.maxy) b.maxy = p.y;
    if (!k || p.z > b.maxz) b.maxz = p.z;
  }
  return b;
}

static void keys(Node* n, std::set<std::string>& out) {
  if (!n) return;
  for (auto& kv : n->values) out.insert(kv.first);
  for (auto& c : n->children) keys(c.get(), out);
}

static bool hasTable(GeoDataSource* d, const std::string& t) { return d->opened && t == d->table(); }

std::string GeoDataSource::table() const { return std::filesystem::path(path).stem().string(); }

bool GeoDataSource::open() {
  Ref<Tree> t(new Tree);
  std::string c;
  struct stat st;
  if (stat(path.c_str(), &st) == 0) {
    std::ifstream i(path, std::ios::binary);
    std::string line;
    int hasRoot = 0;
    Ref<Node> root(new Node);
    if (!std::getline(i, line) || line != magic || !get(i, c) || !(i >> hasRoot) || (hasRoot && !get(i, root.get())))
      return false;
    if (hasRoot) t->root = root;
  }
  tree = t, crs = c, opened = true;
  return true;
}

bool GeoDataSource::isOpen() { return opened; }

bool GeoDataSource::close() {
  bool was = opened;
  tree = Ref<Tree>(), opened = false;
  return was;
}

bool GeoDataSource::save(const std::string& to) {
  if (!opened) return false;
  std::ofstream o(to, std::ios::binary);
  o.precision(17);
  o << magic << '\n';
  put(o, crs);
  o << '\n' << (tree->root ? 1 : 0) << '\n';
  if (tree->root) put(o, tree->root.get());
  o.close();
  return !o.fail();
}

SGFields* GeoDataSource::fields(const std::string& t) {
  SGFields* f = new SGFields;
  if (!hasTable(this, t)) return f;
  f->v = {"guid", "name", "entityName", "entityAliasName", "description"};
  std::set<std::string> k;
  keys(tree->root.get(), k);
  f->v.insert(f->v.end(), k.begin(), k.end());
  return f;
}

Obj* GeoDataSource::getSourceInstance(const std::string& name) {
  if (!hasTable(this, name)) return nullptr;
  GeoFeatureSource* s = new GeoFeatureSource;
  s->ds = this, s->table = name;
  return s;
}

SchemaInfoList* GeoDataSource::loadAllSchemaInfo() {
  SchemaInfoList* l = new SchemaInfoList;
  if (opened) l->v.resize(1), l->v[0].name = table();
  return l;
}

SchemaInfo* GeoDataSource::loadSchemaInfo(const std::string& t) {
  SchemaInfo* s = new SchemaInfo;
  if (hasTable(this, t)) s->name = t;
  return s;
}

bool GeoDataSource::supportDatasetType(int type) { return type == DT_Model3D; }

std::vector<std::pair<Node*, Model*>> features(GeoFeatureSource* s) {
  std::vector<std::pair<Node*, Model*>> out;
  if (s->ds->tree) collectModels(s->ds->tree->root.get(), out);
  return out;
}

static bool meets(const BoundingBox& a, const BoundingBox& b) {
  return a.minx <= b.maxx && b.minx <= a.maxx && a.miny <= b.maxy && b.miny <= a.maxy && a.minz <= b.maxz && b.minz <= a.maxz;
}

int GeoFeatureSource::sourceType() { return ST_File; }
int GeoFeatureSource::datasetType() { return DT_Model3D; }
Datasource* GeoFeatureSource::datasource() { return ds.get(); }
bool GeoFeatureSource::isSpatial() { return true; }
bool GeoFeatureSource::supportGeometry(int type) { return type == GT_Mesh; }
int GeoFeatureSource::featureCount() { return features(this).size(); }
bool GeoFeatureSource::isEmpty() { return features(this).empty(); }

SchemaInfo* GeoFeatureSource::schemaInfo() {
  SchemaInfo* s = new SchemaInfo;
  s->name = table;
  return s;
}

SGCoordinateReferenceSystem* GeoFeatureSource::coordinateReference() {
  SGCoordinateReferenceSystem* c = new SGCoordinateReferenceSystem;
  c->def = ds->crs;
  return c;
}

bool GeoFeatureSource::alterCoordinateReference(SGCoordinateReferenceSystem* crs) {
  if (!crs || crs->def.empty()) return false;
  ds->crs = crs->def;
  return true;
}

Dataset* GeoFeatureSource::getFeatures(SGFeatureRequest* request) {
  Dataset* d = new Dataset;
  for (auto& f : features(this))
    if (!request || !request->hasBox || meets(modelBox(f.second), request->box)) d->ids.push_back(f.second->id);
  return d;
}

BoundingBox* GeoFeatureSource::extent() {
  BoundingBox* e = new BoundingBox;
  auto all = features(this);
  for (size_t k = 0; k < all.size(); k++) {
    BoundingBox b = modelBox(all[k].second);
    if (!k) *e = b;
    e->minx = std::min(e->minx, b.minx), e->miny = std::min(e->miny, b.miny), e->minz = std::min(e->minz, b.minz);
    e->maxx = std::max(e->maxx, b.maxx), e->maxy = std::max(e->maxy, b.maxy), e->maxz = std::max(e->maxz, b.maxz);
  }
  return e;
}

API GeoDataSource* new_SGGeoModelDataSource(SGDatasourceUrl* url) {
  if (!url) return raiseNull("url"), nullptr;
  GeoDataSource* d = new GeoDataSource;
  d->path = url->path;
  return give(d);
}
API SGFields* SGGeoModelDataSource_fields(GeoDataSource* d, const char* t) { return d->fields(str(t)); }
API Obj* SGGeoModelDataSource_getSourceInstance__SWIG_0(GeoDataSource* d, const char* n) { return give(d->getSourceInstance(str(n))); }
// A null schema gives null with no pending exception, since the wrapper returns before checking.
API Obj* SGGeoModelDataSource_getSourceInstance__SWIG_1(GeoDataSource* d, SchemaInfo* s) { return s ? give(d->getSourceInstance(s->name)) : nullptr; }
API SchemaInfoList* SGGeoModelDataSource_loadAllSchemaInfo(GeoDataSource* d) { return d->loadAllSchemaInfo(); }
API SchemaInfo* SGGeoModelDataSource_loadSchemaInfo(GeoDataSource* d, const char* t) { return d->loadSchemaInfo(str(t)); }
API int SGGeoModelDataSource_close(GeoDataSource* d) { return d->close(); }
API int SGGeoModelDataSource_isOpen(GeoDataSource* d) { return d->isOpen(); }
API int SGGeoModelDataSource_open(GeoDataSource* d) { return d->open(); }
API int SGGeoModelDataSource_supportDatsetType(GeoDataSource* d, int t) { return d->supportDatasetType(t); }
API char* SGGeoModelDataSource_filePath(GeoDataSource* d) { return dupstr(d->path); }
API Tree* SGGeoModelDataSource_modelTree(GeoDataSource* d) { return give(d->tree.get()); }
API int SGGeoModelDataSource_saveModelTree(GeoDataSource* d) { return d->save(d->path); }
API int SGGeoModelDataSource_saveModelTreeAs(GeoDataSource* d, const char* path) { return d->save(str(path)); }

API GeoFeatureSource* new_SGGeoModelFeatureSource(SchemaInfo* schema, Obj* datasource) {
  GeoDataSource* d = dynamic_cast<GeoDataSource*>(datasource);
  if (!schema || !d) return raiseNull(schema ? "datasource" : "schemainfo"), nullptr;
  GeoFeatureSource* s = new GeoFeatureSource;
  s->ds = d, s->table = schema->name;
  return give(s);
}
API Obj* SGGeoModelFeatureSource_dynamicCast(Obj* p) { return p && p->cls() == SGGeoModelFeatureSource_ID ? give(p) : nullptr; }
API char* SGGeoModelFeatureSource_filePath(GeoFeatureSource* s) { return dupstr(s->ds->path); }
API int SGGeoModelFeatureSource_sourceType(GeoFeatureSource* s) { return s->sourceType(); }
API int SGGeoModelFeatureSource_datasetType(GeoFeatureSource* s) { return s->datasetType(); }
API Obj* SGGeoModelFeatureSource_datasource(GeoFeatureSource* s) { return give(s->datasource()); }
API SchemaInfo* SGGeoModelFeatureSource_schemaInfo(GeoFeatureSource* s) { return s->schemaInfo(); }
API int SGGeoModelFeatureSource_isSpatial(GeoFeatureSource* s) { return s->isSpatial(); }
API SGCoordinateReferenceSystem* SGGeoModelFeatureSource_coordinateReference(GeoFeatureSource* s) { return s->coordinateReference(); }
API Obj* SGGeoModelFeatureSource_getFeatures__SWIG_0(GeoFeatureSource* s, SGFeatureRequest* r) { return give(s->getFeatures(r)); }
API Obj* SGGeoModelFeatureSource_getFeatures__SWIG_1(GeoFeatureSource* s) { return give(s->getFeatures(nullptr)); }
API int SGGeoModelFeatureSource_alterCoordinateReference(GeoFeatureSource* s, SGCoordinateReferenceSystem* c) { return s->alterCoordinateReference(c); }
API BoundingBox* SGGeoModelFeatureSource_extent(GeoFeatureSource* s) { return s->extent(); }
API int SGGeoModelFeatureSource_featureCount(GeoFeatureSource* s) { return s->featureCount(); }
API int SGGeoModelFeatureSource_isEmpty(GeoFeatureSource* s) { return s->isEmpty(); }
API int SGGeoModelFeatureSource_supportGeometry(GeoFeatureSource* s, int t) { return s->supportGeometry(t); }
API Tree* SGGeoModelFeatureSource_modelTree(GeoFeatureSource* s) { return give(s->ds->tree.get()); }
API int SGGeoModelFeatureSource_saveModelTree(GeoFeatureSource* s) { return s->ds->save(s->ds->path); }
API int SGGeoModelFeatureSource_saveModelTreeAs(GeoFeatureSource* s, const char* path) { return s->ds->save(str(path)); }
