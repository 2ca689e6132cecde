// Stand-in for the native 3D geo-model library: the common part. Class ids and names, the
// reference pairs of every dispatch class, the pending-exception callback, the entry points of the
// core module's stand-in (stubs/core) and its plain values.
#include "model.h"

#define NAME_OF(n) #n,
static const char* names[] = {"", CLASSES(NAME_OF)};
const char* className(int id) { return names[id]; }

char* dupstr(const std::string& s) { return strdup(s.c_str()); }

typedef void (*ArgumentNullCallback)(const char* message, const char* param);
static ArgumentNullCallback argumentNull;
API void SWIGRegisterExceptionArgumentCallbacks_dorbevan_3dmodel_wrapper(ArgumentNullCallback cb) { argumentNull = cb; }
void raiseNull(const char* param) { if (argumentNull) argumentNull("Value cannot be null.", param); }

// Each level of a wrapper holds one reference: upcast takes it, delete drops it.
#define DISPATCH(n) \
  API void* n##_SWIGSmartPtrUpcast(Obj* p) { return retain(p); } \
  API void delete_##n(Obj* p) { release(p); } \
  API long long n##_classId(Obj* p) { return p->cls(); } \
  API char* n##_className(Obj* p) { return dupstr(className(p->cls())); } \
  API int n##_isClassIdOf(long long cid) { return cid == n##_ID; } \
  API long long n##_clsID() { return n##_ID; }
DISPATCH(SGGeometry3D) DISPATCH(SGGeoModel) DISPATCH(SGGeoMesh) DISPATCH(SGGeoModelTree)
DISPATCH(SGGeoModelTreeNode) DISPATCH(SGGeoModelTreeNodeCallback) DISPATCH(SGGeoAttribute)
DISPATCH(SGGeoAttributeSet) DISPATCH(SGGeoModelDataSource) DISPATCH(SGGeoModelFeatureSource)
DISPATCH(SGGeoModelLayer)

// Core: the class of an object, the id of a class name, and the base wrapper's release.
API long long Core_classID(Obj* p) { return p->cls(); }
API char* Core_className(Obj* p) { return dupstr(className(p->cls())); }
API long long Core_clsID(const char* name) {
  for (int i = 1; i < (int)(sizeof names / sizeof *names); i++)
    if (str(name) == names[i]) return i;
  return NoClass;
}
API void ISGDispatch_release(Obj* p) { release(p); }

// The abstract bases reach the object's own implementation.
API int SGAbstractGeometry_geometryType(Geometry* g) { return g->geometryType(); }
API int SGAbstractGeometry_singleGeometryType(Geometry* g) { return g->singleGeometryType(); }
API Obj* SGAbstractGeometry_clone(Geometry* g) { return give(g->clone()); }
API double SGAbstractGeometry_area(Geometry* g) { return g->area(); }
API double SGAbstractGeometry_length(Geometry* g, int is3d) { return g->length(is3d); }
API int SGAbstractGeometry_isEmpty(Geometry* g) { return g->isEmpty(); }
API void SGAbstractGeometry_clear(Geometry* g) { g->clear(); }
API void SGAbstractGeometry_setZ(Geometry* g, double z) { g->setZ(z); }

API SGFields* SGAbstractDatasource_fields(Datasource* d, const char* t) { return d->fields(str(t)); }
API Obj* SGAbstractDatasource_getSourceInstance(Datasource* d, const char* n) { return give(d->getSourceInstance(str(n))); }
API SchemaInfoList* SGAbstractDatasource_loadAllSchemaInfo(Datasource* d) { return d->loadAllSchemaInfo(); }
API SchemaInfo* SGAbstractDatasource_loadSchemaInfo(Datasource* d, const char* t) { return d->loadSchemaInfo(str(t)); }
API int SGAbstractDatasource_close(Datasource* d) { return d->close(); }
API int SGAbstractDatasource_isOpen(Datasource* d) { return d->isOpen(); }
API int SGAbstractDatasource_open(Datasource* d) { return d->open(); }
API int SGAbstractDatasource_supportDatsetType(Datasource* d, int t) { return d->supportDatasetType(t); }

API int SGAbstractSource_sourceType(FeatureSource* s) { return s->sourceType(); }
API int SGAbstractSource_datasetType(FeatureSource* s) { return s->datasetType(); }
API Obj* SGAbstractSource_datasource(FeatureSource* s) { return give(s->datasource()); }
API SchemaInfo* SGAbstractSource_schemaInfo(FeatureSource* s) { return s->schemaInfo(); }
API int SGAbstractSource_isSpatial(FeatureSource* s) { return s->isSpatial(); }
API SGCoordinateReferenceSystem* SGAbstractSource_coordinateReference(FeatureSource* s) { return s->coordinateReference(); }
API Obj* SGAbstractFeatureSource_getFeatures(FeatureSource* s, SGFeatureRequest* r) { return give(s->getFeatures(r)); }
API int SGAbstractFeatureSource_alterCoordinateReference(FeatureSource* s, SGCoordinateReferenceSystem* c) { return s->alterCoordinateReference(c); }
API BoundingBox* SGAbstractFeatureSource_extent(FeatureSource* s) { return s->extent(); }
API int SGAbstractFeatureSource_featureCount(FeatureSource* s) { return s->featureCount(); }
API int SGAbstractFeatureSource_isEmpty(FeatureSource* s) { return s->isEmpty(); }
API int SGAbstractFeatureSource_supportGeometry(FeatureSource* s, int t) { return s->supportGeometry(t); }

API long long SGAbstractDataset_count(Dataset* d) { return d->ids.size(); }
API long long SGAbstractDataset_id(Dataset* d, int i) { return d->ids.at(i); }

API Obj* SGAbstractLayer_clone(Layer* l) { return give(l->clone()); }
API int SGVectorFeatureLayer_select(Layer* l, SGMap* m, RectF* r, int isPoint, FeatureIDs* ids) { return l->select(m, r, isPoint, ids); }
API void SGVectorFeatureLayer_selectByIds(Layer* l, FeatureIDs* ids, int b) { l->selectByIds(ids, b); }
API void SGVectorFeatureLayer_clearSelection(Layer* l) { l->clearSelection(); }

// Values.
API void delete_Value(Val* v) { delete v; }
API SGPoint* new_SGPoint(double x, double y, double z) { return new SGPoint(x, y, z); }
API double SGPoint_x(SGPoint* p) { return p->x; }
API double SGPoint_y(SGPoint* p) { return p->y; }
API double SGPoint_z(SGPoint* p) { return p->z; }
API SGColor* new_SGColor(double r, double g, double b, double a) {
  SGColor* c = new SGColor;
  c->r = r, c->g = g, c->b = b, c->a = a;
  return c;
}
API Point3dArray* new_Point3dArray() { return new Point3dArray; }
API void Point3dArray_add(Point3dArray* a, SGPoint* p) { a->v.push_back(*p); }
API int Point3dArray_size(Point3dArray* a) { return a->v.size(); }
API SGPoint* Point3dArray_get(Point3dArray* a, int i) { return new SGPoint(a->v.at(i)); }
API IntArray* new_IntArray() { return new IntArray; }
API void IntArray_add(IntArray* a, int x) { a->v.push_back(x); }
API int IntArray_size(IntArray* a) { return a->v.size(); }
API int IntArray_get(IntArray* a, int i) { return a->v.at(i); }
API FeatureIDs* new_FeatureIDs() { return new FeatureIDs; }
API void FeatureIDs_add(FeatureIDs* a, long long x) { a->v.push_back(x); }
API int FeatureIDs_size(FeatureIDs* a) { return a->v.size(); }
API long long FeatureIDs_get(FeatureIDs* a, int i) { return a->v.at(i); }
API BoundingBox* new_BoundingBox(double x0, double y0, double z0, double x1, double y1, double z1) {
  BoundingBox* b = new BoundingBox;
  b->minx = x0, b->miny = y0, b->minz = z0, b->maxx = x1, b->maxy = y1, b->maxz = z1;
  return b;
}
API double BoundingBox_minX(BoundingBox* b) { return b->minx; }
API double BoundingBox_minY(BoundingBox* b) { return b->miny; }
API double BoundingBox_minZ(BoundingBox* b) { return b->minz; }
API double BoundingBox_maxX(BoundingBox* b) { return b->maxx; }
API double BoundingBox_maxY(BoundingBox* b) { return b->maxy; }
API double BoundingBox_maxZ(BoundingBox* b) { return b->maxz; }
API Variant* new_Variant(const char* s) {
  Variant* v = new Variant;
  v->set = true, v->s = str(s);
  return v;
}
API int Variant_isEmpty(Variant* v) { return !v->set; }
API char* Variant_toString(Variant* v) { return dupstr(v->s); }
API SGDatasourceUrl* new_SGDatasourceUrl(const char* path) {
  SGDatasourceUrl* u = new SGDatasourceUrl;
  u->path = str(path);
  return u;
}
API char* SchemaInfo_name(SchemaInfo* s) { return dupstr(s->name); }
API int SchemaInfoList_size(SchemaInfoList* l) { return l->v.size(); }
API SchemaInfo* SchemaInfoList_get(SchemaInfoList* l, int i) { return new SchemaInfo(l->v.at(i)); }
API int SGFields_size(SGFields* f) { return f->v.size(); }
API char* SGFields_get(SGFields* f, int i) { return dupstr(f->v.at(i)); }
API SGCoordinateReferenceSystem* new_SGCoordinateReferenceSystem(const char* def) {
  SGCoordinateReferenceSystem* c = new SGCoordinateReferenceSystem;
  c->def = str(def);
  return c;
}
API char* SGCoordinateReferenceSystem_definition(SGCoordinateReferenceSystem* c) { return dupstr(c->def); }
API SGFeatureRequest* new_SGFeatureRequest__SWIG_0() { return new SGFeatureRequest; }
API SGFeatureRequest* new_SGFeatureRequest__SWIG_1(BoundingBox* b) {
  SGFeatureRequest* r = new SGFeatureRequest;
  r->hasBox = true, r->box = *b;
  return r;
}
API SGMap* new_SGMap() { return new SGMap; }
API RectF* new_RectF(double x, double y, double w, double h) {
  RectF* r = new RectF;
  r->x = x, r->y = y, r->w = w, r->h = h;
  return r;
}
