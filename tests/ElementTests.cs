/*
 * Exercises element types and element blocks against the native library. ElementTypeArr is checked
 * as a list, including its bounds errors. The static element-type tables are checked by count, and
 * ElementBlock is filled through several add overloads and read back by group, including
 * polyhedrons. Ints and Read convert between managed int arrays and IntArr.
 */
using System;
using System.Linq;
using Ixrivex.QuareTra;
using Ixrivex.QuareTra.VTFx;
using Xunit;
using T = Ixrivex.QuareTra.VTFx.ElementBlock.ElementType;

public class ElementTests {
  static IntArr Ints(params int[] values) {
    var a = new IntArr();
    foreach (int v in values) a.Add(v);
    return a;
  }

  static int[] Read(IntArr a) => Enumerable.Range(0, a.Count).Select(i => a[i]).ToArray();

  // A cube as one polyhedron: six faces of four nodes each.
  static readonly int[] Cube = { 6, 4, 0, 3, 2, 1, 4, 4, 5, 6, 7, 4, 0, 1, 5, 4, 4, 1, 2, 6, 5, 4, 2, 3, 7, 6, 4, 3, 0, 4, 7 };

  [Fact]
  public void ElementTypeArrWorksAsAList() {
    var list = ElementTypeArr.Repeat(T.QUADS, 3);
    list.Insert(1, T.TRIANGLES);
    Assert.Equal(new[] { T.QUADS, T.TRIANGLES, T.QUADS, T.QUADS }, list.ToArray());
    list.Add(T.BEAMS);
    list[0] = T.POINTS;
    Assert.Equal(T.POINTS, list[0]);
    list.RemoveAt(2);
    list.RemoveRange(0, 1);
    Assert.Equal(new[] { T.TRIANGLES, T.QUADS, T.BEAMS }, list.ToArray());
    list.Reverse();
    list.AddRange(new ElementTypeArr(new[] { T.HEXAHEDRONS }));
    // Before this line the list is BEAMS, QUADS, TRIANGLES, HEXAHEDRONS; GetRange(3, 1) copies the
    // last item and InsertRange puts it in front, then SetRange overwrites indices 1 and 2 and
    // Reverse(3, 2) swaps the final pair.
    list.InsertRange(0, list.GetRange(3, 1));
    list.SetRange(1, ElementTypeArr.Repeat(T.PYRAMIDS, 2));
    list.Reverse(3, 2);
    Assert.Equal(new[] { T.HEXAHEDRONS, T.PYRAMIDS, T.PYRAMIDS, T.HEXAHEDRONS, T.TRIANGLES }, new ElementTypeArr(list).ToArray());
    var copy = new T[6];
    // Copying starts at index 1, so the five items fill copy[1] to copy[5] and the last,
    // TRIANGLES, lands in copy[5].
    list.CopyTo(copy, 1);
    Assert.Equal(T.TRIANGLES, copy[5]);
    var reserved = new ElementTypeArr(10);
    Assert.True(reserved.Capacity >= 10);
    reserved.Capacity = 20;
    Assert.True(reserved.Capacity >= 20);
    list.Clear();
    Assert.Equal(0, list.Count);
  }

  [Fact]
  public void ElementTypeFacts() {
    Assert.Equal(8u, ElementBlock.nodesPerElement(T.HEXAHEDRONS));
    Assert.Equal(8u, ElementBlock.nodesPerElement(T.QUADS_8));
    Assert.Equal(0u, ElementBlock.nodesPerElement(T.POLYHEDRONS));
    Assert.True(ElementBlock.isVolumeElement(T.TETRAHEDRONS));
    Assert.False(ElementBlock.isVolumeElement(T.QUADS));
    Assert.Equal(4u, ElementBlock.surfacesPerElement(T.TETRAHEDRONS));
    Assert.Equal(5u, ElementBlock.surfacesPerElement(T.PENTAHEDRONS));
    Assert.Equal(0u, ElementBlock.surfacesPerElement(T.BEAMS));
    UIntArr face = ElementBlock.elementSurface(T.HEXAHEDRONS, 0);
    var nodes = Enumerable.Range(0, face.Count).Select(i => face[i]).ToArray();
    Assert.Equal(4, nodes.Distinct().Count(n => n < 8));
    Assert.Equal(8, ElementBlock.elementSurface(T.HEXAHEDRONS_20, 5).Count);
    Assert.Equal(9, ElementBlock.elementSurface(T.QUADS_9, 0).Count);
    // Face index 6 is past the six faces of a hexahedron and yields an empty array rather than an
    // exception.
    Assert.Equal(0, ElementBlock.elementSurface(T.HEXAHEDRONS, 6).Count);
  }

  [Fact]
  public void BuildingABlock() {
    var block = new ElementBlock(1, false, false);
    int[] hexes = Enumerable.Range(0, 16).ToArray();
    // This overload takes the first int by reference and a count, so 16 ints from hexes are read
    // as two hexahedrons.
    Assert.True(block.addElements(T.HEXAHEDRONS, out hexes[0], 16));
    Assert.True(block.addElements(T.HEXAHEDRONS, Ints(Enumerable.Range(0, 8).ToArray())));
    Assert.True(block.addElement(T.TRIANGLES, Ints(0, 1, 2)));
    int[] tri = { 2, 3, 4 };
    Assert.True(block.addElement(T.TRIANGLES, out tri[0], 3));
    // Counts trace as 2 + 1 + 1 + 1 = 5 elements and 16 + 8 + 3 + 3 = 30 nodes; adds of one type
    // in a row share a group, giving a hexahedron group and a triangle group.
    Assert.Equal(5u, block.ElementCount);
    Assert.Equal(30u, block.ElementNodeCount);
    Assert.Equal(2u, block.ElementGroupCount);
    Assert.False(block.HasElementIds);
    // The block is invalid while NodeBlockId keeps its default of -1 and becomes valid once it is
    // set.
    Assert.False(block.checkValidity());
    Assert.Equal(-1, block.NodeBlockId);
    block.NodeBlockId = 7;
    Assert.True(block.checkValidity());

    var withIds = new ElementBlock(2, true, true);
    int[] beams = { 0, 1, 1, 2 }, ids = { 10, 11 };
    Assert.True(withIds.addElements(T.BEAMS, out beams[0], 4, out ids[0]));
    Assert.True(withIds.addElements(T.BEAMS, Ints(2, 3), Ints(12)));
    Assert.True(withIds.addElement(T.POINTS, Ints(-5), 13));
    int[] point = { 9 };
    Assert.True(withIds.addElement(T.POINTS, out point[0], 1, 14));
    Assert.True(withIds.HasElementIds && withIds.ReferNodesByIds);
    withIds.NodeBlockId = 1;
    Assert.True(withIds.checkValidity());
    var groupIds = new IntArr();
    Assert.True(withIds.elementGroup(0, new IntArr(), groupIds));
    // The three beams from the two beam adds form group 0, so its ids are 10, 11 and 12 in order.
    Assert.Equal(new[] { 10, 11, 12 }, Read(groupIds));

    // setElements replaces the contents: one point on node 4 and beams 4-5 and 5-6 use the five
    // nodes, and the point and the beams form two groups.
    withIds.setElements(new ElementTypeArr(new[] { T.POINTS, T.BEAMS, T.BEAMS }), Ints(4, 4, 5, 5, 6), Ints(1, 2, 3));
    Assert.Equal(2u, withIds.ElementGroupCount);
    block.setElements(new ElementTypeArr(new[] { T.QUADS }), Ints(0, 1, 2, 3));
    Assert.Equal(1u, block.ElementCount);
  }

  [Fact]
  public void ReadingGroups() {
    var block = new ElementBlock(1, false, false);
    Assert.True(block.addElements(T.HEXAHEDRONS, Ints(Enumerable.Range(0, 16).ToArray())));
    Assert.Equal(2u, block.ElementCount);
    Assert.Equal(1u, block.ElementGroupCount);
    Assert.True(block.addElement(T.TETRAHEDRONS, Ints(0, 1, 2, 3)));
    Assert.Equal(T.TETRAHEDRONS, block.elementGroupType(1));
    Assert.Equal(1u, block.elementGroupElementCount(1));
    Assert.Equal(16u, block.elementGroupElementNodeCount(0));
    var nodes = new IntArr();
    var indices = new IntArr();
    Assert.True(block.elementGroup(1, nodes, null));
    Assert.Equal(new[] { 0, 1, 2, 3 }, Read(nodes));
    Assert.True(block.elementIndices(1, indices));
    // Element indices run over the whole block, so the tetrahedron after the two hexahedrons is
    // element 2.
    Assert.Equal(new[] { 2 }, Read(indices));
  }

  [Fact]
  public void Polyhedrons() {
    var block = new ElementBlock(1, false, false);
    // Cube holds 31 ints: the face count 6, then for each face its node count 4 and four node
    // indices.
    Assert.True(block.addElements(T.POLYHEDRONS, Ints(Cube)));
    IntArr faces = new IntArr(), faceNodes = new IntArr(), local = new IntArr(), counts = new IntArr(), nodes = new IntArr();
    Assert.True(block.polyhedronsFaceCounts(0, faces));
    Assert.True(block.polyhedronsFaceNodeCounts(0, faceNodes));
    Assert.True(block.polyhedronsLocalNodes(0, local));
    Assert.True(block.polyhedronsElementNodeCounts(0, counts));
    Assert.True(block.elementGroup(0, nodes, null));
    Assert.Equal(new[] { 6 }, Read(faces));
    Assert.Equal(Enumerable.Repeat(4, 6), Read(faceNodes));
    Assert.Equal(new[] { 8 }, Read(counts));
    Assert.Equal(24, local.Count);
    Assert.All(Read(local), n => Assert.InRange(n, 0, 7));
    // Element nodes are listed in order of first appearance, 0, 3, 2, 1 from the first face and
    // then 4 to 7, so the first face's local indices are 0 to 3.
    Assert.Equal(new[] { 0, 3, 2, 1, 4, 5, 6, 7 }, Read(nodes));
    Assert.Equal(new[] { 0, 1, 2, 3 }, Read(local).Take(4));
  }

  [Fact]
  public void ErrorPaths() {
    var block = new ElementBlock(1, false, false);
    Assert.False(block.addElements(T.HEXAHEDRONS, Ints(0, 1, 2)));
    Assert.False(block.addElement(T.TRIANGLES, Ints(0, 1, 2, 3, 4, 5)));
    // One face of four nodes is declared but only two node indices follow.
    Assert.False(block.addElements(T.POLYHEDRONS, Ints(1, 4, 0, 1)));
    Assert.False(block.addElements(T.BEAMS, Ints(0, 1), Ints(5)));
    Assert.False(new ElementBlock(1, true, false).addElements(T.BEAMS, Ints(0, 1, 2, 3), Ints(5)));
    Assert.Equal(0u, block.ElementCount);
    Assert.Throws<ArgumentException>(() => block.setElements(new ElementTypeArr(new[] { T.QUADS }), Ints(0, 1)));
    // A negative node index is accepted by addElements; with NodeBlockId 0 the block still fails
    // checkValidity.
    Assert.True(block.addElements(T.QUADS, Ints(0, 1, 2, -3)));
    block.NodeBlockId = 0;
    Assert.False(block.checkValidity());

    // Only group 0 exists, so group 1 reads as UNKNOWN_ELEMENT, zero elements and false.
    Assert.Equal(T.UNKNOWN_ELEMENT, block.elementGroupType(1));
    Assert.Equal(0u, block.elementGroupElementCount(1));
    Assert.False(block.elementGroup(1, new IntArr(), null));
    Assert.False(block.elementIndices(1, new IntArr()));
    Assert.False(block.polyhedronsFaceCounts(0, new IntArr()));

    var list = ElementTypeArr.Repeat(T.QUADS, 2);
    Assert.Throws<ArgumentOutOfRangeException>(() => list[2]);
    Assert.Throws<ArgumentOutOfRangeException>(() => list.GetRange(1, 2));
    Assert.Throws<ArgumentOutOfRangeException>(() => list.Insert(3, T.QUADS));
    Assert.Throws<ArgumentOutOfRangeException>(() => list.Capacity = 1);
    var items = list.GetEnumerator();
    Assert.True(items.MoveNext());
    list.Add(T.BEAMS);
    Assert.False(items.MoveNext());
    Assert.Throws<InvalidOperationException>(() => items.Reset());
  }
}
