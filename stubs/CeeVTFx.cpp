// Stand-in for the native CeeVTFx library, which can't be had: element type arrays, element
// blocks, files, databases, cases and the component, exported under the names the managed
// wrappers call. It does the real work on the caller's input; see README.md.
#include "CeeCore.h"
#include <algorithm>
#include <climits>

typedef std::vector<int> ElementTypeArr;

enum { NODES, ELEMENTS };
enum {
  POINTS, BEAMS, BEAMS_3, TRIANGLES, TRIANGLES_6, QUADS, QUADS_8, QUADS_9, PYRAMIDS, PYRAMIDS_13,
  TETRAHEDRONS, TETRAHEDRONS_10, HEXAHEDRONS, HEXAHEDRONS_20, PENTAHEDRONS, PENTAHEDRONS_15,
  POLYHEDRONS, UNKNOWN_ELEMENT
};

static unsigned nodesPerElement(int t) {
  static const unsigned n[] = {1, 2, 3, 3, 6, 4, 8, 9, 5, 13, 4, 10, 8, 20, 6, 15, 0, 0};
  return t >= 0 && t <= UNKNOWN_ELEMENT ? n[t] : 0;
}

// The surfaces of each shape in local node numbers. Corners come first: a triangle's 0-2, a
// quad's 0-3, a pyramid's base 0-3 and apex 4, a tetrahedron's 0-3, a hexahedron's bottom 0-3
// and top 4-7 (4 above 0), a pentahedron's bottom 0-2 and top 3-5 (3 above 0). The mid-edge
// nodes of the quadratic types follow, one an edge, numbered in this order of edges:
//   triangle 01 12 20; quad 01 12 23 30 (and the centre, 8, for QUADS_9);
//   pyramid 01 12 23 30 04 14 24 34; tetrahedron 01 12 20 03 13 23;
//   hexahedron 01 12 23 30 45 56 67 74 04 15 26 37; pentahedron 01 12 20 34 45 53 03 14 25.
// Each surface lists its corners, then the mid-edge nodes of its edges in the same turn.
static const std::map<int, std::vector<std::vector<unsigned>>> surfaces = {
  {TRIANGLES, {{0, 1, 2, 3, 4, 5}}},
  {QUADS, {{0, 1, 2, 3, 4, 5, 6, 7}}},
  {PYRAMIDS, {{0, 3, 2, 1, 8, 7, 6, 5}, {0, 1, 4, 5, 10, 9}, {1, 2, 4, 6, 11, 10}, {2, 3, 4, 7, 12, 11},
              {3, 0, 4, 8, 9, 12}}},
  {TETRAHEDRONS, {{0, 2, 1, 6, 5, 4}, {0, 1, 3, 4, 8, 7}, {1, 2, 3, 5, 9, 8}, {2, 0, 3, 6, 7, 9}}},
  {HEXAHEDRONS, {{0, 3, 2, 1, 11, 10, 9, 8}, {4, 5, 6, 7, 12, 13, 14, 15}, {0, 1, 5, 4, 8, 17, 12, 16},
                 {1, 2, 6, 5, 9, 18, 13, 17}, {2, 3, 7, 6, 10, 19, 14, 18}, {3, 0, 4, 7, 11, 16, 15, 19}}},
  {PENTAHEDRONS, {{0, 2, 1, 8, 7, 6}, {3, 4, 5, 9, 10, 11}, {0, 1, 4, 3, 6, 13, 9, 12},
                  {1, 2, 5, 4, 7, 14, 10, 13}, {2, 0, 3, 5, 8, 12, 11, 14}}},
};

// The linear type whose surfaces a type has, or -1.
static int shapeOf(int t) {
  static const int s[] = {-1, -1, -1, TRIANGLES, TRIANGLES, QUADS, QUADS, QUADS, PYRAMIDS, PYRAMIDS,
                          TETRAHEDRONS, TETRAHEDRONS, HEXAHEDRONS, HEXAHEDRONS, PENTAHEDRONS, PENTAHEDRONS};
  return t >= 0 && t < POLYHEDRONS ? s[t] : -1;
}

// Raises unless count items from index lie within a list of size n.
static bool fits(size_t n, long index, long count = 1) {
  if (index >= 0 && count >= 0 && (size_t)(index + count) <= n) return true;
  raiseOutOfRange("index or count is out of range");
  return false;
}

struct Block : RefCountedObject {
  int id = 0, type = ELEMENTS;
  virtual bool valid() const { return id >= 0; }
};

// Elements of one type. A polyhedron's nodes are its distinct nodes in first-seen order.
struct Group {
  int type;
  unsigned first, count = 0;
  IntArr nodes, ids, faceCounts, faceNodeCounts, localNodes, elementNodeCounts;
};

struct ElementBlock : Block {
  bool withIds = false, referNodesByIds = false;
  int nodeBlockId = -1;
  std::vector<Group> groups;

  unsigned elementCount() const { return groups.empty() ? 0 : groups.back().first + groups.back().count; }
  const Group* group(unsigned i) const { return i < groups.size() ? &groups[i] : nullptr; }

  bool valid() const override {
    if (id < 0 || nodeBlockId < 0 || elementCount() == 0) return false;
    for (const Group& g : groups)
      for (int n : g.nodes)
        if (n < 0 && !referNodesByIds) return false;
    return true;
  }

  // Reads one element of type t from nodes[pos..n) into the last group, or a new one.
  bool addOne(int t, const int* nodes, size_t n, size_t& pos, const int* id) {
    if (t < 0 || t >= UNKNOWN_ELEMENT) return false;
    if (groups.empty() || groups.back().type != t) groups.push_back(Group{t, elementCount()});
    Group& g = groups.back();
    if (t == POLYHEDRONS) {
      int faces = pos < n ? nodes[pos++] : 0;
      if (faces < 1) return false;
      IntArr distinct;
      g.faceCounts.push_back(faces);
      for (int f = 0; f < faces; f++) {
        if (pos >= n || nodes[pos] < 1 || (size_t)nodes[pos] >= n - pos) return false;
        g.faceNodeCounts.push_back(nodes[pos]);
        for (int k = nodes[pos++]; k > 0; k--, pos++) {
          auto at = std::find(distinct.begin(), distinct.end(), nodes[pos]);
          g.localNodes.push_back(at - distinct.begin());
          if (at == distinct.end()) distinct.push_back(nodes[pos]);
        }
      }
      g.elementNodeCounts.push_back(distinct.size());
      g.nodes.insert(g.nodes.end(), distinct.begin(), distinct.end());
    } else {
      size_t k = nodesPerElement(t);
      if (n - pos < k) return false;
      g.nodes.insert(g.nodes.end(), nodes + pos, nodes + pos + k);
      pos += k;
    }
    if (id) g.ids.push_back(*id);
    g.count++;
    return true;
  }

  // Adds elements of type t, exactly one when single; ids (idCount of them, SIZE_MAX when the
  // caller vouches for them) are needed exactly when the block has them. False, with nothing
  // added, where they don't fit.
  bool add(int t, const int* nodes, size_t n, const int* ids, size_t idCount, bool single) {
    if (!ids != !withIds || n == 0) return false;
    std::vector<Group> saved = groups;
    size_t pos = 0, k = 0;
    bool ok = true;
    for (; ok && pos < n; k++) ok = (!ids || k < idCount) && addOne(t, nodes, n, pos, ids ? ids + k : nullptr);
    if (ok && (!ids || idCount == SIZE_MAX || k == idCount) && (!single || k == 1)) return true;
    groups = saved;
    return false;
  }

  bool add(int t, const IntArr* nodes, const IntArr* ids, bool single) {
    return nodes && add(t, nodes->data(), nodes->size(), ids ? ids->data() : nullptr, ids ? ids->size() : 0, single);
  }

  void set(const ElementTypeArr* types, const IntArr* nodes, const IntArr* ids) {
    std::vector<Group> saved = groups;
    groups.clear();
    size_t pos = 0;
    bool ok = types && nodes && !ids == !withIds && (!ids || ids->size() == types->size());
    for (size_t i = 0; ok && i < types->size(); i++)
      ok = addOne((*types)[i], nodes->data(), nodes->size(), pos, ids ? &(*ids)[i] : nullptr);
    if (ok && pos == nodes->size()) return;
    groups = saved;
    raiseArgument("element data does not fit its types");
  }
};

// Copies a group's list into out, for the queries that give false when the group is missing or
// (polyOnly) not of polyhedrons.
static bool give(const ElementBlock* b, unsigned g, IntArr Group::*list, IntArr* out, bool polyOnly = true) {
  const Group* group = b->group(g);
  if (!group || (polyOnly && group->type != POLYHEDRONS)) return false;
  if (out) *out = group->*list;
  return true;
}

extern "C" {

void delete_ElementTypeArr(ElementTypeArr* a) { delete a; }
ElementTypeArr* new_ElementTypeArr__SWIG_0() { return new ElementTypeArr; }
ElementTypeArr* new_ElementTypeArr__SWIG_1(const ElementTypeArr* other) { return other ? new ElementTypeArr(*other) : new ElementTypeArr; }
ElementTypeArr* new_ElementTypeArr__SWIG_2(int capacity) {
  if (!fits(INT_MAX, capacity, 0)) return nullptr;
  ElementTypeArr* a = new ElementTypeArr;
  a->reserve(capacity);
  return a;
}
void ElementTypeArr_Clear(ElementTypeArr* a) { a->clear(); }
void ElementTypeArr_Add(ElementTypeArr* a, int x) { a->push_back(x); }
unsigned ElementTypeArr_size(const ElementTypeArr* a) { return a->size(); }
unsigned ElementTypeArr_capacity(const ElementTypeArr* a) { return a->capacity(); }
void ElementTypeArr_reserve(ElementTypeArr* a, unsigned n) { a->reserve(n); }
int ElementTypeArr_getitemcopy(const ElementTypeArr* a, int i) { return fits(a->size(), i) ? (*a)[i] : 0; }
int ElementTypeArr_getitem(const ElementTypeArr* a, int i) { return ElementTypeArr_getitemcopy(a, i); }
void ElementTypeArr_setitem(ElementTypeArr* a, int i, int x) {
  if (fits(a->size(), i)) (*a)[i] = x;
}
void ElementTypeArr_AddRange(ElementTypeArr* a, const ElementTypeArr* values) {
  if (values) a->insert(a->end(), values->begin(), values->end());
  else raiseArgument("values is null");
}
ElementTypeArr* ElementTypeArr_GetRange(const ElementTypeArr* a, int i, int count) {
  return fits(a->size(), i, count) ? new ElementTypeArr(a->begin() + i, a->begin() + i + count) : nullptr;
}
void ElementTypeArr_Insert(ElementTypeArr* a, int i, int x) {
  if (fits(a->size(), i, 0)) a->insert(a->begin() + i, x);
}
void ElementTypeArr_InsertRange(ElementTypeArr* a, int i, const ElementTypeArr* values) {
  if (!values) raiseArgument("values is null");
  else if (fits(a->size(), i, 0)) a->insert(a->begin() + i, values->begin(), values->end());
}
void ElementTypeArr_RemoveAt(ElementTypeArr* a, int i) {
  if (fits(a->size(), i)) a->erase(a->begin() + i);
}
void ElementTypeArr_RemoveRange(ElementTypeArr* a, int i, int count) {
  if (fits(a->size(), i, count)) a->erase(a->begin() + i, a->begin() + i + count);
}
ElementTypeArr* ElementTypeArr_Repeat(int x, int count) {
  return fits(INT_MAX, count, 0) ? new ElementTypeArr(count, x) : nullptr;
}
void ElementTypeArr_Reverse__SWIG_0(ElementTypeArr* a) { std::reverse(a->begin(), a->end()); }
void ElementTypeArr_Reverse__SWIG_1(ElementTypeArr* a, int i, int count) {
  if (fits(a->size(), i, count)) std::reverse(a->begin() + i, a->begin() + i + count);
}
void ElementTypeArr_SetRange(ElementTypeArr* a, int i, const ElementTypeArr* values) {
  if (!values) raiseArgument("values is null");
  else if (fits(a->size(), i, values->size())) std::copy(values->begin(), values->end(), a->begin() + i);
}

void delete_Block(Block* b) { b->release(); }
int Block_blockId(const Block* b) { return b->id; }
int Block_blockType(const Block* b) { return b->type; }
unsigned Block_checkValidity(const Block* b) { return b->valid(); }
RefCountedObject* Block_SWIGUpcast(Block* b) { return b; }

void delete_ElementBlock(ElementBlock* b) { b->release(); }
ElementBlock* new_ElementBlock(int id, unsigned withElementIds, unsigned referNodesByIds) {
  ElementBlock* b = new ElementBlock;
  b->id = id;
  b->withIds = withElementIds;
  b->referNodesByIds = referNodesByIds;
  return b;
}
int ElementBlock_elementGroupType(const ElementBlock* b, unsigned g) { return b->group(g) ? b->group(g)->type : UNKNOWN_ELEMENT; }
unsigned ElementBlock_elementGroupElementCount(const ElementBlock* b, unsigned g) { return b->group(g) ? b->group(g)->count : 0; }
unsigned ElementBlock_elementGroupElementNodeCount(const ElementBlock* b, unsigned g) { return b->group(g) ? b->group(g)->nodes.size() : 0; }
unsigned ElementBlock_elementGroup(const ElementBlock* b, unsigned g, IntArr* nodes, IntArr* ids) {
  return give(b, g, &Group::nodes, nodes, false) && give(b, g, &Group::ids, ids, false);
}
unsigned ElementBlock_elementIndices(const ElementBlock* b, unsigned g, IntArr* indices) {
  const Group* group = b->group(g);
  if (group && indices) {
    indices->clear();
    for (unsigned i = 0; i < group->count; i++) indices->push_back(group->first + i);
  }
  return group != nullptr;
}
unsigned ElementBlock_polyhedronsFaceCounts(const ElementBlock* b, unsigned g, IntArr* out) { return give(b, g, &Group::faceCounts, out); }
unsigned ElementBlock_polyhedronsFaceNodeCounts(const ElementBlock* b, unsigned g, IntArr* out) { return give(b, g, &Group::faceNodeCounts, out); }
unsigned ElementBlock_polyhedronsLocalNodes(const ElementBlock* b, unsigned g, IntArr* out) { return give(b, g, &Group::localNodes, out); }
unsigned ElementBlock_polyhedronsElementNodeCounts(const ElementBlock* b, unsigned g, IntArr* out) { return give(b, g, &Group::elementNodeCounts, out); }
void ElementBlock_setElements__SWIG_0(ElementBlock* b, const ElementTypeArr* types, const IntArr* nodes, const IntArr* ids) { b->set(types, nodes, ids); }
void ElementBlock_setElements__SWIG_1(ElementBlock* b, const ElementTypeArr* types, const IntArr* nodes) { b->set(types, nodes, nullptr); }
unsigned ElementBlock_addElements__SWIG_0(ElementBlock* b, int t, const IntArr* nodes, const IntArr* ids) { return b->add(t, nodes, ids, false); }
unsigned ElementBlock_addElements__SWIG_1(ElementBlock* b, int t, const IntArr* nodes) { return b->add(t, nodes, nullptr, false); }
unsigned ElementBlock_addElements__SWIG_2(ElementBlock* b, int t, const int* nodes, unsigned n, const int* ids) { return b->add(t, nodes, n, ids, SIZE_MAX, false); }
unsigned ElementBlock_addElements__SWIG_3(ElementBlock* b, int t, const int* nodes, unsigned n) { return b->add(t, nodes, n, nullptr, 0, false); }
unsigned ElementBlock_addElement__SWIG_0(ElementBlock* b, int t, const IntArr* nodes, int id) {
  return nodes && b->add(t, nodes->data(), nodes->size(), &id, 1, true);
}
unsigned ElementBlock_addElement__SWIG_1(ElementBlock* b, int t, const IntArr* nodes) { return b->add(t, nodes, nullptr, true); }
unsigned ElementBlock_addElement__SWIG_2(ElementBlock* b, int t, const int* nodes, unsigned n, int id) { return b->add(t, nodes, n, &id, 1, true); }
unsigned ElementBlock_addElement__SWIG_3(ElementBlock* b, int t, const int* nodes, unsigned n) { return b->add(t, nodes, n, nullptr, 0, true); }
unsigned ElementBlock_ElementCount_get(const ElementBlock* b) { return b->elementCount(); }
unsigned ElementBlock_ElementNodeCount_get(const ElementBlock* b) {
  unsigned n = 0;
  for (const Group& g : b->groups) n += g.nodes.size();
  return n;
}
unsigned ElementBlock_ElementGroupCount_get(const ElementBlock* b) { return b->groups.size(); }
unsigned ElementBlock_HasElementIds_get(const ElementBlock* b) { return b->withIds; }
unsigned ElementBlock_ReferNodesByIds_get(const ElementBlock* b) { return b->referNodesByIds; }
void ElementBlock_NodeBlockId_set(ElementBlock* b, int id) { b->nodeBlockId = id; }
int ElementBlock_NodeBlockId_get(const ElementBlock* b) { return b->nodeBlockId; }
unsigned ElementBlock_checkValidity(const ElementBlock* b) { return b->valid(); }
unsigned ElementBlock_nodesPerElement(int t) { return nodesPerElement(t); }
unsigned ElementBlock_isVolumeElement(int t) { return t >= PYRAMIDS && t <= POLYHEDRONS; }
unsigned ElementBlock_surfacesPerElement(int t) { return shapeOf(t) < 0 ? 0 : surfaces.at(shapeOf(t)).size(); }
UIntArr* ElementBlock_elementSurface(int t, unsigned i) {
  UIntArr* out = new UIntArr;
  if (i >= ElementBlock_surfacesPerElement(t)) return out;
  const std::vector<unsigned>& s = surfaces.at(shapeOf(t))[i];
  out->assign(s.begin(), s.begin() + (t == shapeOf(t) ? s.size() / 2 : s.size()));
  if (t == QUADS_9) out->push_back(8);
  return out;
}
RefCountedObject* ElementBlock_SWIGUpcast(ElementBlock* b) { return b; }

}
