// Stand-in for the native CeeCore library, which can't be had: the declarations that both stub
// modules share. It does the real work on the caller's input; see README.md.
#pragma once
#include <atomic>
#include <map>
#include <string>
#include <utility>
#include <vector>

typedef std::u16string u16;

struct Str { u16 s; };
typedef std::vector<u16> StrArr;
typedef std::vector<int> IntArr;
typedef std::vector<unsigned> UIntArr;
struct Instance {};

// Native code reports errors through the callbacks that the managed side registered.
void raiseArgument(const char* message);
void raiseOutOfRange(const char* message);
// Raises unless count items from index lie within a list of size n.
bool fits(size_t n, long index, long count = 1);

// A null Str reads as empty text.
const u16& text(const Str* s);
// A new Str holding s, for the caller to own.
Str* newStr(u16 s);
std::string toUtf8(const u16& s);
u16 fromUtf8(const std::string& s);

// Counts are atomic: finalizers release on their own thread.
struct RefCountedObject {
  std::atomic<int> refs{1};
  virtual ~RefCountedObject() {}
  void addRef() { ++refs; }
  void release() { if (--refs == 0) delete this; }
};

// A reference of a container's own. Ref(p, false) takes over the reference that new made.
template<class T> struct Ref {
  T* p;
  Ref(T* q = nullptr, bool add = true) : p(q) { if (p && add) p->addRef(); }
  Ref(const Ref& o) : Ref(o.p) {}
  Ref& operator=(Ref o) { std::swap(p, o.p); return *this; }
  ~Ref() { if (p) p->release(); }
  T* operator->() const { return p; }
};

struct Image : RefCountedObject { unsigned width = 0, height = 0; };
struct PropertySet : RefCountedObject { u16 classType; std::map<u16, u16> values; };
struct PropertySetCollection : RefCountedObject { std::vector<Ref<PropertySet>> sets; };
