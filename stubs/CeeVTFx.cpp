// Stand-in for the native CeeVTFx library, which can't be had: element type arrays, element
// blocks, files, databases, cases and the component, exported under the names the managed
// wrappers call. It does the real work on the caller's input; see README.md.
#include "CeeCore.h"
#include <algorithm>
#include <cerrno>
#include <climits>
#include <cstring>
#include <fstream>
#include <sstream>
#include <zlib.h>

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


// Reads or writes the stand-in's own file format: a number as 4 bytes in memory order, or as
// decimal text and a space; bytes as their count, then themselves (and a newline in text).
struct Arc {
  bool reading, text;
  std::string data;
  size_t pos = 0;
  bool bad = false;

  void num(int& v) {
    if (!reading) {
      if (text) data += std::to_string(v) + ' ';
      else data.append((const char*)&v, sizeof v);
    } else if (text) {
      char* end;
      errno = 0;
      long x = strtol(data.c_str() + pos, &end, 10);
      bad |= end == data.c_str() + pos || *end != ' ' || errno || x < INT_MIN || x > INT_MAX;
      pos = bad ? data.size() : end + 1 - data.c_str();
      v = x;
    } else if (!(bad |= pos + sizeof v > data.size())) {
      memcpy(&v, data.data() + pos, sizeof v);
      pos += sizeof v;
    }
  }
  void num(unsigned& v) { num(reinterpret_cast<int&>(v)); }
  void flag(bool& b) {
    int v = b;
    num(v);
    b = v;
  }
  // A count of items that each take at least one byte.
  size_t count(size_t n) {
    int c = n;
    num(c);
    if (reading && (c < 0 || pos + c > data.size())) bad = true;
    return bad ? 0 : c;
  }
  void bytes(std::string& s) {
    size_t n = count(s.size());
    if (!reading) data += s + (text ? "\n" : "");
    else if (!(bad |= pos + n + text > data.size())) s = data.substr(pos, n), pos += n + text;
  }
  void str(u16& s) {
    std::string u = toUtf8(s);
    bytes(u);
    if (reading) s = fromUtf8(u);
  }
  void ints(IntArr& v) {
    v.resize(count(v.size()));
    for (int& x : v) num(x);
  }
};

// Reads or writes a list; a reader's items start empty.
template<class T, class F> static void list(Arc& a, std::vector<T>& v, F each) {
  v.resize(a.count(v.size()));
  for (T& x : v) each(x);
}
template<class T> static T& own(Ref<T>& r) {
  if (!r.p) r = Ref<T>(new T, false);
  return *r.p;
}

static void io(Arc& a, ElementBlock& b) {
  a.num(b.id);
  a.flag(b.withIds);
  a.flag(b.referNodesByIds);
  a.num(b.nodeBlockId);
  list(a, b.groups, [&](Group& g) {
    a.num(g.type);
    a.num(g.first);
    a.num(g.count);
    for (IntArr* l : {&g.nodes, &g.ids, &g.faceCounts, &g.faceNodeCounts, &g.localNodes, &g.elementNodeCounts}) a.ints(*l);
  });
}

struct Database : RefCountedObject {
  int id = 0;
  u16 name;
  bool writable = false;
  std::vector<Ref<Block>> blocks;
};

struct Case : RefCountedObject {
  int id = 0, databaseId = 0;
  u16 name, description;
  bool writable = false;
  std::vector<std::pair<u16, Ref<Image>>> images;
  Ref<Image> snapshot;
  Ref<PropertySetCollection> properties;
};

static void io(Arc& a, Image& i) {
  a.num(i.width);
  a.num(i.height);
}
static void io(Arc& a, PropertySetCollection& c) {
  list(a, c.sets, [&](Ref<PropertySet>& r) {
    PropertySet& p = own(r);
    std::vector<std::pair<u16, u16>> values(p.values.begin(), p.values.end());
    a.str(p.classType);
    list(a, values, [&](std::pair<u16, u16>& v) { a.str(v.first), a.str(v.second); });
    p.values = std::map<u16, u16>(values.begin(), values.end());
  });
}
// An object that may be missing: a flag, then the object.
template<class T> static void optional(Arc& a, Ref<T>& r) {
  bool present = r.p;
  a.flag(present);
  if (present) io(a, own(r));
}

static unsigned checksum(const std::string& s) { return crc32(0, (const Bytef*)s.data(), s.size()); }

struct FileSettings {
  bool binary = true, signature = false;
  int level = 0;
  Str vendor, application, password;
};

struct File : RefCountedObject {
  FileSettings settings;
  bool isOpen = false, writable = false;
  std::string path;
  std::vector<Ref<Database>> databases;
  std::vector<Ref<Case>> cases;
  std::vector<std::pair<u16, u16>> texts;

  // Everything added through the API.
  void body(Arc& a) {
    list(a, databases, [&](Ref<Database>& r) {
      Database& d = own(r);
      a.num(d.id);
      a.str(d.name);
      list(a, d.blocks, [&](Ref<Block>& b) {
        if (!b.p) b = Ref<Block>(new ElementBlock, false);
        io(a, static_cast<ElementBlock&>(*b.p));
      });
    });
    list(a, cases, [&](Ref<Case>& r) {
      Case& c = own(r);
      a.num(c.id);
      a.num(c.databaseId);
      a.str(c.name);
      a.str(c.description);
      list(a, c.images, [&](std::pair<u16, Ref<Image>>& i) { a.str(i.first), io(a, own(i.second)); });
      optional(a, c.snapshot);
      optional(a, c.properties);
    });
    list(a, texts, [&](std::pair<u16, u16>& t) { a.str(t.first), a.str(t.second); });
  }

  // Leaves the file closed, its databases and cases read-only.
  void reset() {
    for (auto& d : databases) d->writable = false;
    for (auto& c : cases) c->writable = false;
    databases.clear();
    cases.clear();
    texts.clear();
    isOpen = writable = false;
  }

  static constexpr const char* marker = "VTFx stand-in file\n";

  // After the marker: the settings (never the password), the body's size before compression,
  // the body as stored and, in a signed file, its checksum.
  static void header(Arc& a, FileSettings& s, int& size, std::string& stored, unsigned& crc) {
    a.flag(s.binary);
    a.flag(s.signature);
    a.num(s.level);
    a.str(s.vendor.s);
    a.str(s.application.s);
    a.num(size);
    a.bytes(stored);
    if (s.signature) a.num(crc);
  }

  bool save() {
    Arc b{false, !settings.binary}, head{false, true};
    body(b);
    std::string stored = b.data;
    int size = stored.size(), level = settings.level;
    if (level >= Z_BEST_SPEED && level <= Z_BEST_COMPRESSION) {
      uLongf n = compressBound(size);
      stored.resize(n);
      compress2((Bytef*)&stored[0], &n, (const Bytef*)b.data.data(), size, level);
      stored.resize(n);
    }
    unsigned crc = checksum(stored);
    header(head, settings, size, stored, crc);
    std::ofstream out(path, std::ios::binary);
    out << marker << head.data;
    return out.good();
  }

  bool load(const Str* name, bool forAppend) {
    reset();
    path = toUtf8(text(name));
    std::ifstream in(path, std::ios::binary);
    std::stringstream all;
    all << in.rdbuf();
    std::string content = all.str();
    if (content.compare(0, strlen(marker), marker) != 0) return false;
    Arc head{true, true, content.substr(strlen(marker))};
    FileSettings s;
    int size;
    std::string stored;
    unsigned crc = 0;
    header(head, s, size, stored, crc);
    if (head.bad || size < 0 || (s.signature && crc != checksum(stored))) return false;
    if (s.level >= Z_BEST_SPEED && s.level <= Z_BEST_COMPRESSION) {
      std::string raw(size, '\0');
      uLongf n = size;
      if (uncompress((Bytef*)&raw[0], &n, (const Bytef*)stored.data(), stored.size()) != Z_OK || n != (uLongf)size) return false;
      stored = raw;
    }
    Arc b{true, !s.binary, stored};
    body(b);
    if (b.bad || b.pos != stored.size()) {
      reset();
      return false;
    }
    settings = s;
    isOpen = true;
    writable = forAppend;
    for (auto& d : databases) d->writable = writable;
    for (auto& c : cases) c->writable = writable;
    return true;
  }

  template<class T> static bool used(const std::vector<Ref<T>>& v, int id) {
    return std::any_of(v.begin(), v.end(), [&](const Ref<T>& x) { return x->id == id; });
  }

  // Adds a database or case to a writable file, raising where it can't.
  template<class T> static T* add(File* f, std::vector<Ref<T>> File::*list, int id) {
    if (!f || !f->writable) raiseArgument("the file is null, closed or read-only");
    else if (used(f->*list, id)) raiseArgument("the id is already in use");
    else {
      T* x = new T;
      x->id = id;
      x->writable = true;
      (f->*list).push_back(Ref<T>(x));
      return x;
    }
    return nullptr;
  }

  template<class T> int unusedId(const std::vector<Ref<T>>& v) const {
    int id = 1;
    while (used(v, id)) id++;
    return id;
  }
};

static const unsigned version = 10000;
static bool initialized;
static Ref<PropertySet> configuration;
struct VTFxComponent {};

template<class T> static T* at(const std::vector<Ref<T>>& v, unsigned i) { return i < v.size() ? v[i].p : nullptr; }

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

void delete_VTFxComponent(VTFxComponent* c) { delete c; }
unsigned VTFxComponent_isInitialized() { return initialized; }
unsigned VTFxComponent_initialize(const Instance* instance) {
  if (instance) initialized = true;
  return instance != nullptr;
}
unsigned VTFxComponent_isEvaluationVersion() { return true; }
int VTFxComponent_licenseNumber() { return 0; }
unsigned VTFxComponent_version() { return version; }
Str* VTFxComponent_versionString() {
  return newStr(fromUtf8(std::to_string(version / 10000) + "." + std::to_string(version / 100 % 100) + "." + std::to_string(version % 100)));
}
void VTFxComponent_internal_configureComponent(PropertySet* p) { configuration = Ref<PropertySet>(p); }

void delete_FileSettings(FileSettings* s) { delete s; }
FileSettings* new_FileSettings() { return new FileSettings; }
void FileSettings_Binary_set(FileSettings* s, unsigned v) { s->binary = v; }
unsigned FileSettings_Binary_get(const FileSettings* s) { return s->binary; }
void FileSettings_CreateDigitalSignature_set(FileSettings* s, unsigned v) { s->signature = v; }
unsigned FileSettings_CreateDigitalSignature_get(const FileSettings* s) { return s->signature; }
void FileSettings_CompressionLevel_set(FileSettings* s, int v) { s->level = v; }
int FileSettings_CompressionLevel_get(const FileSettings* s) { return s->level; }
void FileSettings_VendorName_set(FileSettings* s, const Str* v) { s->vendor.s = text(v); }
Str* FileSettings_VendorName_get(FileSettings* s) { return &s->vendor; }
void FileSettings_ApplicationName_set(FileSettings* s, const Str* v) { s->application.s = text(v); }
Str* FileSettings_ApplicationName_get(FileSettings* s) { return &s->application; }
void FileSettings_Password_set(FileSettings* s, const Str* v) { s->password.s = text(v); }
Str* FileSettings_Password_get(FileSettings* s) { return &s->password; }

void delete_File(File* f) { f->release(); }
File* new_File() { return new File; }
unsigned File_open(File* f, const Str* name) { return f->load(name, false); }
unsigned File_openForAppend(File* f, const Str* name) { return f->load(name, true); }
unsigned File_create(File* f, const Str* name, const FileSettings* settings) {
  f->reset();
  f->path = toUtf8(text(name));
  f->settings = settings ? *settings : FileSettings();
  if (!std::ofstream(f->path, std::ios::binary)) return false;
  return f->isOpen = f->writable = true;
}
unsigned File_close(File* f) {
  bool ok = f->isOpen && (!f->writable || f->save());
  f->reset();
  return ok;
}
unsigned File_DatabaseCount_get(const File* f) { return f->databases.size(); }
unsigned File_FileCaseCount_get(const File* f) { return f->cases.size(); }
Str* File_userTextFileName(const File* f, unsigned i) { return newStr(i < f->texts.size() ? f->texts[i].first : u16()); }
Str* File_userTextFileContent(const File* f, unsigned i) { return newStr(i < f->texts.size() ? f->texts[i].second : u16()); }
unsigned File_UserTextFileCount_get(const File* f) { return f->texts.size(); }
unsigned File_addUserTextFile(File* f, const Str* name, const Str* content) {
  if (!f->writable || text(name).empty()) return false;
  f->texts.emplace_back(text(name), text(content));
  return true;
}
int File_unusedDatabaseId(const File* f) { return f->unusedId(f->databases); }
Database* File_database(const File* f, unsigned i) { return at(f->databases, i); }
int File_unusedFileCaseId(const File* f) { return f->unusedId(f->cases); }
Case* File_fileCase(const File* f, unsigned i) { return at(f->cases, i); }
FileSettings* File_settings(File* f) { return &f->settings; }
unsigned File_isVTFxFile(const Str* name) {
  std::ifstream in(toUtf8(text(name)), std::ios::binary);
  std::string start(strlen(File::marker), '\0');
  return in.read(&start[0], start.size()) && start == File::marker;
}
RefCountedObject* File_SWIGUpcast(File* f) { return f; }

void delete_Database(Database* d) { d->release(); }
Database* new_Database(File* f, const Str* name, int id) {
  Database* d = File::add(f, &File::databases, id);
  if (d) d->name = text(name);
  return d;
}
// The blocks of one type, in the order they were written.
static std::vector<Ref<Block>> ofType(const Database* d, int type) {
  std::vector<Ref<Block>> v;
  for (auto& b : d->blocks)
    if (b->type == type) v.push_back(b);
  return v;
}
unsigned Database_blockCount(const Database* d, int type) { return ofType(d, type).size(); }
Block* Database_blockByIndex(const Database* d, int type, unsigned i) { return at(ofType(d, type), i); }
Block* Database_blockById(const Database* d, int type, int id) {
  for (auto& b : d->blocks)
    if (b->type == type && b->id == id) return b.p;
  return nullptr;
}
unsigned Database_writeBlock(Database* d, Block* b) {
  if (!b || !b->valid() || !d->writable || Database_blockById(d, b->type, b->id)) return false;
  d->blocks.push_back(Ref<Block>(b));
  return true;
}
int Database_Id_get(const Database* d) { return d->id; }
Str* Database_Name_get(const Database* d) { return newStr(d->name); }
RefCountedObject* Database_SWIGUpcast(Database* d) { return d; }

void delete_Case(Case* c) { c->release(); }
Case* new_Case(File* f, const Str* name, int id, int databaseId) {
  Case* c = File::add(f, &File::cases, id);
  if (c) c->name = text(name), c->databaseId = databaseId;
  return c;
}
int Case_databaseId(const Case* c) { return c->databaseId; }
Str* Case_imageName(const Case* c, unsigned i) { return newStr(i < c->images.size() ? c->images[i].first : u16()); }
Image* Case_image(const Case* c, unsigned i) { return i < c->images.size() ? c->images[i].second.p : nullptr; }
unsigned Case_addImage(Case* c, const Str* name, Image* image) {
  if (text(name).empty() || !image || !c->writable) return false;
  c->images.emplace_back(text(name), Ref<Image>(image));
  return true;
}
PropertySetCollection* Case_properties(const Case* c) { return c->properties.p; }
unsigned Case_setProperties(Case* c, PropertySetCollection* p) {
  if (p) c->properties = Ref<PropertySetCollection>(p);
  return p != nullptr;
}
int Case_Id_get(const Case* c) { return c->id; }
void Case_Name_set(Case* c, const Str* v) { c->name = text(v); }
Str* Case_Name_get(const Case* c) { return newStr(c->name); }
void Case_Description_set(Case* c, const Str* v) { c->description = text(v); }
Str* Case_Description_get(const Case* c) { return newStr(c->description); }
void Case_Snapshot_set(Case* c, Image* image) { c->snapshot = Ref<Image>(image); }
Image* Case_Snapshot_get(const Case* c) { return c->snapshot.p; }
unsigned Case_ImageCount_get(const Case* c) { return c->images.size(); }
RefCountedObject* Case_SWIGUpcast(Case* c) { return c; }

}
