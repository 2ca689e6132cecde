/*
 * Checks that a tree's root comes from the native side: each root() call gives a new wrapper, yet
 * == matches the two wrappers and the stored node.
 */
using com.smart.core;

public class BindingTests {
  [Fact]
  public void RootGoesThroughTheNativeLibrary() {
    var tree = new SGGeoModelTree();
    Assert.Null(tree.root());
    var node = new SGGeoModelTreeNode("g1", "root");
    tree.setRoot(node);
    SGGeoModelTreeNode a = tree.root(), b = tree.root();
    Assert.NotSame(a, b);
    Assert.True(a == b && a == node);
    Assert.Equal("SGGeoModelTreeNode", a.className());
  }
}
