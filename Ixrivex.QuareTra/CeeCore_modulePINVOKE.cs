/*
 * Declares the native CeeCore entry points and the mechanism that turns errors raised in native
 * code into .NET exceptions. The static constructor hands two delegates to native code. Invoking
 * either one with a message stores an ArgumentException or ArgumentOutOfRangeException in a
 * per-thread slot. Wrappers such as Image and IntArr then test Pending after a native call and
 * throw what Retrieve returns. In the extern declarations, new_ exports return raw pointers,
 * member and delete_ exports take the object's HandleRef first, and SWIGUpcast exports convert a
 * raw pointer to its base type.
 */
namespace Ixrivex.QuareTra {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native entry points of CeeCore_module. Each export has the name of its C# method.
/// </summary>
public class CeeCore_modulePINVOKE {

  /// <summary>
  /// Holds an exception that native code raised during a call, for the wrapper to throw once the
  /// call has returned.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot, so an error raised during a native call is seen only by the
    /// Pending check on the calling thread. A new thread starts with null.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException;

    /// <summary>
    /// True from the moment Set stores an exception until Retrieve takes it.
    /// </summary>
    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// Set replaces any exception already waiting, so if two errors arrive during one call only the
    /// last is thrown. Passing null clears the slot.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Retrieve empties the slot as it hands the exception back, so the next call on this thread
    /// starts clean. If a caller skipped Retrieve, the stale exception would surface at the next
    /// Pending check on the thread.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Both registered callbacks have this shape: one message string and no return value.
  /// </summary>
  public delegate void ExceptionDelegate(string message);

  // Kept in static fields so the delegates live as long as native code may call them.
  static ExceptionDelegate argumentDelegate = message => SWIGPendingException.Set(new ArgumentException(message));
  /// <summary>
  /// The two-argument constructor is used with a null parameter name because the single-string
  /// constructor of ArgumentOutOfRangeException takes a parameter name, not a message; with it, the
  /// text would land in ParamName.
  /// </summary>
  static ExceptionDelegate argumentOutOfRangeDelegate = message => SWIGPendingException.Set(new ArgumentOutOfRangeException(null, message));

  /// <summary>
  /// Called only from the static constructor. The argument order matters: the plain-argument
  /// callback comes first and the out-of-range callback second.
  /// </summary>
  [DllImport("CeeCore_module")]
  static extern void SWIGRegisterExceptionCallbacks_CeeCore_module(ExceptionDelegate argument, ExceptionDelegate argumentOutOfRange);

  /// <summary>
  /// Static field initializers run before this body, so both delegates exist when they are
  /// registered. The runtime runs this once, before the first use of any static member of the
  /// class, the externs included.
  /// </summary>
  static CeeCore_modulePINVOKE() {
    SWIGRegisterExceptionCallbacks_CeeCore_module(argumentDelegate, argumentOutOfRangeDelegate);
  }

  [DllImport("CeeCore_module")] public static extern void delete_RefCountedObject(HandleRef jarg1);
  /// <summary>
  /// addRef takes only the handle and returns nothing.
  /// </summary>
  [DllImport("CeeCore_module")] public static extern void RefCountedObject_addRef(HandleRef jarg1);

  [DllImport("CeeCore_module")] public static extern void delete_Str(HandleRef jarg1);
  /// <summary>
  /// The Str constructors take nothing, another Str handle, a .NET string or a single char, and
  /// each returns a raw pointer.
  /// </summary>
  [DllImport("CeeCore_module")] public static extern IntPtr new_Str__SWIG_0();
  [DllImport("CeeCore_module")] public static extern IntPtr new_Str__SWIG_1(HandleRef jarg1);
  /// <summary>
  /// CharSet.Unicode makes the string cross as UTF-16 instead of under the default Ansi
  /// marshalling.
  /// </summary>
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr new_Str__SWIG_2(string jarg1);
  /// <summary>
  /// Under the default Ansi setting a char crosses as one byte, so every export here that takes a
  /// char carries CharSet.Unicode.
  /// </summary>
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr new_Str__SWIG_3(char jarg1);
  /// <summary>
  /// These exports return a pointer for the caller to wrap. replace, swap and add return nothing,
  /// so their effect shows only through the handles passed in.
  /// </summary>
  [DllImport("CeeCore_module")] public static extern IntPtr Str_toLower(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_toUpper(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_trimmedRight(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_trimmedLeft(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_trimmed(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_simplified(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_split__SWIG_0(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_split__SWIG_1(HandleRef jarg1);
  /// <summary>
  /// find returns a uint, the same type that Str_npos_get returns, so the two compare without a
  /// cast. __SWIG_0 takes one more uint than __SWIG_1.
  /// </summary>
  [DllImport("CeeCore_module")] public static extern uint Str_find__SWIG_0(HandleRef jarg1, HandleRef jarg2, uint jarg3);
  [DllImport("CeeCore_module")] public static extern uint Str_find__SWIG_1(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeCore_module")] public static extern bool Str_startsWith(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_subStr__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_subStr__SWIG_1(HandleRef jarg1, uint jarg2);
  [DllImport("CeeCore_module")] public static extern void Str_replace(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  /// <summary>
  /// c_str hands back a bare pointer with no length, while toUtf8 below returns a finished .NET
  /// string.
  /// </summary>
  [DllImport("CeeCore_module")] public static extern IntPtr Str_c_str(HandleRef jarg1);
  /// <summary>
  /// With LPUTF8Str on the return, the marshaller reads the bytes as UTF-8 up to the terminating
  /// zero, builds a .NET string, and frees the native buffer with CoTaskMemFree. The native
  /// allocation has to match that.
  /// </summary>
  [DllImport("CeeCore_module")] [return: MarshalAs(UnmanagedType.LPUTF8Str)] public static extern string Str_toUtf8(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_number__SWIG_0(int jarg1);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_number__SWIG_1(uint jarg1);
  /// <summary>
  /// __SWIG_2 to __SWIG_4 take a float followed by two, one or no extra arguments. __SWIG_5 to
  /// __SWIG_7 do the same for a double.
  /// </summary>
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_number__SWIG_2(float jarg1, char jarg2, int jarg3);
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_number__SWIG_3(float jarg1, char jarg2);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_number__SWIG_4(float jarg1);
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_number__SWIG_5(double jarg1, char jarg2, int jarg3);
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_number__SWIG_6(double jarg1, char jarg2);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_number__SWIG_7(double jarg1);
  [DllImport("CeeCore_module")] public static extern double Str_toDouble__SWIG_0(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern double Str_toDouble__SWIG_1(HandleRef jarg1, double jarg2);
  [DllImport("CeeCore_module")] public static extern float Str_toFloat__SWIG_0(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern float Str_toFloat__SWIG_1(HandleRef jarg1, float jarg2);
  [DllImport("CeeCore_module")] public static extern int Str_toInt__SWIG_0(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern int Str_toInt__SWIG_1(HandleRef jarg1, int jarg2);
  [DllImport("CeeCore_module")] public static extern uint Str_toUInt__SWIG_0(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern uint Str_toUInt__SWIG_1(HandleRef jarg1, uint jarg2);
  /// <summary>
  /// The 22 arg overloads cover a Str handle, a char, an int, a uint, a float and a double, each
  /// with fewer trailing arguments as the suffix rises. For example, __SWIG_12 passes a float with
  /// int, char, int and char, and __SWIG_16 passes the float alone.
  /// </summary>
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_arg__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, char jarg4);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_arg__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_arg__SWIG_2(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_arg__SWIG_3(HandleRef jarg1, char jarg2, int jarg3, char jarg4);
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_arg__SWIG_4(HandleRef jarg1, char jarg2, int jarg3);
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_arg__SWIG_5(HandleRef jarg1, char jarg2);
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_arg__SWIG_6(HandleRef jarg1, int jarg2, int jarg3, char jarg4);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_arg__SWIG_7(HandleRef jarg1, int jarg2, int jarg3);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_arg__SWIG_8(HandleRef jarg1, int jarg2);
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_arg__SWIG_9(HandleRef jarg1, uint jarg2, int jarg3, char jarg4);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_arg__SWIG_10(HandleRef jarg1, uint jarg2, int jarg3);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_arg__SWIG_11(HandleRef jarg1, uint jarg2);
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_arg__SWIG_12(HandleRef jarg1, float jarg2, int jarg3, char jarg4, int jarg5, char jarg6);
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_arg__SWIG_13(HandleRef jarg1, float jarg2, int jarg3, char jarg4, int jarg5);
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_arg__SWIG_14(HandleRef jarg1, float jarg2, int jarg3, char jarg4);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_arg__SWIG_15(HandleRef jarg1, float jarg2, int jarg3);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_arg__SWIG_16(HandleRef jarg1, float jarg2);
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_arg__SWIG_17(HandleRef jarg1, double jarg2, int jarg3, char jarg4, int jarg5, char jarg6);
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_arg__SWIG_18(HandleRef jarg1, double jarg2, int jarg3, char jarg4, int jarg5);
  [DllImport("CeeCore_module", CharSet = CharSet.Unicode)] public static extern IntPtr Str_arg__SWIG_19(HandleRef jarg1, double jarg2, int jarg3, char jarg4);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_arg__SWIG_20(HandleRef jarg1, double jarg2, int jarg3);
  [DllImport("CeeCore_module")] public static extern IntPtr Str_arg__SWIG_21(HandleRef jarg1, double jarg2);
  [DllImport("CeeCore_module")] public static extern void Str_swap(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeCore_module")] public static extern bool Str_matches(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeCore_module")] public static extern uint Str_npos_get();
  [DllImport("CeeCore_module")] public static extern void Str_add(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeCore_module")] public static extern bool Str_lessThan(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeCore_module")] public static extern bool Str_moreThan(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeCore_module")] public static extern bool Str_IsEmpty_get(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern uint Str_Size_get(HandleRef jarg1);

  /// <summary>
  /// StrArr offers only delete, size and getitem here, and getitem returns a pointer rather than a
  /// value. As with the other arrays, indexes are int while sizes are uint.
  /// </summary>
  [DllImport("CeeCore_module")] public static extern void delete_StrArr(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern uint StrArr_size(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern IntPtr StrArr_getitem(HandleRef jarg1, int jarg2);

  [DllImport("CeeCore_module")] public static extern void delete_IntArr(HandleRef jarg1);
  /// <summary>
  /// IntArr is the only array in this module with a new_ export and an Add. UIntArr below has only
  /// delete, size and getitem.
  /// </summary>
  [DllImport("CeeCore_module")] public static extern IntPtr new_IntArr();
  [DllImport("CeeCore_module")] public static extern void IntArr_Add(HandleRef jarg1, int jarg2);
  [DllImport("CeeCore_module")] public static extern uint IntArr_size(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern int IntArr_getitem(HandleRef jarg1, int jarg2);

  [DllImport("CeeCore_module")] public static extern void delete_UIntArr(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern uint UIntArr_size(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern uint UIntArr_getitem(HandleRef jarg1, int jarg2);

  [DllImport("CeeCore_module")] public static extern void delete_Instance(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern IntPtr new_Instance();

  [DllImport("CeeCore_module")] public static extern void delete_Image(HandleRef jarg1);
  /// <summary>
  /// Width and height cross as uint, unchanged from the Image constructor.
  /// </summary>
  [DllImport("CeeCore_module")] public static extern IntPtr new_Image(uint jarg1, uint jarg2);
  [DllImport("CeeCore_module")] public static extern uint Image_Width_get(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern uint Image_Height_get(HandleRef jarg1);
  /// <summary>
  /// The Image, PropertySet and PropertySetCollection wrappers pass their pointer through these
  /// upcasts so that the RefCountedObject base holds the base-typed pointer.
  /// </summary>
  [DllImport("CeeCore_module")] public static extern IntPtr Image_SWIGUpcast(IntPtr jarg1);

  [DllImport("CeeCore_module")] public static extern void delete_PropertySet(HandleRef jarg1);
  /// <summary>
  /// Takes the handle of the class-type Str given to the PropertySet constructor.
  /// </summary>
  [DllImport("CeeCore_module")] public static extern IntPtr new_PropertySet(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern IntPtr PropertySet_ClassType_get(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern void PropertySet_setValue(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  /// <summary>
  /// value returns a pointer, which the PropertySet wrapper takes with ownership.
  /// </summary>
  [DllImport("CeeCore_module")] public static extern IntPtr PropertySet_value(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeCore_module")] public static extern IntPtr PropertySet_SWIGUpcast(IntPtr jarg1);

  [DllImport("CeeCore_module")] public static extern void delete_PropertySetCollection(HandleRef jarg1);
  [DllImport("CeeCore_module")] public static extern IntPtr new_PropertySetCollection();
  [DllImport("CeeCore_module")] public static extern void PropertySetCollection_addPropertySet(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeCore_module")] public static extern uint PropertySetCollection_Count_get(HandleRef jarg1);
  /// <summary>
  /// propertySet takes a uint position, the same type as Count.
  /// </summary>
  [DllImport("CeeCore_module")] public static extern IntPtr PropertySetCollection_propertySet(HandleRef jarg1, uint jarg2);
  [DllImport("CeeCore_module")] public static extern IntPtr PropertySetCollection_SWIGUpcast(IntPtr jarg1);
}

}
