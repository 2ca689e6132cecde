/*
 * Checks how meshes are built, measured, copied and cast, and compares area and length with values
 * worked out by hand for each mesh type. The Mesh helper takes vertices from a flat x,y,z array
 * three numbers at a time and then adds the indices, which may be none.
 */
using System;
using com.smart.core;

public class MeshTests {
  static SGGeoMesh Mesh(SGGeoMesh.MeshType t, double[] xyz, params int[] inds) {
    var m = new SGGeoMesh();
    m.setMeshType(t);
    for (int i = 0; i < xyz.Length; i += 3) m.addVertex(new SGPoint(xyz[i], xyz[i + 1], xyz[i + 2]));
    foreach (int i in inds) m.addIndex(i);
    return m;
  }

  static readonly double[] Square = { 0, 0, 0, 1, 0, 0, 1, 1, 0, 0, 1, 0 };

  [Fact]
  public void SquareMeshIsBuiltMeasuredAndCopied() {
    var verts = new Point3dArray();
    for (int i = 0; i < Square.Length; i += 3) verts.add(new SGPoint(Square[i], Square[i + 1], Square[i + 2]));
    var inds = new IntArray();
    foreach (int i in new[] { 0, 1, 2, 0, 2, 3 }) inds.add(i);
    var mesh = new SGGeoMesh(verts, inds);
    // The indices form triangles 0-1-2 and 0-2-3, so the area is 0.5 + 0.5 = 1. Length sums each
    // triangle's perimeter, (1 + 1 + √2) twice, so the shared diagonal counts twice.
    Assert.Equal(1, mesh.area(), 9);
    Assert.Equal(4 + 2 * Math.Sqrt(2), mesh.length(), 9);
    // setZ is checked on vertex 2 here and on vertex 0 of the clone taken afterwards.
    mesh.setZ(5);
    Assert.Equal(5, mesh.vertices().get(2).z());
    var copy = Assert.IsType<SGGeoMesh>(mesh.clone());
    // The clone gets its own positive id and its own attribute set. Clearing the original leaves
    // the copy's 6 indices and area intact.
    Assert.NotEqual(mesh.id(), copy.id());
    Assert.True(copy.id() > 0);
    Assert.True(mesh.attributeSet() == mesh.attributeSet());
    Assert.False(mesh.attributeSet() == copy.attributeSet());
    mesh.clear();
    Assert.True(mesh.isEmpty());
    Assert.Equal(0, mesh.indices().size());
    Assert.Equal(6, copy.indices().size());
    Assert.Equal(5, copy.vertices().get(0).z());
    Assert.Equal(1, copy.area(), 9);
  }

  [Fact]
  public void FactoryMakesMeshesAndCastsCheckTheKind() {
    // Flags 0 to 4 each give an empty mesh whose meshType equals the flag; 5 and -1 give null.
    for (int flag = 0; flag <= 4; flag++) {
      var made = Assert.IsType<SGGeoMesh>(SGGeoModel.createObject(flag));
      Assert.Equal((SGGeoMesh.MeshType)flag, made.meshType());
      Assert.True(made.isEmpty());
    }
    Assert.Null(SGGeoModel.createObject(5));
    Assert.Null(SGGeometry3D.createObject(-1));
    var geo = SGGeometry3D.createObject((int)SGGeoMesh.MeshType.Points);
    // A points mesh reports Point as its single geometry type and Mesh as its overall type.
    Assert.Equal(GeometryType.Point, geo.singleGeometryType());
    Assert.Equal(GeometryType.Mesh, geo.geometryType());

    var mesh = Mesh(SGGeoMesh.MeshType.Lines, Square, 0, 1);
    Assert.Equal(GeometryType.Line, mesh.singleGeometryType());
    // Casts up and down the chain all reach the same native mesh. A tree node is not a model, so
    // both of its casts give null.
    SGGeoModel model = SGGeoModel.dynamicCast((ISGDispatch)mesh);
    Assert.True(model == mesh);
    Assert.True(SGGeometry3D.dynamicCast((ISGDispatch)mesh) == mesh);
    Assert.True(SGGeoModel.dynamicCast((SGGeometry3D)mesh) == mesh);
    Assert.True(SGGeoMesh.dynamicCast(model) == mesh);
    var node = new SGGeoModelTreeNode("g");
    Assert.Null(SGGeoModel.dynamicCast(node));
    Assert.Null(SGGeometry3D.dynamicCast(node));

    // Handle 1 is wrapped without ownership as a render context. draw succeeds on the filled mesh
    // and fails with null or on an empty mesh.
    var context = new SWIGTYPE_p_SGRenderContext(new IntPtr(1), false);
    Assert.True(model.draw(context));
    Assert.False(model.draw(null));
    Assert.False(new SGGeoMesh().draw(context));
  }

  [Fact]
  public void AreaAndLengthFollowTheMeshType() {
    var quads = Mesh(SGGeoMesh.MeshType.Quads, Square, 0, 1, 2, 3);
    Assert.Equal(1, quads.area(), 9);
    Assert.Equal(4, quads.length(), 9);

    double[] house = { 0, 0, 0, 2, 0, 0, 2, 2, 0, 1, 3, 0, 0, 2, 0, 5, 0, 0, 6, 0, 0, 5, 1, 0 };
    // Primitive sizes 5 and 3 split the 8 indices. The pentagon is a 2x2 square plus a roof
    // triangle of area 1, giving 5, and (5,0),(6,0),(5,1) adds 0.5.
    var polys = Mesh(SGGeoMesh.MeshType.Polygons, house, 0, 1, 2, 3, 4, 5, 6, 7);
    polys.addPrimitive(5);
    polys.addPrimitive(3);
    Assert.Equal(5 + 0.5, polys.area(), 9);
    // Four vertices without indices give one triangle from the first three, with area 0.5.
    var unindexed = Mesh(SGGeoMesh.MeshType.Triangles, Square);
    Assert.Equal(0.5, unindexed.area(), 9);

    // Segment lengths are 5 + 4 in the plane. In 3D they are sqrt(9+16+144) = 13 and sqrt(16+144).
    var lines = Mesh(SGGeoMesh.MeshType.Lines, new double[] { 0, 0, 0, 3, 4, 12, 3, 0, 0 }, 0, 1, 1, 2);
    Assert.Equal(5 + 4, lines.length(), 9);
    Assert.Equal(5 + 4, lines.length(false), 9);
    Assert.Equal(13 + Math.Sqrt(16 + 144), lines.length(true), 9);
    Assert.Equal(0, lines.area());
    var points = Mesh(SGGeoMesh.MeshType.Points, Square);
    Assert.Equal(0, points.length(true));
    Assert.Equal(0, points.area());
  }

  [Fact]
  public void NullArgumentsThrow() {
    var inds = new IntArray();
    Assert.Equal("verts", Assert.Throws<ArgumentNullException>(() => new SGGeoMesh(null, inds)).ParamName);
    Assert.Equal("inds", Assert.Throws<ArgumentNullException>(() => new SGGeoMesh(new Point3dArray(), null, SGGeoMesh.MeshType.Lines)).ParamName);
    Assert.Throws<ArgumentNullException>(() => new SGGeoMesh((SGGeoMesh)null));
    var mesh = new SGGeoMesh();
    Assert.Throws<ArgumentNullException>(() => mesh.addVertex(null));
    Assert.Throws<ArgumentNullException>(() => mesh.setVertices(null));
  }
}
