// Builds a small model tree, saves it as a geo-model file, reads it back and selects a mesh.
using com.smart.core;

// Exactly one argument, the .gm path, is accepted; anything else prints usage and exits with code
// 1.
if (args.Length != 1) {
  Console.Error.WriteLine("usage: dotnet run --project example -- <file.gm>");
  return 1;
}
// Made absolute once, so both data sources below are given the same path.
string path = Path.GetFullPath(args[0]);

// A square of the given size at (x, 0), as two triangles.
SGGeoMesh Square(double x, double size) {
  var verts = new Point3dArray();
  // Corners run (0,0), (1,0), (1,1), (0,1), scaled by size and shifted by x; for example,
  // Square(10, 2) gives (10,0), (12,0), (12,2), (10,2).
  foreach (var (dx, dy) in new[] { (0, 0), (1, 0), (1, 1), (0, 1) })
    verts.add(new SGPoint(x + dx * size, dy * size, 0));
  var inds = new IntArray();
  // The index groups 0,1,2 and 0,2,3 split the square along its diagonal from corner 0 to corner 2
  // into two triangles.
  foreach (int i in new[] { 0, 1, 2, 0, 2, 3 }) inds.add(i);
  return new SGGeoMesh(verts, inds);
}

var root = new SGGeoModelTreeNode("site", "Site");
var hall = new SGGeoModelTreeNode("hall", "Hall");
var tower = new SGGeoModelTreeNode("tower", "Tower");
hall.setValue("use", new Variant("office"));
tower.setValue("use", new Variant("antenna"));
SGGeoMesh hallMesh = Square(0, 4), towerMesh = Square(10, 2);
hall.addModel(hallMesh);
tower.addModel(towerMesh);
root.addChild(hall);
root.addChild(tower);
Console.WriteLine($"areas: {hall.name()} {hallMesh.area()}, {tower.name()} {towerMesh.area()}");

var source = new SGGeoModelDataSource(new SGDatasourceUrl(path));
if (!source.open()) {
  Console.Error.WriteLine($"{path} is not a geo-model file");
  return 1;
}
source.modelTree().setRoot(root);
if (!source.saveModelTree()) {
  Console.Error.WriteLine($"cannot write {path}");
  return 1;
}
Console.WriteLine($"saved {source.filePath()}");

// A second data source opened on the same path, so the schema, fields and extent below come from
// the file just saved rather than from source.
var reopened = new SGGeoModelDataSource(new SGDatasourceUrl(path));
reopened.open();
string table = reopened.loadAllSchemaInfo().get(0).name();
SGFields fields = reopened.fields(table);
var names = Enumerable.Range(0, fields.size()).Select(fields.get);
Console.WriteLine($"table {table}, fields: {string.Join(", ", names)}");
var features = (SGGeoModelFeatureSource)reopened.getSourceInstance(table);
BoundingBox box = features.extent();
Console.WriteLine($"features: {features.featureCount()}, extent: ({box.minX()}, {box.minY()}, {box.minZ()}) - ({box.maxX()}, {box.maxY()}, {box.maxZ()})");

var layer = SGGeoModelLayer.createObject((SGGeoModelFeatureSource)source.getSourceInstance(table));
// Read as x, y, width, height, RectF(9, -1, 2, 2) spans x 9 to 11 and y -1 to 1. That reaches the
// tower square (x 10 to 12) but not the hall (x 0 to 4).
layer.select(new SGMap(), new RectF(9, -1, 2, 2), false, new FeatureIDs());
foreach (var node in new[] { hall, tower })
  if (node.isSelected()) Console.WriteLine($"selected: {node.name()}");
return 0;
