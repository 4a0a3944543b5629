// Stand-in for the native CeeCore library, which can't be had: strings, arrays, reference
// counting, images and property sets, exported under the names the managed wrappers call.
#include "CeeCore.h"
#include <cerrno>
#include <climits>
#include <codecvt>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <locale>
#include <wctype.h>

typedef void (*ExceptionCallback)(const char*);
static ExceptionCallback argumentCallback, outOfRangeCallback;

void raiseArgument(const char* message) { if (argumentCallback) argumentCallback(message); }
void raiseOutOfRange(const char* message) { if (outOfRangeCallback) outOfRangeCallback(message); }

const u16& text(const Str* s) {
  static const u16 empty;
  return s ? s->s : empty;
}

std::string toUtf8(const u16& s) {
  std::wstring_convert<std::codecvt_utf8_utf16<char16_t>, char16_t> convert("?", u"?");
  return convert.to_bytes(s);
}

u16 fromUtf8(const std::string& s) {
  std::wstring_convert<std::codecvt_utf8_utf16<char16_t>, char16_t> convert("?", u"?");
  return convert.from_bytes(s);
}

// Case and white space follow Unicode, whatever the process locale is.
static locale_t unicode() {
  static locale_t l = newlocale(LC_CTYPE_MASK, "C.UTF-8", (locale_t)0);
  return l;
}
static bool space(char16_t c) { return iswspace_l(c, unicode()); }

Str* newStr(u16 s) { return new Str{std::move(s)}; }

static u16 trim(const u16& s, bool left, bool right) {
  size_t b = 0, e = s.size();
  while (left && b < e && space(s[b])) b++;
  while (right && e > b && space(s[e - 1])) e--;
  return s.substr(b, e - b);
}

static StrArr split(const u16& s, bool (*delimiter)(char16_t, const u16&), const u16& delimiters) {
  StrArr parts(1);
  for (char16_t c : s) {
    if (!delimiter(c, delimiters)) parts.back() += c;
    else if (!parts.back().empty()) parts.emplace_back();
  }
  if (parts.back().empty()) parts.pop_back();
  return parts;
}
static bool isSpace(char16_t c, const u16&) { return space(c); }
static bool isListed(char16_t c, const u16& list) { return list.find(c) != u16::npos; }

// printf's %.{precision}{format} for f, e, E, g and G; another format is taken as g.
static u16 format(double n, char16_t f, int precision) {
  char spec[] = {'%', '.', '*', f && f < 128 && strchr("feEgG", f) ? char(f) : 'g', 0};
  std::string out(snprintf(nullptr, 0, spec, precision, n), '\0');
  snprintf(&out[0], out.size() + 1, spec, precision, n);
  return fromUtf8(out);
}

static bool matches(const char16_t* s, const char16_t* w) {
  for (; *w; s++, w++) {
    if (*w == u'*') {
      for (;; s++) {
        if (matches(s, w + 1)) return true;
        if (!*s) return false;
      }
    }
    if (!*s || (*w != u'?' && *w != *s)) return false;
  }
  return !*s;
}

// The whole text, white space around allowed, must be one number that convert reads.
template<class V, class C> static bool parse(const Str* p, V& v, C convert) {
  std::string n;
  for (char16_t c : trim(text(p), true, true)) {
    if (c > 127) return false;
    n += char(c);
  }
  char* end;
  errno = 0;
  v = convert(n.c_str(), &end);
  return !n.empty() && !*end && !errno;
}
static long long toLong(const char* s, char** e) { return strtoll(s, e, 10); }
static unsigned long long toULong(const char* s, char** e) { return strtoull(s, e, 10); }

// A marker %1 to %99 at i: its number, and its length in len; 0 where there is none.
static int marker(const u16& s, size_t i, size_t& len) {
  auto digit = [&](size_t k) { return k < s.size() && s[k] >= u'0' && s[k] <= u'9'; };
  if (s[i] != u'%' || !digit(i + 1)) return 0;
  len = digit(i + 2) ? 3 : 2;
  return len == 3 ? (s[i + 1] - u'0') * 10 + s[i + 2] - u'0' : s[i + 1] - u'0';
}

// Each occurrence of the lowest-numbered marker becomes a, padded to |fieldWidth|.
static Str* arg(const Str* p, u16 a, int fieldWidth, char16_t fill) {
  const u16& s = text(p);
  size_t len;
  int lowest = 100;
  for (size_t i = 0; i < s.size(); i++) {
    int n = marker(s, i, len);
    if (n > 0 && n < lowest) lowest = n;
  }
  if (lowest == 100) return newStr(s);
  size_t width = fieldWidth < 0 ? -(long)fieldWidth : fieldWidth;
  if (a.size() < width) {
    if (fieldWidth > 0) a.insert(0, width - a.size(), fill);
    else a.append(width - a.size(), fill);
  }
  u16 out;
  for (size_t i = 0; i < s.size(); i++) {
    if (marker(s, i, len) == lowest) {
      out += a;
      i += len - 1;
    } else {
      out += s[i];
    }
  }
  return newStr(out);
}

static u16 number(long long n) { return fromUtf8(std::to_string(n)); }

bool fits(size_t n, long index, long count) {
  if (index >= 0 && count >= 0 && (size_t)(index + count) <= n) return true;
  raiseOutOfRange("index or count is out of range");
  return false;
}

extern "C" {

void SWIGRegisterExceptionCallbacks_CeeCore_module(ExceptionCallback argument, ExceptionCallback outOfRange) {
  argumentCallback = argument;
  outOfRangeCallback = outOfRange;
}

void delete_RefCountedObject(RefCountedObject* o) { o->release(); }
void RefCountedObject_addRef(RefCountedObject* o) { o->addRef(); }

void delete_Str(Str* s) { delete s; }
Str* new_Str__SWIG_0() { return new Str; }
Str* new_Str__SWIG_1(const Str* other) { return newStr(text(other)); }
Str* new_Str__SWIG_2(const char16_t* s) { return newStr(s ? s : u""); }
Str* new_Str__SWIG_3(char16_t c) { return newStr(u16(1, c)); }

Str* Str_toLower(const Str* s) {
  u16 t = text(s);
  for (auto& c : t) c = towlower_l(c, unicode());
  return newStr(t);
}
Str* Str_toUpper(const Str* s) {
  u16 t = text(s);
  for (auto& c : t) c = towupper_l(c, unicode());
  return newStr(t);
}
Str* Str_trimmedRight(const Str* s) { return newStr(trim(text(s), false, true)); }
Str* Str_trimmedLeft(const Str* s) { return newStr(trim(text(s), true, false)); }
Str* Str_trimmed(const Str* s) { return newStr(trim(text(s), true, true)); }
Str* Str_simplified(const Str* s) {
  u16 out;
  for (const u16& part : split(text(s), isSpace, u"")) out += (out.empty() ? u"" : u" ") + part;
  return newStr(out);
}
StrArr* Str_split__SWIG_0(const Str* s, const Str* delimiters) { return new StrArr(split(text(s), isListed, text(delimiters))); }
StrArr* Str_split__SWIG_1(const Str* s) { return new StrArr(split(text(s), isSpace, u"")); }

unsigned Str_find__SWIG_0(const Str* s, const Str* str, unsigned start) {
  size_t i = text(s).find(text(str), start);
  return i == u16::npos ? UINT_MAX : (unsigned)i;
}
unsigned Str_find__SWIG_1(const Str* s, const Str* str) { return Str_find__SWIG_0(s, str, 0); }
unsigned Str_startsWith(const Str* s, const Str* str) { return text(s).compare(0, text(str).size(), text(str)) == 0; }
Str* Str_subStr__SWIG_0(const Str* s, unsigned start, unsigned length) {
  return newStr(start < text(s).size() ? text(s).substr(start, length) : u16());
}
Str* Str_subStr__SWIG_1(const Str* s, unsigned start) { return Str_subStr__SWIG_0(s, start, UINT_MAX); }
void Str_replace(Str* s, const Str* before, const Str* after) {
  u16 b = text(before), a = text(after);
  if (b.empty()) return;
  for (size_t i = s->s.find(b); i != u16::npos; i = s->s.find(b, i + a.size())) s->s.replace(i, b.size(), a);
}
const char16_t* Str_c_str(const Str* s) { return text(s).c_str(); }
char* Str_toUtf8(const Str* s) { return strdup(toUtf8(text(s)).c_str()); }

Str* Str_number__SWIG_0(int n) { return newStr(number(n)); }
Str* Str_number__SWIG_1(unsigned n) { return newStr(number(n)); }
Str* Str_number__SWIG_2(float n, char16_t f, int precision) { return newStr(format(n, f, precision)); }
Str* Str_number__SWIG_3(float n, char16_t f) { return newStr(format(n, f, 6)); }
Str* Str_number__SWIG_4(float n) { return newStr(format(n, u'g', 6)); }
Str* Str_number__SWIG_5(double n, char16_t f, int precision) { return newStr(format(n, f, precision)); }
Str* Str_number__SWIG_6(double n, char16_t f) { return newStr(format(n, f, 6)); }
Str* Str_number__SWIG_7(double n) { return newStr(format(n, u'g', 6)); }

double Str_toDouble__SWIG_1(const Str* s, double def) {
  double v;
  return parse(s, v, strtod) ? v : def;
}
double Str_toDouble__SWIG_0(const Str* s) { return Str_toDouble__SWIG_1(s, 0); }
float Str_toFloat__SWIG_1(const Str* s, float def) {
  float v;
  return parse(s, v, strtof) ? v : def;
}
float Str_toFloat__SWIG_0(const Str* s) { return Str_toFloat__SWIG_1(s, 0); }
int Str_toInt__SWIG_1(const Str* s, int def) {
  long long v;
  return parse(s, v, toLong) && v >= INT_MIN && v <= INT_MAX ? (int)v : def;
}
int Str_toInt__SWIG_0(const Str* s) { return Str_toInt__SWIG_1(s, 0); }
unsigned Str_toUInt__SWIG_1(const Str* s, unsigned def) {
  unsigned long long v;
  return text(s).find(u'-') == u16::npos && parse(s, v, toULong) && v <= UINT_MAX ? (unsigned)v : def;
}
unsigned Str_toUInt__SWIG_0(const Str* s) { return Str_toUInt__SWIG_1(s, 0); }

Str* Str_arg__SWIG_0(const Str* s, const Str* a, int w, char16_t fill) { return arg(s, text(a), w, fill); }
Str* Str_arg__SWIG_1(const Str* s, const Str* a, int w) { return arg(s, text(a), w, u' '); }
Str* Str_arg__SWIG_2(const Str* s, const Str* a) { return arg(s, text(a), 0, u' '); }
Str* Str_arg__SWIG_3(const Str* s, char16_t a, int w, char16_t fill) { return arg(s, u16(1, a), w, fill); }
Str* Str_arg__SWIG_4(const Str* s, char16_t a, int w) { return arg(s, u16(1, a), w, u' '); }
Str* Str_arg__SWIG_5(const Str* s, char16_t a) { return arg(s, u16(1, a), 0, u' '); }
Str* Str_arg__SWIG_6(const Str* s, int a, int w, char16_t fill) { return arg(s, number(a), w, fill); }
Str* Str_arg__SWIG_7(const Str* s, int a, int w) { return arg(s, number(a), w, u' '); }
Str* Str_arg__SWIG_8(const Str* s, int a) { return arg(s, number(a), 0, u' '); }
Str* Str_arg__SWIG_9(const Str* s, unsigned a, int w, char16_t fill) { return arg(s, number(a), w, fill); }
Str* Str_arg__SWIG_10(const Str* s, unsigned a, int w) { return arg(s, number(a), w, u' '); }
Str* Str_arg__SWIG_11(const Str* s, unsigned a) { return arg(s, number(a), 0, u' '); }
Str* Str_arg__SWIG_17(const Str* s, double a, int w, char16_t f, int precision, char16_t fill) { return arg(s, format(a, f, precision), w, fill); }
Str* Str_arg__SWIG_18(const Str* s, double a, int w, char16_t f, int precision) { return arg(s, format(a, f, precision), w, u' '); }
Str* Str_arg__SWIG_19(const Str* s, double a, int w, char16_t f) { return arg(s, format(a, f, -1), w, u' '); }
Str* Str_arg__SWIG_20(const Str* s, double a, int w) { return arg(s, format(a, u'g', -1), w, u' '); }
Str* Str_arg__SWIG_21(const Str* s, double a) { return arg(s, format(a, u'g', -1), 0, u' '); }
Str* Str_arg__SWIG_12(const Str* s, float a, int w, char16_t f, int precision, char16_t fill) { return Str_arg__SWIG_17(s, a, w, f, precision, fill); }
Str* Str_arg__SWIG_13(const Str* s, float a, int w, char16_t f, int precision) { return Str_arg__SWIG_18(s, a, w, f, precision); }
Str* Str_arg__SWIG_14(const Str* s, float a, int w, char16_t f) { return Str_arg__SWIG_19(s, a, w, f); }
Str* Str_arg__SWIG_15(const Str* s, float a, int w) { return Str_arg__SWIG_20(s, a, w); }
Str* Str_arg__SWIG_16(const Str* s, float a) { return Str_arg__SWIG_21(s, a); }

void Str_swap(Str* s, Str* other) { s->s.swap(other->s); }
unsigned Str_matches(const Str* s, const Str* wildcard) { return matches(text(s).c_str(), text(wildcard).c_str()); }
unsigned Str_npos_get() { return UINT_MAX; }
void Str_add(Str* s, const Str* other) { s->s += text(other); }
unsigned Str_lessThan(const Str* s, const Str* other) { return text(s) < text(other); }
unsigned Str_moreThan(const Str* s, const Str* other) { return text(s) > text(other); }
unsigned Str_IsEmpty_get(const Str* s) { return text(s).empty(); }
unsigned Str_Size_get(const Str* s) { return text(s).size(); }

void delete_StrArr(StrArr* a) { delete a; }
unsigned StrArr_size(const StrArr* a) { return a->size(); }
Str* StrArr_getitem(const StrArr* a, int i) { return fits(a->size(), i) ? newStr((*a)[i]) : nullptr; }

void delete_IntArr(IntArr* a) { delete a; }
IntArr* new_IntArr() { return new IntArr; }
void IntArr_Add(IntArr* a, int x) { a->push_back(x); }
unsigned IntArr_size(const IntArr* a) { return a->size(); }
int IntArr_getitem(const IntArr* a, int i) { return fits(a->size(), i) ? (*a)[i] : 0; }

void delete_UIntArr(UIntArr* a) { delete a; }
unsigned UIntArr_size(const UIntArr* a) { return a->size(); }
unsigned UIntArr_getitem(const UIntArr* a, int i) { return fits(a->size(), i) ? (*a)[i] : 0; }

void delete_Instance(Instance* i) { delete i; }
Instance* new_Instance() { return new Instance; }

void delete_Image(Image* i) { i->release(); }
Image* new_Image(unsigned width, unsigned height) {
  Image* i = new Image;
  i->width = width;
  i->height = height;
  return i;
}
unsigned Image_Width_get(const Image* i) { return i->width; }
unsigned Image_Height_get(const Image* i) { return i->height; }
RefCountedObject* Image_SWIGUpcast(Image* i) { return i; }

void delete_PropertySet(PropertySet* p) { p->release(); }
PropertySet* new_PropertySet(const Str* classType) {
  PropertySet* p = new PropertySet;
  p->classType = text(classType);
  return p;
}
Str* PropertySet_ClassType_get(const PropertySet* p) { return newStr(p->classType); }
void PropertySet_setValue(PropertySet* p, const Str* key, const Str* value) { p->values[text(key)] = text(value); }
Str* PropertySet_value(const PropertySet* p, const Str* key) {
  auto i = p->values.find(text(key));
  return newStr(i == p->values.end() ? u16() : i->second);
}
RefCountedObject* PropertySet_SWIGUpcast(PropertySet* p) { return p; }

void delete_PropertySetCollection(PropertySetCollection* c) { c->release(); }
PropertySetCollection* new_PropertySetCollection() { return new PropertySetCollection; }
void PropertySetCollection_addPropertySet(PropertySetCollection* c, PropertySet* p) {
  if (p) c->sets.push_back(Ref<PropertySet>(p));
  else raiseArgument("propertySet is null");
}
unsigned PropertySetCollection_Count_get(const PropertySetCollection* c) { return c->sets.size(); }
PropertySet* PropertySetCollection_propertySet(const PropertySetCollection* c, unsigned i) { return i < c->sets.size() ? c->sets[i].p : nullptr; }
RefCountedObject* PropertySetCollection_SWIGUpcast(PropertySetCollection* c) { return c; }

}
