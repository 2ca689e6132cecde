/*
 * Builds a model layer over a fresh temporary data source and checks rectangle, point and id-based
 * selection against the tree nodes that hold the hit meshes. xUnit makes a new instance for each
 * test, so each test gets its own file, tree and layer. Selections made in one test therefore
 * never reach another.
 */
using com.smart.core;

public class LayerTests {
  readonly SGGeoModelTreeNode a = new SGGeoModelTreeNode("a"), b = new SGGeoModelTreeNode("b");
  readonly SGGeoMesh left = Square(0), right = Square(10);
  readonly SGGeoModelTree tree;
  readonly SGGeoModelLayer layer;

  /// <summary>
  /// Makes a unit square at x..x+1 in the z=0 plane, split into triangles 0-1-2 and 0-2-3.
  /// </summary>
  static SGGeoMesh Square(double x) {
    var verts = new Point3dArray();
    foreach (var (dx, y) in new[] { (0, 0), (1, 0), (1, 1), (0, 1) }) verts.add(new SGPoint(x + dx, y, 0));
    var inds = new IntArray();
    foreach (int i in new[] { 0, 1, 2, 0, 2, 3 }) inds.add(i);
    return new SGGeoMesh(verts, inds);
  }

  // Two unit squares apart, at x 0..1 and 10..11, each on its own node under the root.
  public LayerTests() {
    // A new Guid gives each instance a data source file of its own.
    string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".gm");
    var source = new SGGeoModelDataSource(new SGDatasourceUrl(path));
    source.open();
    tree = source.modelTree();
    var root = new SGGeoModelTreeNode("root");
    tree.setRoot(root);
    root.addChild(a);
    root.addChild(b);
    a.addModel(left);
    b.addModel(right);
    // The source instance is named after the file stem without ".gm", and the layer needs it as a
    // geo-model feature source.
    var features = (SGGeoModelFeatureSource)source.getSourceInstance(Path.GetFileNameWithoutExtension(path));
    layer = SGGeoModelLayer.createObject(features);
  }

  [Fact]
  public void RectangleSelectsTheMeshAndMarksItsNode() {
    var ids = new FeatureIDs();
    // The rectangle spans -1 to 0.5 in x and y. It overlaps only the left square at 0..1, so only
    // its id comes back and only node a is marked. A clone of the layer still sees the same tree.
    Assert.True(layer.select(new SGMap(), new RectF(-1, -1, 1.5, 1.5), false, ids));
    Assert.Equal(1, ids.size());
    Assert.Equal(left.id(), ids.get(0));
    Assert.True(a.isSelected());
    Assert.False(b.isSelected());
    Assert.True(layer.modelTree() == tree);
    Assert.True(((SGGeoModelLayer)layer.clone()).modelTree() == tree);
  }

  [Fact]
  public void PointMissAndSelectionBehaviours() {
    var ids = new FeatureIDs();
    // With is_point true, the zero-size rect is the point (10.5, 0.5), which lies inside the right
    // square.
    Assert.True(layer.select(new SGMap(), new RectF(10.5, 0.5, 0, 0), true, ids));
    Assert.Equal(right.id(), ids.get(0));
    Assert.True(b.isSelected() && !a.isSelected());

    ids = new FeatureIDs();
    // A box at 4..6 hits nothing: select returns false, adds no ids and also clears the earlier
    // selection of b.
    Assert.False(layer.select(new SGMap(), new RectF(4, 4, 2, 2), false, ids));
    Assert.Equal(0, ids.size());
    Assert.False(a.isSelected() || b.isSelected());

    var both = new FeatureIDs();
    both.add(left.id());
    // Add keeps earlier picks, so the second call marks b too. Remove then drops a, and Replace
    // with that single id leaves only a.
    layer.selectByIds(both, SGVectorFeatureLayer.SelectBehaviour.Add);
    both.add(right.id());
    layer.selectByIds(both, SGVectorFeatureLayer.SelectBehaviour.Add);
    Assert.True(a.isSelected() && b.isSelected());
    var one = new FeatureIDs();
    one.add(left.id());
    layer.selectByIds(one, SGVectorFeatureLayer.SelectBehaviour.Remove);
    Assert.True(b.isSelected() && !a.isSelected());
    layer.selectByIds(one, SGVectorFeatureLayer.SelectBehaviour.Replace);
    Assert.True(a.isSelected() && !b.isSelected());

    layer.clearSelection();
    Assert.False(a.isSelected() || b.isSelected());
    // A null feature source gives no layer and does not throw.
    Assert.Null(SGGeoModelLayer.createObject(null));
  }
}
