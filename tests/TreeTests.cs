/*
 * Tests tree nodes: parent and child links, key values, bounding boxes, letting go of nodes,
 * change callbacks and null checks. The callback test captures native standard output, because the
 * callbacks report changes by printing lines there.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using com.smart.core;

public class TreeTests {
  [Fact]
  public void BuildsAndWalksATree() {
    var tree = new SGGeoModelTree();
    var root = new SGGeoModelTreeNode("r", "Root");
    var a = new SGGeoModelTreeNode("a", "A");
    var g = new SGGeoModelTreeNode("g", "G");
    root.addChild(a);
    root.addChild(new SGGeoModelTreeNode("b", "B"));
    a.addChild(g);
    a.setValue("depth", new Variant("one"));
    // The second value for the same key replaces the first.
    a.setValue("depth", new Variant("1"));
    a.setBBox(new BoundingBox(0, 0, 0, 1, 2, 3));
    tree.setRoot(root);

    var r = tree.root();
    Assert.True(r == root);
    Assert.Null(r.parent());
    Assert.Equal(2, r.numChildren());
    Assert.Equal(1, a.numChildren());
    Assert.Equal(0, g.numChildren());
    Assert.True(g.parent() == a && a.parent() == r);
    Assert.Equal("A", g.parent().name());
    Assert.Equal("Root", g.parent().parent().name());
    Assert.True(a.hasKey("depth"));
    Assert.Equal("1", a.value("depth").toString());
    Assert.False(a.hasKey("none"));
    // A missing key gives an empty variant, not null.
    Assert.True(a.value("none").isEmpty());
    Assert.Equal(3, a.bbox().maxZ());
    // A node that was never given a box reports zeros.
    Assert.Equal(0, g.bbox().maxZ());
  }

  [Fact]
  public void TreeAndParentLetGoOfNodes() {
    var tree = new SGGeoModelTree();
    var parent = new SGGeoModelTreeNode("p");
    var child = new SGGeoModelTreeNode("c");
    parent.addChild(child);
    tree.setRoot(parent);
    tree.setRoot(null);
    Assert.Null(tree.root());
    parent.Dispose();
    // Once the tree lets go of the root and the parent is disposed, the child no longer has a
    // parent.
    Assert.Null(child.parent());
  }

  [Fact]
  public void CallbacksHearOnlyChanges() {
    var node = new SGGeoModelTreeNode("cb-node");
    SGGeoModelTreeNodeCallback one = new(), two = new();
    var lines = Stdout(() => {
      node.addCallback(one);
      node.addCallback(two);
      node.setSwitch(false);
      // Setting the same state again is not reported, so the two callbacks give two lines for this
      // step and nothing for the next.
      node.setSwitch(false);
      node.setSelected(true);
      node.removeCallback(two);
      node.setSelected(false);
      // After removing one callback, only a single line is printed for a real change, and none for
      // the repeated value.
      node.setSelected(false);
      node.removeCallback(one);
      // With no callbacks left, nothing is printed, but the state still changes.
      node.setSwitch(true);
    }).Where(l => l.Contains(" cb-node "));
    Assert.Equal(new[] {
      "switchChanged cb-node 0", "switchChanged cb-node 0",
      "selectionChanged cb-node 1", "selectionChanged cb-node 1",
      "selectionChanged cb-node 0" }, lines);
    Assert.True(node.isSwitchOn());
  }

  [Fact]
  public void NullArgumentsThrow() {
    var node = new SGGeoModelTreeNode();
    Assert.Equal("node", Assert.Throws<ArgumentNullException>(() => node.addChild(null)).ParamName);
    Assert.Throws<ArgumentNullException>(() => node.addModel(null));
    Assert.Throws<ArgumentNullException>(() => node.addCallback(null));
    Assert.Throws<ArgumentNullException>(() => node.setBBox(null));
    // A rejected child leaves the node without children.
    Assert.Equal(0, node.numChildren());
  }

  [DllImport("libc")] static extern int dup(int fd);
  [DllImport("libc")] static extern int dup2(int fd, int to);
  [DllImport("libc")] static extern int close(int fd);

  /// <summary>
  /// Points descriptor 1 at a temp file so that output written by native code is captured, and the
  /// finally block restores the saved descriptor even if the action throws.
  /// </summary>
  static string[] Stdout(Action act) {
    var path = Path.GetTempFileName();
    using (var f = File.OpenWrite(path)) {
      int saved = dup(1);
      dup2((int)f.SafeFileHandle.DangerousGetHandle(), 1);
      try { act(); } finally { dup2(saved, 1); close(saved); }
    }
    var lines = File.ReadAllLines(path);
    File.Delete(path);
    return lines;
  }
}
