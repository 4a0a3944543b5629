/*
 * Wraps a native string object behind a managed class, letting C# code build, compare, format and
 * convert strings whose data lives in native memory. Each wrapper holds a native pointer and an
 * ownership flag. Every operation forwards that pointer to a matching entry point on
 * CeeCore_modulePINVOKE and then rethrows any exception the native side left pending. Methods that
 * produce a string wrap the returned pointer in a new owning Str, and Dispose or the finalizer
 * releases owned native objects. Equality and hashing work on the managed copy from c_str, while
 * ordering is left to native comparisons.
 */
namespace Ixrivex.QuareTra {
  using System;
  using System.Runtime.InteropServices;

public class Str : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so passing it to a native call keeps the wrapper
  /// from being collected or finalized while the call runs. It is reset to a zero pointer once
  /// disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; only Dispose clears it,
  /// just before the delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without copying it. Pass false for cMemoryOwn when something
  /// else frees the object, so Dispose only forgets the pointer.
  /// </summary>
  public Str(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the pointer behind a Str. A null Str becomes a HandleRef holding
  /// IntPtr.Zero, so the native side receives a null pointer instead of this method throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Str obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers never disposed, since Dispose suppresses finalization; owned native
  /// memory is still freed then, on the finalizer thread.
  /// </summary>
  ~Str() {
    Dispose();
  }

  /// <summary>
  /// Safe to call repeatedly: after the first call the handle is zero and the ownership flag is
  /// false, so later calls only suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    // The lock serializes an explicit Dispose against another thread's Dispose, so the ownership
    // check and the delete cannot both run twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before deleting means a second pass through here cannot issue a
          // second delete for the same pointer.
          swigCMemOwn = false;
          CeeCore_modulePINVOKE.delete_Str(swigCPtr);
        }
        // Zeroing the handle happens even for non-owning wrappers, so a disposed Str passes a null
        // pointer to any later native call.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, owned or not, because nothing is left for the finalizer to
      // release.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns the same managed copy as c_str, so the text reflects the native contents at the moment
  /// of the call.
  /// </summary>
  public override string ToString()
  {
    return c_str();
  }

  /// <summary>
  /// Copies the native text into a managed string through c_str; later changes to the Str do not
  /// affect the returned string.
  /// </summary>
  public static implicit operator String(Str str)
  {
    return str.c_str();
  }

  /// <summary>
  /// Each conversion allocates a new native object owned by the result, so a C# string passed where
  /// a Str is expected creates a temporary freed only by Dispose or the finalizer.
  /// </summary>
  public static implicit operator Str(String str)
  {
    return new Str(str);
  }

  /// <summary>
  /// Compares by content: any non-Str argument is unequal, and two Str objects are equal when their
  /// c_str copies match under ordinal string equality.
  /// </summary>
  public override bool Equals(object obj)
  {
      if (obj == null) return false;
      var asStr = obj as Str;
      if (asStr == null) return false;
      // Both sides are copied out of native memory for every comparison.
      return c_str() == asStr.c_str();
  }

  /// <summary>
  /// The null test here goes through the overloaded ==, which uses ReferenceEquals and object
  /// casts, so it does not recurse back into this method.
  /// </summary>
  public bool Equals(Str s)
  {
      if (s == null) return false;
      return c_str() == s.c_str();
  }

  /// <summary>
  /// Hashes the c_str copy, matching Equals, so equal contents give equal hashes. Because add,
  /// replace and swap change the contents, the hash changes with them, and a Str mutated while used
  /// as a dictionary key can no longer be found.
  /// </summary>
  public override int GetHashCode()
  {
      return c_str().GetHashCode();
  }

  /// <summary>
  /// Leaves lhs untouched: the copy constructor makes a new owning native object, add appends rhs
  /// to it, and that copy is returned. For example, "ab" + "cd" gives a new Str "abcd" while lhs
  /// still reads "ab".
  /// </summary>
  public static Str operator +(Str lhs, Str rhs)
  {
      Str ret = new Str(lhs);
      ret.add(rhs);
      return ret;
  }

  /// <summary>
  /// Ordering is decided natively through lessThan and moreThan, unlike ==, which compares the
  /// managed copies.
  /// </summary>
  public static bool operator <(Str lhs, Str rhs)
  {
      return lhs.lessThan(rhs);
  }

  public static bool operator >(Str lhs, Str rhs)
  {
      return lhs.moreThan(rhs);
  }

  /// <summary>
  /// Same reference, including both null, is equal; exactly one null is unequal; otherwise contents
  /// are compared through Equals.
  /// </summary>
  public static bool operator ==(Str lhs, Str rhs)
  {
      if (object.ReferenceEquals(lhs, rhs))
          return true;
      // The object casts use reference comparison here, because calling the overloaded == would
      // recurse.
      if (((object)lhs == null) || ((object)rhs == null))
          return false;
      return lhs.Equals(rhs);
  }

  public static bool operator !=(Str lhs, Str rhs)
  {
      return !(lhs == rhs);
  }

  /// <summary>
  /// Every constructor follows this pattern: the native allocator runs first, the wrapper takes
  /// ownership through the IntPtr constructor, and only then is a pending native exception
  /// rethrown.
  /// </summary>
  public Str() : this(CeeCore_modulePINVOKE.new_Str__SWIG_0(), true) {
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes a separate native object from other rather than sharing its pointer, so both wrappers
  /// own and free their own copy. A null other reaches the native side as a null pointer.
  /// </summary>
  public Str(Str other) : this(CeeCore_modulePINVOKE.new_Str__SWIG_1(Str.getCPtr(other)), true) {
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The managed text is handed to the native allocator, and the new object belongs to this
  /// wrapper.
  /// </summary>
  public Str(string theString) : this(CeeCore_modulePINVOKE.new_Str__SWIG_2(theString), true) {
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a Str from a single character.
  /// </summary>
  public Str(char c) : this(CeeCore_modulePINVOKE.new_Str__SWIG_3(c), true) {
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pattern shared by the Str-returning methods below: the result pointer is wrapped with
  /// ownership before the pending-exception check. If that check throws, the new wrapper becomes
  /// unreachable and its finalizer releases the native result.
  /// </summary>
  public Str toLower() {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_toLower(swigCPtr), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str toUpper() {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_toUpper(swigCPtr), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str trimmedRight() {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_trimmedRight(swigCPtr), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str trimmedLeft() {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_trimmedLeft(swigCPtr), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// trimmedRight, trimmedLeft, trimmed and simplified each return a new owning wrapper made from
  /// the native result.
  /// </summary>
  public Str trimmed() {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_trimmed(swigCPtr), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str simplified() {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_simplified(swigCPtr), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a StrArr built over the native result with its ownership flag set to true. The
  /// overload without delimiters calls a separate native entry point, so its splitting rule is
  /// decided natively.
  /// </summary>
  public StrArr split(Str delimiters) {
    StrArr ret = new StrArr(CeeCore_modulePINVOKE.Str_split__SWIG_0(swigCPtr, Str.getCPtr(delimiters)), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StrArr split() {
    StrArr ret = new StrArr(CeeCore_modulePINVOKE.Str_split__SWIG_1(swigCPtr), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The position comes straight from the native search as an unsigned value. The overload without
  /// start calls its own native entry point instead of passing a fixed start from here.
  /// </summary>
  public uint find(Str str, uint start) {
    uint ret = CeeCore_modulePINVOKE.Str_find__SWIG_0(swigCPtr, Str.getCPtr(str), start);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint find(Str str) {
    uint ret = CeeCore_modulePINVOKE.Str_find__SWIG_1(swigCPtr, Str.getCPtr(str));
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument goes through getCPtr, so a null Str is passed as a null pointer.
  /// </summary>
  public bool startsWith(Str str) {
    bool ret = CeeCore_modulePINVOKE.Str_startsWith(swigCPtr, Str.getCPtr(str));
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start and length are passed unchanged as unsigned values. The single-argument overload calls
  /// its own native entry point, leaving the extent to the native side.
  /// </summary>
  public Str subStr(uint start, uint length) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_subStr__SWIG_0(swigCPtr, start, length), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str subStr(uint start) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_subStr__SWIG_1(swigCPtr, start), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so any change is made to the native object behind this wrapper.
  /// </summary>
  public void replace(Str before, Str after) {
    CeeCore_modulePINVOKE.Str_replace(swigCPtr, Str.getCPtr(before), Str.getCPtr(after));
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PtrToStringUni reads UTF-16 characters from the returned pointer up to the terminating null
  /// and copies them into a managed string, so the result stays valid after the native object
  /// changes or is freed.
  /// </summary>
  public string c_str() {
    string ret = System.Runtime.InteropServices.Marshal.PtrToStringUni(CeeCore_modulePINVOKE.Str_c_str(swigCPtr));
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike c_str, the managed string comes directly from the P/Invoke call, with no explicit
  /// Marshal step here.
  /// </summary>
  public string toUtf8() {
    string ret = CeeCore_modulePINVOKE.Str_toUtf8(swigCPtr);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factories: each number overload calls its own native formatter and wraps the result
  /// with ownership. The float and double versions take an optional format character and precision,
  /// and each omitted argument selects a different native entry point.
  /// </summary>
  public static Str number(int n) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_number__SWIG_0(n), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str number(uint n) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_number__SWIG_1(n), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str number(float n, char format, int precision) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_number__SWIG_2(n, format, precision), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str number(float n, char format) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_number__SWIG_3(n, format), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str number(float n) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_number__SWIG_4(n), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str number(double n, char format, int precision) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_number__SWIG_5(n, format, precision), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str number(double n, char format) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_number__SWIG_6(n, format), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str number(double n) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_number__SWIG_7(n), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Conversions return the native parse result directly. The overloads taking defaultValue pass it
  /// to separate native entry points, and the same split holds for toFloat, toInt and toUInt below.
  /// </summary>
  public double toDouble() {
    double ret = CeeCore_modulePINVOKE.Str_toDouble__SWIG_0(swigCPtr);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double toDouble(double defaultValue) {
    double ret = CeeCore_modulePINVOKE.Str_toDouble__SWIG_1(swigCPtr, defaultValue);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float toFloat() {
    float ret = CeeCore_modulePINVOKE.Str_toFloat__SWIG_0(swigCPtr);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float toFloat(float defaultValue) {
    float ret = CeeCore_modulePINVOKE.Str_toFloat__SWIG_1(swigCPtr, defaultValue);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int toInt() {
    int ret = CeeCore_modulePINVOKE.Str_toInt__SWIG_0(swigCPtr);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int toInt(int defaultValue) {
    int ret = CeeCore_modulePINVOKE.Str_toInt__SWIG_1(swigCPtr, defaultValue);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint toUInt() {
    uint ret = CeeCore_modulePINVOKE.Str_toUInt__SWIG_0(swigCPtr);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint toUInt(uint defaultValue) {
    uint ret = CeeCore_modulePINVOKE.Str_toUInt__SWIG_1(swigCPtr, defaultValue);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The arg overloads, for Str, char, int, uint, float and double, all call this object's native
  /// pointer and return a new owning Str. Each shorter parameter list has its own native entry
  /// point instead of filling defaults here.
  /// </summary>
  public Str arg(Str a, int fieldWidth, char fillChar) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_0(swigCPtr, Str.getCPtr(a), fieldWidth, fillChar), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(Str a, int fieldWidth) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_1(swigCPtr, Str.getCPtr(a), fieldWidth), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(Str a) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_2(swigCPtr, Str.getCPtr(a)), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(char a, int fieldWidth, char fillChar) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_3(swigCPtr, a, fieldWidth, fillChar), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(char a, int fieldWidth) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_4(swigCPtr, a, fieldWidth), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(char a) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_5(swigCPtr, a), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(int a, int fieldWidth, char fillChar) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_6(swigCPtr, a, fieldWidth, fillChar), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(int a, int fieldWidth) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_7(swigCPtr, a, fieldWidth), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(int a) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_8(swigCPtr, a), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(uint a, int fieldWidth, char fillChar) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_9(swigCPtr, a, fieldWidth, fillChar), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(uint a, int fieldWidth) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_10(swigCPtr, a, fieldWidth), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(uint a) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_11(swigCPtr, a), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Floating-point variants also forward a format character and precision in the order shown;
  /// fillChar comes last.
  /// </summary>
  public Str arg(float a, int fieldWidth, char format, int precision, char fillChar) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_12(swigCPtr, a, fieldWidth, format, precision, fillChar), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(float a, int fieldWidth, char format, int precision) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_13(swigCPtr, a, fieldWidth, format, precision), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(float a, int fieldWidth, char format) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_14(swigCPtr, a, fieldWidth, format), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(float a, int fieldWidth) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_15(swigCPtr, a, fieldWidth), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(float a) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_16(swigCPtr, a), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(double a, int fieldWidth, char format, int precision, char fillChar) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_17(swigCPtr, a, fieldWidth, format, precision, fillChar), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(double a, int fieldWidth, char format, int precision) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_18(swigCPtr, a, fieldWidth, format, precision), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(double a, int fieldWidth, char format) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_19(swigCPtr, a, fieldWidth, format), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(double a, int fieldWidth) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_20(swigCPtr, a, fieldWidth), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(double a) {
    Str ret = new Str(CeeCore_modulePINVOKE.Str_arg__SWIG_21(swigCPtr, a), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both native objects are handed over by pointer. The wrappers keep their own pointers and
  /// ownership flags, so only what lies behind those pointers is exchanged.
  /// </summary>
  public void swap(Str other) {
    CeeCore_modulePINVOKE.Str_swap(swigCPtr, Str.getCPtr(other));
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pattern is given as a Str and matched natively; only the boolean result crosses back.
  /// </summary>
  public bool matches(Str wildcard) {
    bool ret = CeeCore_modulePINVOKE.Str_matches(swigCPtr, Str.getCPtr(wildcard));
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from the native side on every access rather than cached in a managed field.
  /// </summary>
  public static uint npos {
    get {
      uint ret = CeeCore_modulePINVOKE.Str_npos_get();
      if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Appends in place on this object's native data; operator + relies on this after copying lhs.
  /// </summary>
  public void add(Str other) {
    CeeCore_modulePINVOKE.Str_add(swigCPtr, Str.getCPtr(other));
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by operator &lt;, while moreThan below backs operator &gt;. Both are native calls, so
  /// their ordering can differ from the content test used by ==.
  /// </summary>
  public bool lessThan(Str other) {
    bool ret = CeeCore_modulePINVOKE.Str_lessThan(swigCPtr, Str.getCPtr(other));
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool moreThan(Str other) {
    bool ret = CeeCore_modulePINVOKE.Str_moreThan(swigCPtr, Str.getCPtr(other));
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Queried natively on each read, so it reflects any add, replace or swap made earlier.
  /// </summary>
  public bool IsEmpty {
    get {
      bool ret = CeeCore_modulePINVOKE.Str_IsEmpty_get(swigCPtr);
      if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// An unsigned count read from the native object on each access.
  /// </summary>
  public uint Size {
    get {
      uint ret = CeeCore_modulePINVOKE.Str_Size_get(swigCPtr);
      if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
