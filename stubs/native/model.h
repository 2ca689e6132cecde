// Stand-in for the native 3D geo-model library behind the C# binding (libdorbevan_3dmodel_wrapper.so).
// This header declares its reference-counted objects and its plain value types.
#pragma once
#include <atomic>
#include <cstdlib>
#include <cstring>
#include <map>
#include <string>
#include <vector>

#define API extern "C"

// Every dispatch class with its fixed id; className() gives the name, which is the C# class name.
#define CLASSES(X) X(ISGDispatch) X(SGAbstractGeometry) X(SGGeometry3D) X(SGGeoModel) X(SGGeoMesh) \
  X(SGGeoModelTree) X(SGGeoModelTreeNode) X(SGGeoModelTreeNodeCallback) X(SGGeoAttribute) \
  X(SGGeoAttributeSet) X(SGAbstractDatasource) X(SGGeoModelDataSource) X(SGAbstractSource) \
  X(SGAbstractFeatureSource) X(SGGeoModelFeatureSource) X(SGAbstractDataset) X(SGAbstractLayer) \
  X(SGVectorFeatureLayer) X(SGVectorMapLayer) X(SGGeoModelLayer)
#define ID_OF(n) n##_ID,
enum ClassId { NoClass, CLASSES(ID_OF) };
const char* className(int id);

// Managed wrappers are written against these: GeometryType, SGDatasetType, SGSourceType.
enum { GT_Point = 1, GT_Line = 2, GT_Polygon = 3, GT_Mesh = 4 };
enum { DT_Model3D = 1 };
enum { ST_File = 1 };
enum MeshType { Triangles, Polygons, Quads, Lines, Points };

// A dispatch object: one reference for each holder, freed at zero. A new object has none, and a
// function that returns one hands it on through give().
struct Obj {
  std::atomic<int> refs{0};
  virtual ~Obj() {}
  virtual int cls() const = 0;
};
template <class T> T* retain(T* o) { if (o) o->refs.fetch_add(1); return o; }
inline void release(Obj* o) { if (o && o->refs.fetch_sub(1) == 1) delete o; }
// Hands an object to managed code, which holds one reference for its wrapper.
template <class T> T* give(T* o) { return retain(o); }

template <class T> struct Ref {
  T* p = nullptr;
  Ref() {}
  Ref(T* o) : p(retain(o)) {}
  Ref(const Ref& r) : p(retain(r.p)) {}
  Ref& operator=(const Ref& r) { T* old = p; p = retain(r.p); release(old); return *this; }
  ~Ref() { release(p); }
  T* operator->() const { return p; }
  T* get() const { return p; }
  explicit operator bool() const { return p != nullptr; }
};

// Leaves a pending ArgumentNullException for the calling thread; the wrapper then throws it.
void raiseNull(const char* param);
// A returned string is a malloc'd copy, which the marshaller frees.
char* dupstr(const std::string& s);
inline std::string str(const char* s) { return s ? s : ""; }

// Plain value objects; an owning wrapper deletes its copy through delete_Value.
struct Val { virtual ~Val() {} };
struct SGPoint : Val { double x = 0, y = 0, z = 0; SGPoint() {} SGPoint(double a, double b, double c) : x(a), y(b), z(c) {} };
struct SGColor : Val { double r = 0, g = 0, b = 0, a = 0; };
struct Point3dArray : Val { std::vector<SGPoint> v; };
struct IntArray : Val { std::vector<int> v; };
struct ColorArray : Val { std::vector<SGColor> v; };
struct BoundingBox : Val { double minx = 0, miny = 0, minz = 0, maxx = 0, maxy = 0, maxz = 0; };
struct Variant : Val { bool set = false; std::string s; };
struct SGDatasourceUrl : Val { std::string path; };
struct SchemaInfo : Val { std::string name; };
struct SchemaInfoList : Val { std::vector<SchemaInfo> v; };
struct SGFields : Val { std::vector<std::string> v; };
struct SGCoordinateReferenceSystem : Val { std::string def; };
struct SGFeatureRequest : Val { bool hasBox = false; BoundingBox box; };
struct SGMap : Val {};
struct RectF : Val { double x = 0, y = 0, w = 0, h = 0; };
struct FeatureIDs : Val { std::vector<long long> v; };

struct Geometry : Obj {
  virtual int geometryType() = 0;
  virtual int singleGeometryType() = 0;
  virtual Geometry* clone() = 0;
  virtual double area() = 0;
  virtual double length(bool is3d) = 0;
  virtual bool isEmpty() = 0;
  virtual void clear() = 0;
  virtual void setZ(double z) = 0;
};
struct Geometry3D : Geometry {};

struct Attribute : Obj {
  int type;
  bool virt = false, applied = false;
  explicit Attribute(int t) : type(t) {}
  int cls() const override { return SGGeoAttribute_ID; }
};
struct AttributeSet : Obj {
  std::map<int, Ref<Attribute>> attrs;
  int cls() const override { return SGGeoAttributeSet_ID; }
};
AttributeSet* cloneSet(AttributeSet* s);  // a new set holding clones of the attributes

struct Model : Geometry3D {
  int id;
  Ref<AttributeSet> attrs;
  Model();
  virtual bool draw(void* context) = 0;
};
// Makes later models' ids skip past one read back from a file.
void reserveModelId(int id);
struct Mesh : Model {
  int type = Triangles;
  Point3dArray verts, normals, texCoords;
  IntArray inds, prims;
  ColorArray colors;
  int cls() const override { return SGGeoMesh_ID; }
  int geometryType() override;
  int singleGeometryType() override;
  Geometry* clone() override;
  double area() override;
  double length(bool is3d) override;
  bool isEmpty() override;
  void clear() override;
  void setZ(double z) override;
  bool draw(void* context) override;
};

struct Node;
struct Callback : Obj {
  int cls() const override { return SGGeoModelTreeNodeCallback_ID; }
  virtual void switchChanged(Node* node, bool on);
  virtual void selectionChanged(Node* node, bool selected);
};
struct Node : Obj {
  std::string guid, name, entityName, entityAliasName, description;
  bool virt = false, interior = false, on = true, selected = false;
  BoundingBox box;
  std::map<std::string, std::string> values;
  std::vector<Ref<Node>> children;
  Node* parent = nullptr;  // cleared when the parent is freed
  std::vector<Ref<Model>> models;
  std::vector<Ref<Callback>> callbacks;
  ~Node();
  int cls() const override { return SGGeoModelTreeNode_ID; }
  void setSwitch(bool v);  // calls the callbacks when the flag changes
  void setSelected(bool v);
};
struct Tree : Obj {
  Ref<Node> root;
  int cls() const override { return SGGeoModelTree_ID; }
};

struct Datasource : Obj {
  virtual SGFields* fields(const std::string& table) = 0;
  virtual Obj* getSourceInstance(const std::string& name) = 0;  // null for an unknown name
  virtual SchemaInfoList* loadAllSchemaInfo() = 0;
  virtual SchemaInfo* loadSchemaInfo(const std::string& table) = 0;
  virtual bool close() = 0;
  virtual bool isOpen() = 0;
  virtual bool open() = 0;
  virtual bool supportDatasetType(int type) = 0;
};
struct GeoDataSource : Datasource {
  std::string path, crs;
  bool opened = false;
  Ref<Tree> tree;
  int cls() const override { return SGGeoModelDataSource_ID; }
  SGFields* fields(const std::string& table) override;
  Obj* getSourceInstance(const std::string& name) override;
  SchemaInfoList* loadAllSchemaInfo() override;
  SchemaInfo* loadSchemaInfo(const std::string& table) override;
  bool close() override;
  bool isOpen() override;
  bool open() override;
  bool supportDatasetType(int type) override;
  std::string table() const;  // the file's name without the extension
  bool save(const std::string& to);
};

struct Dataset : Obj {
  std::vector<long long> ids;
  int cls() const override { return SGAbstractDataset_ID; }
};
struct FeatureSource : Obj {
  virtual int sourceType() = 0;
  virtual int datasetType() = 0;
  virtual Datasource* datasource() = 0;  // carries no reference
  virtual SchemaInfo* schemaInfo() = 0;
  virtual bool isSpatial() = 0;
  virtual SGCoordinateReferenceSystem* coordinateReference() = 0;
  virtual Dataset* getFeatures(SGFeatureRequest* request) = 0;  // null request: all
  virtual bool alterCoordinateReference(SGCoordinateReferenceSystem* crs) = 0;
  virtual BoundingBox* extent() = 0;
  virtual int featureCount() = 0;
  virtual bool isEmpty() = 0;
  virtual bool supportGeometry(int type) = 0;
};
struct GeoFeatureSource : FeatureSource {
  Ref<GeoDataSource> ds;
  std::string table;
  int cls() const override { return SGGeoModelFeatureSource_ID; }
  int sourceType() override;
  int datasetType() override;
  Datasource* datasource() override;
  SchemaInfo* schemaInfo() override;
  bool isSpatial() override;
  SGCoordinateReferenceSystem* coordinateReference() override;
  Dataset* getFeatures(SGFeatureRequest* request) override;
  bool alterCoordinateReference(SGCoordinateReferenceSystem* crs) override;
  BoundingBox* extent() override;
  int featureCount() override;
  bool isEmpty() override;
  bool supportGeometry(int type) override;
};
// A source's features: the models of its tree, depth first, with their nodes; a feature's id is
// its model's id().
std::vector<std::pair<Node*, Model*>> features(GeoFeatureSource* s);
BoundingBox modelBox(Model* m);

struct Layer : Obj {
  virtual Layer* clone() = 0;
  virtual bool select(SGMap* map, RectF* rect, bool isPoint, FeatureIDs* ids) = 0;
  virtual void selectByIds(FeatureIDs* ids, int behaviour) = 0;
  virtual void clearSelection() = 0;
};
enum SelectBehaviour { Replace, Add, Remove };
struct GeoLayer : Layer {
  Ref<GeoFeatureSource> src;
  std::vector<long long> selection;
  int cls() const override { return SGGeoModelLayer_ID; }
  Layer* clone() override;
  bool select(SGMap* map, RectF* rect, bool isPoint, FeatureIDs* ids) override;
  void selectByIds(FeatureIDs* ids, int behaviour) override;
  void clearSelection() override;
};
