/*
 * Tests a geo-model data source that stores a tree of nodes holding meshes in a file, and the
 * feature source that exposes those meshes as features of one table. The tests cover saving and
 * reopening, rejecting files that are not models, calls made before open and after close, unknown
 * table names, box-filtered requests, and save-as. Shared helpers make a fresh directory, a small
 * mesh at a chosen x offset, an opened source, and a root-and-child tree. Each test gets its own
 * directory, so fixed file names never clash.
 */
using com.smart.core;

public class SourceTests {
  /// <summary>
  /// Each call makes a uniquely named directory under the system temp path, so tests can reuse
  /// names such as "m.geo".
  /// </summary>
  static string NewDir() {
    string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    Directory.CreateDirectory(dir);
    return dir;
  }

  /// <summary>
  /// The mesh spans x..x+1 in x, 0..1 in y and 0..2 in z, so Mesh(0) covers x 0..1 and Mesh(10)
  /// covers x 10..11.
  /// </summary>
  static SGGeoMesh Mesh(double x) {
    var v = new Point3dArray();
    v.add(new SGPoint(x, 0, 0));
    v.add(new SGPoint(x + 1, 1, 2));
    var i = new IntArray();
    i.add(0);
    i.add(1);
    return new SGGeoMesh(v, i);
  }

  static SGGeoModelDataSource Open(string path) {
    var ds = new SGGeoModelDataSource(new SGDatasourceUrl(path));
    Assert.True(ds.open());
    return ds;
  }

  // A source over a new file with a root mesh and a child mesh; gives the meshes' ids.
  static (SGGeoModelDataSource, long[]) TwoMeshes(string path) {
    var ds = Open(path);
    var root = new SGGeoModelTreeNode("g 1", "a root\nline");
    var child = new SGGeoModelTreeNode("g2", "child");
    SGGeoMesh a = Mesh(0), b = Mesh(10);
    root.addModel(a);
    child.addModel(b);
    root.addChild(child);
    ds.modelTree().setRoot(root);
    // The ids are read after the meshes are added, in the order root mesh then child mesh, and
    // tests compare feature order against this array.
    return (ds, new long[] { a.id(), b.id() });
  }

  /// <summary>
  /// Ids are copied by index in order, so Assert.Equal checks their order as well as their values.
  /// </summary>
  static long[] Ids(SGAbstractDataset d) {
    var ids = new long[d.count()];
    for (int k = 0; k < ids.Length; k++) ids[k] = d.id(k);
    return ids;
  }

  [Fact]
  public void SavedTreeReadsBackInANewSource() {
    // The file name contains a space, and the table name used below is this name without its
    // extension, "site plan".
    string path = Path.Combine(NewDir(), "site plan.geo");
    var (ds, ids) = TwoMeshes(path);
    var root = ds.modelTree().root();
    root.setDescription("two words");
    root.setValue("owner", new Variant("x y"));
    root.setSwitch(false);
    root.setInterior(true);
    root.setBBox(new BoundingBox(-1, -2, -3, 4, 5, 6));
    var fs = (SGGeoModelFeatureSource)ds.getSourceInstance("site plan");
    // A coordinate reference set through the feature source is expected to be saved with the tree
    // and read back at the end.
    Assert.True(fs.alterCoordinateReference(new SGCoordinateReferenceSystem("EPSG:4326")));
    Assert.True((SGGeoModelDataSource)fs.datasource() == ds);
    Assert.True(ds.saveModelTree());

    var back = Open(path);
    var r = back.modelTree().root();
    // A guid with a space and a name with a newline must come back unchanged, so the file format
    // has to keep such text intact.
    Assert.Equal(("g 1", "a root\nline", "two words", "x y", 1), (r.guid(), r.name(), r.description(), r.value("owner").toString(), r.numChildren()));
    Assert.Equal((false, true, false), (r.isSwitchOn(), r.isInterior(), r.isVirtual()));
    var box = r.bbox();
    Assert.Equal((-1.0, -2.0, -3.0, 4.0, 5.0, 6.0), (box.minX(), box.minY(), box.minZ(), box.maxX(), box.maxY(), box.maxZ()));
    var tables = back.loadAllSchemaInfo();
    Assert.Equal(1, tables.size());
    Assert.Equal("site plan", tables.get(0).name());
    var fields = back.fields("site plan");
    // Fields come in a fixed order: the five built-in names, then user keys such as "owner".
    Assert.Equal(new[] { "guid", "name", "entityName", "entityAliasName", "description", "owner" },
                 new[] { 0, 1, 2, 3, 4, 5 }.Select(fields.get));
    Assert.Equal(6, fields.size());
    var src = (SGGeoModelFeatureSource)back.getSourceInstance(tables.get(0));
    Assert.Equal(2, src.featureCount());
    Assert.Equal(ids, Ids(src.getFeatures()));
    var e = src.extent();
    // The extent is the union of both mesh boxes (x 0..11, y 0..1, z 0..2), not the box set on the
    // root earlier.
    Assert.Equal((0.0, 0.0, 0.0, 11.0, 1.0, 2.0), (e.minX(), e.minY(), e.minZ(), e.maxX(), e.maxY(), e.maxZ()));
    Assert.Equal("EPSG:4326", src.coordinateReference().definition());
  }

  [Fact]
  public void AFileThatIsNotAGeoModelDoesNotOpen() {
    string path = Path.Combine(NewDir(), "notes.txt");
    File.WriteAllText(path, "hello\n");
    var ds = new SGGeoModelDataSource(new SGDatasourceUrl(path));
    Assert.False(ds.open());
    Assert.False(ds.isOpen());
    Assert.Null(ds.modelTree());
    // The same source is tried again on different content, which must also fail to open.
    File.WriteAllText(path, "geomodel 1\n0: 1 5:g");
    Assert.False(ds.open());
  }

  [Fact]
  public void CallsBeforeOpenAndAfterCloseFindNothing() {
    string path = Path.Combine(NewDir(), "m.geo");
    // Before open, every call returns null, false or an empty result instead of throwing.
    var ds = new SGGeoModelDataSource(new SGDatasourceUrl(path));
    Assert.Null(ds.modelTree());
    Assert.False(ds.saveModelTree());
    Assert.False(ds.close());
    Assert.Equal(0, ds.loadAllSchemaInfo().size());
    Assert.Null(ds.getSourceInstance("m"));
    // Opening a path with no file yet succeeds and gives an empty tree.
    Assert.True(ds.open());
    Assert.Null(ds.modelTree().root());
    Assert.True(ds.modelTree() == ds.modelTree());
    var fs = (SGGeoModelFeatureSource)ds.getSourceInstance("m");
    Assert.True(fs.isEmpty());
    Assert.Equal(0.0, fs.extent().maxX());
    // Close returns true only after a successful open; no save happened, so no file is written.
    Assert.True(ds.close());
    Assert.Null(fs.modelTree());
    Assert.Equal(0, fs.featureCount());
    Assert.False(File.Exists(path));
  }

  [Fact]
  public void AnUnknownTableHasNoSchemaFieldsOrSource() {
    var (ds, _) = TwoMeshes(Path.Combine(NewDir(), "m.geo"));
    // An unknown table gives schema info with an empty name rather than null.
    Assert.Equal("", ds.loadSchemaInfo("other").name());
    Assert.Equal("m", ds.loadSchemaInfo("m").name());
    Assert.Equal(0, ds.fields("other").size());
    Assert.Null(ds.getSourceInstance("other"));
  }

  [Fact]
  public void ARequestGivesTheFeaturesWhoseBoxMeetsItsBox() {
    var (ds, ids) = TwoMeshes(Path.Combine(NewDir(), "m.geo"));
    var fs = new SGGeoModelFeatureSource(ds.loadSchemaInfo("m"), ds);
    // This box meets only the child mesh (x 10..11), and only by touching its top face at z = 2,
    // so contact on a boundary counts as meeting.
    Assert.Equal(new[] { ids[1] }, Ids(fs.getFeatures(new SGFeatureRequest(new BoundingBox(10.5, 0.5, 2, 20, 20, 20)))));
    // This box touches the root mesh only at the origin corner, which is still enough.
    Assert.Equal(new[] { ids[0] }, Ids(fs.getFeatures(new SGFeatureRequest(new BoundingBox(-5, -5, -5, 0, 0, 0)))));
    // x 2..9 falls in the gap between the meshes (x 1 and x 10), so nothing matches.
    Assert.Empty(Ids(fs.getFeatures(new SGFeatureRequest(new BoundingBox(2, 0, 0, 9, 1, 1)))));
    Assert.Equal(ids, Ids(fs.getFeatures(new SGFeatureRequest())));
    Assert.Throws<ArgumentNullException>(() => new SGGeoModelFeatureSource(null, ds));
  }

  [Fact]
  public void SaveAsWritesElsewhereAndKeepsFilePath() {
    string dir = NewDir(), path = Path.Combine(dir, "m.geo"), copy = Path.Combine(dir, "copy.geo");
    var (ds, ids) = TwoMeshes(path);
    var fs = (SGGeoModelFeatureSource)ds.getSourceInstance("m");
    // Save-as writes only the copy; both file paths stay on the original, which was never written.
    Assert.True(fs.saveModelTreeAs(copy));
    Assert.Equal(path, ds.filePath());
    Assert.Equal(path, fs.filePath());
    Assert.False(File.Exists(path));
    Assert.False(ds.saveModelTreeAs(Path.Combine(dir, "no such dir", "x.geo")));
    var back = Open(copy);
    // The copy's table takes its name from the copy's file name.
    Assert.Equal(ids, Ids(((SGGeoModelFeatureSource)back.getSourceInstance("copy")).getFeatures()));
  }
}
